/*
 * Runs a borderless, always-on-top transponder control panel: a timer polls shared-memory maps for
 * radio, power, lighting and remote button data and mirrors them onto the instrument's digit
 * sliders, mode slider and backlight groups. Clicks on the panel's fourteen button elements become
 * text commands sent through InstrumentLink. The constructor picks the settings file and endpoint
 * from the command line. Load binds instrument elements by name, restores bezel, position, lock
 * and zoom, and opens the memory maps before it starts the timer. Code entry shares state between
 * the mouse path and the timer: isPowered gates both, and pressingButton briefly keeps the timer
 * from overwriting digits just set locally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using MemoryMap;
using System.Net;
using PerpetuumSoft.Instrumentation;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Model.Specialized;
using Utility;
using Label = PerpetuumSoft.Instrumentation.Model.Label;

public sealed class AvionicsPanelForm : Form
{
	/// <summary>
	/// True while position and zoom are locked; it comes from the saved Lock value or the
	/// instrument settings lock, and it blocks wheel zoom, key zoom and dragging.
	/// </summary>
	private bool lockState;

	/// <summary>
	/// The four code digit displays; only their visibility is changed here, following avionics
	/// power.
	/// </summary>
	private Digits freqD0;
	private Digits freqD1;
	private Digits freqD2;
	private Digits freqD3;

	/// <summary>
	/// Sliders D0 to D3 hold the four code digits from left to right, and their values are what
	/// transmit sends.
	/// </summary>
	private Slider sliderD0;
	private Slider sliderD1;
	private Slider sliderD2;
	private Slider sliderD3;
	private Slider sliderIdent;
	private Slider sliderLight;
	private Slider sliderMode;

	private Label lightD0;
	private Label lightD1;
	private Label lightD2;
	private Label lightD3;
	private Label lightD4;
	private Label lightD5;
	private Label lightD6;
	private Label lightD7;
	private Label lightD8;
	private Label lightD9;
	private Label lightD10;
	private Label lightD11;
	private Label lightD12;
	private Label lightD13;

	private Group plateBezel;
	private Group nightLightingGroup;
	private Group nvgLightingGroup;

	private bool isPowered;
	private bool pressingButton;
	/// <summary>
	/// Position of the last digit written by setDigit, from 1 to 4, or 0 before the first press and
	/// after the code button reloads a code.
	/// </summary>
	private int digitIndex;

	private System.ComponentModel.IContainer components;
	private PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget instrumentView;
	private System.Windows.Forms.Timer timer1;
	private ContextMenuStrip Cmenu;
	private ToolStripMenuItem menuAbout;
	private ToolStripMenuItem menuLock;
	private ToolStripMenuItem menuBezel;
	private ToolStripSeparator toolStripSeparator1;
	private ToolStripMenuItem menuResetZoom;
	private ToolStripSeparator toolStripSeparator5;
	private ToolStripMenuItem menuExit;

	// for dragging borderless forms
	[DllImport("user32.dll")]
	public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

	[DllImport("user32.dll")]
	public static extern bool ReleaseCapture();

	/// <summary>
	/// Environment.GetCommandLineArgs puts the executable path first, so the twelve-entry check in
	/// the constructor counts it.
	/// </summary>
	public string[] commandLineArgs = Environment.GetCommandLineArgs();
	/// <summary>
	/// Zoom factor shared by the wheel, the keys, Reset Zoom and the saved settings; 1.0 is the 500
	/// by 120 layout.
	/// </summary>
	private double zoomLevel = 1.0;

	public AvionicsPanelForm()
	{

		// initialize and create the user interface
		InitializeComponent();

		// With twelve or more entries the ini file is named after the panel and the instrument
		// number, for example dataFilePath\Main_2.ini for panel Main, number 2.
		if (commandLineArgs.Length >= 12)
		{
			// parse command line (if available)
			StartUp.parseCommandLine(commandLineArgs);

			// set paths to instrument panel specific settings
			ApplicationSettings.iniPathInstrument = ApplicationSettings.dataFilePath + @"\" + InstrumentSettings.panelName + @"_" + InstrumentSettings.instrumentNumber + @".ini";

			// hide access to the close menu
			menuExit.Visible = false;
			toolStripSeparator5.Visible = false;

			// create UDP broadcast objects
			InstrumentLink.ipAddress = System.Net.IPAddress.Parse(InstrumentSettings.interfaceIPAddress.Trim());
			InstrumentLink.portNumber = InstrumentSettings.interfacePortNumber;
			InstrumentLink.ipEndPoint = new IPEndPoint(InstrumentLink.ipAddress, InstrumentLink.portNumber);

			// lock instrument size/position and/or right-click access
			if (InstrumentSettings.lockInstrument)
			{
				this.instrumentView.ContextMenu = null;
			}
		}
		else
		{
			// Without a full command line a fixed ini name is used, and the endpoint is built from
			// the address and port InstrumentLink already holds.
			ApplicationSettings.iniPathInstrument = ApplicationSettings.dataFilePath + @"\Transponder.ini";
			// create UDP broadcast objects
			InstrumentLink.ipEndPoint = new IPEndPoint(InstrumentLink.ipAddress, InstrumentLink.portNumber);
		}

		// hide the instrument after a while if it is not licensed
		if (!InstrumentSettings.instrumentLicensed)
		{
			// Fires after 600000 ms, ten minutes, and hides the whole view.
			System.Windows.Forms.Timer trialTimer = new System.Windows.Forms.Timer();
			trialTimer.Tick += new EventHandler(trialTimer_Tick);
			trialTimer.Interval = 600000; // in milli-seconds
			trialTimer.Enabled = true;
		}

		// The wheel handler is attached here, while the other view events are wired in
		// InitializeComponent.
		instrumentView.MouseWheel += instrumentView_MouseWheel;
	}

	private void trialTimer_Tick(object sender, EventArgs e)
	{
		instrumentView.Visible = false;
	}

	/// <summary>
	/// Changes the zoom of the panel
	/// </summary>
	/// <param name="panelZoomLevel">Zoom factor, 1.0 is 100%</param>
	private void setZoom(double panelZoomLevel)
	{
		// 500, 120 = 100%
		// 250, 60 = 50%
		// 1000, 240 = 200%
		// 375, 90 = 75%
		this.Size = new System.Drawing.Size((int)Math.Round(500 * panelZoomLevel), (int)Math.Round(120 * panelZoomLevel));
		// The view is sized to match so the drawing fills the borderless form, and ZoomScale
		// scales the instrument by the same factor.
		this.instrumentView.Size = this.Size;
		this.instrumentView.ZoomScale = panelZoomLevel;
	}

	private void instrumentView_MouseWheel(object sender, MouseEventArgs e)
	{
		if (!this.lockState)
		{
			// A standard wheel notch of 120 gives 120 / 1000 / 16 = 0.0075, the same step as the
			// plus and minus keys; from 1.0, one notch up sizes the form to Round(503.75) by
			// Round(120.9), which is 504 by 121.
			double delta = e.Delta / 1000.0 / 16.0;
			zoomLevel += delta;
			setZoom(zoomLevel);
			// Every zoom step is written to the ini at once, so the size survives a restart.
			saveSettings();
		}
	}

	private void instrumentView_KeyDown(object sender, KeyEventArgs e)
	{
		double delta = 0.0;
		// Like wheel zooming, the keys change nothing while the instrument is locked.
		if (this.lockState)
		{
			return;
		}
		if (e.KeyCode == Keys.Add)
		{
			delta = 0.0075;
		}
		else if (e.KeyCode == Keys.Subtract)
		{
			delta = -0.0075;
		}
		// Any other key leaves delta at zero, so the size is reapplied and the settings are saved
		// unchanged.
		zoomLevel += delta;
		setZoom(zoomLevel);
		saveSettings();
	}

	private void saveSettings()
	{
		// record the screen number and the location on that screen
		Screen curScreen = Screen.FromControl(this);
		// Position is stored relative to the screen that holds the form, together with that
		// screen's index in AllScreens; a form at X 2000 on a screen starting at 1920 saves X 80.
		int curScreenNumber = Array.IndexOf(Screen.AllScreens, curScreen);
		int boundX = curScreen.Bounds.X;
		int boundY = curScreen.Bounds.Y;
		int locX = this.Location.X - boundX;
		int locY = this.Location.Y - boundY;

		IniFiles.WriteInstrumentIni("Location", "Screen", curScreenNumber.ToString());
		IniFiles.WriteInstrumentIni("Location", "X", locX.ToString());
		IniFiles.WriteInstrumentIni("Location", "Y", locY.ToString());
		IniFiles.WriteInstrumentIni("Location", "Lock", menuLock.Checked.ToString());
		IniFiles.WriteInstrumentIni("Size", "Zoom", zoomLevel.ToString());
	}

	private void loadSettings()
	{
		// Screen, position, lock and zoom are restored only when a saved X exists; otherwise the
		// form keeps its position and zoom stays at 1.0.
		if (IniFiles.ReadInstrumentIni("Location", "X") != null)
		{
			// set screen number
			int screenNumber = 0;
			if (IniFiles.ReadInstrumentIni("Location", "Screen") != null)
			{
				screenNumber = Int32.Parse(IniFiles.ReadInstrumentIni("Location", "Screen"));
			}

			// reset for possible change in number of monitors
			if (screenNumber > Screen.AllScreens.Count() - 1)
			{
				screenNumber = 0;
			}

			// get a screen based upon the retrieved screen number
			Screen showScreen = Screen.AllScreens[screenNumber];

			// use the screens bounds as reference
			int boundX = showScreen.Bounds.X;
			int boundY = showScreen.Bounds.Y;

			// locate the instrument on the correct screen using the information read from the ini
			int normalX = (Int32.Parse(IniFiles.ReadInstrumentIni("Location", "X")) + boundX);
			int normalY = (Int32.Parse(IniFiles.ReadInstrumentIni("Location", "Y")) + boundY);
			this.Location = new System.Drawing.Point(normalX, normalY);

			if (IniFiles.ReadInstrumentIni("Location", "Lock") != null)
			{
				// The instrument settings lock forces the lock on even when the saved value is
				// False, but a missing Lock entry leaves it off.
				lockState = Boolean.Parse(IniFiles.ReadInstrumentIni("Location", "Lock")) || InstrumentSettings.lockInstrument;
			}
			else
			{
				lockState = false;
			}
			menuLock.Checked = lockState;

			if (IniFiles.ReadInstrumentIni("Size", "Zoom") != null)
			{
				zoomLevel = Double.Parse(IniFiles.ReadInstrumentIni("Size", "Zoom"));
			}

		}

		// Runs even without saved settings, so the form size always matches zoomLevel after
		// loading.
		setZoom(zoomLevel);
	}

	private void AvionicsPanelForm_Load(object sender, EventArgs e)
	{
		//set handles to instrumented objects - digits
		freqD0 = instrumentView.Instrument.GetObject("dispFreq7") as Digits;
		freqD1 = instrumentView.Instrument.GetObject("dispFreq6") as Digits;
		freqD2 = instrumentView.Instrument.GetObject("dispFreq5") as Digits;
		freqD3 = instrumentView.Instrument.GetObject("dispFreq4") as Digits;

		// set handles to instrumented objects - switches
		sliderD0 = instrumentView.Instrument.GetObject("switch1") as Slider;
		sliderD1 = instrumentView.Instrument.GetObject("switch2") as Slider;
		sliderD2 = instrumentView.Instrument.GetObject("switch3") as Slider;
		sliderD3 = instrumentView.Instrument.GetObject("switch4") as Slider;
		sliderIdent = instrumentView.Instrument.GetObject("switch11") as Slider;
		sliderLight = instrumentView.Instrument.GetObject("switch10") as Slider;
		sliderMode = instrumentView.Instrument.GetObject("switch9") as Slider;

		// set handles to instrumented objects - indicator lights
		lightD0 = instrumentView.Instrument.GetObject("ny") as Label;
		lightD1 = instrumentView.Instrument.GetObject("satcom") as Label;
		lightD2 = instrumentView.Instrument.GetObject("nui") as Label;
		lightD3 = instrumentView.Instrument.GetObject("f3") as Label;
		lightD4 = instrumentView.Instrument.GetObject("f1f2") as Label;
		lightD5 = instrumentView.Instrument.GetObject("xpdr") as Label;
		lightD6 = instrumentView.Instrument.GetObject("ident") as Label;
		lightD7 = instrumentView.Instrument.GetObject("mod4") as Label;
		lightD8 = instrumentView.Instrument.GetObject("too") as Label;
		lightD9 = instrumentView.Instrument.GetObject("mmc") as Label;
		lightD10 = instrumentView.Instrument.GetObject("dmc") as Label;
		lightD11 = instrumentView.Instrument.GetObject("dmc2") as Label;
		lightD12 = instrumentView.Instrument.GetObject("fltid") as Label;
		lightD13 = instrumentView.Instrument.GetObject("c3") as Label;
		plateBezel = instrumentView.Instrument.GetObject("B1c1") as Group;
		nightLightingGroup = instrumentView.Instrument.GetObject("N1c1") as Group;
		nvgLightingGroup = instrumentView.Instrument.GetObject("N2c1") as Group;

		// Both backlight groups start hidden, and the timer shows at most one of them.
		nightLightingGroup.Visible = false;
		nvgLightingGroup.Visible = false;
		// applyBezelSetting runs before loadSettings, so the bezel visibility is in place before the
		// form is sized and placed.
		applyBezelSetting();

		loadSettings();

		// The maps are opened here, before the timer starts, because every tick reads them.
		initializeMemoryMaps();

		if (InstrumentSettings.lockInstrument)
		{
			instrumentView.ContextMenuStrip = null;
		}

		// The panel starts unpowered, so digits and mode stay hidden until a tick reads avionics
		// power above zero.
		timer1.Interval = InstrumentSettings.valueReadInterval;
		timer1.Enabled = true;
		setPowerState(false);
	}

	private void applyBezelSetting()
	{
		// menuBezel.Checked marks whether a saved choice exists in the ini, and its text names the
		// action a click will take, the opposite of the current visibility.
		if (IniFiles.ReadInstrumentIni("state", "showBezel") != null)
		{
			plateBezel.Visible = Convert.ToBoolean(IniFiles.ReadInstrumentIni("state", "showBezel"));
			if (!plateBezel.Visible)
			{
				menuBezel.Text = "Show Instrument Bezel";
			}
			else
			{
				menuBezel.Text = "Hide Instrument Bezel";
			}
			menuBezel.Checked = true;
		}
		else
		{
			plateBezel.Visible = InstrumentSettings.showBezel;
			if (plateBezel.Visible)
			{
				menuBezel.Text = "Hide Instrument Bezel";
			}
			else
			{
				menuBezel.Text = "Show Instrument Bezel";
			}
			menuBezel.Checked = false;
		}
		instrumentView.Instrument.Recalculate();
	}

	private void initializeMemoryMaps()
	{
		// Each map is opened or created and then initialized, in that order, before any read.
		MemoryMap.AcfSystemsData.openOrCreate();
		MemoryMap.AcfSystemsData.initialize();
		MemoryMap.EnviroData.openOrCreate();
		MemoryMap.EnviroData.initialize();
		MemoryMap.RadioData.openOrCreate();
		MemoryMap.RadioData.initialize();
		MemoryMap.ButtonData.openOrCreate();
		MemoryMap.ButtonData.initialize();
	}

	private void instrumentView_MouseDown(object sender, MouseEventArgs e)
	{
		Element el = instrumentView.GetElementAt(e.X, e.Y);

		// The context menu is removed first so a right-click on a button does not open it; it is
		// restored only for clicks elsewhere on the panel, and never while the instrument settings
		// lock the instrument.
		instrumentView.ContextMenuStrip = null;
		if (string.Compare(el.Name, "satcom") != 0 &&
			string.Compare(el.Name, "ny") != 0 &&
			string.Compare(el.Name, "nui") != 0 &&
			string.Compare(el.Name, "f3") != 0 &&
			string.Compare(el.Name, "f1f2") != 0 &&
			string.Compare(el.Name, "xpdr") != 0 &&
			string.Compare(el.Name, "ident") != 0 &&
			string.Compare(el.Name, "mod4") != 0 &&
			string.Compare(el.Name, "too") != 0 &&
			string.Compare(el.Name, "mmc") != 0 &&
			string.Compare(el.Name, "dmc") != 0 &&
			string.Compare(el.Name, "dmc2") != 0 &&
			string.Compare(el.Name, "fltid") != 0 &&
			string.Compare(el.Name, "c3") != 0)
		{
			if (!InstrumentSettings.lockInstrument)
			{
				instrumentView.ContextMenuStrip = Cmenu;
			}
			// Left-clicks on the panel background drag the borderless form; while locked, the No
			// cursor is shown instead.
			if (e.Button == MouseButtons.Left)
			{
				if (lockState)
				{
					Cursor.Current = Cursors.No;
					return;
				}
				else
				{
					Cursor.Current = Cursors.Hand;
					ReleaseCapture();
					// Once capture is released, this message hands the press to Windows so the
					// borderless form follows the cursor.
					SendMessage(this.Handle, 0xA1, 0x2, 0);
				}
			}
		}
		else if (el.Name == "satcom")
		{
			// Each button element maps to a code string for transmitButton; shared memory delivers
			// the same strings in timer1_Tick.
			transmitButton("2");
		}
		else if (el.Name == "ny")
		{
			transmitButton("3");
		}
		else if (el.Name == "nui")
		{
			transmitButton("4");
		}
		else if (el.Name == "f3")
		{
			transmitButton("5");
		}
		else if (el.Name == "f1f2")
		{
			transmitButton("6");
		}
		else if (el.Name == "xpdr")
		{
			transmitButton("1");
		}
		else if (el.Name == "ident")
		{
			transmitButton("190");
		}
		else if (el.Name == "mod4")
		{
			transmitButton("191");
		}
		else if (el.Name == "too")
		{
			transmitButton("193");
		}
		else if (el.Name == "mmc")
		{
			transmitButton("194");
		}
		else if (el.Name == "dmc")
		{
			transmitButton("196");
		}
		else if (el.Name == "dmc2")
		{
			transmitButton("197");
		}
		else if (el.Name == "fltid")
		{
			transmitButton("199");
		}
		else if (el.Name == "c3")
		{
			transmitButton("200");
		}
	}

	private void AvionicsPanelForm_Deactivate(object sender, EventArgs e)
	{
		// Losing focus saves position, lock and zoom, which also records moves made by dragging.
		saveSettings();
	}

	private void instrumentView_MouseUp(object sender, MouseEventArgs e)
	{
		Cursor = Cursors.Default;
	}

	private void menuLock_Click(object sender, EventArgs e)
	{
		//write to file
		IniFiles.WriteInstrumentIni("Location", "Lock", menuLock.Checked.ToString());
		// CheckOnClick has already toggled Checked before Click runs, so the value written and
		// kept is the new state.
		lockState = menuLock.Checked;
	}

	private void showCode(string code)
	{
		// Shorter codes are padded with leading zeros, so 42 shows as 0, 0, 4, 2; an empty code,
		// or one longer than four characters, leaves the sliders unchanged.
		if (code.Length == 4)
		{
			sliderD0.Value = Double.Parse(code.Substring(0, 1));
			sliderD1.Value = Double.Parse(code.Substring(1, 1));
			sliderD2.Value = Double.Parse(code.Substring(2, 1));
			sliderD3.Value = Double.Parse(code.Substring(3, 1));
		}
		else if (code.Length == 3)
		{
			sliderD0.Value = 0;
			sliderD1.Value = Double.Parse(code.Substring(0, 1));
			sliderD2.Value = Double.Parse(code.Substring(1, 1));
			sliderD3.Value = Double.Parse(code.Substring(2, 1));
		}
		else if (code.Length == 2)
		{
			sliderD0.Value = 0;
			sliderD1.Value = 0;
			sliderD2.Value = Double.Parse(code.Substring(0, 1));
			sliderD3.Value = Double.Parse(code.Substring(1, 1));
		}
		else if (code.Length == 1)
		{
			sliderD0.Value = 0;
			sliderD1.Value = 0;
			sliderD2.Value = 0;
			sliderD3.Value = Double.Parse(code.Substring(0, 1));
		}
	}

	private void transmit()
	{
		if (isPowered)
		{
			// Digits are joined in order from D0, so sliders at 1, 2, 0 and 0 send "xpndr 1200".
			string code = sliderD0.Value.ToString();
			code = code + sliderD1.Value.ToString();
			code = code + sliderD2.Value.ToString();
			code = code + sliderD3.Value.ToString();
			InstrumentLink.transmit("xpndr " + code);
		}
	}

	private void setDigit(double setting)
	{
		pressingButton = true;
		digitIndex++;
		// digitIndex walks the four code digits left to right and wraps, so eight presses fill
		// the code twice. For example, after 1, 2 and 3 the next press writes the fourth digit,
		// and a fifth press goes back to the first.
		if (digitIndex > 4)
			digitIndex = 1;

		if (digitIndex == 1)
			sliderD0.Value = setting;
		if (digitIndex == 2)
			sliderD1.Value = setting;
		if (digitIndex == 3)
			sliderD2.Value = setting;
		if (digitIndex == 4)
			sliderD3.Value = setting;

		transmit();
		// The 250 ms pause runs on the UI thread, so the form and the timer both stall; it widens
		// the window in which pressingButton holds off the timer's overwrite of the sliders.
		System.Threading.Thread.Sleep(250);
		pressingButton = false;
	}

	private void transmitButton(string btn)
	{
		if (isPowered)
		{
			if (btn == "1")
			{
				// The code button reloads the saved Visual Code entry, or 1200 without one, and
				// sends it at once under the same pressingButton hold that setDigit uses.
				pressingButton = true;
				if (IniFiles.ReadInstrumentIni("Visual", "Code") != null)
				{
					showCode(IniFiles.ReadInstrumentIni("Visual", "Code"));
				}
				else
				{
					showCode("1200");
				}
				transmit();
				System.Threading.Thread.Sleep(250);
				pressingButton = false;
				// Resetting digitIndex makes the next digit press start again at the leftmost
				// digit of the code just loaded.
				digitIndex = 0;
			}
			else if (btn == "2")
			{
				// These mode buttons send fixed commands and leave the digits and digitIndex as
				// they are.
				InstrumentLink.transmit("xpndr vfr");
			}
			else if (btn == "3")
			{
				InstrumentLink.transmit("xpndr ident");
			}
			else if (btn == "4")
			{
				InstrumentLink.transmit("xpndr code");
			}
			else if (btn == "5")
			{
				InstrumentLink.transmit("xpndr off");
			}
			else if (btn == "6")
			{
				InstrumentLink.transmit("xpndr sby");
			}
			else if (btn == "190")
			{
				// The eight digit buttons enter the values 0 to 7 into the next code position.
				setDigit(0);
			}
			else if (btn == "191")
			{
				setDigit(1);
			}
			else if (btn == "193")
			{
				setDigit(2);
			}
			else if (btn == "194")
			{
				setDigit(3);
			}
			else if (btn == "196")
			{
				setDigit(4);
			}
			else if (btn == "197")
			{
				setDigit(5);
			}
			else if (btn == "199")
			{
				setDigit(6);
			}
			else if (btn == "200")
			{
				setDigit(7);
			}
		}
	}

	/// <summary>
	/// Reset Zoom does not save; the new zoom is written on the next save, for example when the
	/// form loses focus.
	/// </summary>
	private void menuResetZoom_Click(object sender, EventArgs e)
	{
		zoomLevel = 1.0;
		setZoom(zoomLevel);
	}

	private void menuLock_CheckedChanged(object sender, EventArgs e)
	{
		// Reset Zoom is greyed out while the instrument is locked, in step with the blocked wheel
		// and key zoom.
		menuResetZoom.Enabled = !menuLock.Checked;
	}

	private void timer1_Tick(object sender, EventArgs e)
	{
		// Codes accepted from the shared button map; they are the same codes that the panel's own
		// button elements produce.
		string[] panelButtons = {
			"190", "191", "193", "194", "196", "197", "199", "200",
			"6", "1", "3", "2", "5", "4"
		};

		// Any exception in a tick is swallowed, and the next tick tries again.
		try
		{
			MemoryMap.EnviroData.read();
			// The digit, mode and button readouts are overwritten from shared memory only while
			// the device is powered and no local change is in flight; pressingButton keeps a
			// just-entered code from being replaced by the simulator's older value before it
			// echoes back.
			MemoryMap.AcfSystemsData.read();
			MemoryMap.RadioData.read();

			if (isPowered && !pressingButton)
			{
				//display setting values
				sliderIdent.Value = RadioData.data.XIDNT;
				sliderLight.Value = RadioData.data.XLIGHT;
				sliderMode.Value = RadioData.data.XPMODE;
				showCode(RadioData.data.XPNDR.ToString());
			}

			//show display when avionics power is on
			setPowerState((AcfSystemsData.data.AvionicsPowerOn > 0));

			// A listed press runs as if it had been clicked on the panel and is then removed;
			// presses with other values are left in the map.
			MemoryMap.ButtonData.getButtonPress();
			if (panelButtons.Contains(MemoryMap.ButtonData.data.ButtonPressed))
			{
				transmitButton(MemoryMap.ButtonData.data.ButtonPressed);
				MemoryMap.ButtonData.removeButtonPress();
			}


			//show instrument backlighting
			if (InstrumentSettings.instrumentLighting == "Default")
			{
				nightLightingGroup.Visible = (EnviroData.data.IsDark > 0 && InstrumentSettings.enableNightMode);
			}
			else if (InstrumentSettings.instrumentLighting == "NVG")
			{
				nvgLightingGroup.Visible = (EnviroData.data.IsDark > 0 && InstrumentSettings.enableNightMode);
			}
		}
		catch { }
	}

	private void setPowerState(bool powered)
	{
		// Power affects only the four digit displays and the mode slider; the other sliders and
		// the button labels stay visible.
		if (powered)
		{
			freqD0.Visible = true;
			freqD1.Visible = true;
			freqD2.Visible = true;
			freqD3.Visible = true;
			sliderMode.Visible = true;
		}
		else
		{
			sliderMode.Visible = false;
			freqD0.Visible = false;
			freqD1.Visible = false;
			freqD2.Visible = false;
			freqD3.Visible = false;
		}
		// isPowered gates both the sending of commands and the display refresh, so nothing is sent
		// while avionics power is off.
		isPowered = powered;
	}

	private void menuExit_Click(object sender, EventArgs e)
	{
		this.Close();
	}

	private void menuBezel_Click(object sender, EventArgs e)
	{
		// CheckOnClick toggles Checked before this runs. With the default bezel shown, Checked is
		// false and the text reads Hide, so a click sets Checked and writes False; the next click
		// clears Checked, takes the last branch and returns to the default.
		if (menuBezel.Checked == true && menuBezel.Text == "Show Instrument Bezel")
		{
			IniFiles.WriteInstrumentIni("state", "showBezel", true.ToString());
		}
		else if (menuBezel.Checked == true && menuBezel.Text == "Hide Instrument Bezel")
		{
			IniFiles.WriteInstrumentIni("state", "showBezel", false.ToString());
		}
		else
		{
			// With no saved choice, the state section is cleared so applyBezelSetting falls back to
			// the instrument settings default.
			IniFiles.WriteInstrumentIni("state", null, null);
		}
		applyBezelSetting();
	}

	//change the cursor if hovering over a button
	private void instrumentView_MouseMove(object sender, MouseEventArgs e)
	{
		// The same fourteen button elements that MouseDown dispatches get the hand cursor.
		Element el = instrumentView.GetElementAt(e.X, e.Y);

		if (
			string.Compare(el.Name, "satcom") == 0 ||
			string.Compare(el.Name, "ny") == 0 ||
			string.Compare(el.Name, "f3") == 0 ||
			string.Compare(el.Name, "nui") == 0 ||
			string.Compare(el.Name, "f1f2") == 0 ||
			string.Compare(el.Name, "xpdr") == 0 ||
			string.Compare(el.Name, "ident") == 0 ||
			string.Compare(el.Name, "mod4") == 0 ||
			string.Compare(el.Name, "too") == 0 ||
			string.Compare(el.Name, "mmc") == 0 ||
			string.Compare(el.Name, "dmc") == 0 ||
			string.Compare(el.Name, "dmc2") == 0 ||
			string.Compare(el.Name, "fltid") == 0 ||
			string.Compare(el.Name, "c3") == 0)
		{
			this.Cursor = Cursors.Hand;
			return;
		}
		this.Cursor = Cursors.Default;
	}

	private void menuAbout_Click(object sender, EventArgs e)
	{
		// The dialog is modal and is disposed as soon as it closes.
		AboutForm f = new AboutForm();
		f.ShowDialog();
		f.Dispose();
	}

	protected override void Dispose(bool disposing)
	{
		// components holds the context menu and timer1, so both are disposed here.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the view and the context menu; TransparencyKey equals BackColor, so the form's own
	/// background is see-through, and the form is borderless, topmost and kept off the taskbar.
	/// KeyDown and MouseDown are wired to both the view and the form, and the instrument layout is
	/// read from a resource stream.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AvionicsPanelForm));
		this.instrumentView = new PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget();
		this.Cmenu = new ContextMenuStrip(this.components);
		this.menuAbout = new ToolStripMenuItem();
		this.menuLock = new ToolStripMenuItem();
		this.menuBezel = new ToolStripMenuItem();
		this.toolStripSeparator1 = new ToolStripSeparator();
		this.menuResetZoom = new ToolStripMenuItem();
		this.toolStripSeparator5 = new ToolStripSeparator();
		this.menuExit = new ToolStripMenuItem();
		this.timer1 = new System.Windows.Forms.Timer(this.components);
		this.Cmenu.SuspendLayout();
		this.SuspendLayout();
		// 
		// instrumentView
		// 
		this.instrumentView.AutoValidate = AutoValidate.EnablePreventFocusChange;
		this.instrumentView.ContextMenuStrip = this.Cmenu;
		this.instrumentView.Cursor = Cursors.Default;
		this.instrumentView.HideFocusRectangle = true;
		this.instrumentView.InstrumentationStream = resources.GetString("instrumentView.InstrumentationStream");
		this.instrumentView.Location = new System.Drawing.Point(0, 0);
		this.instrumentView.Maximum = 0D;
		this.instrumentView.Minimum = 0D;
		this.instrumentView.Name = "instrumentView";
		this.instrumentView.Size = new System.Drawing.Size(500, 120);
		this.instrumentView.TabIndex = 2;
		this.instrumentView.KeyDown += new KeyEventHandler(this.instrumentView_KeyDown);
		this.instrumentView.MouseDown += new MouseEventHandler(this.instrumentView_MouseDown);
		this.instrumentView.MouseMove += new MouseEventHandler(this.instrumentView_MouseMove);
		this.instrumentView.MouseUp += new MouseEventHandler(this.instrumentView_MouseUp);
		// 
		// Cmenu
		// 
		this.Cmenu.Font = new System.Drawing.Font("Segoe UI", 9F);
		this.Cmenu.Items.AddRange(new ToolStripItem[] {
			this.menuAbout,
			this.menuLock,
			this.menuBezel,
			this.toolStripSeparator1,
			this.menuResetZoom,
			this.toolStripSeparator5,
			this.menuExit});
		this.Cmenu.Name = "Cmenu";
		this.Cmenu.Size = new System.Drawing.Size(186, 126);
		// 
		// menuAbout
		// 
		this.menuAbout.Image = (System.Drawing.Image)resources.GetObject("menuAbout.Image");
		this.menuAbout.Name = "menuAbout";
		this.menuAbout.Size = new System.Drawing.Size(185, 22);
		this.menuAbout.Text = "About";
		this.menuAbout.ToolTipText = "About this instrument";
		this.menuAbout.Click += new EventHandler(this.menuAbout_Click);
		// 
		// menuLock
		// 
		this.menuLock.CheckOnClick = true;
		this.menuLock.Image = (System.Drawing.Image)resources.GetObject("menuLock.Image");
		this.menuLock.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.menuLock.Name = "menuLock";
		this.menuLock.Size = new System.Drawing.Size(185, 22);
		this.menuLock.Text = "Lock Instrument";
		this.menuLock.ToolTipText = "Lock the instrument position and size";
		this.menuLock.CheckedChanged += new EventHandler(this.menuLock_CheckedChanged);
		this.menuLock.Click += new EventHandler(this.menuLock_Click);
		// 
		// menuBezel
		// 
		this.menuBezel.CheckOnClick = true;
		this.menuBezel.Image = (System.Drawing.Image)resources.GetObject("menuBezel.Image");
		this.menuBezel.Name = "menuBezel";
		this.menuBezel.Size = new System.Drawing.Size(185, 22);
		this.menuBezel.Text = "Show Instrument Bezel";
		this.menuBezel.Click += new EventHandler(this.menuBezel_Click);
		// 
		// toolStripSeparator1
		// 
		this.toolStripSeparator1.Name = "toolStripSeparator1";
		this.toolStripSeparator1.Size = new System.Drawing.Size(182, 6);
		// 
		// menuResetZoom
		// 
		this.menuResetZoom.Image = (System.Drawing.Image)resources.GetObject("menuResetZoom.Image");
		this.menuResetZoom.Name = "menuResetZoom";
		this.menuResetZoom.Size = new System.Drawing.Size(185, 22);
		this.menuResetZoom.Text = "Reset Zoom";
		this.menuResetZoom.Click += new EventHandler(this.menuResetZoom_Click);
		// 
		// toolStripSeparator5
		// 
		this.toolStripSeparator5.Name = "toolStripSeparator5";
		this.toolStripSeparator5.Size = new System.Drawing.Size(182, 6);
		// 
		// menuExit
		// 
		this.menuExit.Image = (System.Drawing.Image)resources.GetObject("menuExit.Image");
		this.menuExit.Name = "menuExit";
		this.menuExit.Size = new System.Drawing.Size(185, 22);
		this.menuExit.Text = "Close";
		this.menuExit.ToolTipText = "Close the instrument";
		this.menuExit.Click += new EventHandler(this.menuExit_Click);
		// 
		// timer1
		// 
		this.timer1.Tick += new EventHandler(this.timer1_Tick);
		// 
		// AvionicsPanelForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.DarkSlateGray;
		this.ClientSize = new System.Drawing.Size(500, 120);
		this.ControlBox = false;
		this.Controls.Add(this.instrumentView);
		this.DoubleBuffered = true;
		this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ForeColor = System.Drawing.SystemColors.ControlText;
		this.FormBorderStyle = FormBorderStyle.None;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "AvionicsPanelForm";
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.Manual;
		this.TopMost = true;
		this.TransparencyKey = System.Drawing.Color.DarkSlateGray;
		this.Deactivate += new EventHandler(this.AvionicsPanelForm_Deactivate);
		this.Load += new EventHandler(this.AvionicsPanelForm_Load);
		this.KeyDown += new KeyEventHandler(this.instrumentView_KeyDown);
		this.MouseDown += new MouseEventHandler(this.instrumentView_MouseDown);
		this.Cmenu.ResumeLayout(false);
		this.ResumeLayout(false);
	}
}
