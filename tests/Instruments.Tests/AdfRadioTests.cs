/*
 * These tests drive InstrumentForm through the shared-memory maps. Each test writes values into
 * the maps, runs the form's timer or button handler through the PanelTest helpers, and then checks
 * the Crs1 and Crs2 sliders, element visibility, the ini, and the texts returned by Sent. The maps
 * are files shared by every process, so OpenPanel resets the press, the radio values and the power
 * before each test.
 */
using System.Linq;
using System.Windows.Forms;
using MemoryMap;
using PerpetuumSoft.Instrumentation.Model;
using Utility;
using Xunit;

namespace Instruments.Tests
{
	public class AdfRadioTests : PanelTest
	{
		/// <summary>
		/// Opens a new form with no pending press and simulator WT, with ADF1 at 350/400 and ADF2
		/// at 1250/1300. It then sets power and runs one timer tick.
		/// </summary>
		private InstrumentForm OpenPanel(bool powered)
		{
			InstrumentForm form = Open<InstrumentForm>();
			// Writing the empty press first keeps a press left in the map by earlier code from
			// being handled by this form's tick.
			ButtonData.data.ButtonPressed = "";
			ButtonData.write();
			SetRadio("WT", 350, 400, 1250, 1300);
			Power(form, powered);
			return form;
		}

		private static void SetRadio(string simulator, double adf1, double adf1Standby, double adf2, double adf2Standby)
		{
			MiscData.data.Simulator = simulator;
			MiscData.write();
			RadioData.data.ADF1 = adf1;
			RadioData.data.ADF1STBY = adf1Standby;
			RadioData.data.ADF2 = adf2;
			RadioData.data.ADF2STBY = adf2Standby;
			RadioData.write();
		}

		private static void Power(InstrumentForm form, bool on)
		{
			AcfSystemsData.data.AvionicsPowerOn = on ? 1 : 0;
			AcfSystemsData.write();
			// The tick lets the form pick up the power state just written.
			Tick(form, "dataCheckTimer_Tick");
		}

		/// <summary>
		/// Active comes first and standby second, as the expected pairs such as 3500 then 4000
		/// show.
		/// </summary>
		private static double[] Shown(InstrumentForm form)
		{
			return new[] { ((Slider)Element(form, "indyPanel", "Crs1")).Value, ((Slider)Element(form, "indyPanel", "Crs2")).Value };
		}

		[Fact]
		public void ActiveAndStandbyFollowRadioDataForEachRadioAndSimulatorOnlyWhilePowered()
		{
			InstrumentForm form = OpenPanel(true);
			// The first radio holds 3500/4000 and the second 2500/2600. WT, MSFS and FSS are
			// expected to show the values as written, while WPS divides them by ten, so 3500 shows
			// as 350.
			foreach (var c in new[] { new { radio = 1, sim = "WT", shown = new[] { 3500d, 4000d } }, new { radio = 1, sim = "WPS", shown = new[] { 350d, 400d } }, new { radio = 1, sim = "MSFS", shown = new[] { 3500d, 4000d } },
				new { radio = 2, sim = "FSS", shown = new[] { 2500d, 2600d } }, new { radio = 2, sim = "WPS", shown = new[] { 250d, 260d } }, new { radio = 2, sim = "MSFS", shown = new[] { 2500d, 2600d } } })
			{
				// currentRadio is private, so reflection is used to choose which radio the next
				// tick reads.
				form.GetType().GetField("currentRadio", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, c.radio);
				SetRadio(c.sim, 3500, 4000, 2500, 2600);
				Tick(form, "dataCheckTimer_Tick");
				Assert.Equal(c.shown, Shown(form));
			}

			// Once power is off, the new 200/210 values must not reach the display. The display
			// keeps the last powered case, radio 2 under MSFS at 2500 and 2600.
			Power(form, false);
			SetRadio("WT", 200, 210, 200, 210);
			Tick(form, "dataCheckTimer_Tick");
			Assert.Equal(new[] { 2500d, 2600d }, Shown(form));
		}

		[Fact]
		public void LampHidesWithAvionicsPowerAndAnUnpoweredPressSendsNothing()
		{
			InstrumentForm form = OpenPanel(true);
			Element lamp = Element(form, "indyPanel", "Gp_InstLamp");
			// The lamp is expected to be hidden while powered and shown once power is off.
			Assert.False(lamp.Visible);

			Power(form, false);
			Assert.True(lamp.Visible);
			// While unpowered, ADF_XFER must neither send text nor swap the 350/400 pair.
			Call(form, "buttonHandler", "ADF_XFER");
			Assert.Empty(Sent());
			Assert.Equal(new[] { 350d, 400d }, Shown(form));
		}

		[Fact]
		public void SwapExchangesActiveAndStandbyAndSendsBoth()
		{
			InstrumentForm form = OpenPanel(true);
			Tick(form, "dataCheckTimer_Tick");
			Call(form, "buttonHandler", "ADF_XFER");
			Assert.Equal(new[] { 400d, 350d }, Shown(form));
			// Each text is cut after its last space, so only the command and name are compared,
			// not the trailing value. Three texts are expected, with the standby one twice.
			Assert.Equal(new[] { "sEE UHF_ADF1 ", "sEE UHF_ADF1STBY ", "sEE UHF_ADF1STBY " }, Sent().Select(t => t.Substring(0, t.LastIndexOf(' ') + 1)));
		}

		[Fact]
		public void RadioPressInTheMapIsHandledAndRemovedAndOtherPressesStay()
		{
			InstrumentForm form = OpenPanel(true);
			// An ADF_XFER press is expected to leave an empty press and swap the display, while
			// DECKTEST_7A is expected to remain as it was.
			Assert.Equal("", PressLeft(form, "dataCheckTimer_Tick", "ADF_XFER"));
			Assert.Equal(new[] { 400d, 350d }, Shown(form));

			Assert.Equal("DECKTEST_7A", PressLeft(form, "dataCheckTimer_Tick", "DECKTEST_7A"));
		}

		[Fact]
		public void RadioKnobPositionsAndSpacingComeFromTheIni()
		{
			// These values are written before the panel opens. The numeric section and keys are
			// StringLookup texts, used as they stand.
			IniFiles.WriteInstrumentIni("692568366", "692568383", "2");
			IniFiles.WriteInstrumentIni("692568366", "692568447", "6");
			IniFiles.WriteInstrumentIni("692568366", "692568417", "8.33");
			InstrumentForm form = OpenPanel(true);
			// From these ini values the test expects currentRadio 2, both Scale maxima at 6, a
			// Slider at 1, and spaceMode25 off for 8.33.
			Assert.Equal(2, Get<int>(form, "currentRadio"));
			Assert.Equal(6d, ((Scale)Element(form, "indyPanel", "692568932")).Maximum);
			Assert.Equal(6d, ((Scale)Element(form, "indyPanel", "692568955")).Maximum);
			Assert.Equal(1d, ((Slider)Element(form, "indyPanel", "692568910")).Value);
			Assert.False(Get<bool>(form, "spaceMode25"));

			// Replacing 8.33 with this key text is expected to turn spaceMode25 on for a newly
			// opened panel.
			IniFiles.WriteInstrumentIni("692568366", "692568417", "692568431");
			Assert.True(Get<bool>(OpenPanel(true), "spaceMode25"));
		}

		[Fact]
		public void BezelItemOffersToHideAShownBezelAndTheSettingsLockKeepsTheMenuAway()
		{
			InstrumentForm form = OpenPanel(true);
			ToolStripMenuItem item = Get<ToolStripMenuItem>(form, "bezelMenuOption");
			Assert.Equal("692568804", item.Text);
			item.PerformClick();
			Assert.False(Element(form, "indyPanel", "Gp_InstBackplate").Visible);
			// Clicking the bezel item is expected to hide the backplate and store "False" in the
			// ini.
			Assert.Equal("False", IniFiles.ReadInstrumentIni("692568742", "692568762"));

			// With lockInstrument set, a mouse move over a new panel is expected to leave it with
			// no context menu.
			InstrumentSettings.lockInstrument = true;
			form = OpenPanel(true);
			Call(form, "mouseMoveHandler", null, new MouseEventArgs(MouseButtons.None, 0, 100, 110, 0));
			Assert.Null(form.ContextMenuStrip);
		}
	}
}
