/*
 * Drives the transponder on the avionics panel. OpenPanel seeds the radio record with code 42,
 * mode 3, light 1 and ident 0, sets avionics power and runs one tick. Presses go through the
 * form's own mouse-down handler at an element's centre. Each command the panel sends arrives as
 * ASCII on the loopback socket from the base class, and Sent drains those commands in order. Bezel
 * and visual-code state are checked through the per-test ini.
 */
using System.Drawing;
using System.Windows.Forms;
using MemoryMap;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using Utility;
using Xunit;

namespace Instruments.Tests
{
	public class TransponderTests : PanelTest
	{
		private AvionicsPanelForm OpenPanel(bool powered)
		{
			AvionicsPanelForm form = Open<AvionicsPanelForm>();
			// The pending button is cleared so that the first tick does not act on a press left
			// over from another test.
			ButtonData.data.ButtonPressed = "";
			ButtonData.write();
			RadioData.data.XPNDR = 42;
			RadioData.data.XPMODE = 3;
			RadioData.data.XLIGHT = 1;
			RadioData.data.XIDNT = 0;
			RadioData.write();
			AcfSystemsData.data.AvionicsPowerOn = powered ? 1 : 0;
			AcfSystemsData.write();
			Tick(form, "timer1_Tick");
			return form;
		}

		private static double Value(AvionicsPanelForm form, string name)
		{
			// The cast assumes the named element is a Slider.
			return ((Slider)Element(form, "instrumentView", name)).Value;
		}

		/// <summary>
		/// A left click on the centre of the named element, through the panel's own mouse handler.
		/// </summary>
		private static void Press(AvionicsPanelForm form, string name)
		{
			RectangleF bounds = Element(form, "instrumentView", name).Bounds;
			// The centre is truncated to whole pixels for the mouse event.
			Call(form, "instrumentView_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, (int)(bounds.X + bounds.Width / 2), (int)(bounds.Y + bounds.Height / 2), 0));
		}

		[Fact]
		public void PoweredTickShowsTheCodeAndSwitchesAndUnpoweredHidesAndSendsNothing()
		{
			AvionicsPanelForm form = OpenPanel(true);
			Tick(form, "timer1_Tick");
			// Code 42 shows as the digits 0, 0, 4, 2 on the first four switches; the next three
			// switches take mode 3, light 1 and ident 0.
			Assert.Equal(new[] { 0d, 0d, 4d, 2d }, new[] { Value(form, "switch1"), Value(form, "switch2"), Value(form, "switch3"), Value(form, "switch4") });
			Assert.Equal(new[] { 3d, 1d, 0d }, new[] { Value(form, "switch9"), Value(form, "switch10"), Value(form, "switch11") });
			Assert.True(Element(form, "instrumentView", "dispFreq7").Visible);

			AcfSystemsData.data.AvionicsPowerOn = 0;
			AcfSystemsData.write();
			Tick(form, "timer1_Tick");
			Assert.False(Element(form, "instrumentView", "dispFreq7").Visible);
			// Unpowered, a press sends nothing. Sent returns empty after the 300 ms receive
			// timeout.
			Press(form, "satcom");
			Assert.Empty(Sent());
		}

		[Fact]
		public void EachModeButtonSendsItsCommand()
		{
			AvionicsPanelForm form = OpenPanel(true);
			foreach (string button in new[] { "satcom", "ny", "nui", "f3", "f1f2" })
			{
				Press(form, button);
			}
			// One command per button, received in press order.
			Assert.Equal(new[] { "xpndr vfr", "xpndr ident", "xpndr code", "xpndr off", "xpndr sby" }, Sent());
		}

		[Fact]
		public void DigitButtonsFillTheCodeFromTheLeftAndXpdrLoadsTheVisualCode()
		{
			AvionicsPanelForm form = OpenPanel(true);
			foreach (string button in new[] { "mod4", "too", "mmc", "dmc", "c3" })
			{
				Press(form, button);
			}
			// Each digit fills the next place from the left, starting from 1000. A fifth digit
			// goes back to the first place, turning 1234 into 7234.
			Assert.Equal(new[] { "xpndr 1000", "xpndr 1200", "xpndr 1230", "xpndr 1234", "xpndr 7234" }, Sent());

			// With no Visual/Code key, this button sends 1200; after 7000 is written there, it
			// sends 7000.
			Press(form, "xpdr");
			IniFiles.WriteInstrumentIni("Visual", "Code", "7000");
			Press(form, "xpdr");
			Press(form, "fltid");
			Assert.Equal(new[] { "xpndr 1200", "xpndr 7000", "xpndr 6000" }, Sent());
		}

		[Fact]
		public void BezelItemOffersTheOppositeOfWhatIsShownAndClearsBackToTheGlobalSetting()
		{
			AvionicsPanelForm form = OpenPanel(true);
			Element bezel = Element(form, "instrumentView", "B1c1");
			ToolStripMenuItem item = Get<ToolStripMenuItem>(form, "menuBezel");
			Assert.True(bezel.Visible);
			// The menu text offers the opposite of what is currently shown.
			Assert.Equal("Hide Instrument Bezel", item.Text);

			item.PerformClick();
			Assert.False(bezel.Visible);
			Assert.Equal("Show Instrument Bezel", item.Text);
			Assert.Equal("False", IniFiles.ReadInstrumentIni("state", "showBezel"));

			item.PerformClick();
			Assert.Null(IniFiles.ReadInstrumentIni("state", "showBezel"));
			Assert.True(bezel.Visible);
		}

		[Fact]
		public void LockFromTheSettingsKeepsTheMenuAwayAfterAPressOnThePanel()
		{
			InstrumentSettings.lockInstrument = true;
			AvionicsPanelForm form = OpenPanel(true);
			// Because the lock comes from the settings before load, a right press leaves the
			// widget with no context menu.
			Call(form, "instrumentView_MouseDown", null, new MouseEventArgs(MouseButtons.Right, 1, 100, 110, 0));
			Assert.Null(Get<IndicatorWidget>(form, "instrumentView").ContextMenuStrip);
		}

		[Fact]
		public void ButtonCodeInTheMapIsHandledAndRemoved()
		{
			AvionicsPanelForm form = OpenPanel(true);
			// A code in the map is consumed and sends the same command as the satcom press.
			Assert.Equal("", PressLeft(form, "timer1_Tick", "2"));
			Assert.Equal(new[] { "xpndr vfr" }, Sent());
		}
	}
}
