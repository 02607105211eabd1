using System;
using System.Globalization;

namespace Utility
{
	public static class StartUp
	{
		/// <summary>
		/// Reads the arguments after the program path as "-name value" pairs, in any order, for
		/// example: -panelName ADF -instrumentNumber 2 -lockInstrument false -showBezel true
		/// -valueReadInterval 100 -instrumentLighting Default -enableNightMode true
		/// -interfaceIPAddress 127.0.0.1 -interfacePortNumber 52000 -dataFilePath C:\Panels.
		/// An unknown name is skipped with its value; a setting not given keeps its value.
		/// </summary>
		public static void parseCommandLine(string[] args)
		{
			for (int i = 1; i + 1 < args.Length; i += 2)
			{
				string value = args[i + 1];
				switch (args[i].TrimStart('-', '/').ToLowerInvariant())
				{
					case "panelname": InstrumentSettings.panelName = value; break;
					case "instrumentnumber": InstrumentSettings.instrumentNumber = int.Parse(value, CultureInfo.InvariantCulture); break;
					case "lockinstrument": InstrumentSettings.lockInstrument = bool.Parse(value); break;
					case "showbezel": InstrumentSettings.showBezel = bool.Parse(value); break;
					case "valuereadinterval": InstrumentSettings.valueReadInterval = int.Parse(value, CultureInfo.InvariantCulture); break;
					case "instrumentlighting": InstrumentSettings.instrumentLighting = value; break;
					case "enablenightmode": InstrumentSettings.enableNightMode = bool.Parse(value); break;
					case "interfaceipaddress": InstrumentSettings.interfaceIPAddress = value; break;
					case "interfaceportnumber": InstrumentSettings.interfacePortNumber = int.Parse(value, CultureInfo.InvariantCulture); break;
					case "datafilepath": ApplicationSettings.dataFilePath = value; break;
				}
			}
		}
	}
}
