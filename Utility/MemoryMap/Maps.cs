/*
 * Each class is a SharedMap over its nested Fields, and SharedMap names its file after that outer
 * class. It stores the public fields in declaration order. So the order of the fields in each
 * Fields class is the layout in shared memory: reordering, inserting or retyping one shifts every
 * later value for all processes that open the map.
 */
namespace MemoryMap
{
	// The maps that the panels read, each with the fields that they use.

	public class EnviroData : SharedMap<EnviroData.Fields>
	{
		public class Fields { public double IsDark; }
	}

	public class AcfSystemsData : SharedMap<AcfSystemsData.Fields>
	{
		public class Fields { public double AvionicsPowerOn, Battery1PowerOn, Battery2PowerOn, Battery1Amps, GPUOn; }
	}

	public class AnnunciatorData : SharedMap<AnnunciatorData.Fields>
	{
		public class Fields { public double Engine1FuelPressLow, Engine1Chip, Engine1GeneratorOff, Engine2FuelPressLow, Engine2Chip, Engine2GeneratorOff, Inverter1Off, Inverter2Off; }
	}

	public class SwitchesData : SharedMap<SwitchesData.Fields>
	{
		public class Fields { public double PitotHeatPilotOn, PitotHeatCopilotOn; }
	}

	public class FuelData : SharedMap<FuelData.Fields>
	{
		public class Fields { public double FuelQty1, FuelQty2, FuelQty3; }
	}

	public class EngineData : SharedMap<EngineData.Fields>
	{
		public class Fields { public double N2Percent1, N2Percent2, OilPress1, OilPress2, RPMProp1, TransOilPress, TransOilTemp; }
	}

	public class MiscData : SharedMap<MiscData.Fields>
	{
		public class Fields { public string Simulator; }
	}

	public class RadioData : SharedMap<RadioData.Fields>
	{
		public class Fields { public double XPNDR, XPMODE, XLIGHT, XIDNT, ADF1, ADF1STBY, ADF2, ADF2STBY; }
	}

	public class ButtonData : SharedMap<ButtonData.Fields>
	{
		public class Fields { public string ButtonPressed; }

		/// <summary>
		/// Reads the pending press into data.ButtonPressed.
		/// </summary>
		public static void getButtonPress()
		{
			// This only works after openOrCreate and initialize have run, because read uses the
			// view they set up. It overwrites every field of data.
			read();
		}

		/// <summary>
		/// Clears the pending press, here and in shared memory.
		/// </summary>
		public static void removeButtonPress()
		{
			// write stores data as it stands, so the emptied text replaces the press for every
			// process reading this map.
			data.ButtonPressed = "";
			write();
		}
	}
}
