/*
 * Runs a borderless, always-on-top panel that draws an ADF radio with PerpetuumSoft
 * instrumentation and keeps it in step with a simulator through shared memory maps. On Load,
 * initialize_instrument binds the drawing's sliders, knobs and groups, reads ini and model
 * settings, opens the maps, and starts dataCheckTimer. Each tick of that timer copies the selected
 * radio's active and standby frequencies into the sliders, tracks avionics power, and passes
 * pending button presses to buttonHandler. Knob drags, button signals and the swap region edit the
 * standby value in place, and transmitStandby and transmitActive send the results as text commands
 * through InstrumentLink. Window position, lock state and zoom are saved to the instrument ini and
 * restored at start.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using Utility;
using Timer = System.Windows.Forms.Timer;

/// <summary>
/// All state is kept in instance fields shared by the event handlers, and those handlers, including
/// the Windows Forms timers, run on the UI thread.
/// </summary>
public sealed class InstrumentForm : Form
{
    #region variables
    /// <summary>
    /// Captured when the form is built. The constructor treats twelve or more entries, with the
    /// program path counted, as a launch that carries its settings on the command line.
    /// </summary>
    public string[] commandLineArgs = Environment.GetCommandLineArgs();

    /// <summary>
    /// Used with ReleaseCapture in clickHandler to start a native window drag on the borderless
    /// form.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "SendMessage")]
    public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

    [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
    public static extern bool ReleaseCapture();

    /// <summary>
    /// Multiplier on the 500×122 base size. The wheel and the +/- keys change it in steps of
    /// 0.0075, the menu resets it to 1, and it is saved under the zoom section.
    /// </summary>
    private double zoomScale = 1;
    /// <summary>
    /// When true, wheel and key zoom are ignored, and a left click outside the knob and swap
    /// regions shows the No cursor instead of dragging the window.
    /// </summary>
    private bool lockState = false;

    private PerpetuumSoft.Instrumentation.Model.Slider vlvADF;
    private PerpetuumSoft.Instrumentation.Model.Slider vlvADFSTBY;
    private PerpetuumSoft.Instrumentation.Model.Joint joiADFFrequencyKnob;
    private PerpetuumSoft.Instrumentation.Model.Slider vlvADFKeyPad;
    private PerpetuumSoft.Instrumentation.Model.Joint joiADFStandbyFrequencyKnob;
    private PerpetuumSoft.Instrumentation.Model.Slider vlvADFHorizDial;

    private PerpetuumSoft.Instrumentation.Model.Group InstrumentBackplateGroup;
    private PerpetuumSoft.Instrumentation.Model.Group InstrumentLampGroup;
    private PerpetuumSoft.Instrumentation.Model.Group ButtonsEdgeLightingGroup;
    private PerpetuumSoft.Instrumentation.Model.Group ButtonsFloodLightingGroup;

    private bool isPowered = false;
    /// <summary>
    /// Set while a knob is enlarged by a press or a swap is under way. dataCheckTimer_Tick then
    /// does not overwrite the sliders with memory-map values in the middle of an edit.
    /// </summary>
    private bool pressingButton = false;
    /// <summary>
    /// Highest knob position, copied from the standby scale maximum. A jump between this value and
    /// 0 is read as a wrap, not as a long turn.
    /// </summary>
    private double knobMaximum = 0;
    /// <summary>
    /// Previous knob positions. Each is compared with the new position to tell a CW turn from a CCW
    /// turn.
    /// </summary>
    private double lastKeyPadPosition = 0;
    private double lastHorizDialPosition = 0;

    private int currentRadio = 1;                                  // 1 for ADF1, 2 for ADF2
    /// <summary>
    /// Knob position count used when the ini gives none. It becomes the maximum of both frequency
    /// scales.
    /// </summary>
    private int knobPositions = 4;
    /// <summary>
    /// True selects the integer-part range 0 to 9, and false selects 2 to 17. In each mode the
    /// range wraps at its ends.
    /// </summary>
    private bool spaceMode25 = true;
    private string simulatorName = string.Empty;                   // loaded from the memory map

    private IContainer components;
    private IndicatorWidget indyPanel;
    private Timer dataCheckTimer;
    private ContextMenuStrip mainMenu;
    private ToolStripMenuItem aboutMenuOption;
    private ToolStripMenuItem lockMenuOption;
    private ToolStripMenuItem bezelMenuOption;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem resetZoomMenuOption;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem exitMenuOption;
    #endregion

    /// <summary>
    /// Settings must be in place before anything uses the ini path or the endpoint. With twelve or
    /// more arguments, parseCommandLine fills the instrument settings, the ini path is built from
    /// the panel name and instrument number, Exit is hidden, and the endpoint uses the parsed
    /// address and port. Otherwise a fixed ini name is used and the endpoint is built from the
    /// address and port InstrumentLink already holds.
    /// </summary>
    public InstrumentForm()
    {
        InitializeComponent();

        if (commandLineArgs.Length >= 12)
        {
            Utility.StartUp.parseCommandLine(commandLineArgs);
            Utility.ApplicationSettings.iniPathInstrument = Utility.ApplicationSettings.dataFilePath + StringLookup.Get(692568208) + Utility.InstrumentSettings.panelName + StringLookup.Get(692568222) + Utility.InstrumentSettings.instrumentNumber + StringLookup.Get(692568302);
            exitMenuOption.Visible = false;
            toolStripSeparator2.Visible = false;
            // Trim strips spaces around the configured address before IPAddress.Parse, which
            // throws on text that is not an address.
            InstrumentLink.ipAddress = IPAddress.Parse(Utility.InstrumentSettings.interfaceIPAddress.Trim());
            InstrumentLink.portNumber = Utility.InstrumentSettings.interfacePortNumber;
            InstrumentLink.ipEndPoint = new IPEndPoint(InstrumentLink.ipAddress, InstrumentLink.portNumber);
            // The ContextMenu property is cleared here. The ContextMenuStrip that actually carries
            // the menu is cleared in initialize_instrument.
            if (Utility.InstrumentSettings.lockInstrument) { this.indyPanel.ContextMenu = null; }
        }
        else
        {
            Utility.ApplicationSettings.iniPathInstrument = Utility.ApplicationSettings.dataFilePath + StringLookup.Get(692568315);
            InstrumentLink.ipEndPoint = new IPEndPoint(InstrumentLink.ipAddress, InstrumentLink.portNumber);
        }

        // An unlicensed instrument gets a timer that hides the drawing after 600000 ms, which is
        // ten minutes.
        if (!Utility.InstrumentSettings.instrumentLicensed)
        {
            Timer licenseTimer = new Timer();
            licenseTimer.Tick += new EventHandler(licenseTimer_Tick);
            licenseTimer.Interval = 600000;
            licenseTimer.Enabled = true;
        }

        this.indyPanel.MouseWheel += new MouseEventHandler(mouseWheelHandler);
    }

    private void licenseTimer_Tick(object sender, EventArgs e)
    {
        indyPanel.Visible = false;
    }

    /// <summary>
    /// Resizes the form and the panel together. Example: scale 1.5 gives 750×183, since 500×1.5 =
    /// 750 and 122×1.5 = 183, with each side rounded to whole pixels.
    /// </summary>
    private void SetScale(double scale)
    {
        this.Size = new Size((int)Math.Round(500d * scale), (int)Math.Round(122d * scale));
        indyPanel.Size = this.Size;
        indyPanel.ZoomScale = scale;
    }

    private void mouseWheelHandler(object sender, MouseEventArgs e)
    {
        if (!lockState)
        {
            // A standard wheel notch of Delta 120 gives 120 / 1000 / 16 = 0.0075, the same step as
            // one +/- key press. Delta −240 gives −0.015.
            double zoomStep = e.Delta / 1000d / 16d;
            zoomScale += zoomStep;
            SetScale(zoomScale);
            // Each zoom change is saved at once, together with the window position and lock state.
            updateWindowDimensions();
        }
    }

    private void zoomKeyPressHandler(object sender, KeyEventArgs e)
    {
        double zoomStep = 0;

        // As with the wheel, zoom is ignored while the panel is locked.
        if (lockState)
        {
            return;
        }

        // Only the numeric keypad plus and minus keys change the zoom. Any other key leaves the
        // step at 0, so the current scale is reapplied and saved unchanged.
        if (e.KeyCode == Keys.Add)
        {
            zoomStep = 0.0075;
        }
        else if (e.KeyCode == Keys.Subtract)
        {
            zoomStep = -0.0075;
        }

        // Updating variable
        zoomScale += zoomStep;

        // Updating Visual Control and Memory
        SetScale(zoomScale);
        updateWindowDimensions();
    }

    /// <summary>
    /// Stores the position relative to the current monitor's top-left corner, along with that
    /// monitor's index in Screen.AllScreens, so loadSettings can put the window back on the same
    /// monitor. Example: a window at (2100, 50) on a monitor whose bounds start at (1920, 0) is
    /// saved as 180 and 50 with that monitor's index. It runs after zoom changes and whenever the
    /// form loses activation.
    /// </summary>
    private void updateWindowDimensions()
    {
        var monitor = Screen.FromControl(this);

        int monitorIndex = System.Array.IndexOf(Screen.AllScreens, monitor);
        Rectangle bounds = monitor.Bounds;

        int monitorPositionX = bounds.X;
        int monitorPositionY = bounds.Y;

        int instrumentPositionX = this.Location.X - monitorPositionX;
        int instrumentPositionY = this.Location.Y - monitorPositionY;

        Utility.IniFiles.WriteInstrumentIni("mainWindow", "screenNumber", monitorIndex.ToString());
        Utility.IniFiles.WriteInstrumentIni("mainWindow", "positionX", instrumentPositionX.ToString());
        Utility.IniFiles.WriteInstrumentIni("mainWindow", "positionY", instrumentPositionY.ToString());
        Utility.IniFiles.WriteInstrumentIni("mainWindow", "lockState", lockMenuOption.Checked.ToString());

        // Updating zoom scale memory (scalePercentage)
        Utility.IniFiles.WriteInstrumentIni("zoom", "zoomScale", zoomScale.ToString());
    }

    /// <summary>
    /// Restoring happens only when positionX exists; otherwise only the current zoom, 1 by default,
    /// is applied. A saved screen index past the last attached monitor falls back to monitor 0, and
    /// the saved offsets are added to that monitor's origin. Lock is on if either the ini or the
    /// instrument settings ask for it. Int32.Parse and double.Parse throw on text they cannot read.
    /// </summary>
    private void loadSettings()
    {
        if (Utility.IniFiles.ReadInstrumentIni("mainWindow", "positionX") != null)
        {
            int monitorIndex = 0;

            if (Utility.IniFiles.ReadInstrumentIni("mainWindow", "screenNumber") != null)
            {
                monitorIndex = Int32.Parse(Utility.IniFiles.ReadInstrumentIni("mainWindow", "screenNumber"));
            }

            if (monitorIndex > (Screen.AllScreens.Count()) - 1)
            {
                monitorIndex = 0;
            }

            Screen monitor = Screen.AllScreens[monitorIndex];

            int monitorPositionX = monitor.Bounds.X;
            int monitorPositionY = monitor.Bounds.Y;

            int instrumentPositionX = Int32.Parse(Utility.IniFiles.ReadInstrumentIni("mainWindow", "positionX")) + monitorPositionX;
            int instrumentPositionY = Int32.Parse(Utility.IniFiles.ReadInstrumentIni("mainWindow", "positionY")) + monitorPositionY;

            Location = new Point(instrumentPositionX, instrumentPositionY);

            if (Utility.IniFiles.ReadInstrumentIni("mainWindow", "lockState") != null)
                lockState = bool.Parse(Utility.IniFiles.ReadInstrumentIni("mainWindow", "lockState")) || (Utility.InstrumentSettings.lockInstrument == true);
            else
                lockState = false;

            lockMenuOption.Checked = lockState;

            if (Utility.IniFiles.ReadInstrumentIni("zoom", "zoomScale") != null)
                zoomScale = double.Parse(Utility.IniFiles.ReadInstrumentIni("zoom", "zoomScale"));
        }

        SetScale(zoomScale);
    }

    /// <summary>
    /// Reads the radio number, knob position count and spacing mode from the ini, and applies them
    /// to the drawing's two frequency scales and spacing slider. Both scale maxima take the knob
    /// count, and knobMaximum follows, so the wrap test in the knob handlers uses the same limit.
    /// Only one looked-up value selects 25 mode; any other stored value selects the wider mode, and
    /// a missing key selects 25 mode. The slider shows 0 or 1 for the two modes. Any exception is
    /// swallowed, keeping whatever was set before the failure.
    /// </summary>
    private void loadModelSpecificParameters()
    {
        try
        {
            PerpetuumSoft.Instrumentation.Model.Scale frequencyScale = this.indyPanel.Instrument.GetObject(StringLookup.Get(692568932)) as PerpetuumSoft.Instrumentation.Model.Scale;
            PerpetuumSoft.Instrumentation.Model.Scale standbyScale = this.indyPanel.Instrument.GetObject(StringLookup.Get(692568955)) as PerpetuumSoft.Instrumentation.Model.Scale;
            PerpetuumSoft.Instrumentation.Model.Slider spacingSlider = this.indyPanel.Instrument.GetObject(StringLookup.Get(692568910)) as PerpetuumSoft.Instrumentation.Model.Slider;

            if (Utility.IniFiles.ReadInstrumentIni(StringLookup.Get(692568366), StringLookup.Get(692568383)) != null)
            {
                currentRadio = Convert.ToInt32(Utility.IniFiles.ReadInstrumentIni(StringLookup.Get(692568366), StringLookup.Get(692568383)));
            }
            if (Utility.IniFiles.ReadInstrumentIni(StringLookup.Get(692568366), StringLookup.Get(692568447)) != null)
            {
                knobPositions = Convert.ToInt32(Utility.IniFiles.ReadInstrumentIni(StringLookup.Get(692568366), StringLookup.Get(692568447)));
            }

            frequencyScale.Maximum = knobPositions;
            standbyScale.Maximum = knobPositions;
            knobMaximum = standbyScale.Maximum;

            if (Utility.IniFiles.ReadInstrumentIni(StringLookup.Get(692568366), StringLookup.Get(692568417)) != null)
            {
                if (Utility.IniFiles.ReadInstrumentIni(StringLookup.Get(692568366), StringLookup.Get(692568417)) == StringLookup.Get(692568431))
                {
                    spaceMode25 = true;
                    spacingSlider.Value = 0;
                }
                else
                {
                    spaceMode25 = false;
                    spacingSlider.Value = 1;
                }
            }
            else
            {
                spaceMode25 = true;
                spacingSlider.Value = 0;
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Load handler, so the drawing built in InitializeComponent exists before its elements are
    /// looked up by name. The order matters: the groups are bound before updateSettings sets the
    /// backplate, knobMaximum is set before knob turns are compared against it, and the memory maps
    /// are opened before dataCheckTimer is enabled, because each tick reads them.
    /// </summary>
    private void initialize_instrument(object sender, EventArgs e)
    {
        #region PanelMeter_Instrument_Linking
        vlvADF = ((this.indyPanel.Instrument.GetObject("Crs1") as PerpetuumSoft.Instrumentation.Model.Slider));
        vlvADFSTBY = ((this.indyPanel.Instrument.GetObject("Crs2") as PerpetuumSoft.Instrumentation.Model.Slider));
        joiADFFrequencyKnob = ((this.indyPanel.Instrument.GetObject("joiADFFrequencyKnob") as PerpetuumSoft.Instrumentation.Model.Joint));
        vlvADFKeyPad = ((this.indyPanel.Instrument.GetObject("KeyPadKnob1") as PerpetuumSoft.Instrumentation.Model.Slider));
        joiADFStandbyFrequencyKnob = ((this.indyPanel.Instrument.GetObject("joiADFStandbyFrequencyKnob") as PerpetuumSoft.Instrumentation.Model.Joint));
        vlvADFHorizDial = ((this.indyPanel.Instrument.GetObject("KeyPadKnob2") as PerpetuumSoft.Instrumentation.Model.Slider));

        vlvADFKeyPad.ValueChanged += new PerpetuumSoft.Framework.Model.PropertyEventHandler(vlvKeyPad_Change);
        vlvADFHorizDial.ValueChanged += new PerpetuumSoft.Framework.Model.PropertyEventHandler(vlvHorizDial_Change);

        InstrumentBackplateGroup = ((this.indyPanel.Instrument.GetObject("Gp_InstBackplate") as PerpetuumSoft.Instrumentation.Model.Group));
        InstrumentLampGroup = ((this.indyPanel.Instrument.GetObject("Gp_InstLamp") as PerpetuumSoft.Instrumentation.Model.Group));
        ButtonsEdgeLightingGroup = ((this.indyPanel.Instrument.GetObject("Gp_EdgeLighting") as PerpetuumSoft.Instrumentation.Model.Group));
        ButtonsFloodLightingGroup = ((this.indyPanel.Instrument.GetObject("Gp_FloodLighting") as PerpetuumSoft.Instrumentation.Model.Group));

        // Both lighting groups start hidden. dataCheckTimer_Tick shows one of them when it is dark
        // and night mode is on.
        ButtonsEdgeLightingGroup.Visible = false;
        ButtonsFloodLightingGroup.Visible = false;
        #endregion

        updateSettings();
        loadModelSpecificParameters();
        loadSettings();
        initializeMemoryMaps();
        if (Utility.InstrumentSettings.lockInstrument == true) this.indyPanel.ContextMenuStrip = null;
        dataCheckTimer.Interval = Utility.InstrumentSettings.valueReadInterval;
        dataCheckTimer.Enabled = true;
    }

    /// <summary>
    /// Turning the large knob steps the integer part of the standby value, its first two
    /// characters, by one for each detected movement and leaves the last two characters alone.
    /// Direction comes from comparing the new position with the last one. A move from 0 straight to
    /// knobMaximum counts as CCW, and a move from knobMaximum to 0 counts as CW, so crossing the
    /// end of the scale does not reverse the step. The new value is only shown here; mouseUpHandler
    /// sends it.
    /// </summary>
    private void vlvKeyPad_Change(object sender, EventArgs e)
    {
        int integerPartInt;
        string mode;
        double keypadPosition = this.vlvADFKeyPad.Value;

        mode = "UNCHANGED_DIRECTION";
        if (keypadPosition == this.knobMaximum && this.lastKeyPadPosition == 0)   // special cases
        {
            mode = "CCW";
        }
        else if (keypadPosition == 0 && this.lastKeyPadPosition == this.knobMaximum)
        {
            mode = "CW";
        }
        else if (this.lastKeyPadPosition > keypadPosition)
        {
            mode = "CCW";
        }
        else if (this.lastKeyPadPosition < keypadPosition)
        {
            mode = "CW";
        }

        this.lastKeyPadPosition = keypadPosition;   // continue with next round val tracking

        // The standby value is converted to an integer, formatted with a looked-up format, and
        // split into two two-character parts. Each part is then parsed as a number, so the
        // formatted text needs at least four characters.
        string standby = Convert.ToInt32(this.vlvADFSTBY.Value).ToString(StringLookup.Get(692568660));
        string integerPartString = standby.Substring(0, 2);
        string fractionalPartString = standby.Substring(2, 2);
        integerPartInt = Convert.ToInt32(integerPartString);

        // Example in 25 mode: an integer part of 00 turning CCW wraps to 9, and 09 turning CW
        // wraps to 0. In the other mode 02 CCW gives 17, and 17 CW gives 2.
        if (mode == "CCW")
        {
            if (this.spaceMode25 == true)
            {
                if (integerPartInt > 0)
                {
                    integerPartInt -= 1;
                }
                else if (integerPartInt == 0)
                {
                    integerPartInt = 9;
                }
            }
            else if (integerPartInt > 2)
            {
                integerPartInt -= 1;
            }
            else if (integerPartInt == 2)
            {
                integerPartInt = 17;
            }
        }
        else if (mode == "CW")
        {
            if (this.spaceMode25 == true)
            {
                if (integerPartInt < 9)
                {
                    integerPartInt += 1;
                }
                else if (integerPartInt == 9)
                {
                    integerPartInt = 0;
                }
            }
            else if (integerPartInt < 17)
            {
                integerPartInt += 1;
            }
            else if (integerPartInt == 17)
            {
                integerPartInt = 2;
            }
        }

        integerPartString = integerPartInt.ToString("D2");
        // Example: the formatted text '0534' with a CW step gives '06' + '34', which is parsed as
        // 634.
        this.vlvADFSTBY.Value = double.Parse(integerPartString + fractionalPartString);
    }

    /// <summary>
    /// The fine knob steps only the last two characters of the standby value, from 0 to 99 with
    /// wrap, so 99 CW becomes 00 and 00 CCW becomes 99. The integer part does not carry on a wrap.
    /// Example: '0599' CW gives '0500', which is parsed as 500.
    /// </summary>
    private void vlvHorizDial_Change(object sender, EventArgs e)
    {
        int fractionalPartInt;
        string mode;
        // The wrap detection matches vlvKeyPad_Change.
        double dialPosition = this.vlvADFHorizDial.Value;

        mode = "UNCHANGED_DIRECTION";
        if (dialPosition == this.knobMaximum && this.lastHorizDialPosition == 0)   // special cases
        {
            mode = "CCW";
        }
        else if (dialPosition == 0 && this.lastHorizDialPosition == this.knobMaximum)
        {
            mode = "CW";
        }
        else if (this.lastHorizDialPosition > dialPosition)
        {
            mode = "CCW";
        }
        else if (this.lastHorizDialPosition < dialPosition)
        {
            mode = "CW";
        }

        this.lastHorizDialPosition = dialPosition;   // continue with next round val tracking

        string standby = Convert.ToInt32(this.vlvADFSTBY.Value).ToString(StringLookup.Get(692568660));
        string integerPartString = standby.Substring(0, 2);
        string fractionalPartString = standby.Substring(2, 2);
        fractionalPartInt = Convert.ToInt32(fractionalPartString);

        if (mode == "CCW")
        {
            if (fractionalPartInt > 0)
            {
                fractionalPartInt -= 1;
            }
            else if (fractionalPartInt == 0)
            {
                fractionalPartInt = 99;
            }
        }
        else if (mode == "CW")
        {
            if (fractionalPartInt < 99)
            {
                fractionalPartInt += 1;
            }
            else if (fractionalPartInt == 99)
            {
                fractionalPartInt = 0;
            }
        }

        fractionalPartString = fractionalPartInt.ToString("D2");
        this.vlvADFSTBY.Value = double.Parse(integerPartString + fractionalPartString);
    }

    /// <summary>
    /// Sets the backplate's visibility and the bezel menu item. A value saved in the ini wins and
    /// checks the menu item; without one, the showBezel setting is used and the item stays
    /// unchecked. The item text is picked from two looked-up strings by the current visibility, and
    /// bezelMenuOption_Click compares that text to decide what to save. Recalculate redraws with
    /// the new visibility.
    /// </summary>
    private void updateSettings()
    {
        if (Utility.IniFiles.ReadInstrumentIni(StringLookup.Get(692568742), StringLookup.Get(692568762)) != null)
        {
            InstrumentBackplateGroup.Visible = Convert.ToBoolean(Utility.IniFiles.ReadInstrumentIni(StringLookup.Get(692568742), StringLookup.Get(692568762)));
            if (!InstrumentBackplateGroup.Visible)
            {
                bezelMenuOption.Text = StringLookup.Get(692568712);
            }
            else
            {
                bezelMenuOption.Text = StringLookup.Get(692568804);
            }
            bezelMenuOption.Checked = true;
        }
        else
        {
            InstrumentBackplateGroup.Visible = Utility.InstrumentSettings.showBezel;
            if (InstrumentBackplateGroup.Visible)
            {
                bezelMenuOption.Text = StringLookup.Get(692568804);
            }
            else
            {
                bezelMenuOption.Text = StringLookup.Get(692568712);
            }
            bezelMenuOption.Checked = false;
        }
        this.indyPanel.Instrument.Recalculate();
    }

    /// <summary>
    /// Each map is opened or created and then initialized, before the first read in
    /// dataCheckTimer_Tick.
    /// </summary>
    private void initializeMemoryMaps()
    {
        MemoryMap.AcfSystemsData.openOrCreate();
        MemoryMap.AcfSystemsData.initialize();
        MemoryMap.EnviroData.openOrCreate();
        MemoryMap.EnviroData.initialize();
        MemoryMap.RadioData.openOrCreate();
        MemoryMap.RadioData.initialize();
        MemoryMap.MiscData.openOrCreate();
        MemoryMap.MiscData.initialize();
        MemoryMap.ButtonData.openOrCreate();
        MemoryMap.ButtonData.initialize();
    }

    /// <summary>
    /// Mouse down on the panel or the form. Outside the two knob regions and the swap region, a
    /// left click shows the No cursor when locked; otherwise ReleaseCapture frees the mouse, and
    /// message 0xA1 with 0x2 reports a press on the caption, so the borderless form moves with the
    /// mouse. A press on a knob region enlarges that knob by 1.3, from 125 to 162.5 or from 87.5 to
    /// 113.75, and sets pressingButton until mouse up. The swap region acts only when powered, and
    /// it sends the swap signal that buttonHandler accepts for the current radio.
    /// </summary>
    private void clickHandler(object sender, MouseEventArgs e)
    {
        PerpetuumSoft.Instrumentation.Model.Element clickedElement = this.indyPanel.GetElementAt(e.X, e.Y);

        if ((string.Compare(clickedElement.Name, "poiDialDragRegionADF") != 0) && (string.Compare(clickedElement.Name, "poiDialDragRegionADFStandby") != 0)
            && (string.Compare(clickedElement.Name, "poiSwapRegionADF") != 0))
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.lockState == true)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.No;
                }
                else
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Hand;
                    ReleaseCapture();
                    SendMessage(this.Handle, 0xA1, 0x2, 0);
                }
            }
        }
        else if (string.Compare(clickedElement.Name, "poiDialDragRegionADF") == 0)
        {
            // The radius check keeps a repeated press from enlarging the knob a second time.
            if (this.joiADFFrequencyKnob.Radius == 125)
            {
                this.joiADFFrequencyKnob.Radius = this.joiADFFrequencyKnob.Radius * 1.3;
            }
            this.pressingButton = true;
        }
        else if (string.Compare(clickedElement.Name, "poiDialDragRegionADFStandby") == 0)
        {
            if (this.joiADFStandbyFrequencyKnob.Radius == 87.5)
            {
                this.joiADFStandbyFrequencyKnob.Radius = this.joiADFStandbyFrequencyKnob.Radius * 1.3;
            }
            this.pressingButton = true;
        }
        else if (string.Compare(clickedElement.Name, "poiSwapRegionADF") == 0 && this.isPowered == true)  // Standby<->Active Frequency Toggle
        {
            if (this.currentRadio == 1)
            {
                buttonHandler("ADF_XFER");
            }
            else if (this.currentRadio == 2)
            {
                buttonHandler("ADF_SELECT");
            }
        }
    }

    /// <summary>
    /// Losing activation saves position, lock and zoom, which also records moves made by dragging
    /// the window.
    /// </summary>
    private void deactivateHandler(object sender, EventArgs e)
    {
        updateWindowDimensions();
    }

    /// <summary>
    /// Shrinks each enlarged knob back by 1.3, sends the standby value once for each knob released,
    /// and clears pressingButton so the timer can refresh the sliders again. A knob already at its
    /// resting radius is skipped, so a release anywhere else sends nothing.
    /// </summary>
    private void mouseUpHandler(object sender, MouseEventArgs e)
    {
        if (this.joiADFFrequencyKnob.Radius != 125)
        {
            this.joiADFFrequencyKnob.Radius = this.joiADFFrequencyKnob.Radius / 1.3;
            transmitStandby();
            this.pressingButton = false;
        }
        if (this.joiADFStandbyFrequencyKnob.Radius != 87.5)
        {
            this.joiADFStandbyFrequencyKnob.Radius = this.joiADFStandbyFrequencyKnob.Radius / 1.3;
            transmitStandby();
            this.pressingButton = false;
        }
        this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// With CheckOnClick set, Checked is read here as the new lock state. That state is saved first
    /// and then applied.
    /// </summary>
    private void lockMenuOption_Click(object sender, EventArgs e)
    {
        Utility.IniFiles.WriteInstrumentIni("mainWindow", "lockState", lockMenuOption.Checked.ToString());

        lockState = lockMenuOption.Checked;
    }

    /// <summary>
    /// Applies one button signal to the standby value, and does nothing unless avionics power is
    /// on. Each action has one signal name for radio 1 and another for radio 2, so a signal meant
    /// for the other radio matches no branch. Fraction steps wrap from 0 to 99, and integer steps
    /// follow the large knob's ranges. Every powered call ends by sending the standby value,
    /// including a call whose signal matched nothing.
    /// </summary>
    private void buttonHandler(string signalSource = "UNKNOWN")
    {
        string standby = (Convert.ToInt32(this.vlvADFSTBY.Value)).ToString(StringLookup.Get(692568660));
        string integerPartString = standby.Substring(0, 2);
        string fractionalPartString = standby.Substring(2, 2);
        int integerPartInt;
        double oldADFValue;

        if (this.isPowered == true)
        {
            // A swap exchanges active and standby, then both new values are sent. The final
            // transmitStandby below sends the standby value a second time.
            if (signalSource == "ADF_XFER" && this.currentRadio == 1)
            {
                this.pressingButton = true;

                oldADFValue = this.vlvADF.Value;

                this.vlvADF.Value = this.vlvADFSTBY.Value;
                this.vlvADFSTBY.Value = oldADFValue;

                transmitActive();
                transmitStandby();
                Thread.Sleep(50);
                this.pressingButton = false;
            }
            else if (signalSource == "ADF_SELECT" && this.currentRadio == 2)
            {
                this.pressingButton = true;

                oldADFValue = this.vlvADF.Value;

                this.vlvADF.Value = this.vlvADFSTBY.Value;
                this.vlvADFSTBY.Value = oldADFValue;

                transmitActive();
                transmitStandby();
                Thread.Sleep(50);
                this.pressingButton = false;
            }
            else if ((signalSource == StringLookup.Get(692569440) && this.currentRadio == 1) || (signalSource == StringLookup.Get(692569457) && this.currentRadio == 2))
            {
                // Here integerPartInt holds the fraction. Example: '0500' stepped down gives
                // '0599', parsed as 599, because the integer part does not borrow.
                integerPartInt = Convert.ToInt32(fractionalPartString);
                if (integerPartInt > 0)
                {
                    integerPartInt -= 1;
                }
                else if (integerPartInt == 0)
                {
                    integerPartInt = 99;
                }
                fractionalPartString = integerPartInt.ToString("D2");
                this.vlvADFSTBY.Value = double.Parse(integerPartString + fractionalPartString);
            }
            else if ((signalSource == StringLookup.Get(692569470) && this.currentRadio == 1) || (signalSource == StringLookup.Get(692569423) && this.currentRadio == 2))
            {
                integerPartInt = Convert.ToInt32(fractionalPartString);
                if (integerPartInt < 99)
                {
                    integerPartInt += 1;
                }
                else if (integerPartInt == 99)
                {
                    integerPartInt = 0;
                }
                fractionalPartString = integerPartInt.ToString("D2");
                this.vlvADFSTBY.Value = double.Parse(integerPartString + fractionalPartString);
            }
            else if ((signalSource == StringLookup.Get(692569436) && this.currentRadio == 1) || (signalSource == StringLookup.Get(692569516) && this.currentRadio == 2))
            {
                // Uses the same ranges and wraps as vlvKeyPad_Change for the selected spacing
                // mode.
                integerPartInt = Convert.ToInt32(integerPartString);
                if (this.spaceMode25 == true)
                {
                    if (integerPartInt > 0)
                    {
                        integerPartInt -= 1;
                    }
                    else if (integerPartInt == 0)
                    {
                        integerPartInt = 9;
                    }
                }
                else if (integerPartInt > 2)
                {
                    integerPartInt -= 1;
                }
                else if (integerPartInt == 2)
                {
                    integerPartInt = 17;
                }
                integerPartString = integerPartInt.ToString("D2");
                this.vlvADFSTBY.Value = double.Parse(integerPartString + fractionalPartString);
            }
            else if ((signalSource == StringLookup.Get(692569532) && this.currentRadio == 1) || (signalSource == StringLookup.Get(692569484) && this.currentRadio == 2))
            {
                integerPartInt = Convert.ToInt32(integerPartString);
                if (this.spaceMode25 == true)
                {
                    if (integerPartInt < 9)
                    {
                        integerPartInt += 1;
                    }
                    else if (integerPartInt == 9)
                    {
                        integerPartInt = 0;
                    }
                }
                else if (integerPartInt < 17)
                {
                    integerPartInt += 1;
                }
                else if (integerPartInt == 17)
                {
                    integerPartInt = 2;
                }
                integerPartString = integerPartInt.ToString("D2");
                this.vlvADFSTBY.Value = double.Parse(integerPartString + fractionalPartString);
            }
            transmitStandby();
        }
    }

    private void resetZoomMenuOption_Click(object sender, EventArgs e)
    {
        zoomScale = 1;
        SetScale(zoomScale);
    }

    /// <summary>
    /// Runs every valueReadInterval ms. It reads the four data maps, records the simulator name,
    /// and, when powered with no knob or swap edit under way, copies the current radio's active and
    /// standby values into the sliders. For 'WPS' the map values are divided by 10, so 3505 shows
    /// as 350.5; other names use the values as they are. Power is updated after the copy, so the
    /// tick that first sees power on sets isPowered and the next tick fills the sliders.
    /// </summary>
    private void dataCheckTimer_Tick(object sender, EventArgs e)
    {
        string[] radioButtons = new string[] { "ADF_XFER", "ADF_SELECT", StringLookup.Get(692569532), StringLookup.Get(692569470), StringLookup.Get(692569436), StringLookup.Get(692569440), StringLookup.Get(692569484), StringLookup.Get(692569423), StringLookup.Get(692569516), StringLookup.Get(692569457) };

        try
        {
            MemoryMap.EnviroData.read();
            MemoryMap.AcfSystemsData.read();
            MemoryMap.RadioData.read();
            MemoryMap.MiscData.read();

            simulatorName = MemoryMap.MiscData.data.Simulator;

            if (this.isPowered == true && this.pressingButton == false)
            {
                if (this.currentRadio == 1)
                {
                    if (simulatorName == "WT" || simulatorName == "FSS")
                    {
                        this.vlvADF.Value = MemoryMap.RadioData.data.ADF1;
                        this.vlvADFSTBY.Value = MemoryMap.RadioData.data.ADF1STBY;
                    }
                    else if (simulatorName == "WPS")
                    {
                        this.vlvADF.Value = MemoryMap.RadioData.data.ADF1 / 10.0;
                        this.vlvADFSTBY.Value = MemoryMap.RadioData.data.ADF1STBY / 10.0;
                    }
                    else
                    {
                        this.vlvADF.Value = MemoryMap.RadioData.data.ADF1;
                        this.vlvADFSTBY.Value = MemoryMap.RadioData.data.ADF1STBY;
                    }
                }
                else if (this.currentRadio == 2)
                {
                    if (simulatorName == "WT" || simulatorName == "FSS")
                    {
                        this.vlvADF.Value = MemoryMap.RadioData.data.ADF2;
                        this.vlvADFSTBY.Value = MemoryMap.RadioData.data.ADF2STBY;
                    }
                    else if (simulatorName == "WPS")
                    {
                        this.vlvADF.Value = MemoryMap.RadioData.data.ADF2 / 10.0;
                        this.vlvADFSTBY.Value = MemoryMap.RadioData.data.ADF2STBY / 10.0;
                    }
                    else
                    {
                        this.vlvADF.Value = MemoryMap.RadioData.data.ADF2;
                        this.vlvADFSTBY.Value = MemoryMap.RadioData.data.ADF2STBY;
                    }
                }
            }

            setPowerState(MemoryMap.AcfSystemsData.data.AvionicsPowerOn > 0);

            MemoryMap.ButtonData.getButtonPress();
            // A pending button is handled and removed only when it is one of the listed radio
            // signals.
            if (radioButtons.Contains(MemoryMap.ButtonData.data.ButtonPressed))
            {
                buttonHandler(MemoryMap.ButtonData.data.ButtonPressed);
                MemoryMap.ButtonData.removeButtonPress();
            }

            // Only the group that matches the configured lighting style is driven. It shows when
            // the environment map reports dark and night mode is enabled.
            if (Utility.InstrumentSettings.instrumentLighting == StringLookup.Get(692569598))
            {
                ButtonsEdgeLightingGroup.Visible = MemoryMap.EnviroData.data.IsDark > 0 && Utility.InstrumentSettings.enableNightMode;
            }
            else if (Utility.InstrumentSettings.instrumentLighting == StringLookup.Get(692569544))
            {
                ButtonsFloodLightingGroup.Visible = MemoryMap.EnviroData.data.IsDark > 0 && Utility.InstrumentSettings.enableNightMode;
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Acts only on a change. The lamp group is shown when power goes off and hidden when it comes
    /// on.
    /// </summary>
    private void setPowerState(bool powered)
    {
        if (this.isPowered != powered)
        {
            InstrumentLampGroup.Visible = !powered;
            this.isPowered = powered;
        }
    }

    // Standby frequency
    private void transmitStandby()
    {
        // Nothing is sent without power. The number format is one of two looked-up strings, chosen
        // by whether the simulator is 'WPS'. Radio 1 sends the ADF1 standby command, and any other
        // radio number sends the ADF2 one.
        if (this.isPowered == true)
        {
            string valueFormat = (this.simulatorName == "WPS") ? StringLookup.Get(692569149) : StringLookup.Get(692569125);

            if (this.currentRadio == 1)
            {
                InstrumentLink.transmit("sEE UHF_ADF1STBY " + this.vlvADFSTBY.Value.ToString(valueFormat));
            }
            else
            {
                InstrumentLink.transmit("sEE UHF_ADF2STBY " + this.vlvADFSTBY.Value.ToString(valueFormat));
            }
        }
    }

    // Active frequency
    private void transmitActive()
    {
        // Same rules as transmitStandby, but for the active frequency.
        if (this.isPowered == true)
        {
            string valueFormat = (this.simulatorName == "WPS") ? StringLookup.Get(692569149) : StringLookup.Get(692569125);

            if (this.currentRadio == 1)
            {
                InstrumentLink.transmit("sEE UHF_ADF1 " + this.vlvADF.Value.ToString(valueFormat));
            }
            else
            {
                InstrumentLink.transmit("sEE UHF_ADF2 " + this.vlvADF.Value.ToString(valueFormat));
            }
        }
    }

    private void exit_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// With CheckOnClick set, Checked already holds the toggled state. A checked item showing the
    /// hidden-backplate text saves true, and a checked item showing the other text saves false.
    /// Unchecking writes a null key and value to the bezel section; updateSettings then reads the
    /// key again, and if it comes back null, showBezel applies.
    /// </summary>
    private void bezelMenuOption_Click(object sender, EventArgs e)
    {
        if (bezelMenuOption.Checked && bezelMenuOption.Text == StringLookup.Get(692568712))
        {
            Utility.IniFiles.WriteInstrumentIni(StringLookup.Get(692568742), StringLookup.Get(692568762), true.ToString());
        }
        else if (bezelMenuOption.Checked && bezelMenuOption.Text == StringLookup.Get(692568804))
        {
            Utility.IniFiles.WriteInstrumentIni(StringLookup.Get(692568742), StringLookup.Get(692568762), false.ToString());
        }
        else
        {
            Utility.IniFiles.WriteInstrumentIni(StringLookup.Get(692568742), null, null);
        }
        updateSettings();
    }

    private void mouseMoveHandler(object sender, MouseEventArgs e)
    {
        PerpetuumSoft.Instrumentation.Model.Element hoveredElement = this.indyPanel.GetElementAt(e.X, e.Y);

        // Over a knob or the swap region, the form's context menu is removed so a right-click
        // there does not open it. Elsewhere it is given back, unless the instrument settings lock
        // the instrument.
        if ((string.Compare(hoveredElement.Name, "poiDialDragRegionADF") == 0) || (string.Compare(hoveredElement.Name, "poiDialDragRegionADFStandby") == 0)
            || (string.Compare(hoveredElement.Name, "poiSwapRegionADF") == 0))
        {
            this.Cursor = Cursors.Hand;
            this.ContextMenuStrip = null;
            return;
        }
        if (!Utility.InstrumentSettings.lockInstrument) this.ContextMenuStrip = mainMenu;
        this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// After the About dialog closes, the radio, knob count and spacing values are read from the
    /// ini again and reapplied.
    /// </summary>
    private void aboutMenuOption_Click(object sender, EventArgs e)
    {
        AboutForm aboutOption = new AboutForm();
        aboutOption.ShowDialog();
        aboutOption.Dispose();
        loadModelSpecificParameters();
    }

    /// <summary>
    /// The designer container owns the context menu and dataCheckTimer, so disposing it releases
    /// both.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the drawing panel and the context menu. The form has no border or control box, stays
    /// on top, and uses DarkSlateGray as both background and transparency key, so only the drawing
    /// shows. KeyDown and MouseDown are wired on both the panel and the form. Load runs
    /// initialize_instrument, and Deactivate saves the window state.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(InstrumentForm));
        this.indyPanel = new IndicatorWidget();
        this.mainMenu = new ContextMenuStrip(this.components);
        this.aboutMenuOption = new ToolStripMenuItem();
        this.lockMenuOption = new ToolStripMenuItem();
        this.bezelMenuOption = new ToolStripMenuItem();
        this.toolStripSeparator1 = new ToolStripSeparator();
        this.resetZoomMenuOption = new ToolStripMenuItem();
        this.toolStripSeparator2 = new ToolStripSeparator();
        this.exitMenuOption = new ToolStripMenuItem();
        this.dataCheckTimer = new Timer(this.components);
        this.mainMenu.SuspendLayout();
        this.SuspendLayout();
        //
        // indyPanel
        //
        this.indyPanel.AutoValidate = AutoValidate.EnablePreventFocusChange;
        this.indyPanel.ContextMenuStrip = this.mainMenu;
        this.indyPanel.Cursor = Cursors.Default;
        this.indyPanel.HideFocusRectangle = true;
        this.indyPanel.InstrumentationStream = resources.GetString(StringLookup.Get(692569116));
        this.indyPanel.Location = new Point(0, 0);
        this.indyPanel.Maximum = 0D;
        this.indyPanel.Minimum = 0D;
        this.indyPanel.Name = StringLookup.Get(692569157);
        this.indyPanel.Size = new Size(500, 122);
        this.indyPanel.TabIndex = 2;
        this.indyPanel.KeyDown += new KeyEventHandler(this.zoomKeyPressHandler);
        this.indyPanel.MouseDown += new MouseEventHandler(this.clickHandler);
        this.indyPanel.MouseMove += new MouseEventHandler(this.mouseMoveHandler);
        this.indyPanel.MouseUp += new MouseEventHandler(this.mouseUpHandler);
        //
        // mainMenu
        //
        this.mainMenu.Font = new Font(StringLookup.Get(692569172), 9F);
        this.mainMenu.Items.AddRange(new ToolStripItem[] {
            this.aboutMenuOption,
            this.lockMenuOption,
            this.bezelMenuOption,
            this.toolStripSeparator1,
            this.resetZoomMenuOption,
            this.toolStripSeparator2,
            this.exitMenuOption});
        this.mainMenu.Name = StringLookup.Get(692569253);
        this.mainMenu.Size = new Size(186, 126);
        //
        // aboutMenuOption
        //
        this.aboutMenuOption.Image = (Image)resources.GetObject(StringLookup.Get(692569277));
        this.aboutMenuOption.Name = StringLookup.Get(692569240);
        this.aboutMenuOption.Size = new Size(185, 22);
        this.aboutMenuOption.Text = StringLookup.Get(692568230);
        this.aboutMenuOption.ToolTipText = StringLookup.Get(692569329);
        this.aboutMenuOption.Click += new EventHandler(this.aboutMenuOption_Click);
        //
        // lockMenuOption
        //
        this.lockMenuOption.CheckOnClick = true;
        this.lockMenuOption.Image = (Image)resources.GetObject(StringLookup.Get(692569296));
        this.lockMenuOption.ImageAlign = ContentAlignment.MiddleLeft;
        this.lockMenuOption.Name = StringLookup.Get(692569907);
        this.lockMenuOption.Size = new Size(185, 22);
        this.lockMenuOption.Text = StringLookup.Get(692569868);
        this.lockMenuOption.ToolTipText = StringLookup.Get(692569960);
        this.lockMenuOption.Click += new EventHandler(this.lockMenuOption_Click);
        //
        // bezelMenuOption
        //
        this.bezelMenuOption.CheckOnClick = true;
        this.bezelMenuOption.Image = (Image)resources.GetObject(StringLookup.Get(692569938));
        this.bezelMenuOption.Name = StringLookup.Get(692570043);
        this.bezelMenuOption.Size = new Size(185, 22);
        this.bezelMenuOption.Text = StringLookup.Get(692568712);
        this.bezelMenuOption.Click += new EventHandler(this.bezelMenuOption_Click);
        //
        // toolStripSeparator1
        //
        this.toolStripSeparator1.Name = StringLookup.Get(692570010);
        this.toolStripSeparator1.Size = new Size(182, 6);
        //
        // resetZoomMenuOption
        //
        this.resetZoomMenuOption.Image = (Image)resources.GetObject(StringLookup.Get(692570100));
        this.resetZoomMenuOption.Name = StringLookup.Get(692570062);
        this.resetZoomMenuOption.Size = new Size(185, 22);
        this.resetZoomMenuOption.Text = StringLookup.Get(692569634);
        this.resetZoomMenuOption.Click += new EventHandler(this.resetZoomMenuOption_Click);
        //
        // toolStripSeparator2
        //
        this.toolStripSeparator2.Name = StringLookup.Get(692569653);
        this.toolStripSeparator2.Size = new Size(182, 6);
        //
        // exitMenuOption
        //
        this.exitMenuOption.Image = (Image)resources.GetObject(StringLookup.Get(692569616));
        this.exitMenuOption.Name = StringLookup.Get(692569703);
        this.exitMenuOption.Size = new Size(185, 22);
        this.exitMenuOption.Text = StringLookup.Get(692569716);
        this.exitMenuOption.ToolTipText = StringLookup.Get(692569665);
        this.exitMenuOption.Click += new EventHandler(this.exit_Click);
        //
        // dataCheckTimer
        //
        this.dataCheckTimer.Tick += new EventHandler(this.dataCheckTimer_Tick);
        //
        // InstrumentForm
        //
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.DarkSlateGray;
        this.ClientSize = new Size(500, 122);
        this.ControlBox = false;
        this.Controls.Add(this.indyPanel);
        this.DoubleBuffered = true;
        this.Font = new Font(StringLookup.Get(692569687), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.ForeColor = SystemColors.ControlText;
        this.FormBorderStyle = FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringLookup.Get(692569776);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.Manual;
        this.TopMost = true;
        this.TransparencyKey = Color.DarkSlateGray;
        this.Deactivate += new EventHandler(this.deactivateHandler);
        this.Load += new EventHandler(this.initialize_instrument);
        this.KeyDown += new KeyEventHandler(this.zoomKeyPressHandler);
        this.MouseDown += new MouseEventHandler(this.clickHandler);
        this.mainMenu.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
