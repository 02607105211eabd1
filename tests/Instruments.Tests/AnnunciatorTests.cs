/*
 * Exercises a panel of indicator lights through reflection. Each test opens a MainForm, writes
 * inputs into the shared memory-map records and runs the form's timer handler by name. It then
 * reads private fields or widget elements to check the result. Settings that outlive a form go
 * through the per-test ini file, so a second form opened in the same test sees what the first one
 * wrote. The last test runs the same load, save and cancel round trip on InstrumentSettingsForm.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MemoryMap;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using Utility;
using Xunit;

namespace Instruments.Tests
{
	public class AnnunciatorTests : PanelTest
	{
		/// <summary>
		/// The form is opened first, so its Load sees whatever the maps already held. The values
		/// written afterwards are the ones the first timer tick reads: battery 1 on, battery 2 off,
		/// no pending button and simulator MSFS.
		/// </summary>
		private MainForm OpenPanel()
		{
			MainForm form = Open<MainForm>();
			AcfSystemsData.data.Battery1PowerOn = 1;
			AcfSystemsData.data.Battery2PowerOn = 0;
			AcfSystemsData.write();
			ButtonData.data.ButtonPressed = "";
			ButtonData.write();
			MiscData.data.Simulator = "MSFS";
			MiscData.write();
			return form;
		}

		/// <summary>
		/// Collects every non-public instance field of type Rectangle. An unbound field comes back
		/// as null, which the first test counts.
		/// </summary>
		private static Rectangle[] Lights(MainForm form)
		{
			return typeof(MainForm).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(Rectangle)).Select(f => (Rectangle)f.GetValue(form)).ToArray();
		}

		[Fact]
		public void BothBatteriesOffHidesEveryLightAndBatteryOnLeavesThem()
		{
			MainForm form = OpenPanel();
			Rectangle[] lights = Lights(form);
			// Fifty non-null entries means every Rectangle field was bound to an element during
			// load.
			Assert.Equal(50, lights.Count(l => l != null));
			// A light forced visible stays visible through a tick while battery 1 is on, so power
			// by itself does not reset it.
			lights[3].Visible = true;
			Tick(form, "Timer1_Tick_1");
			Assert.True(lights[3].Visible);

			// With both batteries off, the same tick must hide all of them, including the one
			// forced on.
			AcfSystemsData.data.Battery1PowerOn = 0;
			AcfSystemsData.write();
			Tick(form, "Timer1_Tick_1");
			Assert.All(lights, l => Assert.False(l.Visible));
		}

		[Fact]
		public void DeckTestPressIsTakenPaintedLitAndEndsWithEveryLightOff()
		{
			MainForm form = OpenPanel();
			Rectangle[] lights = Lights(form);
			bool paintedLit = false;
			IndicatorWidget widget = Get<IndicatorWidget>(form, "AW");
			// The flag is OR'd over every paint of the widget, so one paint with all lights
			// showing is enough to set it.
			widget.Paint += (s, e) => paintedLit |= lights.All(l => l.Visible);
			form.Show();
			Tick(form, "Timer1_Tick_1");
			// Cleared after the first tick, so only paints caused by the press below count.
			paintedLit = false;

			// An empty string back means the panel took the press out of the map.
			Assert.Equal("", PressLeft(form, "Timer1_Tick_1", "DECKTEST_7A"));
			Assert.True(paintedLit);
			Assert.All(lights, l => Assert.False(l.Visible));

			// A press this panel does not handle is left in the map unchanged.
			Assert.Equal("ADF_XFER", PressLeft(form, "Timer1_Tick_1", "ADF_XFER"));
		}

		[Fact]
		public void LightWindowAndReferenceRpmComeFromTheIni()
		{
			// Section, min key and max key of the light obj52, and the reference RPM.
			IniFiles.WriteInstrumentIni("-396762355", "-396762327", "5");
			IniFiles.WriteInstrumentIni("-396762355", "-396763071", "10");
			IniFiles.WriteInstrumentIni("-396761730", "-396761718", "400");
			MainForm form = OpenPanel();
			Rectangle light = (Rectangle)Element(form, "AW", "-396757102");

			// Checks the light window against the ini bounds 5 and 10. Value 5 shows the light, 10
			// hides it and 9.9 shows it again, so the lower bound is inclusive and the upper one
			// exclusive.
			Call(form, "UpdateLight", "-396756686", 5d);
			Assert.True(light.Visible);
			Call(form, "UpdateLight", "-396756686", 10d);
			Assert.False(light.Visible);
			Call(form, "UpdateLight", "-396756686", 9.9d);
			Assert.True(light.Visible);
			Assert.Equal(400d, Get<double>(form, "propMaxRpm"));
		}

		[Fact]
		public void FuelSplitsIntoCappedHalvesWithMsfsPoundsAndOtherSimulatorsGallons()
		{
			MainForm form = OpenPanel();
			// Each half is capped at 40 and the rest goes to the excess. For 100, the halves are
			// 40 and -40 with 20 excess; for 60, the halves are 30 and -30 with no excess.
			Call(form, "FuelProcessor", 100d);
			Assert.Equal(new[] { 20d, 40d, -40d }, new[] { Get<double>(form, "fuelExcessVal"), Get<double>(form, "fuelSplitVal"), Get<double>(form, "fuelSplitNegVal") });
			Call(form, "FuelProcessor", 60d);
			Assert.Equal(new[] { 0d, 30d, -30d }, new[] { Get<double>(form, "fuelExcessVal"), Get<double>(form, "fuelSplitVal"), Get<double>(form, "fuelSplitNegVal") });

			FuelData.data.FuelQty1 = 10;
			FuelData.data.FuelQty2 = 10;
			FuelData.data.FuelQty3 = 10;
			FuelData.write();
			// Under MSFS the tick passes the tank total of 30 on unconverted, giving halves of 15.
			Tick(form, "Timer1_Tick_1");
			Assert.Equal(15d, Get<double>(form, "fuelSplitVal"));

			MiscData.data.Simulator = "XPLANE";
			MiscData.write();
			// Under any other simulator, the same 30 is converted with GALtoKGJetA1 before the
			// split. The halves cap at 40 and the excess is the converted total less 80.
			Tick(form, "Timer1_Tick_1");
			Assert.Equal(30 * Conv.GALtoKGJetA1(1) - 80, Get<double>(form, "fuelExcessVal"), 6);
			Assert.Equal(40d, Get<double>(form, "fuelSplitVal"));
		}

		[Fact]
		public void NightLightingGroupFollowsDarknessAndNightMode()
		{
			MainForm form = OpenPanel();
			Element night = Element(form, "AW", "-396756344");
			Element power = Element(form, "AW", "-396756320");
			EnviroData.data.IsDark = 1;
			EnviroData.write();

			// With darkness and night mode on, this lighting setting shows the night group and
			// keeps the power group hidden.
			InstrumentSettings.instrumentLighting = "-396755673";
			Tick(form, "Timer1_Tick_1");
			Assert.True(night.Visible);
			Assert.False(power.Visible);
			// Turning night mode off hides the night group even while it is dark.
			InstrumentSettings.enableNightMode = false;
			Tick(form, "Timer1_Tick_1");
			Assert.False(night.Visible);

			InstrumentSettings.enableNightMode = true;
			InstrumentSettings.instrumentLighting = "-396755667";
			Tick(form, "Timer1_Tick_1");
			Assert.True(power.Visible);
			// The power group needs darkness as well: once IsDark is 0, the next tick hides it.
			EnviroData.data.IsDark = 0;
			EnviroData.write();
			Tick(form, "Timer1_Tick_1");
			Assert.False(power.Visible);
		}

		[Fact]
		public void ZoomPositionAndLockAreRestoredByANewForm()
		{
			MainForm form = OpenPanel();
			form.Location = new System.Drawing.Point(40, 30);
			// One Add key step gives a zoom of 1.0075. The restored width is then Math.Round(995 ×
			// 1.0075) = Math.Round(1002.4625) = 1002.
			Call(form, "AW_KeyDown", null, new KeyEventArgs(Keys.Add));
			Get<ToolStripMenuItem>(form, "lockPosToolStripMenuItem").PerformClick();

			// A second form in the same test reads position, zoom and lock back from the ini
			// written by the first.
			MainForm restored = OpenPanel();
			Assert.Equal(new System.Drawing.Point(40, 30), restored.Location);
			Assert.Equal(1.0075, Get<double>(restored, "zoomScale"), 6);
			Assert.Equal((int)Math.Round(995 * 1.0075), restored.Width);
			Assert.True(Get<bool>(restored, "lockPos"));
			Assert.False(Get<ToolStripMenuItem>(restored, "restoreScaleToolStripMenuItem").Enabled);
		}

		[Fact]
		public void BezelItemStoresAnOverrideAndClearsItBackToTheGlobalSetting()
		{
			MainForm form = OpenPanel();
			Element bezel = Element(form, "AW", "-396756357");
			ToolStripMenuItem item = Get<ToolStripMenuItem>(form, "showBezelToolStrip");
			Assert.True(bezel.Visible);

			// The first click stores an explicit "False" override. The second removes the key, so
			// the bezel follows the global showBezel again, which the base class sets to true.
			item.PerformClick();
			Assert.False(bezel.Visible);
			Assert.Equal("False", IniFiles.ReadInstrumentIni("-396756296", "-396756276"));

			item.PerformClick();
			Assert.Null(IniFiles.ReadInstrumentIni("-396756296", "-396756276"));
			Assert.True(bezel.Visible);
		}

		[Fact]
		public void SettingsDialogLoadsSavesEveryBoxUnderItsOwnKeyAndCancelWritesNothing()
		{
			// A value under one key must reach only its own box: R1C1 shows it and R9C2 does not.
			IniFiles.WriteInstrumentIni("INS", "L3AC", "7");
			InstrumentSettingsForm dialog = Open<InstrumentSettingsForm>();
			TextBox[] boxes = typeof(InstrumentSettingsForm).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(TextBox)).Select(f => (TextBox)f.GetValue(dialog)).ToArray();
			Assert.Equal("7", Get<TextBox>(dialog, "leftTextBoxR1C1").Text);
			Assert.NotEqual("7", Get<TextBox>(dialog, "leftTextBoxR9C2").Text);

			for (int i = 0; i < boxes.Length; i++)
			{
				// Distinct values per box, read back in the same field order, prove that no two
				// boxes share a key.
				boxes[i].Text = "v" + i;
			}
			Call(dialog, "OkButton_Click", null, EventArgs.Empty);

			InstrumentSettingsForm reopened = Open<InstrumentSettingsForm>();
			TextBox[] reloaded = typeof(InstrumentSettingsForm).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(TextBox)).Select(f => (TextBox)f.GetValue(reopened)).ToArray();
			Assert.Equal(boxes.Select(b => b.Text), reloaded.Select(b => b.Text));

			// Cancel after an edit must leave the file byte for byte as OK saved it.
			string saved = File.ReadAllText(Ini);
			reloaded[0].Text = "changed";
			Call(reopened, "CancelButton_Click", null, EventArgs.Empty);
			Assert.Equal(saved, File.ReadAllText(Ini));
		}
	}
}
