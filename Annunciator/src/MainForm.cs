/*
 * Drives a borderless, topmost overlay whose instrument widget holds fifty named rectangles used
 * as warning lights, plus bezel, night and power groups. Load first resolves those objects by name
 * and applies the bezel choice. It then reads the per-light thresholds and the saved position and
 * scale from the instrument ini file, and opens the memory maps before it starts the read timer,
 * so every tick can rely on all of them. Each tick reads the maps, derives values such as the fuel
 * split, updates the lights it has values for, then lets battery state blank them all. Input and
 * menu handlers move, scale, lock or close the window and write the result back to the ini file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Utility;
using MemoryMap;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

public sealed partial class MainForm : Form
{
	/// <summary>
	/// Win32 SendMessage. AW_MouseDown uses it with ReleaseCapture to hand a left press to Windows
	/// as if it landed on a title bar, which lets the borderless form be dragged.
	/// </summary>
	[DllImport("user32.dll", EntryPoint = "SendMessage")]
	public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

	/// <summary>
	/// Releases the mouse capture the widget took on the press, so the press is no longer held by
	/// the widget when the caption message is sent.
	/// </summary>
	[DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
	public static extern bool ReleaseCapture();

	/// <summary>
	/// Non-client left-button-down message. With HT_CAPTION as wParam, Windows treats the press as
	/// a caption press and runs its own window move loop.
	/// </summary>
	private const int WM_NCLBUTTONDOWN = 0xA1;
	private const int HT_CAPTION = 0x2;

	/// <summary>
	/// Section and key names for the position block of the instrument ini file. SaveFormPos and
	/// GetFormPos both go through these fields, so changing one moves where both read and write.
	/// </summary>
	private static readonly string PosStr = StringLookup.Get(-396757213);
	private static readonly string ScreenStr = StringLookup.Get(-396757198);
	private static readonly string LeftStr = StringLookup.Get(-396757188);
	private static readonly string TopStr = StringLookup.Get(-396757180);
	private static readonly string lockPosStr = StringLookup.Get(-396757172);
	/// <summary>
	/// Section and key for the stored zoom factor. It is written on every wheel or key zoom and
	/// read back by GetFormPos.
	/// </summary>
	private static readonly string ScaleStr = StringLookup.Get(-396757153);
	private static readonly string ScaleValStr = StringLookup.Get(-396757142);
	/// <summary>
	/// Section holding every per-light threshold. GetUserGaugeSettings reads both the minimum and
	/// the maximum keys from it, not just the minimums.
	/// </summary>
	private static readonly string VisibilityMinStr = StringLookup.Get(-396762355);
	/// <summary>
	/// Section and key for the bezel override. When the key is present it wins over
	/// InstrumentSettings.showBezel; see ApplyBezelSetting.
	/// </summary>
	private static readonly string SetupStr = StringLookup.Get(-396756296);
	private static readonly string BezelKeyStr = StringLookup.Get(-396756276);
	/// <summary>
	/// Labels the bezel menu item switches between. showBezelToolStrip_Click compares the item's
	/// current Text with these fields to decide what to store, so the label must only ever be set
	/// from them.
	/// </summary>
	private static readonly string showBezelStr = StringLookup.Get(-396756258);
	private static readonly string hideBezelStr = StringLookup.Get(-396756230);
	/// <summary>
	/// Values compared with InstrumentSettings.instrumentLighting at the end of each tick. The
	/// match decides whether the night group or the power group follows the dark flag.
	/// </summary>
	private static readonly string StandardStr = StringLookup.Get(-396755673);
	private static readonly string BackLightStr = StringLookup.Get(-396755667);

	/// <summary>
	/// The fifty light rectangles, obj51 through obj100, resolved by name in Load. Each one is
	/// driven by one UpdateLight branch, by ShowAll and by SetPower. A name that does not resolve
	/// to a Rectangle leaves its field null.
	/// </summary>
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj51;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj52;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj53;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj54;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj55;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj56;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj57;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj58;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj59;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj60;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj61;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj62;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj63;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj64;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj65;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj66;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj67;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj68;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj69;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj70;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj71;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj72;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj73;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj74;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj75;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj76;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj77;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj78;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj79;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj80;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj81;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj82;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj83;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj84;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj85;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj86;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj87;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj88;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj89;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj90;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj91;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj92;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj93;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj94;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj95;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj96;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj97;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj98;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj99;
	private PerpetuumSoft.Instrumentation.Model.Rectangle obj100;
	/// <summary>
	/// Bezel group, shown or hidden by ApplyBezelSetting.
	/// </summary>
	private PerpetuumSoft.Instrumentation.Model.Group objBezel;
	/// <summary>
	/// Lighting groups. Load hides both; afterwards the tick changes only the one selected by
	/// instrumentLighting, so the other stays hidden.
	/// </summary>
	private PerpetuumSoft.Instrumentation.Model.Group bk117GroupNight;
	private PerpetuumSoft.Instrumentation.Model.Group bk117GroupPower;
	/// <summary>
	/// Gates ShowAll. SetPower sets and clears it each tick.
	/// </summary>
	private bool bk117AllOn;
	/// <summary>
	/// Outputs of FuelProcessor, refreshed each tick before the lights that read them.
	/// </summary>
	private double fuelExcessVal;
	private double fuelSplitVal;
	private double fuelSplitNegVal;

	private double obj51MinVal = 1d;
	private double obj52MinVal = 1d;
	private double obj53MinVal = 1d;
	private double obj54MinVal = 1d;
	private double obj55MinVal = 1d;
	private double obj56MinVal = 1d;
	private double obj57MinVal = 1d;
	private double obj58MinVal = 1d;
	private double obj59MinVal = 1d;
	private double obj60MinVal = 1d;
	private double obj61MinVal = 1d;
	private double obj62MinVal = 1d;
	private double obj63MinVal = 1d;
	private double obj64MinVal = 1d;
	private double obj65MinVal = 1d;
	private double obj66MinVal = 1d;
	private double obj67MinVal = 1d;
	private double obj68MinVal = 1d;
	private double obj69MinVal = 1d;
	private double obj70MinVal = 1d;
	private double obj71MinVal = 1d;
	private double obj72MinVal = 1d;
	private double obj73MinVal = 1d;
	private double obj74MinVal = 1d;
	private double obj75MinVal = 1d;
	private double obj76MinVal = 1d;
	private double obj77MinVal = 1d;
	private double obj78MinVal = 1d;
	private double obj79MinVal = 1d;
	private double obj80MinVal = 1d;
	private double obj81MinVal = 1d;
	private double obj82MinVal = 1d;
	private double obj83MinVal = 1d;
	private double obj84MinVal = 1d;
	private double obj85MinVal = 1d;
	private double obj86MinVal = 1d;
	private double obj87MinVal = 1d;
	private double obj88MinVal = 1d;
	private double obj89MinVal = 1d;
	private double obj90MinVal = 1d;
	private double obj91MinVal = 1d;
	private double obj92MinVal = 1d;
	private double obj93MinVal = 1d;
	private double obj94MinVal = 1d;
	private double obj95MinVal = 1d;
	private double obj96MinVal = 1d;
	private double obj97MinVal = 1d;
	private double obj98MinVal = 1d;
	private double obj99MinVal = 1d;
	private double obj100MinVal = 1d;

	/// <summary>
	/// Per-light upper bounds, exclusive: a value equal to the max counts as out of range. They are
	/// loaded from the same section as the minimums.
	/// </summary>
	private double obj51MaxVal = 2d;
	private double obj52MaxVal = 2d;
	private double obj53MaxVal = 2d;
	private double obj54MaxVal = 2d;
	private double obj55MaxVal = 2d;
	private double obj56MaxVal = 2d;
	private double obj57MaxVal = 2d;
	private double obj58MaxVal = 2d;
	private double obj59MaxVal = 2d;
	private double obj60MaxVal = 2d;
	private double obj61MaxVal = 2d;
	private double obj62MaxVal = 2d;
	private double obj63MaxVal = 2d;
	private double obj64MaxVal = 2d;
	private double obj65MaxVal = 2d;
	private double obj66MaxVal = 2d;
	private double obj67MaxVal = 2d;
	private double obj68MaxVal = 2d;
	private double obj69MaxVal = 2d;
	private double obj70MaxVal = 2d;
	private double obj71MaxVal = 2d;
	private double obj72MaxVal = 2d;
	private double obj73MaxVal = 2d;
	private double obj74MaxVal = 2d;
	private double obj75MaxVal = 2d;
	private double obj76MaxVal = 2d;
	private double obj77MaxVal = 2d;
	private double obj78MaxVal = 2d;
	private double obj79MaxVal = 2d;
	private double obj80MaxVal = 2d;
	private double obj81MaxVal = 2d;
	private double obj82MaxVal = 2d;
	private double obj83MaxVal = 2d;
	private double obj84MaxVal = 2d;
	private double obj85MaxVal = 2d;
	private double obj86MaxVal = 2d;
	private double obj87MaxVal = 2d;
	private double obj88MaxVal = 2d;
	private double obj89MaxVal = 2d;
	private double obj90MaxVal = 2d;
	private double obj91MaxVal = 2d;
	private double obj92MaxVal = 2d;
	private double obj93MaxVal = 2d;
	private double obj94MaxVal = 2d;
	private double obj95MaxVal = 2d;
	private double obj96MaxVal = 2d;
	private double obj97MaxVal = 2d;
	private double obj98MaxVal = 2d;
	private double obj99MaxVal = 2d;
	private double obj100MaxVal = 2d;

	/// <summary>
	/// Propeller speed that counts as 100 percent for the prop light, and it can be overridden from
	/// the ini file. With 383, a reading of 191.5 gives 50.
	/// </summary>
	private double propMaxRpm = 383d;
	/// <summary>
	/// The level at which each half of the fuel split stops growing; FuelProcessor caps both halves
	/// here. This class does not load it from the ini file.
	/// </summary>
	private double fuelSplitMaxVal = 40d;

	/// <summary>
	/// Builds the controls, then chooses the ini file path before anything reads settings.
	/// GetUserGaugeSettings and GetFormPos in Load both go through that path.
	/// </summary>
	public MainForm()
	{
		InitializeComponent();

		// The first command-line entry is the program itself, so a length above one means real
		// arguments were given. In that launch mode the instrument gets a per-panel,
		// per-instrument ini path and loses the close item and its separator.
		if (CommandLineArgs.Length > 1)
		{
			StartUp.parseCommandLine(CommandLineArgs);
			ApplicationSettings.iniPathInstrument = ApplicationSettings.dataFilePath + StringLookup.Get(-396758840) + InstrumentSettings.panelName + StringLookup.Get(-396758822) + InstrumentSettings.instrumentNumber + StringLookup.Get(-396758793);
			closeInstrumentToolStrip.Visible = false;
			toolStripSeparator4.Visible = false;
			if (InstrumentSettings.lockInstrument == true)
			{
				// With the instrument locked, the widget's ContextMenu property is cleared here.
				// Load separately clears ContextMenuStrip, which is the menu the designer
				// attached.
				AW.ContextMenu = null;
			}
		}
		else
		{
			// Without arguments, one fixed file name under the data path is used.
			ApplicationSettings.iniPathInstrument = ApplicationSettings.dataFilePath + StringLookup.Get(-396757246);
		}

		// When instrumentLicensed is false, a separate timer fires every 600000 ms (ten minutes)
		// and its tick hides the widget. The timer is a local, is never stored in a field, and
		// repeats until the process ends.
		if (InstrumentSettings.instrumentLicensed == false)
		{
			System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();
			timer1.Tick += new EventHandler(Timer1_Tick);
			timer1.Interval = 600000;
			timer1.Enabled = true;
		}


		// Wheel events are attached in code. The designer wires only the key, button and move
		// events.
		AW.MouseWheel += AW_MouseWheel;

	}

	/// <summary>
	/// Instance field initializer, so the array is filled before the constructor body reads it.
	/// </summary>
	public string[] CommandLineArgs = Environment.GetCommandLineArgs();
	/// <summary>
	/// Fires only from the licensing timer created in the constructor. The read timer uses
	/// Timer1_Tick_1 instead.
	/// </summary>
	private void Timer1_Tick(object sender, EventArgs e)
	{
		AW.Visible = false;
	}

	/// <summary>
	/// Resizes both the form and the widget from the 995 by 170 design size, then sets the widget's
	/// zoom to match. Example: scale 1.0075 gives 1002.4625 and 171.275, which round to a 1002 by
	/// 171 window.
	/// </summary>
	private void ZoomInstrument(double scaleFactor)
	{
		this.Size = new Size((int)Math.Round(995.0 * scaleFactor), (int)Math.Round(170.0 * scaleFactor));
		AW.Size = this.Size;
		AW.ZoomScale = scaleFactor;
	}

	/// <summary>
	/// Current zoom factor shared by the wheel, key and restore handlers. SaveFormPos persists it
	/// and GetFormPos loads it.
	/// </summary>
	private double zoomScale = 1;
	/// <summary>
	/// When true, wheel zoom, key zoom and mouse dragging are ignored. It is set from the ini file
	/// in GetFormPos and from the lock menu item.
	/// </summary>
	private bool lockPos = false;
	private void AW_MouseWheel(object sender, MouseEventArgs e)
	{
		if (lockPos == false)
		{
			// A standard wheel notch of 120 gives 120 / 1000 / 16 = 0.0075, the same step as the +
			// and - keys. Scrolling toward the user gives a negative delta, which shrinks the
			// window.
			double forwardAdj = e.Delta / 1000d / 16d;
			zoomScale += forwardAdj;

			ZoomInstrument(zoomScale);
			// Saves on every notch, so the new scale is in the file even before a later
			// Deactivate.
			SaveFormPos();
		}
	}

	/// <summary>
	/// Wired to both the widget and the form. Like the wheel handler, it does nothing while lockPos
	/// is set; otherwise any key other than + or - still resizes at the unchanged scale and saves.
	/// </summary>
	private void AW_KeyDown(object sender, KeyEventArgs e)
	{
		double forwardAdj = 0;

		if (lockPos == true)
		{
			return;
		}

		if (e.KeyCode == Keys.Add)
		{
			// Keys.Add and Keys.Subtract are the numeric keypad keys. The plus and minus keys on
			// the main row send other key codes, which leave forwardAdj at 0.
			forwardAdj = 0.0075;
		}
		else if (e.KeyCode == Keys.Subtract)
		{
			forwardAdj = -0.0075;
		}

		zoomScale += forwardAdj;

		ZoomInstrument(zoomScale);
		SaveFormPos();
	}

	/// <summary>
	/// Stores the screen index and the window's offset from that screen's top-left corner, plus the
	/// lock flag and the zoom. Example: a window at X 2020 on a screen whose bounds start at 1920
	/// is saved with Left 100. GetFormPos adds the screen origin back, so the window returns to the
	/// same spot on that screen even if the screen's origin changes.
	/// </summary>
	private void SaveFormPos()
	{
		var screen = Screen.FromControl(this);

		// Position in Screen.AllScreens, which GetFormPos uses to find the same monitor again.
		var scrnIndex = Array.IndexOf(Screen.AllScreens, screen);
		var scrnLeft = screen.Bounds.X;
		var scrnTop = screen.Bounds.Y;
		var xPos = this.Location.X - scrnLeft;
		var yPos = this.Location.Y - scrnTop;

		Utility.IniFiles.WriteInstrumentIni(PosStr, ScreenStr, scrnIndex.ToString());
		Utility.IniFiles.WriteInstrumentIni(PosStr, LeftStr, xPos.ToString());
		Utility.IniFiles.WriteInstrumentIni(PosStr, TopStr, yPos.ToString());
		// The lock flag is saved from the menu item's Checked state, which
		// lockPosToolStripMenuItem_Click keeps equal to lockPos.
		Utility.IniFiles.WriteInstrumentIni(PosStr, lockPosStr, lockPosToolStripMenuItem.Checked.ToString());
		// ToString here and double.Parse in GetFormPos both use the current culture, so the text
		// round-trips while that culture stays the same.
		Utility.IniFiles.WriteInstrumentIni(ScaleStr, ScaleValStr, zoomScale.ToString());
	}

	/// <summary>
	/// Restores monitor, position, lock and zoom only when the Left key exists. Otherwise the form
	/// keeps its designer location and only the current zoomScale, 1 unless changed, is applied.
	/// The parse calls throw on text that is not a number.
	/// </summary>
	private void GetFormPos()
	{
		if (Utility.IniFiles.ReadInstrumentIni(PosStr, LeftStr) != null)
		{
			var scrIndVal = 0;

			// A missing screen key means the first monitor.
			if (Utility.IniFiles.ReadInstrumentIni(PosStr, ScreenStr) != null)
			{
				scrIndVal = int.Parse(Utility.IniFiles.ReadInstrumentIni(PosStr, ScreenStr));
			}

			// An index saved on a setup with more monitors than exist now falls back to monitor 0.
			// The saved offset is then applied to that monitor's origin.
			if (scrIndVal > Enumerable.Count(Screen.AllScreens) - 1)
				scrIndVal = 0;

			var screen = Screen.AllScreens[scrIndVal];

			var scrnLeft = screen.Bounds.X;
			var scrnTop = screen.Bounds.Y;

			// Offsets are turned back into absolute coordinates by adding the chosen screen's
			// origin, the reverse of SaveFormPos.
			var xPos = int.Parse(Utility.IniFiles.ReadInstrumentIni(PosStr, LeftStr)) + scrnLeft;
			var yPos = int.Parse(Utility.IniFiles.ReadInstrumentIni(PosStr, TopStr)) + scrnTop;

			this.Location = new Point(xPos, yPos);

			if (Utility.IniFiles.ReadInstrumentIni(PosStr, lockPosStr) != null)
			{
				// The saved flag is ORed with the global lockInstrument, so a global lock forces
				// the lock on whatever was saved. When the key is missing, the else branch turns
				// the lock off regardless of lockInstrument.
				lockPos = bool.Parse(Utility.IniFiles.ReadInstrumentIni(PosStr, lockPosStr)) || (Utility.InstrumentSettings.lockInstrument == true);
			}
			else
			{
				lockPos = false;
			}
			// Setting Checked raises CheckedChanged when the value differs, which enables or
			// disables the restore scale item to match.
			lockPosToolStripMenuItem.Checked = lockPos;

			if (Utility.IniFiles.ReadInstrumentIni(ScaleStr, ScaleValStr) != null)
			{
				zoomScale = double.Parse(Utility.IniFiles.ReadInstrumentIni(ScaleStr, ScaleValStr));
			}
		}

		// Runs in both cases, so the window is always sized from zoomScale at load.
		ZoomInstrument(zoomScale);
	}

	/// <summary>
	/// Reloads every threshold from the ini file: fifty minimum keys, then fifty maximum keys, both
	/// from the VisibilityMinStr section, then the propeller maximum from its own section. Each key
	/// is read twice, once to test for presence and once to parse. An absent key leaves its field
	/// as it was, so after the setup dialog a removed key keeps its previous value rather than
	/// going back to the default. double.Parse throws on non-numeric text, and later keys are then
	/// left unread.
	/// </summary>
	private void GetUserGaugeSettings()
	{
		// Minimum for obj51. The same test-then-parse pattern repeats for each light in order up
		// to obj100.
		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762338)) != null)
		{
			obj51MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762338)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762327)) != null)
		{
			obj52MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762327)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762312)) != null)
		{
			obj53MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762312)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762293)) != null)
		{
			obj54MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762293)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762278)) != null)
		{
			obj55MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762278)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762267)) != null)
		{
			obj56MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762267)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762252)) != null)
		{
			obj57MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762252)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762233)) != null)
		{
			obj58MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762233)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762218)) != null)
		{
			obj59MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762218)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762207)) != null)
		{
			obj60MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762207)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762191)) != null)
		{
			obj61MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762191)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762175)) != null)
		{
			obj62MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762175)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762159)) != null)
		{
			obj63MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762159)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762143)) != null)
		{
			obj64MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762143)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762127)) != null)
		{
			obj65MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762127)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762623)) != null)
		{
			obj66MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762623)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762607)) != null)
		{
			obj67MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762607)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762591)) != null)
		{
			obj68MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762591)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762575)) != null)
		{
			obj69MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762575)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762559)) != null)
		{
			obj70MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762559)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762543)) != null)
		{
			obj71MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762543)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762527)) != null)
		{
			obj72MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762527)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762511)) != null)
		{
			obj73MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762511)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762495)) != null)
		{
			obj74MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762495)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762479)) != null)
		{
			obj75MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762479)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762463)) != null)
		{
			obj76MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762463)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762447)) != null)
		{
			obj77MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762447)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762431)) != null)
		{
			obj78MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762431)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762415)) != null)
		{
			obj79MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762415)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762399)) != null)
		{
			obj80MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762399)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762383)) != null)
		{
			obj81MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762383)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762879)) != null)
		{
			obj82MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762879)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762863)) != null)
		{
			obj83MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762863)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762847)) != null)
		{
			obj84MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762847)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762831)) != null)
		{
			obj85MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762831)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762815)) != null)
		{
			obj86MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762815)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762799)) != null)
		{
			obj87MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762799)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762783)) != null)
		{
			obj88MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762783)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762767)) != null)
		{
			obj89MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762767)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762751)) != null)
		{
			obj90MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762751)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762735)) != null)
		{
			obj91MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762735)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762719)) != null)
		{
			obj92MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762719)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762703)) != null)
		{
			obj93MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762703)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762687)) != null)
		{
			obj94MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762687)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762671)) != null)
		{
			obj95MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762671)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762655)) != null)
		{
			obj96MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762655)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762639)) != null)
		{
			obj97MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762639)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396763135)) != null)
		{
			obj98MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396763135)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396763119)) != null)
		{
			obj99MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396763119)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396763103)) != null)
		{
			obj100MinVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396763103)));
		}

		// From here the same section supplies the exclusive upper bounds, again in order from
		// obj51 to obj100.
		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396763087)) != null)
		{
			obj51MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396763087)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396763071)) != null)
		{
			obj52MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396763071)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396763055)) != null)
		{
			obj53MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396763055)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396763039)) != null)
		{
			obj54MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396763039)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396763023)) != null)
		{
			obj55MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396763023)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396763007)) != null)
		{
			obj56MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396763007)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762991)) != null)
		{
			obj57MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762991)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762975)) != null)
		{
			obj58MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762975)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762959)) != null)
		{
			obj59MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762959)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762943)) != null)
		{
			obj60MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762943)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762922)) != null)
		{
			obj61MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762922)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762905)) != null)
		{
			obj62MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762905)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762892)) != null)
		{
			obj63MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396762892)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761339)) != null)
		{
			obj64MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761339)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761318)) != null)
		{
			obj65MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761318)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761301)) != null)
		{
			obj66MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761301)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761288)) != null)
		{
			obj67MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761288)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761271)) != null)
		{
			obj68MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761271)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761250)) != null)
		{
			obj69MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761250)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761233)) != null)
		{
			obj70MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761233)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761220)) != null)
		{
			obj71MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761220)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761203)) != null)
		{
			obj72MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761203)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761182)) != null)
		{
			obj73MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761182)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761165)) != null)
		{
			obj74MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761165)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761152)) != null)
		{
			obj75MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761152)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761135)) != null)
		{
			obj76MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761135)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761114)) != null)
		{
			obj77MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761114)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761097)) != null)
		{
			obj78MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761097)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761596)) != null)
		{
			obj79MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761596)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761579)) != null)
		{
			obj80MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761579)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761558)) != null)
		{
			obj81MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761558)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761541)) != null)
		{
			obj82MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761541)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761528)) != null)
		{
			obj83MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761528)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761511)) != null)
		{
			obj84MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761511)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761490)) != null)
		{
			obj85MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761490)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761473)) != null)
		{
			obj86MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761473)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761460)) != null)
		{
			obj87MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761460)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761443)) != null)
		{
			obj88MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761443)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761422)) != null)
		{
			obj89MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761422)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761405)) != null)
		{
			obj90MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761405)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761392)) != null)
		{
			obj91MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761392)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761375)) != null)
		{
			obj92MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761375)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761354)) != null)
		{
			obj93MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761354)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761849)) != null)
		{
			obj94MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761849)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761836)) != null)
		{
			obj95MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761836)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761819)) != null)
		{
			obj96MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761819)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761798)) != null)
		{
			obj97MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761798)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761781)) != null)
		{
			obj98MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761781)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761768)) != null)
		{
			obj99MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761768)));
		}

		if (Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761751)) != null)
		{
			obj100MaxVal = double.Parse(Utility.IniFiles.ReadInstrumentIni(VisibilityMinStr, StringLookup.Get(-396761751)));
		}

		// Propeller maximum, the divisor for the prop percentage in the tick. A stored 0 makes
		// that quotient infinite, or NaN for a zero reading; both fall outside any finite range,
		// so the light stays off.
		if (Utility.IniFiles.ReadInstrumentIni(StringLookup.Get(-396761730), StringLookup.Get(-396761718)) != null)
		{
			propMaxRpm = double.Parse(Utility.IniFiles.ReadInstrumentIni(StringLookup.Get(-396761730), StringLookup.Get(-396761718)));
		}
	}

	/// <summary>
	/// Order matters here. The objects must be resolved before ApplyBezelSetting and the tick touch
	/// them. The settings reads use the ini path the constructor chose. The memory maps are opened
	/// before Timer1 starts reading them.
	/// </summary>
	private void BK117_Annun_Load(object sender, EventArgs e)
	{
		// Each lookup uses as, so a missing object or one of another type gives null here instead
		// of throwing. The first later access through that field then throws.
		obj51 = AW.Instrument.GetObject(StringLookup.Get(-396757126)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj52 = AW.Instrument.GetObject(StringLookup.Get(-396757102)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj53 = AW.Instrument.GetObject(StringLookup.Get(-396757077)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj54 = AW.Instrument.GetObject(StringLookup.Get(-396757049)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj55 = AW.Instrument.GetObject(StringLookup.Get(-396757021)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj56 = AW.Instrument.GetObject(StringLookup.Get(-396756997)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj57 = AW.Instrument.GetObject(StringLookup.Get(-396757485)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj58 = AW.Instrument.GetObject(StringLookup.Get(-396757461)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj59 = AW.Instrument.GetObject(StringLookup.Get(-396757439)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj60 = AW.Instrument.GetObject(StringLookup.Get(-396757415)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj61 = AW.Instrument.GetObject(StringLookup.Get(-396757395)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj62 = AW.Instrument.GetObject(StringLookup.Get(-396757370)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj63 = AW.Instrument.GetObject(StringLookup.Get(-396757349)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj64 = AW.Instrument.GetObject(StringLookup.Get(-396757331)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj65 = AW.Instrument.GetObject(StringLookup.Get(-396757301)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj66 = AW.Instrument.GetObject(StringLookup.Get(-396757274)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj67 = AW.Instrument.GetObject(StringLookup.Get(-396757758)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj68 = AW.Instrument.GetObject(StringLookup.Get(-396757730)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj69 = AW.Instrument.GetObject(StringLookup.Get(-396757708)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj70 = AW.Instrument.GetObject(StringLookup.Get(-396757679)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj71 = AW.Instrument.GetObject(StringLookup.Get(-396757649)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj72 = AW.Instrument.GetObject(StringLookup.Get(-396757628)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj73 = AW.Instrument.GetObject(StringLookup.Get(-396757594)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj74 = AW.Instrument.GetObject(StringLookup.Get(-396757572)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj75 = AW.Instrument.GetObject(StringLookup.Get(-396757544)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj76 = AW.Instrument.GetObject(StringLookup.Get(-396757518)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj77 = AW.Instrument.GetObject(StringLookup.Get(-396758008)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj78 = AW.Instrument.GetObject(StringLookup.Get(-396757974)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj79 = AW.Instrument.GetObject(StringLookup.Get(-396757945)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj80 = AW.Instrument.GetObject(StringLookup.Get(-396757923)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj81 = AW.Instrument.GetObject(StringLookup.Get(-396757896)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj82 = AW.Instrument.GetObject(StringLookup.Get(-396757871)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj83 = AW.Instrument.GetObject(StringLookup.Get(-396757837)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj84 = AW.Instrument.GetObject(StringLookup.Get(-396757815)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj85 = AW.Instrument.GetObject(StringLookup.Get(-396757787)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj86 = AW.Instrument.GetObject(StringLookup.Get(-396757761)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj87 = AW.Instrument.GetObject(StringLookup.Get(-396756197)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj88 = AW.Instrument.GetObject(StringLookup.Get(-396756169)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj89 = AW.Instrument.GetObject(StringLookup.Get(-396756147)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj90 = AW.Instrument.GetObject(StringLookup.Get(-396756114)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj91 = AW.Instrument.GetObject(StringLookup.Get(-396756092)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj92 = AW.Instrument.GetObject(StringLookup.Get(-396756062)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj93 = AW.Instrument.GetObject(StringLookup.Get(-396756044)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj94 = AW.Instrument.GetObject(StringLookup.Get(-396756017)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj95 = AW.Instrument.GetObject(StringLookup.Get(-396755999)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj96 = AW.Instrument.GetObject(StringLookup.Get(-396756477)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj97 = AW.Instrument.GetObject(StringLookup.Get(-396756459)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj98 = AW.Instrument.GetObject(StringLookup.Get(-396756435)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj99 = AW.Instrument.GetObject(StringLookup.Get(-396756409)) as PerpetuumSoft.Instrumentation.Model.Rectangle;
		obj100 = AW.Instrument.GetObject(StringLookup.Get(-396756391)) as PerpetuumSoft.Instrumentation.Model.Rectangle;

		// Group objects: the bezel, the night overlay and the power overlay.
		objBezel = AW.Instrument.GetObject(StringLookup.Get(-396756357)) as PerpetuumSoft.Instrumentation.Model.Group;
		bk117GroupNight = AW.Instrument.GetObject(StringLookup.Get(-396756344)) as PerpetuumSoft.Instrumentation.Model.Group;
		bk117GroupPower = AW.Instrument.GetObject(StringLookup.Get(-396756320)) as PerpetuumSoft.Instrumentation.Model.Group;
		// Both lighting groups start hidden. Afterwards the tick changes at most the one selected
		// by instrumentLighting.
		bk117GroupNight.Visible = false;
		bk117GroupPower.Visible = false;

		// Needs objBezel from just above.
		ApplyBezelSetting();
		GetUserGaugeSettings();
		GetFormPos();
		InitMemoryMaps();

		// Locked instruments lose their context menu, and with it the lock item that lives in that
		// menu.
		if (InstrumentSettings.lockInstrument == true)
		{
			AW.ContextMenuStrip = null;
		}
		// The read interval in milliseconds comes from the global settings. Timer1 is the designer
		// timer wired to Timer1_Tick_1.
		Timer1.Interval = InstrumentSettings.valueReadInterval;
		Timer1.Enabled = true;
	}

	/// <summary>
	/// Works in two states. When the ini key exists, its stored value sets the bezel and the menu
	/// item is checked; otherwise InstrumentSettings.showBezel decides and the item is unchecked.
	/// In both states the label offers the opposite of what is shown: showBezelStr when the bezel
	/// is hidden, hideBezelStr when it is visible. Recalculate runs last so the widget picks up the
	/// new visibility.
	/// </summary>
	private void ApplyBezelSetting()
	{
		if (IniFiles.ReadInstrumentIni(SetupStr, BezelKeyStr) != null)
		{
			// Convert.ToBoolean accepts the True or False text that showBezelToolStrip_Click
			// writes, and throws on other text.
			objBezel.Visible = Convert.ToBoolean(IniFiles.ReadInstrumentIni(SetupStr, BezelKeyStr));

			if (objBezel.Visible == false)
			{
				showBezelToolStrip.Text = showBezelStr;
			}
			else
			{
				showBezelToolStrip.Text = hideBezelStr;
			}
			// Checked marks that an override is stored. showBezelToolStrip_Click relies on this to
			// tell the two states apart.
			showBezelToolStrip.Checked = true;
		}
		else
		{
			objBezel.Visible = InstrumentSettings.showBezel;
			if (objBezel.Visible == true)
			{
				showBezelToolStrip.Text = hideBezelStr;
			}
			else
			{
				showBezelToolStrip.Text = showBezelStr;
			}

			showBezelToolStrip.Checked = false;
		}
		AW.Instrument.Recalculate();
	}

	/// <summary>
	/// Example: the fallback shows the bezel, so the label is hideBezelStr and the item is
	/// unchecked. A click checks the item, the second branch stores False, and ApplyBezelSetting
	/// hides the bezel and leaves the item checked. The next click unchecks the item and takes the
	/// last branch.
	/// </summary>
	private void showBezelToolStrip_Click(object sender, EventArgs e)
	{
		// CheckOnClick has already flipped Checked when Click runs. A click from the fallback
		// state (unchecked) therefore lands in one of the first two branches and stores what the
		// current label offers. A click from the override state lands in the last branch.
		if (showBezelToolStrip.Checked && showBezelToolStrip.Text == showBezelStr)
		{
			// Storing True forces the bezel on, whatever InstrumentSettings.showBezel says.
			IniFiles.WriteInstrumentIni(SetupStr, BezelKeyStr, true.ToString());
		}
		else if (showBezelToolStrip.Checked && showBezelToolStrip.Text == hideBezelStr)
		{
			// Storing False forces the bezel off.
			IniFiles.WriteInstrumentIni(SetupStr, BezelKeyStr, false.ToString());
		}
		else
		{
			// Passes a null key and value to WriteInstrumentIni. ApplyBezelSetting then re-reads
			// the key, and the fallback applies only if this call removed it.
			IniFiles.WriteInstrumentIni(SetupStr, null, null);
		}
		// Re-reads the stored setting, so the bezel, the label and the check state all come from
		// the file, not from this click.
		ApplyBezelSetting();
	}

	/// <summary>
	/// Opens or creates each shared memory map and initializes it, calling openOrCreate before
	/// initialize for each map. Every map the tick reads must be opened here first, and ButtonData
	/// is included because the tick polls it for button presses.
	/// </summary>
	private void InitMemoryMaps()
	{
		MemoryMap.EnviroData.openOrCreate();
		MemoryMap.EnviroData.initialize();

		MemoryMap.AcfSystemsData.openOrCreate();
		MemoryMap.AcfSystemsData.initialize();

		MemoryMap.AnnunciatorData.openOrCreate();
		MemoryMap.AnnunciatorData.initialize();

		MemoryMap.SwitchesData.openOrCreate();
		MemoryMap.SwitchesData.initialize();

		MemoryMap.FuelData.openOrCreate();
		MemoryMap.FuelData.initialize();

		MemoryMap.EngineData.openOrCreate();
		MemoryMap.EngineData.initialize();

		MemoryMap.MiscData.openOrCreate();
		MemoryMap.MiscData.initialize();
		// ButtonData is opened last; the tick only uses it after all the other reads.
		MemoryMap.ButtonData.openOrCreate();
		MemoryMap.ButtonData.initialize();
	}

	/// <summary>
	/// A left press on a locked window only changes the cursor. Otherwise it starts a native window
	/// drag. The new position is saved when the window is deactivated, not here.
	/// </summary>
	private void AW_MouseDown(object sender, MouseEventArgs e)
	{
		if (e.Button == MouseButtons.Left)
		{
			if (lockPos == true)
			{
				// The No cursor signals that the lock blocks dragging; nothing else happens on
				// this press.
				Cursor.Current = Cursors.No;
			}
			else
			{
				// Hand cursor during the drag; Annunciator_MouseUp resets Cursor.Current to
				// Default.
				Cursor.Current = Cursors.Hand;
				ReleaseCapture();
				// Handle is the form's handle, not the widget's, so the whole window moves.
				SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
			}
		}
	}

	/// <summary>
	/// ShowAll(true) lights everything only while bk117AllOn is set. The pending repaint is done
	/// first, so the lit lights are shown; then the UI thread is blocked for the 1000 ms sleep, so
	/// no ticks or input happen.
	/// </summary>
	private void DeckTest(string pressedStr)
	{
		// The name matches the one listed in Timer1_Tick_1; any other name does nothing.
		if (pressedStr == "DECKTEST_7A")
		{
			ShowAll(true);
			Application.DoEvents();
			Thread.Sleep(1000);
			// Afterwards every light stays off until the next tick's UpdateLight calls restore the
			// real states.
			ShowAll(false);
		}
	}

	/// <summary>
	/// Splits the total fuel into two halves, each capped at fuelSplitMaxVal, with anything above
	/// twice fuelSplitMaxVal held as excess. With fuelSplitMaxVal 40: a total of 100 gives excess 20,
	/// split 40 and negative split -40; a total of 60 gives excess 0, split 30 and -30; a total of 0
	/// gives all zeros.
	/// </summary>
	private void FuelProcessor(double curValRef)
	{
		// The boundary goes to this branch. With the cap at 40, a total of exactly 80 gives excess
		// 0 and halves of 40 and -40, the same result the other branch would give.
		if (curValRef >= fuelSplitMaxVal * 2.0)
		{
			// Only the part above twice fuelSplitMaxVal counts as excess; below that the excess is
			// zero.
			fuelExcessVal = curValRef - fuelSplitMaxVal * 2.0;
			fuelSplitVal = fuelSplitMaxVal;
			fuelSplitNegVal = fuelSplitMaxVal * -1.0;
		}
		else
		{
			fuelExcessVal = 0;
			// A negative total passes straight through, giving a negative split and a positive
			// mirror value.
			fuelSplitVal = curValRef / 2.0;
			fuelSplitNegVal = curValRef / 2.0 * -1.0;
		}

	}

	/// <summary>
	/// Turns every light on only when showVal is true and the power flag is set. Any other
	/// combination turns every light off, including ShowAll(true) while power is off. The
	/// non-short-circuit &amp; evaluates both operands, which changes nothing here because both are
	/// plain fields.
	/// </summary>
	private void ShowAll(bool showVal)
	{
		if ((showVal == true & bk117AllOn == true))
		{
			// Sets each light directly, bypassing the min and max ranges. The next tick's
			// UpdateLight calls replace these states.
			obj51.Visible = true;
			obj52.Visible = true;
			obj53.Visible = true;
			obj54.Visible = true;
			obj55.Visible = true;
			obj56.Visible = true;
			obj57.Visible = true;
			obj58.Visible = true;
			obj59.Visible = true;
			obj60.Visible = true;
			obj61.Visible = true;
			obj62.Visible = true;
			obj63.Visible = true;
			obj64.Visible = true;
			obj65.Visible = true;
			obj66.Visible = true;
			obj67.Visible = true;
			obj68.Visible = true;
			obj69.Visible = true;
			obj70.Visible = true;
			obj71.Visible = true;
			obj72.Visible = true;
			obj73.Visible = true;
			obj74.Visible = true;
			obj75.Visible = true;
			obj76.Visible = true;
			obj77.Visible = true;
			obj78.Visible = true;
			obj79.Visible = true;
			obj80.Visible = true;
			obj81.Visible = true;
			obj82.Visible = true;
			obj83.Visible = true;
			obj84.Visible = true;
			obj85.Visible = true;
			obj86.Visible = true;
			obj87.Visible = true;
			obj88.Visible = true;
			obj89.Visible = true;
			obj90.Visible = true;
			obj91.Visible = true;
			obj92.Visible = true;
			obj93.Visible = true;
			obj94.Visible = true;
			obj95.Visible = true;
			obj96.Visible = true;
			obj97.Visible = true;
			obj98.Visible = true;
			obj99.Visible = true;
			obj100.Visible = true;
		}
		else
		{
			obj51.Visible = false;
			obj52.Visible = false;
			obj53.Visible = false;
			obj54.Visible = false;
			obj55.Visible = false;
			obj56.Visible = false;
			obj57.Visible = false;
			obj58.Visible = false;
			obj59.Visible = false;
			obj60.Visible = false;
			obj61.Visible = false;
			obj62.Visible = false;
			obj63.Visible = false;
			obj64.Visible = false;
			obj65.Visible = false;
			obj66.Visible = false;
			obj67.Visible = false;
			obj68.Visible = false;
			obj69.Visible = false;
			obj70.Visible = false;
			obj71.Visible = false;
			obj72.Visible = false;
			obj73.Visible = false;
			obj74.Visible = false;
			obj75.Visible = false;
			obj76.Visible = false;
			obj77.Visible = false;
			obj78.Visible = false;
			obj79.Visible = false;
			obj80.Visible = false;
			obj81.Visible = false;
			obj82.Visible = false;
			obj83.Visible = false;
			obj84.Visible = false;
			obj85.Visible = false;
			obj86.Visible = false;
			obj87.Visible = false;
			obj88.Visible = false;
			obj89.Visible = false;
			obj90.Visible = false;
			obj91.Visible = false;
			obj92.Visible = false;
			obj93.Visible = false;
			obj94.Visible = false;
			obj95.Visible = false;
			obj96.Visible = false;
			obj97.Visible = false;
			obj98.Visible = false;
			obj99.Visible = false;
			obj100.Visible = false;
		}
	}

	/// <summary>
	/// Power off clears the flag and hides all fifty lights. Power on only sets the flag and leaves
	/// each light as UpdateLight set it earlier in the same tick, so lights in range stay visible.
	/// </summary>
	private void SetPower(bool powerOn)
	{
		if (powerOn == false)
		{
			// Cleared before the lights are hidden, so a DeckTest later in the same tick takes
			// ShowAll's hiding branch.
			bk117AllOn = false;
			obj51.Visible = false;
			obj52.Visible = false;
			obj53.Visible = false;
			obj54.Visible = false;
			obj55.Visible = false;
			obj56.Visible = false;
			obj57.Visible = false;
			obj58.Visible = false;
			obj59.Visible = false;
			obj60.Visible = false;
			obj61.Visible = false;
			obj62.Visible = false;
			obj63.Visible = false;
			obj64.Visible = false;
			obj65.Visible = false;
			obj66.Visible = false;
			obj67.Visible = false;
			obj68.Visible = false;
			obj69.Visible = false;
			obj70.Visible = false;
			obj71.Visible = false;
			obj72.Visible = false;
			obj73.Visible = false;
			obj74.Visible = false;
			obj75.Visible = false;
			obj76.Visible = false;
			obj77.Visible = false;
			obj78.Visible = false;
			obj79.Visible = false;
			obj80.Visible = false;
			obj81.Visible = false;
			obj82.Visible = false;
			obj83.Visible = false;
			obj84.Visible = false;
			obj85.Visible = false;
			obj86.Visible = false;
			obj87.Visible = false;
			obj88.Visible = false;
			obj89.Visible = false;
			obj90.Visible = false;
			obj91.Visible = false;
			obj92.Visible = false;
			obj93.Visible = false;
			obj94.Visible = false;
			obj95.Visible = false;
			obj96.Visible = false;
			obj97.Visible = false;
			obj98.Visible = false;
			obj99.Visible = false;
			obj100.Visible = false;
		}
		else
		{
			// Power on never changes visibility itself.
			bk117AllOn = true;
		}
	}

	/// <summary>
	/// Saving on deactivate is what persists a drag, because AW_MouseDown writes nothing itself.
	/// </summary>
	private void MainForm_Deactivate(object sender, EventArgs e)
	{
		SaveFormPos();

	}

	/// <summary>
	/// Resets the window to the design size but does not write the ini file. The reset scale is
	/// saved at the next Deactivate or zoom.
	/// </summary>
	private void restoreScaleToolStripMenuItem_Click(object sender, EventArgs e)
	{
		zoomScale = 1.0d;
		ZoomInstrument(zoomScale);
	}

	/// <summary>
	/// CheckOnClick has already flipped Checked, so lockPos takes the new state. Only the lock key
	/// is written here; position and scale are left to SaveFormPos.
	/// </summary>
	private void lockPosToolStripMenuItem_Click(object sender, EventArgs e)
	{
		lockPos = lockPosToolStripMenuItem.Checked;
		Utility.IniFiles.WriteInstrumentIni(PosStr, lockPosStr, lockPosToolStripMenuItem.Checked.ToString());
	}

	private void lockPosToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
	{
		// Disables restore scale while the window is locked. It also runs when GetFormPos sets
		// Checked at load.
		restoreScaleToolStripMenuItem.Enabled = !lockPosToolStripMenuItem.Checked;
	}

	/// <summary>
	/// This item is hidden when the program is launched with arguments; see the constructor.
	/// </summary>
	private void closeInstrumentToolStrip_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Sets the form's own Cursor property, while the press and release handlers set
	/// Cursor.Current.
	/// </summary>
	private void Annunciator_MouseMove(object sender, MouseEventArgs e)
	{
		this.Cursor = Cursors.Default;
	}

	/// <summary>
	/// Opens the setup dialog modally. After it closes, only the thresholds and the propeller
	/// maximum are reloaded, not the bezel, position or lock.
	/// </summary>
	private void editSetupToolStripMenuItem_Click(object sender, EventArgs e)
	{
		InstrumentSettingsForm SetupForm = new InstrumentSettingsForm();
		SetupForm.ShowDialog();
		SetupForm.Dispose();

		GetUserGaugeSettings();
	}

	private void Annunciator_MouseUp(object sender, MouseEventArgs e)
	{
		Cursor.Current = Cursors.Default;
	}

	/// <summary>
	/// Maps a light key to one rectangle and shows it when min &lt;= curVal &lt; max for that
	/// rectangle. Example with the defaults 1 and 2: curVal 1 lights it, while 0 and 2 do not. Each
	/// branch compares whatToRead with the upper-cased lookup string, so keys passed from the tick
	/// must already be in that upper-case form. The first matching branch wins, and an unknown key
	/// changes nothing.
	/// </summary>
	private void UpdateLight(string whatToRead, double curVal)
	{
		// Every call walks this chain from the top, calling StringLookup.Get and ToUpper for each
		// branch it tests, so keys further down cost more lookups on every tick.
		if (whatToRead == StringLookup.Get(-396756703).ToUpper())
		{
			// A NaN curVal fails both comparisons and hides the light; the same holds in every
			// branch.
			if (curVal >= obj51MinVal & curVal < obj51MaxVal)
			{
				obj51.Visible = true;
			}
			else
			{
				obj51.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756686).ToUpper())
		{
			if (curVal >= obj52MinVal & curVal < obj52MaxVal)
			{
				obj52.Visible = true;
			}
			else
			{
				obj52.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756676).ToUpper())
		{
			if (curVal >= obj53MinVal & curVal < obj53MaxVal)
			{
				obj53.Visible = true;
			}
			else
			{
				obj53.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756659).ToUpper())
		{
			if (curVal >= obj54MinVal & curVal < obj54MaxVal)
			{
				obj54.Visible = true;
			}
			else
			{
				obj54.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756638).ToUpper())
		{
			if (curVal >= obj55MinVal & curVal < obj55MaxVal)
			{
				obj55.Visible = true;
			}
			else
			{
				obj55.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756625).ToUpper())
		{
			if (curVal >= obj56MinVal & curVal < obj56MaxVal)
			{
				obj56.Visible = true;
			}
			else
			{
				obj56.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756616).ToUpper())
		{
			if (curVal >= obj57MinVal & curVal < obj57MaxVal)
			{
				obj57.Visible = true;
			}
			else
			{
				obj57.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756603).ToUpper())
		{
			if (curVal >= obj58MinVal & curVal < obj58MaxVal)
			{
				obj58.Visible = true;
			}
			else
			{
				obj58.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756588).ToUpper())
		{
			if (curVal >= obj59MinVal & curVal < obj59MaxVal)
			{
				obj59.Visible = true;
			}
			else
			{
				obj59.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396759675).ToUpper())
		{
			if (curVal >= obj60MinVal & curVal < obj60MaxVal)
			{
				obj60.Visible = true;
			}
			else
			{
				obj60.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396758425).ToUpper())
		{
			if (curVal >= obj61MinVal & curVal < obj61MaxVal)
			{
				obj61.Visible = true;
			}
			else
			{
				obj61.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396758206).ToUpper())
		{
			if (curVal >= obj62MinVal & curVal < obj62MaxVal)
			{
				obj62.Visible = true;
			}
			else
			{
				obj62.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756575).ToUpper())
		{
			if (curVal >= obj63MinVal & curVal < obj63MaxVal)
			{
				obj63.Visible = true;
			}
			else
			{
				obj63.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756564).ToUpper())
		{
			if (curVal >= obj64MinVal & curVal < obj64MaxVal)
			{
				obj64.Visible = true;
			}
			else
			{
				obj64.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756545).ToUpper())
		{
			if (curVal >= obj65MinVal & curVal < obj65MaxVal)
			{
				obj65.Visible = true;
			}
			else
			{
				obj65.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756529).ToUpper())
		{
			if (curVal >= obj66MinVal & curVal < obj66MaxVal)
			{
				obj66.Visible = true;
			}
			else
			{
				obj66.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756516).ToUpper())
		{
			if (curVal >= obj67MinVal & curVal < obj67MaxVal)
			{
				obj67.Visible = true;
			}
			else
			{
				obj67.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756499).ToUpper())
		{
			if (curVal >= obj68MinVal & curVal < obj68MaxVal)
			{
				obj68.Visible = true;
			}
			else
			{
				obj68.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756484).ToUpper())
		{
			if (curVal >= obj69MinVal & curVal < obj69MaxVal)
			{
				obj69.Visible = true;
			}
			else
			{
				obj69.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756974).ToUpper())
		{
			if (curVal >= obj70MinVal & curVal < obj70MaxVal)
			{
				obj70.Visible = true;
			}
			else
			{
				obj70.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756963).ToUpper())
		{
			if (curVal >= obj71MinVal & curVal < obj71MaxVal)
			{
				obj71.Visible = true;
			}
			else
			{
				obj71.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756945).ToUpper())
		{
			if (curVal >= obj72MinVal & curVal < obj72MaxVal)
			{
				obj72.Visible = true;
			}
			else
			{
				obj72.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756926).ToUpper())
		{
			if (curVal >= obj73MinVal & curVal < obj73MaxVal)
			{
				obj73.Visible = true;
			}
			else
			{
				obj73.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756915).ToUpper())
		{
			if (curVal >= obj74MinVal & curVal < obj74MaxVal)
			{
				obj74.Visible = true;
			}
			else
			{
				obj74.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756894).ToUpper())
		{
			if (curVal >= obj75MinVal & curVal < obj75MaxVal)
			{
				obj75.Visible = true;
			}
			else
			{
				obj75.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756887).ToUpper())
		{
			if (curVal >= obj76MinVal & curVal < obj76MaxVal)
			{
				obj76.Visible = true;
			}
			else
			{
				obj76.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756872).ToUpper())
		{
			if (curVal >= obj77MinVal & curVal < obj77MaxVal)
			{
				obj77.Visible = true;
			}
			else
			{
				obj77.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756849).ToUpper())
		{
			if (curVal >= obj78MinVal & curVal < obj78MaxVal)
			{
				obj78.Visible = true;
			}
			else
			{
				obj78.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756835).ToUpper())
		{
			if (curVal >= obj79MinVal & curVal < obj79MaxVal)
			{
				obj79.Visible = true;
			}
			else
			{
				obj79.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756820).ToUpper())
		{
			if (curVal >= obj80MinVal & curVal < obj80MaxVal)
			{
				obj80.Visible = true;
			}
			else
			{
				obj80.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756804).ToUpper())
		{
			if (curVal >= obj81MinVal & curVal < obj81MaxVal)
			{
				obj81.Visible = true;
			}
			else
			{
				obj81.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756786).ToUpper())
		{
			if (curVal >= obj82MinVal & curVal < obj82MaxVal)
			{
				obj82.Visible = true;
			}
			else
			{
				obj82.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756771).ToUpper())
		{
			if (curVal >= obj83MinVal & curVal < obj83MaxVal)
			{
				obj83.Visible = true;
			}
			else
			{
				obj83.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756756).ToUpper())
		{
			if (curVal >= obj84MinVal & curVal < obj84MaxVal)
			{
				obj84.Visible = true;
			}
			else
			{
				obj84.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396756739).ToUpper())
		{
			if (curVal >= obj85MinVal & curVal < obj85MaxVal)
			{
				obj85.Visible = true;
			}
			else
			{
				obj85.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396755192).ToUpper())
		{
			if (curVal >= obj86MinVal & curVal < obj86MaxVal)
			{
				obj86.Visible = true;
			}
			else
			{
				obj86.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396755175).ToUpper())
		{
			if (curVal >= obj87MinVal & curVal < obj87MaxVal)
			{
				obj87.Visible = true;
			}
			else
			{
				obj87.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396755154).ToUpper())
		{
			if (curVal >= obj88MinVal & curVal < obj88MaxVal)
			{
				obj88.Visible = true;
			}
			else
			{
				obj88.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396755143).ToUpper())
		{
			if (curVal >= obj89MinVal & curVal < obj89MaxVal)
			{
				obj89.Visible = true;
			}
			else
			{
				obj89.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396755121).ToUpper())
		{
			if (curVal >= obj90MinVal & curVal < obj90MaxVal)
			{
				obj90.Visible = true;
			}
			else
			{
				obj90.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396755106).ToUpper())
		{
			if (curVal >= obj91MinVal & curVal < obj91MaxVal)
			{
				obj91.Visible = true;
			}
			else
			{
				obj91.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396755095).ToUpper())
		{
			if (curVal >= obj92MinVal & curVal < obj92MaxVal)
			{
				obj92.Visible = true;
			}
			else
			{
				obj92.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396755084).ToUpper())
		{
			if (curVal >= obj93MinVal & curVal < obj93MaxVal)
			{
				obj93.Visible = true;
			}
			else
			{
				obj93.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396755072).ToUpper())
		{
			if (curVal >= obj94MinVal & curVal < obj94MaxVal)
			{
				obj94.Visible = true;
			}
			else
			{
				obj94.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396755057).ToUpper())
		{
			if (curVal >= obj95MinVal & curVal < obj95MaxVal)
			{
				obj95.Visible = true;
			}
			else
			{
				obj95.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396755038).ToUpper())
		{
			if (curVal >= obj96MinVal & curVal < obj96MaxVal)
			{
				obj96.Visible = true;
			}
			else
			{
				obj96.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396755031).ToUpper())
		{
			if (curVal >= obj97MinVal & curVal < obj97MaxVal)
			{
				obj97.Visible = true;
			}
			else
			{
				obj97.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396755014).ToUpper())
		{
			if (curVal >= obj98MinVal & curVal < obj98MaxVal)
			{
				obj98.Visible = true;
			}
			else
			{
				obj98.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396755007).ToUpper())
		{
			if (curVal >= obj99MinVal & curVal < obj99MaxVal)
			{
				obj99.Visible = true;
			}
			else
			{
				obj99.Visible = false;
			}
		}
		else if (whatToRead == StringLookup.Get(-396754996).ToUpper())
		{
			// Last branch; a key that matches none of the branches leaves every light as it was.
			if (curVal >= obj100MinVal & curVal < obj100MaxVal)
			{
				obj100.Visible = true;
			}
			else
			{
				obj100.Visible = false;
			}
		}
	}

	/// <summary>
	/// Runs on the UI thread every valueReadInterval milliseconds. It reads all maps, computes the
	/// fuel split, updates each light, applies battery power, handles a deck test press, then sets
	/// the night or power group. Power comes after the lights so that a dead battery overrides
	/// anything UpdateLight lit in the same tick. Any exception skips the rest of the tick and is
	/// swallowed, and the next tick starts again from the first read.
	/// </summary>
	private void Timer1_Tick_1(object sender, EventArgs e)
	{

		// This name must match the one DeckTest tests for, or the press is consumed without
		// effect.
		string[] deckTestButtons = { "DECKTEST_7A"};

		// The try covers the whole tick, including DeckTest and the group updates.
		try
		{

			// ButtonData is not read here; getButtonPress below fetches it separately.
			MemoryMap.EnviroData.read();
			MemoryMap.AcfSystemsData.read();
			MemoryMap.AnnunciatorData.read();
			MemoryMap.SwitchesData.read();
			MemoryMap.FuelData.read();
			MemoryMap.EngineData.read();
			MemoryMap.MiscData.read();

			double totalFuel = 0;
			// MSFS fuel quantities are summed as given. Other simulators report gallons, which are
			// converted per tank before summing. fuelSplitMaxVal is compared against whichever unit
			// results.
			if (MemoryMap.MiscData.data.Simulator == "MSFS")
			{
				totalFuel = MemoryMap.FuelData.data.FuelQty1 + MemoryMap.FuelData.data.FuelQty2 + MemoryMap.FuelData.data.FuelQty3;
				// The split values are refreshed here, before the two lights that use them further
				// down.
				FuelProcessor(totalFuel);
			}
			else
			{
				totalFuel = Conv.GALtoKGJetA1(MemoryMap.FuelData.data.FuelQty1) + Conv.GALtoKGJetA1(MemoryMap.FuelData.data.FuelQty2) + Conv.GALtoKGJetA1(MemoryMap.FuelData.data.FuelQty3);
				FuelProcessor(totalFuel);
			}

			UpdateLight(StringLookup.Get(-396754964), Convert.ToDouble(MemoryMap.SwitchesData.data.PitotHeatPilotOn));
			UpdateLight(StringLookup.Get(-396754951), Convert.ToDouble(MemoryMap.SwitchesData.data.PitotHeatCopilotOn));

			// Battery current is passed as read, so whether its light shows depends entirely on
			// the configured min and max. With the defaults it shows only for readings from 1 up
			// to, but not including, 2.
			UpdateLight(StringLookup.Get(-396755445), MemoryMap.AcfSystemsData.data.Battery1Amps);
			UpdateLight(StringLookup.Get(-396755430), Convert.ToDouble(MemoryMap.AcfSystemsData.data.GPUOn));

			UpdateLight(StringLookup.Get(-396755417), Convert.ToDouble(MemoryMap.AnnunciatorData.data.Engine1FuelPressLow));

			// The positive half of the fuel split. Its mirror, fuelSplitNegVal, goes to another
			// light below, and that light needs a negative range before it can ever show.
			UpdateLight(StringLookup.Get(-396755404), fuelSplitVal);

			UpdateLight(StringLookup.Get(-396755385), MemoryMap.EngineData.data.N2Percent1);
			// Pressures are converted from PSI to bar before the comparison, so their thresholds
			// must be given in bar.
			UpdateLight(StringLookup.Get(-396755375), Conv.PSItoBAR(MemoryMap.EngineData.data.OilPress1));
			UpdateLight(StringLookup.Get(-396755356), Convert.ToDouble(MemoryMap.AnnunciatorData.data.Engine1Chip));
			UpdateLight(StringLookup.Get(-396755337), Convert.ToDouble(MemoryMap.AnnunciatorData.data.Engine1GeneratorOff));
			// Propeller speed as a percentage of propMaxRpm. Example: 383 rpm with the default
			// maximum gives 100.
			UpdateLight(StringLookup.Get(-396755326), MemoryMap.EngineData.data.RPMProp1 / propMaxRpm * 100);
			// transoilpress
			UpdateLight(StringLookup.Get(-396755315), Conv.PSItoBAR(MemoryMap.EngineData.data.TransOilPress));
			// transoiltemp
			UpdateLight(StringLookup.Get(-396755296), MemoryMap.EngineData.data.TransOilTemp);
			// The second engine's readings use the same conversions as the first, but each key
			// maps to its own rectangle and thresholds in UpdateLight.
			UpdateLight(StringLookup.Get(-396755274), MemoryMap.EngineData.data.N2Percent2);
			UpdateLight(StringLookup.Get(-396755264), Conv.PSItoBAR(MemoryMap.EngineData.data.OilPress2));
			UpdateLight(StringLookup.Get(-396755241), Convert.ToDouble(MemoryMap.AnnunciatorData.data.Engine2Chip));

			UpdateLight(StringLookup.Get(-396755226), Convert.ToDouble(MemoryMap.AnnunciatorData.data.Engine2GeneratorOff));
			UpdateLight(StringLookup.Get(-396755219), Convert.ToDouble(MemoryMap.AnnunciatorData.data.Engine2FuelPressLow));
			UpdateLight(StringLookup.Get(-396755710), fuelSplitNegVal);
			UpdateLight(StringLookup.Get(-396755699), Convert.ToDouble(MemoryMap.AnnunciatorData.data.Inverter1Off));
			UpdateLight(StringLookup.Get(-396755688), Convert.ToDouble(MemoryMap.AnnunciatorData.data.Inverter2Off));

			// Either battery being on powers the panel. The lights are blanked only when both
			// report 0 or less.
			if (MemoryMap.AcfSystemsData.data.Battery1PowerOn > 0 || MemoryMap.AcfSystemsData.data.Battery2PowerOn > 0)
			{
				SetPower(true);
			}
			else
			{
				SetPower(false);
			}

			// Fetches the pending press into ButtonData.data.ButtonPressed.
			MemoryMap.ButtonData.getButtonPress();

			// Only listed names are handled and removed; other presses are left in the map.
			if (deckTestButtons.Contains(MemoryMap.ButtonData.data.ButtonPressed))
			{
				// DeckTest blocks this tick for about a second while the lights stay on.
				DeckTest(MemoryMap.ButtonData.data.ButtonPressed);
				// Removed after handling, so the same press does not repeat the test on the next
				// tick.
				MemoryMap.ButtonData.removeButtonPress();
			}

			// Only one group follows the dark flag, and the other keeps the hidden state set at
			// Load. An instrumentLighting value matching neither leaves both hidden.
			if (InstrumentSettings.instrumentLighting == StandardStr)
			{
				// Shown only when the environment reports darkness and night mode is enabled.
				bk117GroupNight.Visible = (MemoryMap.EnviroData.data.IsDark > 0) && InstrumentSettings.enableNightMode;
			}
			else if (InstrumentSettings.instrumentLighting == BackLightStr)
			{
				bk117GroupPower.Visible = (MemoryMap.EnviroData.data.IsDark > 0) && InstrumentSettings.enableNightMode;
			}
		}
		catch
		{
		}
	}
}
