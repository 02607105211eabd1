/*
 * Shows a fixed-size dialog for editing 100 LED-address values, laid out as a grid of 5 columns by
 * 10 rows with a left and a right text box in each cell, plus three position values. Every value
 * is stored as plain text through IniFiles. When the form loads, LoadSettings fills each box from
 * the instrument INI; a box keeps its designer default when its key reads back null. The button
 * captioned "&Default" runs SaveSettings to write every box back, then closes the form. Cancel
 * closes the form without writing anything. Each box is tied to exactly one section/key pair, and
 * no text is parsed or validated anywhere in this class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utility;

/// <summary>
/// All editable state lives in the text boxes themselves, and the class keeps no separate model.
/// Between LoadSettings and SaveSettings, the controls' Text properties are the only copy of the
/// values.
/// </summary>
public sealed class InstrumentSettingsForm : Form
{
    /// <summary>
    /// Dispose releases this container only when it is non-null.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// Wired to OkButton_Click and also set as the form's AcceptButton, so both a click and the
    /// Enter key save all boxes and close the form.
    /// </summary>
    private Button okButton;
    /// <summary>
    /// Set as the form's CancelButton with DialogResult.Cancel, so Escape triggers it too. Its
    /// handler closes the form without calling SaveSettings.
    /// </summary>
    private Button cancelButton;
    private ColorDialog colorDialog;
    /// <summary>
    /// Holds the whole grid: columns C1 to C5, rows R1 to R10, with each cell made of a caption
    /// label, a left text box and a right text box. Each column also has one "LED Address" header
    /// label.
    /// </summary>
    private GroupBox ledGroupBox;
    /// <summary>
    /// In the grid field names, RxCy means row x, column y. Rows 1 to 9 sit at y = 32 + 27·(row−1);
    /// for example row 9 is 32 + 216 = 248. Row 10 sits at 278. In column 5 the left box is at x =
    /// 768 and the right box at x = 810.
    /// </summary>
    private TextBox rightTextBoxR10C5;
    private TextBox leftTextBoxR10C5;
    /// <summary>
    /// Caption labels carry no data, and neither SaveSettings nor LoadSettings touches them, so
    /// changing their Text only changes what is displayed.
    /// </summary>
    private Label labelR10C5;
    private TextBox rightTextBoxR9C5;
    private TextBox leftTextBoxR9C5;
    private Label labelR9C5;
    private TextBox rightTextBoxR8C5;
    private TextBox leftTextBoxR8C5;
    private Label labelR8C5;
    private TextBox rightTextBoxR7C5;
    private TextBox leftTextBoxR7C5;
    private Label labelR7C5;
    private TextBox rightTextBoxR6C5;
    private TextBox leftTextBoxR6C5;
    private Label labelR6C5;
    private TextBox rightTextBoxR5C5;
    private TextBox leftTextBoxR5C5;
    private Label labelR5C5;
    private TextBox rightTextBoxR4C5;
    private TextBox leftTextBoxR4C5;
    private Label labelR4C5;
    private TextBox rightTextBoxR3C5;
    private TextBox leftTextBoxR3C5;
    private Label labelR3C5;
    private TextBox rightTextBoxR2C5;
    private TextBox leftTextBoxR2C5;
    private Label labelR2C5;
    private TextBox rightTextBoxR1C5;
    /// <summary>
    /// Header labels sit at y = 12, above row 1 of their column, and each reads "LED Address".
    /// </summary>
    private Label headerLabelC5;
    private TextBox leftTextBoxR1C5;
    private Label labelR1C5;
    /// <summary>
    /// Column 4 fields. Here the left boxes of rows 1 and 2 default to "0" and the right boxes to
    /// "0000", the reverse of most cells. This only shows when LoadSettings finds no stored value
    /// for them.
    /// </summary>
    private TextBox rightTextBoxR10C4;
    private TextBox leftTextBoxR10C4;
    private Label labelR10C4;
    private TextBox rightTextBoxR9C4;
    private TextBox leftTextBoxR9C4;
    private Label labelR9C4;
    private TextBox rightTextBoxR8C4;
    private TextBox leftTextBoxR8C4;
    private Label labelR8C4;
    private TextBox rightTextBoxR7C4;
    private TextBox leftTextBoxR7C4;
    private Label labelR7C4;
    private TextBox rightTextBoxR6C4;
    private TextBox leftTextBoxR6C4;
    private Label labelR6C4;
    private TextBox rightTextBoxR5C4;
    private TextBox leftTextBoxR5C4;
    private Label labelR5C4;
    private TextBox rightTextBoxR4C4;
    private TextBox leftTextBoxR4C4;
    private Label labelR4C4;
    private TextBox rightTextBoxR3C4;
    private TextBox leftTextBoxR3C4;
    private Label labelR3C4;
    private TextBox rightTextBoxR2C4;
    private TextBox leftTextBoxR2C4;
    private Label labelR2C4;
    private TextBox rightTextBoxR1C4;
    private Label headerLabelC4;
    private TextBox leftTextBoxR1C4;
    private Label labelR1C4;
    /// <summary>
    /// Column 3 fields. Rows 1, 2, 6 and 7 also swap the usual defaults (left "0", right "0000").
    /// </summary>
    private TextBox rightTextBoxR10C3;
    private TextBox leftTextBoxR10C3;
    private Label labelR10C3;
    private TextBox rightTextBoxR9C3;
    private TextBox leftTextBoxR9C3;
    private Label labelR9C3;
    private TextBox rightTextBoxR8C3;
    private TextBox leftTextBoxR8C3;
    private Label labelR8C3;
    private TextBox rightTextBoxR7C3;
    private TextBox leftTextBoxR7C3;
    private Label labelR7C3;
    private TextBox rightTextBoxR6C3;
    private TextBox leftTextBoxR6C3;
    private Label labelR6C3;
    private TextBox rightTextBoxR5C3;
    private TextBox leftTextBoxR5C3;
    private Label labelR5C3;
    private TextBox rightTextBoxR4C3;
    private TextBox leftTextBoxR4C3;
    private Label labelR4C3;
    private TextBox rightTextBoxR3C3;
    private TextBox leftTextBoxR3C3;
    private Label labelR3C3;
    private TextBox rightTextBoxR2C3;
    private TextBox leftTextBoxR2C3;
    private Label labelR2C3;
    private TextBox rightTextBoxR1C3;
    private Label headerLabelC3;
    private TextBox leftTextBoxR1C3;
    private Label labelR1C3;
    /// <summary>
    /// From here, column 2 and column 1 fields are declared interleaved. Declaration order has no
    /// effect: positions come from Location and tab order from TabIndex in InitializeComponent.
    /// </summary>
    private TextBox rightTextBoxR10C2;
    private TextBox leftTextBoxR10C2;
    private Label labelR10C2;
    /// <summary>
    /// Row 10 of column 1 is saved under L3AI (left box) and L3419 (right box), and sits at y = 278
    /// like every row-10 box.
    /// </summary>
    private TextBox rightTextBoxR10C1;
    private TextBox leftTextBoxR10C1;
    private Label labelR10C1;
    private TextBox rightTextBoxR9C2;
    private TextBox leftTextBoxR9C2;
    private Label labelR9C2;
    private TextBox rightTextBoxR8C2;
    private TextBox leftTextBoxR8C2;
    private Label labelR8C2;
    private TextBox rightTextBoxR7C2;
    private TextBox leftTextBoxR7C2;
    private Label labelR7C2;
    private TextBox rightTextBoxR6C2;
    private TextBox leftTextBoxR6C2;
    private Label labelR6C2;
    private TextBox rightTextBoxR5C2;
    private TextBox leftTextBoxR5C2;
    private Label labelR5C2;
    private TextBox rightTextBoxR4C2;
    private TextBox leftTextBoxR4C2;
    private Label labelR4C2;
    private TextBox rightTextBoxR3C2;
    private TextBox leftTextBoxR3C2;
    private Label labelR3C2;
    private TextBox rightTextBoxR2C2;
    private TextBox leftTextBoxR2C2;
    private Label labelR2C2;
    private TextBox rightTextBoxR1C2;
    /// <summary>
    /// Right boxes of column 1, rows 9 down to 1, all at x = 140, which is 44 pixels right of the
    /// left boxes at x = 96.
    /// </summary>
    private TextBox rightTextBoxR9C1;
    private TextBox rightTextBoxR8C1;
    /// <summary>
    /// This box, rightTextBoxR6C1 and the matching left boxes are created with Enabled = false
    /// under grey "Unused" captions, so the user cannot edit them. SaveSettings still writes their
    /// Text, and LoadSettings still overwrites it when a stored value exists.
    /// </summary>
    private TextBox rightTextBoxR7C1;
    private TextBox rightTextBoxR6C1;
    private TextBox rightTextBoxR5C1;
    private TextBox rightTextBoxR4C1;
    private TextBox rightTextBoxR3C1;
    private TextBox rightTextBoxR2C1;
    private TextBox rightTextBoxR1C1;
    /// <summary>
    /// Header labels for columns 2 and 1, at x = 264 and x = 103.
    /// </summary>
    private Label headerLabelC2;
    private Label headerLabelC1;
    private TextBox leftTextBoxR1C2;
    /// <summary>
    /// Left boxes of column 1 at x = 96. leftTextBoxR8C1 defaults to "0", while the others default
    /// to "0000".
    /// </summary>
    private TextBox leftTextBoxR9C1;
    private TextBox leftTextBoxR8C1;
    private TextBox leftTextBoxR7C1;
    private TextBox leftTextBoxR6C1;
    private TextBox leftTextBoxR5C1;
    private TextBox leftTextBoxR4C1;
    private TextBox leftTextBoxR3C1;
    private TextBox leftTextBoxR2C1;
    private TextBox leftTextBoxR1C1;
    private Label labelR1C2;
    private Label labelR9C1;
    private Label labelR8C1;
    private Label labelR7C1;
    private Label labelR6C1;
    private Label labelR5C1;
    private Label labelR4C1;
    private Label labelR3C1;
    private Label labelR2C1;
    private Label labelR1C1;
    /// <summary>
    /// Static red note placed below the grid at y = 334; it holds no data.
    /// </summary>
    private Label noteLabel;
    /// <summary>
    /// Second group, placed below the grid at y = 369. It holds the three values kept in the Code
    /// section rather than INS.
    /// </summary>
    private GroupBox positionGroupBox;
    private Label shiftLabel;
    private Label pointerLineLabel;
    /// <summary>
    /// Saved and loaded under Code/M6AC. Its designer default "1,1" only lasts until LoadSettings
    /// finds a stored value.
    /// </summary>
    private TextBox pointerLineTextBox;
    private Label secondPositionUnitLabel;
    /// <summary>
    /// Saved and loaded under Code/M62, with designer default "Left".
    /// </summary>
    private TextBox secondPositionTextBox;
    private Label secondPositionLabel;
    private Label firstPositionUnitLabel;
    /// <summary>
    /// Saved and loaded under Code/M6AT, with designer default "Left".
    /// </summary>
    private TextBox firstPositionTextBox;
    private Label firstPositionLabel;

    /// <summary>
    /// Builds the controls only. Stored values are not read until the Load event runs
    /// InstrumentSettingsForm_Load, so reading a box before the form is shown returns its designer
    /// default.
    /// </summary>
    public InstrumentSettingsForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Writes 103 values, one WriteInstrumentIni call per box: first the left boxes of columns 1 to
    /// 5, rows 1 to 10 within each column, then the right boxes in the same order, then the three
    /// position boxes. Text is passed exactly as it stands, including empty strings; nothing is
    /// trimmed, parsed or range-checked. If a call throws, the earlier calls have already run and
    /// the later ones are skipped.
    /// </summary>
    private void SaveSettings()
    {
        // Each key here must match, character for character, the key LoadSettings reads for the
        // same box. Otherwise a saved value is never loaded back.
        IniFiles.WriteInstrumentIni("INS", "L3AC", leftTextBoxR1C1.Text);
        IniFiles.WriteInstrumentIni("INS", "L3AT", leftTextBoxR2C1.Text);
        IniFiles.WriteInstrumentIni("INS", "L3AN", leftTextBoxR3C1.Text);
        IniFiles.WriteInstrumentIni("INS", "L3AQ", leftTextBoxR4C1.Text);
        IniFiles.WriteInstrumentIni("INS", "L3AM", leftTextBoxR5C1.Text);
        IniFiles.WriteInstrumentIni("INS", "L3AH", leftTextBoxR6C1.Text);
        IniFiles.WriteInstrumentIni("INS", "L3AB", leftTextBoxR7C1.Text);
        IniFiles.WriteInstrumentIni("INS", "L3AS", leftTextBoxR8C1.Text);
        IniFiles.WriteInstrumentIni("INS", "L3AR", leftTextBoxR9C1.Text);
        // Row 10 of column 1 is written right after row 9, even though its fields are declared
        // elsewhere. The write order follows the grid, not the field order.
        IniFiles.WriteInstrumentIni("INS", "L3AI", leftTextBoxR10C1.Text);
        IniFiles.WriteInstrumentIni("INS", "L3AJ", leftTextBoxR1C2.Text);
        IniFiles.WriteInstrumentIni("INS", "L3AK", leftTextBoxR2C2.Text);
        IniFiles.WriteInstrumentIni("INS", "L3AL", leftTextBoxR3C2.Text);
        IniFiles.WriteInstrumentIni("INS", "L3AO", leftTextBoxR4C2.Text);
        IniFiles.WriteInstrumentIni("INS", "L3AP", leftTextBoxR5C2.Text);
        IniFiles.WriteInstrumentIni("INS", "L3AF", leftTextBoxR6C2.Text);
        IniFiles.WriteInstrumentIni("INS", "L3AG", leftTextBoxR7C2.Text);
        IniFiles.WriteInstrumentIni("INS", "L3AA", leftTextBoxR8C2.Text);
        // The _R9C2 suffix keeps this key apart from L3AC, which stores leftTextBoxR1C1. If both
        // used L3AC, the later write would win and both boxes would load the same value.
        IniFiles.WriteInstrumentIni("INS", "L3AC_R9C2", leftTextBoxR9C2.Text);
        IniFiles.WriteInstrumentIni("INS", "L3AD", leftTextBoxR10C2.Text);
        // Column 3 left boxes start here.
        IniFiles.WriteInstrumentIni("INS", "L3AE", leftTextBoxR1C3.Text);
        IniFiles.WriteInstrumentIni("INS", "L3403", leftTextBoxR2C3.Text);
        IniFiles.WriteInstrumentIni("INS", "L3440", leftTextBoxR3C3.Text);
        IniFiles.WriteInstrumentIni("INS", "L3405", leftTextBoxR4C3.Text);
        IniFiles.WriteInstrumentIni("INS", "L3402", leftTextBoxR5C3.Text);
        IniFiles.WriteInstrumentIni("INS", "L3401", leftTextBoxR6C3.Text);
        IniFiles.WriteInstrumentIni("INS", "L3406", leftTextBoxR7C3.Text);
        IniFiles.WriteInstrumentIni("INS", "L3427", leftTextBoxR8C3.Text);
        IniFiles.WriteInstrumentIni("INS", "L3411", leftTextBoxR9C3.Text);
        IniFiles.WriteInstrumentIni("INS", "L3417", leftTextBoxR10C3.Text);
        IniFiles.WriteInstrumentIni("INS", "L3409", leftTextBoxR1C4.Text);
        IniFiles.WriteInstrumentIni("INS", "L3404", leftTextBoxR2C4.Text);
        IniFiles.WriteInstrumentIni("INS", "L3441", leftTextBoxR3C4.Text);
        IniFiles.WriteInstrumentIni("INS", "L3436", leftTextBoxR4C4.Text);
        IniFiles.WriteInstrumentIni("INS", "L3408", leftTextBoxR5C4.Text);
        IniFiles.WriteInstrumentIni("INS", "L3415", leftTextBoxR6C4.Text);
        IniFiles.WriteInstrumentIni("INS", "L3414", leftTextBoxR7C4.Text);
        IniFiles.WriteInstrumentIni("INS", "L3413", leftTextBoxR8C4.Text);
        IniFiles.WriteInstrumentIni("INS", "L3410", leftTextBoxR9C4.Text);
        IniFiles.WriteInstrumentIni("INS", "L3439", leftTextBoxR10C4.Text);
        IniFiles.WriteInstrumentIni("INS", "L3443", leftTextBoxR1C5.Text);
        IniFiles.WriteInstrumentIni("INS", "L3444", leftTextBoxR2C5.Text);
        IniFiles.WriteInstrumentIni("INS", "L3445", leftTextBoxR3C5.Text);
        IniFiles.WriteInstrumentIni("INS", "L3446", leftTextBoxR4C5.Text);
        IniFiles.WriteInstrumentIni("INS", "L3407", leftTextBoxR5C5.Text);
        // The _R6C5 suffix keeps this key apart from L3405, which stores leftTextBoxR4C3.
        IniFiles.WriteInstrumentIni("INS", "L3405_R6C5", leftTextBoxR6C5.Text);
        IniFiles.WriteInstrumentIni("INS", "L3412", leftTextBoxR7C5.Text);
        IniFiles.WriteInstrumentIni("INS", "L3420", leftTextBoxR8C5.Text);
        IniFiles.WriteInstrumentIni("INS", "L3416", leftTextBoxR9C5.Text);
        // The _R10C5 suffix keeps this key apart from L3445, which stores leftTextBoxR3C5.
        IniFiles.WriteInstrumentIni("INS", "L3445_R10C5", leftTextBoxR10C5.Text);
        // Right boxes start here, again going column 1 to 5 and row 1 to 10 within each column.
        IniFiles.WriteInstrumentIni("INS", "L3442", rightTextBoxR1C1.Text);
        // The _R2C1 suffix keeps this key apart from L3408, which stores leftTextBoxR5C4.
        IniFiles.WriteInstrumentIni("INS", "L3408_R2C1", rightTextBoxR2C1.Text);
        // The _R3C1 suffix keeps this key apart from L3402, which stores leftTextBoxR5C3.
        IniFiles.WriteInstrumentIni("INS", "L3402_R3C1", rightTextBoxR3C1.Text);
        IniFiles.WriteInstrumentIni("INS", "L341A", rightTextBoxR4C1.Text);
        IniFiles.WriteInstrumentIni("INS", "L341B", rightTextBoxR5C1.Text);
        IniFiles.WriteInstrumentIni("INS", "L341C", rightTextBoxR6C1.Text);
        IniFiles.WriteInstrumentIni("INS", "L341D", rightTextBoxR7C1.Text);
        IniFiles.WriteInstrumentIni("INS", "L341E", rightTextBoxR8C1.Text);
        IniFiles.WriteInstrumentIni("INS", "L341F", rightTextBoxR9C1.Text);
        IniFiles.WriteInstrumentIni("INS", "L3419", rightTextBoxR10C1.Text);
        IniFiles.WriteInstrumentIni("INS", "L3421", rightTextBoxR1C2.Text);
        IniFiles.WriteInstrumentIni("INS", "L140E", rightTextBoxR2C2.Text);
        IniFiles.WriteInstrumentIni("INS", "L1419", rightTextBoxR3C2.Text);
        IniFiles.WriteInstrumentIni("INS", "L401B", rightTextBoxR4C2.Text);
        IniFiles.WriteInstrumentIni("INS", "L4029", rightTextBoxR5C2.Text);
        IniFiles.WriteInstrumentIni("INS", "L4020", rightTextBoxR6C2.Text);
        IniFiles.WriteInstrumentIni("INS", "L401A", rightTextBoxR7C2.Text);
        IniFiles.WriteInstrumentIni("INS", "L401C", rightTextBoxR8C2.Text);
        IniFiles.WriteInstrumentIni("INS", "L4026", rightTextBoxR9C2.Text);
        IniFiles.WriteInstrumentIni("INS", "L401F", rightTextBoxR10C2.Text);
        IniFiles.WriteInstrumentIni("INS", "L4027", rightTextBoxR1C3.Text);
        IniFiles.WriteInstrumentIni("INS", "L4021", rightTextBoxR2C3.Text);
        IniFiles.WriteInstrumentIni("INS", "L402A", rightTextBoxR3C3.Text);
        IniFiles.WriteInstrumentIni("INS", "L4019", rightTextBoxR4C3.Text);
        IniFiles.WriteInstrumentIni("INS", "L401E", rightTextBoxR5C3.Text);
        IniFiles.WriteInstrumentIni("INS", "L4018", rightTextBoxR6C3.Text);
        IniFiles.WriteInstrumentIni("INS", "L4014", rightTextBoxR7C3.Text);
        IniFiles.WriteInstrumentIni("INS", "L402B", rightTextBoxR8C3.Text);
        IniFiles.WriteInstrumentIni("INS", "L401D", rightTextBoxR9C3.Text);
        IniFiles.WriteInstrumentIni("INS", "L401G", rightTextBoxR10C3.Text);
        IniFiles.WriteInstrumentIni("INS", "L401H", rightTextBoxR1C4.Text);
        IniFiles.WriteInstrumentIni("INS", "L4034", rightTextBoxR2C4.Text);
        IniFiles.WriteInstrumentIni("INS", "L4028", rightTextBoxR3C4.Text);
        IniFiles.WriteInstrumentIni("INS", "L4024", rightTextBoxR4C4.Text);
        IniFiles.WriteInstrumentIni("INS", "L4036", rightTextBoxR5C4.Text);
        IniFiles.WriteInstrumentIni("INS", "L4011", rightTextBoxR6C4.Text);
        IniFiles.WriteInstrumentIni("INS", "L4003", rightTextBoxR7C4.Text);
        // The key is exactly "L401". LoadSettings reads the same string, so changing it here alone
        // would strand the stored value.
        IniFiles.WriteInstrumentIni("INS", "L401", rightTextBoxR8C4.Text);
        IniFiles.WriteInstrumentIni("INS", "L4008", rightTextBoxR9C4.Text);
        IniFiles.WriteInstrumentIni("INS", "L402D", rightTextBoxR10C4.Text);
        IniFiles.WriteInstrumentIni("INS", "L402C", rightTextBoxR1C5.Text);
        // This key contains spaces and is passed through unchanged. LoadSettings reads the
        // identical string.
        IniFiles.WriteInstrumentIni("INS", "L Left B Button LED", rightTextBoxR2C5.Text);
        IniFiles.WriteInstrumentIni("INS", "L4009", rightTextBoxR3C5.Text);
        IniFiles.WriteInstrumentIni("INS", "L400B", rightTextBoxR4C5.Text);
        IniFiles.WriteInstrumentIni("INS", "L4012", rightTextBoxR5C5.Text);
        IniFiles.WriteInstrumentIni("INS", "L4022", rightTextBoxR6C5.Text);
        IniFiles.WriteInstrumentIni("INS", "L4006", rightTextBoxR7C5.Text);
        IniFiles.WriteInstrumentIni("INS", "L4025", rightTextBoxR8C5.Text);
        // The _R9C5 suffix keeps this key apart from L402B, which stores rightTextBoxR8C3.
        IniFiles.WriteInstrumentIni("INS", "L402B_R9C5", rightTextBoxR9C5.Text);
        IniFiles.WriteInstrumentIni("INS", "L4033", rightTextBoxR10C5.Text);
        // The three position boxes are written to section Code rather than INS.
        IniFiles.WriteInstrumentIni("Code", "M6AC", pointerLineTextBox.Text);
        IniFiles.WriteInstrumentIni("Code", "M6AT", firstPositionTextBox.Text);
        IniFiles.WriteInstrumentIni("Code", "M62", secondPositionTextBox.Text);
    }

    /// <summary>
    /// Reads each key twice, once to test for null and once to assign. On a null result the box
    /// keeps its current Text, which on first load is the designer default such as "0000", "0" or
    /// "Left". Any non-null result, even an empty string, replaces it. Boxes are filled
    /// independently, so a missing key affects only its own box. The position boxes load first
    /// here, the reverse of SaveSettings, but since no box depends on another the order does not
    /// change the result.
    /// </summary>
    private void LoadSettings()
    {
        if (IniFiles.ReadInstrumentIni("Code", "M6AC") != null)
        {
            pointerLineTextBox.Text = IniFiles.ReadInstrumentIni("Code", "M6AC");
        }
        if (IniFiles.ReadInstrumentIni("Code", "M6AT") != null)
        {
            firstPositionTextBox.Text = IniFiles.ReadInstrumentIni("Code", "M6AT");
        }
        if (IniFiles.ReadInstrumentIni("Code", "M62") != null)
        {
            secondPositionTextBox.Text = IniFiles.ReadInstrumentIni("Code", "M62");
        }
        // Grid boxes follow in the same column-major order and with the same keys as SaveSettings.
        // Keep the two lists in step when adding, removing or renaming a box.
        if (IniFiles.ReadInstrumentIni("INS", "L3AC") != null)
        {
            leftTextBoxR1C1.Text = IniFiles.ReadInstrumentIni("INS", "L3AC");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3AT") != null)
        {
            leftTextBoxR2C1.Text = IniFiles.ReadInstrumentIni("INS", "L3AT");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3AN") != null)
        {
            leftTextBoxR3C1.Text = IniFiles.ReadInstrumentIni("INS", "L3AN");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3AQ") != null)
        {
            leftTextBoxR4C1.Text = IniFiles.ReadInstrumentIni("INS", "L3AQ");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3AM") != null)
        {
            leftTextBoxR5C1.Text = IniFiles.ReadInstrumentIni("INS", "L3AM");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3AH") != null)
        {
            leftTextBoxR6C1.Text = IniFiles.ReadInstrumentIni("INS", "L3AH");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3AB") != null)
        {
            leftTextBoxR7C1.Text = IniFiles.ReadInstrumentIni("INS", "L3AB");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3AS") != null)
        {
            leftTextBoxR8C1.Text = IniFiles.ReadInstrumentIni("INS", "L3AS");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3AR") != null)
        {
            leftTextBoxR9C1.Text = IniFiles.ReadInstrumentIni("INS", "L3AR");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3AI") != null)
        {
            leftTextBoxR10C1.Text = IniFiles.ReadInstrumentIni("INS", "L3AI");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3AJ") != null)
        {
            leftTextBoxR1C2.Text = IniFiles.ReadInstrumentIni("INS", "L3AJ");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3AK") != null)
        {
            leftTextBoxR2C2.Text = IniFiles.ReadInstrumentIni("INS", "L3AK");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3AL") != null)
        {
            leftTextBoxR3C2.Text = IniFiles.ReadInstrumentIni("INS", "L3AL");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3AO") != null)
        {
            leftTextBoxR4C2.Text = IniFiles.ReadInstrumentIni("INS", "L3AO");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3AP") != null)
        {
            leftTextBoxR5C2.Text = IniFiles.ReadInstrumentIni("INS", "L3AP");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3AF") != null)
        {
            leftTextBoxR6C2.Text = IniFiles.ReadInstrumentIni("INS", "L3AF");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3AG") != null)
        {
            leftTextBoxR7C2.Text = IniFiles.ReadInstrumentIni("INS", "L3AG");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3AA") != null)
        {
            leftTextBoxR8C2.Text = IniFiles.ReadInstrumentIni("INS", "L3AA");
        }
        // Reads the suffixed key, so this box is not filled from L3AC, which was loaded into
        // leftTextBoxR1C1 above.
        if (IniFiles.ReadInstrumentIni("INS", "L3AC_R9C2") != null)
        {
            leftTextBoxR9C2.Text = IniFiles.ReadInstrumentIni("INS", "L3AC_R9C2");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3AD") != null)
        {
            leftTextBoxR10C2.Text = IniFiles.ReadInstrumentIni("INS", "L3AD");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3AE") != null)
        {
            leftTextBoxR1C3.Text = IniFiles.ReadInstrumentIni("INS", "L3AE");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3403") != null)
        {
            leftTextBoxR2C3.Text = IniFiles.ReadInstrumentIni("INS", "L3403");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3440") != null)
        {
            leftTextBoxR3C3.Text = IniFiles.ReadInstrumentIni("INS", "L3440");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3405") != null)
        {
            leftTextBoxR4C3.Text = IniFiles.ReadInstrumentIni("INS", "L3405");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3402") != null)
        {
            leftTextBoxR5C3.Text = IniFiles.ReadInstrumentIni("INS", "L3402");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3401") != null)
        {
            leftTextBoxR6C3.Text = IniFiles.ReadInstrumentIni("INS", "L3401");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3406") != null)
        {
            leftTextBoxR7C3.Text = IniFiles.ReadInstrumentIni("INS", "L3406");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3427") != null)
        {
            leftTextBoxR8C3.Text = IniFiles.ReadInstrumentIni("INS", "L3427");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3411") != null)
        {
            leftTextBoxR9C3.Text = IniFiles.ReadInstrumentIni("INS", "L3411");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3417") != null)
        {
            leftTextBoxR10C3.Text = IniFiles.ReadInstrumentIni("INS", "L3417");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3409") != null)
        {
            leftTextBoxR1C4.Text = IniFiles.ReadInstrumentIni("INS", "L3409");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3404") != null)
        {
            leftTextBoxR2C4.Text = IniFiles.ReadInstrumentIni("INS", "L3404");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3441") != null)
        {
            leftTextBoxR3C4.Text = IniFiles.ReadInstrumentIni("INS", "L3441");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3436") != null)
        {
            leftTextBoxR4C4.Text = IniFiles.ReadInstrumentIni("INS", "L3436");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3408") != null)
        {
            leftTextBoxR5C4.Text = IniFiles.ReadInstrumentIni("INS", "L3408");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3415") != null)
        {
            leftTextBoxR6C4.Text = IniFiles.ReadInstrumentIni("INS", "L3415");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3414") != null)
        {
            leftTextBoxR7C4.Text = IniFiles.ReadInstrumentIni("INS", "L3414");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3413") != null)
        {
            leftTextBoxR8C4.Text = IniFiles.ReadInstrumentIni("INS", "L3413");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3410") != null)
        {
            leftTextBoxR9C4.Text = IniFiles.ReadInstrumentIni("INS", "L3410");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3439") != null)
        {
            leftTextBoxR10C4.Text = IniFiles.ReadInstrumentIni("INS", "L3439");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3443") != null)
        {
            leftTextBoxR1C5.Text = IniFiles.ReadInstrumentIni("INS", "L3443");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3444") != null)
        {
            leftTextBoxR2C5.Text = IniFiles.ReadInstrumentIni("INS", "L3444");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3445") != null)
        {
            leftTextBoxR3C5.Text = IniFiles.ReadInstrumentIni("INS", "L3445");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3446") != null)
        {
            leftTextBoxR4C5.Text = IniFiles.ReadInstrumentIni("INS", "L3446");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3407") != null)
        {
            leftTextBoxR5C5.Text = IniFiles.ReadInstrumentIni("INS", "L3407");
        }
        // Reads the suffixed key, so this box is not filled from L3405, which belongs to
        // leftTextBoxR4C3.
        if (IniFiles.ReadInstrumentIni("INS", "L3405_R6C5") != null)
        {
            leftTextBoxR6C5.Text = IniFiles.ReadInstrumentIni("INS", "L3405_R6C5");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3412") != null)
        {
            leftTextBoxR7C5.Text = IniFiles.ReadInstrumentIni("INS", "L3412");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3420") != null)
        {
            leftTextBoxR8C5.Text = IniFiles.ReadInstrumentIni("INS", "L3420");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3416") != null)
        {
            leftTextBoxR9C5.Text = IniFiles.ReadInstrumentIni("INS", "L3416");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3445_R10C5") != null)
        {
            leftTextBoxR10C5.Text = IniFiles.ReadInstrumentIni("INS", "L3445_R10C5");
        }
        // Right boxes from here. Their suffixed keys (_R2C1, _R3C1, _R9C5) are read exactly as
        // SaveSettings writes them.
        if (IniFiles.ReadInstrumentIni("INS", "L3442") != null)
        {
            rightTextBoxR1C1.Text = IniFiles.ReadInstrumentIni("INS", "L3442");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3408_R2C1") != null)
        {
            rightTextBoxR2C1.Text = IniFiles.ReadInstrumentIni("INS", "L3408_R2C1");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3402_R3C1") != null)
        {
            rightTextBoxR3C1.Text = IniFiles.ReadInstrumentIni("INS", "L3402_R3C1");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L341A") != null)
        {
            rightTextBoxR4C1.Text = IniFiles.ReadInstrumentIni("INS", "L341A");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L341B") != null)
        {
            rightTextBoxR5C1.Text = IniFiles.ReadInstrumentIni("INS", "L341B");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L341C") != null)
        {
            rightTextBoxR6C1.Text = IniFiles.ReadInstrumentIni("INS", "L341C");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L341D") != null)
        {
            rightTextBoxR7C1.Text = IniFiles.ReadInstrumentIni("INS", "L341D");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L341E") != null)
        {
            rightTextBoxR8C1.Text = IniFiles.ReadInstrumentIni("INS", "L341E");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L341F") != null)
        {
            rightTextBoxR9C1.Text = IniFiles.ReadInstrumentIni("INS", "L341F");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3419") != null)
        {
            rightTextBoxR10C1.Text = IniFiles.ReadInstrumentIni("INS", "L3419");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L3421") != null)
        {
            rightTextBoxR1C2.Text = IniFiles.ReadInstrumentIni("INS", "L3421");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L140E") != null)
        {
            rightTextBoxR2C2.Text = IniFiles.ReadInstrumentIni("INS", "L140E");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L1419") != null)
        {
            rightTextBoxR3C2.Text = IniFiles.ReadInstrumentIni("INS", "L1419");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L401B") != null)
        {
            rightTextBoxR4C2.Text = IniFiles.ReadInstrumentIni("INS", "L401B");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L4029") != null)
        {
            rightTextBoxR5C2.Text = IniFiles.ReadInstrumentIni("INS", "L4029");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L4020") != null)
        {
            rightTextBoxR6C2.Text = IniFiles.ReadInstrumentIni("INS", "L4020");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L401A") != null)
        {
            rightTextBoxR7C2.Text = IniFiles.ReadInstrumentIni("INS", "L401A");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L401C") != null)
        {
            rightTextBoxR8C2.Text = IniFiles.ReadInstrumentIni("INS", "L401C");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L4026") != null)
        {
            rightTextBoxR9C2.Text = IniFiles.ReadInstrumentIni("INS", "L4026");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L401F") != null)
        {
            rightTextBoxR10C2.Text = IniFiles.ReadInstrumentIni("INS", "L401F");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L4027") != null)
        {
            rightTextBoxR1C3.Text = IniFiles.ReadInstrumentIni("INS", "L4027");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L4021") != null)
        {
            rightTextBoxR2C3.Text = IniFiles.ReadInstrumentIni("INS", "L4021");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L402A") != null)
        {
            rightTextBoxR3C3.Text = IniFiles.ReadInstrumentIni("INS", "L402A");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L4019") != null)
        {
            rightTextBoxR4C3.Text = IniFiles.ReadInstrumentIni("INS", "L4019");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L401E") != null)
        {
            rightTextBoxR5C3.Text = IniFiles.ReadInstrumentIni("INS", "L401E");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L4018") != null)
        {
            rightTextBoxR6C3.Text = IniFiles.ReadInstrumentIni("INS", "L4018");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L4014") != null)
        {
            rightTextBoxR7C3.Text = IniFiles.ReadInstrumentIni("INS", "L4014");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L402B") != null)
        {
            rightTextBoxR8C3.Text = IniFiles.ReadInstrumentIni("INS", "L402B");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L401D") != null)
        {
            rightTextBoxR9C3.Text = IniFiles.ReadInstrumentIni("INS", "L401D");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L401G") != null)
        {
            rightTextBoxR10C3.Text = IniFiles.ReadInstrumentIni("INS", "L401G");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L401H") != null)
        {
            rightTextBoxR1C4.Text = IniFiles.ReadInstrumentIni("INS", "L401H");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L4034") != null)
        {
            rightTextBoxR2C4.Text = IniFiles.ReadInstrumentIni("INS", "L4034");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L4028") != null)
        {
            rightTextBoxR3C4.Text = IniFiles.ReadInstrumentIni("INS", "L4028");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L4024") != null)
        {
            rightTextBoxR4C4.Text = IniFiles.ReadInstrumentIni("INS", "L4024");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L4036") != null)
        {
            rightTextBoxR5C4.Text = IniFiles.ReadInstrumentIni("INS", "L4036");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L4011") != null)
        {
            rightTextBoxR6C4.Text = IniFiles.ReadInstrumentIni("INS", "L4011");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L4003") != null)
        {
            rightTextBoxR7C4.Text = IniFiles.ReadInstrumentIni("INS", "L4003");
        }
        // Reads "L401", the same short key SaveSettings writes for rightTextBoxR8C4.
        if (IniFiles.ReadInstrumentIni("INS", "L401") != null)
        {
            rightTextBoxR8C4.Text = IniFiles.ReadInstrumentIni("INS", "L401");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L4008") != null)
        {
            rightTextBoxR9C4.Text = IniFiles.ReadInstrumentIni("INS", "L4008");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L402D") != null)
        {
            rightTextBoxR10C4.Text = IniFiles.ReadInstrumentIni("INS", "L402D");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L402C") != null)
        {
            rightTextBoxR1C5.Text = IniFiles.ReadInstrumentIni("INS", "L402C");
        }
        // The key with spaces must stay identical to the one at the matching SaveSettings call.
        if (IniFiles.ReadInstrumentIni("INS", "L Left B Button LED") != null)
        {
            rightTextBoxR2C5.Text = IniFiles.ReadInstrumentIni("INS", "L Left B Button LED");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L4009") != null)
        {
            rightTextBoxR3C5.Text = IniFiles.ReadInstrumentIni("INS", "L4009");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L400B") != null)
        {
            rightTextBoxR4C5.Text = IniFiles.ReadInstrumentIni("INS", "L400B");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L4012") != null)
        {
            rightTextBoxR5C5.Text = IniFiles.ReadInstrumentIni("INS", "L4012");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L4022") != null)
        {
            rightTextBoxR6C5.Text = IniFiles.ReadInstrumentIni("INS", "L4022");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L4006") != null)
        {
            rightTextBoxR7C5.Text = IniFiles.ReadInstrumentIni("INS", "L4006");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L4025") != null)
        {
            rightTextBoxR8C5.Text = IniFiles.ReadInstrumentIni("INS", "L4025");
        }
        if (IniFiles.ReadInstrumentIni("INS", "L402B_R9C5") != null)
        {
            rightTextBoxR9C5.Text = IniFiles.ReadInstrumentIni("INS", "L402B_R9C5");
        }
        // This is the last read. After it, every box holds either its stored value or the text it
        // had before LoadSettings ran.
        if (IniFiles.ReadInstrumentIni("INS", "L4033") != null)
        {
            rightTextBoxR10C5.Text = IniFiles.ReadInstrumentIni("INS", "L4033");
        }
    }

    /// <summary>
    /// Close is reached only after SaveSettings returns. If a write throws, the dialog stays open
    /// and the later keys are not written.
    /// </summary>
    private void OkButton_Click(object sender, System.EventArgs e)
    {
        SaveSettings();
        Close();
    }

    /// <summary>
    /// Closes without SaveSettings, so nothing typed since the form loaded is written.
    /// </summary>
    private void CancelButton_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Runs when the form is first shown, after InitializeComponent has set the defaults. Stored
    /// values therefore override designer defaults, and not the other way round.
    /// </summary>
    private void InstrumentSettingsForm_Load(object sender, System.EventArgs e)
    {
        LoadSettings();
    }

    /// <summary>
    /// When disposing is true, releases the component container if one exists, then lets the base
    /// Form release its own resources.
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
    /// Creates every control and sets its position, size, default text and tab index. Grid controls
    /// go into ledGroupBox and position controls into positionGroupBox, and the Click and Load
    /// handlers are hooked up. Layout is suspended on both group boxes and the form while this
    /// runs, then resumed and performed at the end. The form is a fixed, topmost tool window,
    /// centred on its parent, kept out of the taskbar and built with ControlBox false. From within
    /// the form, it can only be closed with the two buttons or with Enter and Escape through
    /// AcceptButton and CancelButton.
    /// </summary>
    private void InitializeComponent()
    {
        okButton = new Button();
        cancelButton = new Button();
        colorDialog = new ColorDialog();
        ledGroupBox = new GroupBox();
        rightTextBoxR10C5 = new TextBox();
        leftTextBoxR10C5 = new TextBox();
        labelR10C5 = new Label();
        rightTextBoxR9C5 = new TextBox();
        leftTextBoxR9C5 = new TextBox();
        labelR9C5 = new Label();
        rightTextBoxR8C5 = new TextBox();
        leftTextBoxR8C5 = new TextBox();
        labelR8C5 = new Label();
        rightTextBoxR7C5 = new TextBox();
        leftTextBoxR7C5 = new TextBox();
        labelR7C5 = new Label();
        rightTextBoxR6C5 = new TextBox();
        leftTextBoxR6C5 = new TextBox();
        labelR6C5 = new Label();
        rightTextBoxR5C5 = new TextBox();
        leftTextBoxR5C5 = new TextBox();
        labelR5C5 = new Label();
        rightTextBoxR4C5 = new TextBox();
        leftTextBoxR4C5 = new TextBox();
        labelR4C5 = new Label();
        rightTextBoxR3C5 = new TextBox();
        leftTextBoxR3C5 = new TextBox();
        labelR3C5 = new Label();
        rightTextBoxR2C5 = new TextBox();
        leftTextBoxR2C5 = new TextBox();
        labelR2C5 = new Label();
        rightTextBoxR1C5 = new TextBox();
        headerLabelC5 = new Label();
        leftTextBoxR1C5 = new TextBox();
        labelR1C5 = new Label();
        rightTextBoxR10C4 = new TextBox();
        leftTextBoxR10C4 = new TextBox();
        labelR10C4 = new Label();
        rightTextBoxR9C4 = new TextBox();
        leftTextBoxR9C4 = new TextBox();
        labelR9C4 = new Label();
        rightTextBoxR8C4 = new TextBox();
        leftTextBoxR8C4 = new TextBox();
        labelR8C4 = new Label();
        rightTextBoxR7C4 = new TextBox();
        leftTextBoxR7C4 = new TextBox();
        labelR7C4 = new Label();
        rightTextBoxR6C4 = new TextBox();
        leftTextBoxR6C4 = new TextBox();
        labelR6C4 = new Label();
        rightTextBoxR5C4 = new TextBox();
        leftTextBoxR5C4 = new TextBox();
        labelR5C4 = new Label();
        rightTextBoxR4C4 = new TextBox();
        leftTextBoxR4C4 = new TextBox();
        labelR4C4 = new Label();
        rightTextBoxR3C4 = new TextBox();
        leftTextBoxR3C4 = new TextBox();
        labelR3C4 = new Label();
        rightTextBoxR2C4 = new TextBox();
        leftTextBoxR2C4 = new TextBox();
        labelR2C4 = new Label();
        rightTextBoxR1C4 = new TextBox();
        headerLabelC4 = new Label();
        leftTextBoxR1C4 = new TextBox();
        labelR1C4 = new Label();
        rightTextBoxR10C3 = new TextBox();
        leftTextBoxR10C3 = new TextBox();
        labelR10C3 = new Label();
        rightTextBoxR9C3 = new TextBox();
        leftTextBoxR9C3 = new TextBox();
        labelR9C3 = new Label();
        rightTextBoxR8C3 = new TextBox();
        leftTextBoxR8C3 = new TextBox();
        labelR8C3 = new Label();
        rightTextBoxR7C3 = new TextBox();
        leftTextBoxR7C3 = new TextBox();
        labelR7C3 = new Label();
        rightTextBoxR6C3 = new TextBox();
        leftTextBoxR6C3 = new TextBox();
        labelR6C3 = new Label();
        rightTextBoxR5C3 = new TextBox();
        leftTextBoxR5C3 = new TextBox();
        labelR5C3 = new Label();
        rightTextBoxR4C3 = new TextBox();
        leftTextBoxR4C3 = new TextBox();
        labelR4C3 = new Label();
        rightTextBoxR3C3 = new TextBox();
        leftTextBoxR3C3 = new TextBox();
        labelR3C3 = new Label();
        rightTextBoxR2C3 = new TextBox();
        leftTextBoxR2C3 = new TextBox();
        labelR2C3 = new Label();
        rightTextBoxR1C3 = new TextBox();
        headerLabelC3 = new Label();
        leftTextBoxR1C3 = new TextBox();
        labelR1C3 = new Label();
        rightTextBoxR10C2 = new TextBox();
        leftTextBoxR10C2 = new TextBox();
        labelR10C2 = new Label();
        rightTextBoxR10C1 = new TextBox();
        leftTextBoxR10C1 = new TextBox();
        labelR10C1 = new Label();
        rightTextBoxR9C2 = new TextBox();
        leftTextBoxR9C2 = new TextBox();
        labelR9C2 = new Label();
        rightTextBoxR8C2 = new TextBox();
        leftTextBoxR8C2 = new TextBox();
        labelR8C2 = new Label();
        rightTextBoxR7C2 = new TextBox();
        leftTextBoxR7C2 = new TextBox();
        labelR7C2 = new Label();
        rightTextBoxR6C2 = new TextBox();
        leftTextBoxR6C2 = new TextBox();
        labelR6C2 = new Label();
        rightTextBoxR5C2 = new TextBox();
        leftTextBoxR5C2 = new TextBox();
        labelR5C2 = new Label();
        rightTextBoxR4C2 = new TextBox();
        leftTextBoxR4C2 = new TextBox();
        labelR4C2 = new Label();
        rightTextBoxR3C2 = new TextBox();
        leftTextBoxR3C2 = new TextBox();
        labelR3C2 = new Label();
        rightTextBoxR2C2 = new TextBox();
        leftTextBoxR2C2 = new TextBox();
        labelR2C2 = new Label();
        rightTextBoxR1C2 = new TextBox();
        rightTextBoxR9C1 = new TextBox();
        rightTextBoxR8C1 = new TextBox();
        rightTextBoxR7C1 = new TextBox();
        rightTextBoxR6C1 = new TextBox();
        rightTextBoxR5C1 = new TextBox();
        rightTextBoxR4C1 = new TextBox();
        rightTextBoxR3C1 = new TextBox();
        rightTextBoxR2C1 = new TextBox();
        rightTextBoxR1C1 = new TextBox();
        headerLabelC2 = new Label();
        headerLabelC1 = new Label();
        leftTextBoxR1C2 = new TextBox();
        leftTextBoxR9C1 = new TextBox();
        leftTextBoxR8C1 = new TextBox();
        leftTextBoxR7C1 = new TextBox();
        leftTextBoxR6C1 = new TextBox();
        leftTextBoxR5C1 = new TextBox();
        leftTextBoxR4C1 = new TextBox();
        leftTextBoxR3C1 = new TextBox();
        leftTextBoxR2C1 = new TextBox();
        leftTextBoxR1C1 = new TextBox();
        labelR1C2 = new Label();
        labelR9C1 = new Label();
        labelR8C1 = new Label();
        labelR7C1 = new Label();
        labelR6C1 = new Label();
        labelR5C1 = new Label();
        labelR4C1 = new Label();
        labelR3C1 = new Label();
        labelR2C1 = new Label();
        labelR1C1 = new Label();
        noteLabel = new Label();
        positionGroupBox = new GroupBox();
        shiftLabel = new Label();
        pointerLineLabel = new Label();
        pointerLineTextBox = new TextBox();
        firstPositionUnitLabel = new Label();
        firstPositionTextBox = new TextBox();
        firstPositionLabel = new Label();
        secondPositionUnitLabel = new Label();
        secondPositionTextBox = new TextBox();
        secondPositionLabel = new Label();
        ledGroupBox.SuspendLayout();
        positionGroupBox.SuspendLayout();
        SuspendLayout();
        // 
        // button1
        // 
        okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        okButton.ImageAlign = ContentAlignment.MiddleLeft;
        okButton.Location = new System.Drawing.Point(12, 461);
        okButton.Name = "button1";
        okButton.Size = new System.Drawing.Size(79, 27);
        okButton.TabIndex = 0;
        okButton.Text = "&Default";
        okButton.UseVisualStyleBackColor = true;
        okButton.Click += new System.EventHandler(OkButton_Click);
        // 
        // button2
        // 
        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new System.Drawing.Point(792, 461);
        cancelButton.Name = "button2";
        cancelButton.Size = new System.Drawing.Size(81, 29);
        cancelButton.TabIndex = 1;
        cancelButton.Text = "&Cancel";
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Click += new System.EventHandler(CancelButton_Click);
        // 
        // colorDialog1
        // 
        colorDialog.AnyColor = true;
        // 
        // groupBox1
        // 
        ledGroupBox.Controls.Add(rightTextBoxR10C5);
        ledGroupBox.Controls.Add(leftTextBoxR10C5);
        ledGroupBox.Controls.Add(labelR10C5);
        ledGroupBox.Controls.Add(rightTextBoxR9C5);
        ledGroupBox.Controls.Add(leftTextBoxR9C5);
        ledGroupBox.Controls.Add(labelR9C5);
        ledGroupBox.Controls.Add(rightTextBoxR8C5);
        ledGroupBox.Controls.Add(leftTextBoxR8C5);
        ledGroupBox.Controls.Add(labelR8C5);
        ledGroupBox.Controls.Add(rightTextBoxR7C5);
        ledGroupBox.Controls.Add(leftTextBoxR7C5);
        ledGroupBox.Controls.Add(labelR7C5);
        ledGroupBox.Controls.Add(rightTextBoxR6C5);
        ledGroupBox.Controls.Add(leftTextBoxR6C5);
        ledGroupBox.Controls.Add(labelR6C5);
        ledGroupBox.Controls.Add(rightTextBoxR5C5);
        ledGroupBox.Controls.Add(leftTextBoxR5C5);
        ledGroupBox.Controls.Add(labelR5C5);
        ledGroupBox.Controls.Add(rightTextBoxR4C5);
        ledGroupBox.Controls.Add(leftTextBoxR4C5);
        ledGroupBox.Controls.Add(labelR4C5);
        ledGroupBox.Controls.Add(rightTextBoxR3C5);
        ledGroupBox.Controls.Add(leftTextBoxR3C5);
        ledGroupBox.Controls.Add(labelR3C5);
        ledGroupBox.Controls.Add(rightTextBoxR2C5);
        ledGroupBox.Controls.Add(leftTextBoxR2C5);
        ledGroupBox.Controls.Add(labelR2C5);
        ledGroupBox.Controls.Add(rightTextBoxR1C5);
        ledGroupBox.Controls.Add(headerLabelC5);
        ledGroupBox.Controls.Add(leftTextBoxR1C5);
        ledGroupBox.Controls.Add(labelR1C5);
        ledGroupBox.Controls.Add(rightTextBoxR10C4);
        ledGroupBox.Controls.Add(leftTextBoxR10C4);
        ledGroupBox.Controls.Add(labelR10C4);
        ledGroupBox.Controls.Add(rightTextBoxR9C4);
        ledGroupBox.Controls.Add(leftTextBoxR9C4);
        ledGroupBox.Controls.Add(labelR9C4);
        ledGroupBox.Controls.Add(rightTextBoxR8C4);
        ledGroupBox.Controls.Add(leftTextBoxR8C4);
        ledGroupBox.Controls.Add(labelR8C4);
        ledGroupBox.Controls.Add(rightTextBoxR7C4);
        ledGroupBox.Controls.Add(leftTextBoxR7C4);
        ledGroupBox.Controls.Add(labelR7C4);
        ledGroupBox.Controls.Add(rightTextBoxR6C4);
        ledGroupBox.Controls.Add(leftTextBoxR6C4);
        ledGroupBox.Controls.Add(labelR6C4);
        ledGroupBox.Controls.Add(rightTextBoxR5C4);
        ledGroupBox.Controls.Add(leftTextBoxR5C4);
        ledGroupBox.Controls.Add(labelR5C4);
        ledGroupBox.Controls.Add(rightTextBoxR4C4);
        ledGroupBox.Controls.Add(leftTextBoxR4C4);
        ledGroupBox.Controls.Add(labelR4C4);
        ledGroupBox.Controls.Add(rightTextBoxR3C4);
        ledGroupBox.Controls.Add(leftTextBoxR3C4);
        ledGroupBox.Controls.Add(labelR3C4);
        ledGroupBox.Controls.Add(rightTextBoxR2C4);
        ledGroupBox.Controls.Add(leftTextBoxR2C4);
        ledGroupBox.Controls.Add(labelR2C4);
        ledGroupBox.Controls.Add(rightTextBoxR1C4);
        ledGroupBox.Controls.Add(headerLabelC4);
        ledGroupBox.Controls.Add(leftTextBoxR1C4);
        ledGroupBox.Controls.Add(labelR1C4);
        ledGroupBox.Controls.Add(rightTextBoxR10C3);
        ledGroupBox.Controls.Add(leftTextBoxR10C3);
        ledGroupBox.Controls.Add(labelR10C3);
        ledGroupBox.Controls.Add(rightTextBoxR9C3);
        ledGroupBox.Controls.Add(leftTextBoxR9C3);
        ledGroupBox.Controls.Add(labelR9C3);
        ledGroupBox.Controls.Add(rightTextBoxR8C3);
        ledGroupBox.Controls.Add(leftTextBoxR8C3);
        ledGroupBox.Controls.Add(labelR8C3);
        ledGroupBox.Controls.Add(rightTextBoxR7C3);
        ledGroupBox.Controls.Add(leftTextBoxR7C3);
        ledGroupBox.Controls.Add(labelR7C3);
        ledGroupBox.Controls.Add(rightTextBoxR6C3);
        ledGroupBox.Controls.Add(leftTextBoxR6C3);
        ledGroupBox.Controls.Add(labelR6C3);
        ledGroupBox.Controls.Add(rightTextBoxR5C3);
        ledGroupBox.Controls.Add(leftTextBoxR5C3);
        ledGroupBox.Controls.Add(labelR5C3);
        ledGroupBox.Controls.Add(rightTextBoxR4C3);
        ledGroupBox.Controls.Add(leftTextBoxR4C3);
        ledGroupBox.Controls.Add(labelR4C3);
        ledGroupBox.Controls.Add(rightTextBoxR3C3);
        ledGroupBox.Controls.Add(leftTextBoxR3C3);
        ledGroupBox.Controls.Add(labelR3C3);
        ledGroupBox.Controls.Add(rightTextBoxR2C3);
        ledGroupBox.Controls.Add(leftTextBoxR2C3);
        ledGroupBox.Controls.Add(labelR2C3);
        ledGroupBox.Controls.Add(rightTextBoxR1C3);
        ledGroupBox.Controls.Add(headerLabelC3);
        ledGroupBox.Controls.Add(leftTextBoxR1C3);
        ledGroupBox.Controls.Add(labelR1C3);
        ledGroupBox.Controls.Add(rightTextBoxR10C2);
        ledGroupBox.Controls.Add(leftTextBoxR10C2);
        ledGroupBox.Controls.Add(labelR10C2);
        ledGroupBox.Controls.Add(rightTextBoxR10C1);
        ledGroupBox.Controls.Add(leftTextBoxR10C1);
        ledGroupBox.Controls.Add(labelR10C1);
        ledGroupBox.Controls.Add(rightTextBoxR9C2);
        ledGroupBox.Controls.Add(leftTextBoxR9C2);
        ledGroupBox.Controls.Add(labelR9C2);
        ledGroupBox.Controls.Add(rightTextBoxR8C2);
        ledGroupBox.Controls.Add(leftTextBoxR8C2);
        ledGroupBox.Controls.Add(labelR8C2);
        ledGroupBox.Controls.Add(rightTextBoxR7C2);
        ledGroupBox.Controls.Add(leftTextBoxR7C2);
        ledGroupBox.Controls.Add(labelR7C2);
        ledGroupBox.Controls.Add(rightTextBoxR6C2);
        ledGroupBox.Controls.Add(leftTextBoxR6C2);
        ledGroupBox.Controls.Add(labelR6C2);
        ledGroupBox.Controls.Add(rightTextBoxR5C2);
        ledGroupBox.Controls.Add(leftTextBoxR5C2);
        ledGroupBox.Controls.Add(labelR5C2);
        ledGroupBox.Controls.Add(rightTextBoxR4C2);
        ledGroupBox.Controls.Add(leftTextBoxR4C2);
        ledGroupBox.Controls.Add(labelR4C2);
        ledGroupBox.Controls.Add(rightTextBoxR3C2);
        ledGroupBox.Controls.Add(leftTextBoxR3C2);
        ledGroupBox.Controls.Add(labelR3C2);
        ledGroupBox.Controls.Add(rightTextBoxR2C2);
        ledGroupBox.Controls.Add(leftTextBoxR2C2);
        ledGroupBox.Controls.Add(labelR2C2);
        ledGroupBox.Controls.Add(rightTextBoxR1C2);
        ledGroupBox.Controls.Add(rightTextBoxR9C1);
        ledGroupBox.Controls.Add(rightTextBoxR8C1);
        ledGroupBox.Controls.Add(rightTextBoxR7C1);
        ledGroupBox.Controls.Add(rightTextBoxR6C1);
        ledGroupBox.Controls.Add(rightTextBoxR5C1);
        ledGroupBox.Controls.Add(rightTextBoxR4C1);
        ledGroupBox.Controls.Add(rightTextBoxR3C1);
        ledGroupBox.Controls.Add(rightTextBoxR2C1);
        ledGroupBox.Controls.Add(rightTextBoxR1C1);
        ledGroupBox.Controls.Add(headerLabelC2);
        ledGroupBox.Controls.Add(headerLabelC1);
        ledGroupBox.Controls.Add(leftTextBoxR1C2);
        ledGroupBox.Controls.Add(leftTextBoxR9C1);
        ledGroupBox.Controls.Add(leftTextBoxR8C1);
        ledGroupBox.Controls.Add(leftTextBoxR7C1);
        ledGroupBox.Controls.Add(leftTextBoxR6C1);
        ledGroupBox.Controls.Add(leftTextBoxR5C1);
        ledGroupBox.Controls.Add(leftTextBoxR4C1);
        ledGroupBox.Controls.Add(leftTextBoxR3C1);
        ledGroupBox.Controls.Add(leftTextBoxR2C1);
        ledGroupBox.Controls.Add(leftTextBoxR1C1);
        ledGroupBox.Controls.Add(labelR1C2);
        ledGroupBox.Controls.Add(labelR9C1);
        ledGroupBox.Controls.Add(labelR8C1);
        ledGroupBox.Controls.Add(labelR7C1);
        ledGroupBox.Controls.Add(labelR6C1);
        ledGroupBox.Controls.Add(labelR5C1);
        ledGroupBox.Controls.Add(labelR4C1);
        ledGroupBox.Controls.Add(labelR3C1);
        ledGroupBox.Controls.Add(labelR2C1);
        ledGroupBox.Controls.Add(labelR1C1);
        ledGroupBox.Location = new System.Drawing.Point(12, 12);
        ledGroupBox.Name = "groupBox1";
        ledGroupBox.Size = new System.Drawing.Size(861, 319);
        ledGroupBox.TabIndex = 4;
        ledGroupBox.TabStop = false;
        ledGroupBox.Text = "INS";
        // 
        // textBox83
        // 
        rightTextBoxR10C5.Location = new System.Drawing.Point(810, 278);
        rightTextBoxR10C5.Name = "textBox83";
        rightTextBoxR10C5.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR10C5.TabIndex = 163;
        rightTextBoxR10C5.Text = "0";
        rightTextBoxR10C5.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox84
        // 
        leftTextBoxR10C5.Location = new System.Drawing.Point(768, 278);
        leftTextBoxR10C5.Name = "textBox84";
        leftTextBoxR10C5.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR10C5.TabIndex = 162;
        leftTextBoxR10C5.Text = "0000";
        leftTextBoxR10C5.TextAlign = HorizontalAlignment.Right;
        // 
        // label80
        // 
        labelR10C5.AutoSize = true;
        labelR10C5.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR10C5.Location = new System.Drawing.Point(688, 281);
        labelR10C5.Name = "label80";
        labelR10C5.Size = new System.Drawing.Size(78, 14);
        labelR10C5.TabIndex = 161;
        labelR10C5.Text = "L Textmarker 1";
        // 
        // textBox81
        // 
        rightTextBoxR9C5.Location = new System.Drawing.Point(810, 248);
        rightTextBoxR9C5.Name = "textBox81";
        rightTextBoxR9C5.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR9C5.TabIndex = 160;
        rightTextBoxR9C5.Text = "0";
        rightTextBoxR9C5.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox82
        // 
        leftTextBoxR9C5.Location = new System.Drawing.Point(768, 248);
        leftTextBoxR9C5.Name = "textBox82";
        leftTextBoxR9C5.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR9C5.TabIndex = 159;
        leftTextBoxR9C5.Text = "0000";
        leftTextBoxR9C5.TextAlign = HorizontalAlignment.Right;
        // 
        // label79
        // 
        labelR9C5.AutoSize = true;
        labelR9C5.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR9C5.ForeColor = System.Drawing.Color.Red;
        labelR9C5.Location = new System.Drawing.Point(688, 251);
        labelR9C5.Name = "label79";
        labelR9C5.Size = new System.Drawing.Size(33, 14);
        labelR9C5.TabIndex = 158;
        labelR9C5.Text = "MSTR";
        // 
        // textBox79
        // 
        rightTextBoxR8C5.Location = new System.Drawing.Point(810, 221);
        rightTextBoxR8C5.Name = "textBox79";
        rightTextBoxR8C5.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR8C5.TabIndex = 157;
        rightTextBoxR8C5.Text = "0";
        rightTextBoxR8C5.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox80
        // 
        leftTextBoxR8C5.Location = new System.Drawing.Point(768, 221);
        leftTextBoxR8C5.Name = "textBox80";
        leftTextBoxR8C5.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR8C5.TabIndex = 156;
        leftTextBoxR8C5.Text = "0000";
        leftTextBoxR8C5.TextAlign = HorizontalAlignment.Right;
        // 
        // label78
        // 
        labelR8C5.AutoSize = true;
        labelR8C5.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR8C5.ForeColor = System.Drawing.Color.Red;
        labelR8C5.Location = new System.Drawing.Point(688, 224);
        labelR8C5.Name = "label78";
        labelR8C5.Size = new System.Drawing.Size(33, 14);
        labelR8C5.TabIndex = 155;
        labelR8C5.Text = "CMD";
        // 
        // textBox77
        // 
        rightTextBoxR7C5.Location = new System.Drawing.Point(810, 194);
        rightTextBoxR7C5.Name = "textBox77";
        rightTextBoxR7C5.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR7C5.TabIndex = 154;
        rightTextBoxR7C5.Text = "0";
        rightTextBoxR7C5.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox78
        // 
        leftTextBoxR7C5.Location = new System.Drawing.Point(768, 194);
        leftTextBoxR7C5.Name = "textBox78";
        leftTextBoxR7C5.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR7C5.TabIndex = 153;
        leftTextBoxR7C5.Text = "0000";
        leftTextBoxR7C5.TextAlign = HorizontalAlignment.Right;
        // 
        // label76
        // 
        labelR7C5.AutoSize = true;
        labelR7C5.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR7C5.Location = new System.Drawing.Point(688, 197);
        labelR7C5.Name = "label76";
        labelR7C5.Size = new System.Drawing.Size(46, 14);
        labelR7C5.TabIndex = 152;
        labelR7C5.Text = "L Page 4";
        // 
        // textBox75
        // 
        rightTextBoxR6C5.Location = new System.Drawing.Point(810, 167);
        rightTextBoxR6C5.Name = "textBox75";
        rightTextBoxR6C5.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR6C5.TabIndex = 151;
        rightTextBoxR6C5.Text = "0";
        rightTextBoxR6C5.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox76
        // 
        leftTextBoxR6C5.Location = new System.Drawing.Point(768, 167);
        leftTextBoxR6C5.Name = "textBox76";
        leftTextBoxR6C5.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR6C5.TabIndex = 150;
        leftTextBoxR6C5.Text = "0000";
        leftTextBoxR6C5.TextAlign = HorizontalAlignment.Right;
        // 
        // label74
        // 
        labelR6C5.AutoSize = true;
        labelR6C5.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR6C5.Location = new System.Drawing.Point(688, 170);
        labelR6C5.Name = "label74";
        labelR6C5.Size = new System.Drawing.Size(37, 14);
        labelR6C5.TabIndex = 149;
        labelR6C5.Text = "L Print";
        // 
        // textBox73
        // 
        rightTextBoxR5C5.Location = new System.Drawing.Point(810, 140);
        rightTextBoxR5C5.Name = "textBox73";
        rightTextBoxR5C5.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR5C5.TabIndex = 148;
        rightTextBoxR5C5.Text = "0";
        rightTextBoxR5C5.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox74
        // 
        leftTextBoxR5C5.Location = new System.Drawing.Point(768, 140);
        leftTextBoxR5C5.Name = "textBox74";
        leftTextBoxR5C5.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR5C5.TabIndex = 147;
        leftTextBoxR5C5.Text = "0000";
        leftTextBoxR5C5.TextAlign = HorizontalAlignment.Right;
        // 
        // label72
        // 
        labelR5C5.AutoSize = true;
        labelR5C5.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR5C5.Location = new System.Drawing.Point(688, 143);
        labelR5C5.Name = "label72";
        labelR5C5.Size = new System.Drawing.Size(82, 14);
        labelR5C5.TabIndex = 146;
        labelR5C5.Text = "L Memory Recall";
        // 
        // textBox71
        // 
        rightTextBoxR4C5.Location = new System.Drawing.Point(810, 113);
        rightTextBoxR4C5.Name = "textBox71";
        rightTextBoxR4C5.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR4C5.TabIndex = 145;
        rightTextBoxR4C5.Text = "0";
        rightTextBoxR4C5.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox72
        // 
        leftTextBoxR4C5.Location = new System.Drawing.Point(768, 113);
        leftTextBoxR4C5.Name = "textBox72";
        leftTextBoxR4C5.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR4C5.TabIndex = 144;
        leftTextBoxR4C5.Text = "0000";
        leftTextBoxR4C5.TextAlign = HorizontalAlignment.Right;
        // 
        // label70
        // 
        labelR4C5.AutoSize = true;
        labelR4C5.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR4C5.Location = new System.Drawing.Point(688, 116);
        labelR4C5.Name = "label70";
        labelR4C5.Size = new System.Drawing.Size(34, 14);
        labelR4C5.TabIndex = 143;
        labelR4C5.Text = "L Back";
        // 
        // textBox69
        // 
        rightTextBoxR3C5.Location = new System.Drawing.Point(810, 86);
        rightTextBoxR3C5.Name = "textBox69";
        rightTextBoxR3C5.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR3C5.TabIndex = 142;
        rightTextBoxR3C5.Text = "0";
        rightTextBoxR3C5.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox70
        // 
        leftTextBoxR3C5.Location = new System.Drawing.Point(768, 86);
        leftTextBoxR3C5.Name = "textBox70";
        leftTextBoxR3C5.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR3C5.TabIndex = 141;
        leftTextBoxR3C5.Text = "0000";
        leftTextBoxR3C5.TextAlign = HorizontalAlignment.Right;
        // 
        // label68
        // 
        labelR3C5.AutoSize = true;
        labelR3C5.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR3C5.Location = new System.Drawing.Point(688, 89);
        labelR3C5.Name = "label68";
        labelR3C5.Size = new System.Drawing.Size(56, 14);
        labelR3C5.TabIndex = 140;
        labelR3C5.Text = "L Start Clr";
        // 
        // textBox67
        // 
        rightTextBoxR2C5.Location = new System.Drawing.Point(810, 59);
        rightTextBoxR2C5.Name = "textBox67";
        rightTextBoxR2C5.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR2C5.TabIndex = 139;
        rightTextBoxR2C5.Text = "0";
        rightTextBoxR2C5.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox68
        // 
        leftTextBoxR2C5.Location = new System.Drawing.Point(768, 59);
        leftTextBoxR2C5.Name = "textBox68";
        leftTextBoxR2C5.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR2C5.TabIndex = 138;
        leftTextBoxR2C5.Text = "0000";
        leftTextBoxR2C5.TextAlign = HorizontalAlignment.Right;
        // 
        // label66
        // 
        labelR2C5.AutoSize = true;
        labelR2C5.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR2C5.Location = new System.Drawing.Point(688, 62);
        labelR2C5.Name = "label66";
        labelR2C5.Size = new System.Drawing.Size(38, 14);
        labelR2C5.TabIndex = 137;
        labelR2C5.Text = "0 Time";
        // 
        // textBox65
        // 
        rightTextBoxR1C5.Location = new System.Drawing.Point(810, 32);
        rightTextBoxR1C5.Name = "textBox65";
        rightTextBoxR1C5.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR1C5.TabIndex = 136;
        rightTextBoxR1C5.Text = "0";
        rightTextBoxR1C5.TextAlign = HorizontalAlignment.Right;
        // 
        // label64
        // 
        headerLabelC5.AutoSize = true;
        headerLabelC5.Location = new System.Drawing.Point(772, 12);
        headerLabelC5.Name = "label64";
        headerLabelC5.Size = new System.Drawing.Size(66, 13);
        headerLabelC5.TabIndex = 135;
        headerLabelC5.Text = "LED Address";
        // 
        // textBox64
        // 
        leftTextBoxR1C5.Location = new System.Drawing.Point(768, 32);
        leftTextBoxR1C5.Name = "textBox64";
        leftTextBoxR1C5.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR1C5.TabIndex = 134;
        leftTextBoxR1C5.Text = "0000";
        leftTextBoxR1C5.TextAlign = HorizontalAlignment.Right;
        // 
        // label62
        // 
        labelR1C5.AutoSize = true;
        labelR1C5.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR1C5.Location = new System.Drawing.Point(688, 35);
        labelR1C5.Name = "label62";
        labelR1C5.Size = new System.Drawing.Size(68, 14);
        labelR1C5.TabIndex = 133;
        labelR1C5.Text = "L ATT/HDG";
        // 
        // textBox63
        // 
        rightTextBoxR10C4.Location = new System.Drawing.Point(643, 278);
        rightTextBoxR10C4.Name = "textBox63";
        rightTextBoxR10C4.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR10C4.TabIndex = 132;
        rightTextBoxR10C4.Text = "0";
        rightTextBoxR10C4.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox62
        // 
        leftTextBoxR10C4.Location = new System.Drawing.Point(601, 278);
        leftTextBoxR10C4.Name = "textBox62";
        leftTextBoxR10C4.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR10C4.TabIndex = 131;
        leftTextBoxR10C4.Text = "0000";
        leftTextBoxR10C4.TextAlign = HorizontalAlignment.Right;
        // 
        // label60
        // 
        labelR10C4.AutoSize = true;
        labelR10C4.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR10C4.ForeColor = System.Drawing.SystemColors.WindowText;
        labelR10C4.Location = new System.Drawing.Point(521, 281);
        labelR10C4.Name = "label60";
        labelR10C4.Size = new System.Drawing.Size(69, 14);
        labelR10C4.TabIndex = 130;
        labelR10C4.Text = "L Down Page";
        // 
        // textBox61
        // 
        rightTextBoxR9C4.Location = new System.Drawing.Point(643, 248);
        rightTextBoxR9C4.Name = "textBox61";
        rightTextBoxR9C4.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR9C4.TabIndex = 129;
        rightTextBoxR9C4.Text = "0";
        rightTextBoxR9C4.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox60
        // 
        leftTextBoxR9C4.Location = new System.Drawing.Point(601, 248);
        leftTextBoxR9C4.Name = "textBox60";
        leftTextBoxR9C4.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR9C4.TabIndex = 128;
        leftTextBoxR9C4.Text = "0000";
        leftTextBoxR9C4.TextAlign = HorizontalAlignment.Right;
        // 
        // label58
        // 
        labelR9C4.AutoSize = true;
        labelR9C4.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR9C4.Location = new System.Drawing.Point(521, 251);
        labelR9C4.Name = "label58";
        labelR9C4.Size = new System.Drawing.Size(76, 14);
        labelR9C4.TabIndex = 127;
        labelR9C4.Text = "L MSTR Right";
        // 
        // textBox57
        // 
        rightTextBoxR8C4.Location = new System.Drawing.Point(643, 221);
        rightTextBoxR8C4.Name = "textBox57";
        rightTextBoxR8C4.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR8C4.TabIndex = 126;
        rightTextBoxR8C4.Text = "0";
        rightTextBoxR8C4.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox59
        // 
        leftTextBoxR8C4.Location = new System.Drawing.Point(601, 221);
        leftTextBoxR8C4.Name = "textBox59";
        leftTextBoxR8C4.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR8C4.TabIndex = 125;
        leftTextBoxR8C4.Text = "0";
        leftTextBoxR8C4.TextAlign = HorizontalAlignment.Right;
        // 
        // label56
        // 
        labelR8C4.AutoSize = true;
        labelR8C4.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR8C4.ForeColor = System.Drawing.Color.Red;
        labelR8C4.Location = new System.Drawing.Point(521, 224);
        labelR8C4.Name = "label56";
        labelR8C4.Size = new System.Drawing.Size(68, 14);
        labelR8C4.TabIndex = 124;
        labelR8C4.Text = "L MSTR Left";
        // 
        // textBox55
        // 
        rightTextBoxR7C4.Location = new System.Drawing.Point(643, 194);
        rightTextBoxR7C4.Name = "textBox55";
        rightTextBoxR7C4.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR7C4.TabIndex = 123;
        rightTextBoxR7C4.Text = "0";
        rightTextBoxR7C4.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox56
        // 
        leftTextBoxR7C4.Location = new System.Drawing.Point(601, 194);
        leftTextBoxR7C4.Name = "textBox56";
        leftTextBoxR7C4.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR7C4.TabIndex = 122;
        leftTextBoxR7C4.Text = "0000";
        leftTextBoxR7C4.TextAlign = HorizontalAlignment.Right;
        // 
        // label54
        // 
        labelR7C4.AutoSize = true;
        labelR7C4.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR7C4.Location = new System.Drawing.Point(521, 197);
        labelR7C4.Name = "label54";
        labelR7C4.Size = new System.Drawing.Size(78, 14);
        labelR7C4.TabIndex = 121;
        labelR7C4.Text = "L TCAS/TA PWR";
        // 
        // textBox53
        // 
        rightTextBoxR6C4.Location = new System.Drawing.Point(643, 167);
        rightTextBoxR6C4.Name = "textBox53";
        rightTextBoxR6C4.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR6C4.TabIndex = 120;
        rightTextBoxR6C4.Text = "0";
        rightTextBoxR6C4.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox54
        // 
        leftTextBoxR6C4.Location = new System.Drawing.Point(601, 167);
        leftTextBoxR6C4.Name = "textBox54";
        leftTextBoxR6C4.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR6C4.TabIndex = 119;
        leftTextBoxR6C4.Text = "0000";
        leftTextBoxR6C4.TextAlign = HorizontalAlignment.Right;
        // 
        // label52
        // 
        labelR6C4.AutoSize = true;
        labelR6C4.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR6C4.ForeColor = System.Drawing.Color.Red;
        labelR6C4.Location = new System.Drawing.Point(521, 170);
        labelR6C4.Name = "label52";
        labelR6C4.Size = new System.Drawing.Size(77, 14);
        labelR6C4.TabIndex = 118;
        labelR6C4.Text = "L Right CARorE";
        // 
        // textBox51
        // 
        rightTextBoxR5C4.Location = new System.Drawing.Point(643, 140);
        rightTextBoxR5C4.Name = "textBox51";
        rightTextBoxR5C4.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR5C4.TabIndex = 117;
        rightTextBoxR5C4.Text = "0";
        rightTextBoxR5C4.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox52
        // 
        leftTextBoxR5C4.Location = new System.Drawing.Point(601, 140);
        leftTextBoxR5C4.Name = "textBox52";
        leftTextBoxR5C4.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR5C4.TabIndex = 116;
        leftTextBoxR5C4.Text = "0000";
        leftTextBoxR5C4.TextAlign = HorizontalAlignment.Right;
        // 
        // label50
        // 
        labelR5C4.AutoSize = true;
        labelR5C4.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR5C4.ForeColor = System.Drawing.Color.Red;
        labelR5C4.Location = new System.Drawing.Point(521, 143);
        labelR5C4.Name = "label50";
        labelR5C4.Size = new System.Drawing.Size(37, 14);
        labelR5C4.TabIndex = 115;
        labelR5C4.Text = "L Level";
        // 
        // textBox49
        // 
        rightTextBoxR4C4.Location = new System.Drawing.Point(643, 113);
        rightTextBoxR4C4.Name = "textBox49";
        rightTextBoxR4C4.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR4C4.TabIndex = 114;
        rightTextBoxR4C4.Text = "0";
        rightTextBoxR4C4.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox50
        // 
        leftTextBoxR4C4.Location = new System.Drawing.Point(601, 113);
        leftTextBoxR4C4.Name = "textBox50";
        leftTextBoxR4C4.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR4C4.TabIndex = 113;
        leftTextBoxR4C4.Text = "0000";
        leftTextBoxR4C4.TextAlign = HorizontalAlignment.Right;
        // 
        // label48
        // 
        labelR4C4.AutoSize = true;
        labelR4C4.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR4C4.Location = new System.Drawing.Point(521, 116);
        labelR4C4.Name = "label48";
        labelR4C4.Size = new System.Drawing.Size(67, 14);
        labelR4C4.TabIndex = 112;
        labelR4C4.Text = "L DN Select";
        // 
        // textBox47
        // 
        rightTextBoxR3C4.Location = new System.Drawing.Point(643, 86);
        rightTextBoxR3C4.Name = "textBox47";
        rightTextBoxR3C4.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR3C4.TabIndex = 111;
        rightTextBoxR3C4.Text = "0";
        rightTextBoxR3C4.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox48
        // 
        leftTextBoxR3C4.Location = new System.Drawing.Point(601, 86);
        leftTextBoxR3C4.Name = "textBox48";
        leftTextBoxR3C4.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR3C4.TabIndex = 110;
        leftTextBoxR3C4.Text = "0000";
        leftTextBoxR3C4.TextAlign = HorizontalAlignment.Right;
        // 
        // label46
        // 
        labelR3C4.AutoSize = true;
        labelR3C4.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR3C4.ForeColor = System.Drawing.Color.Red;
        labelR3C4.Location = new System.Drawing.Point(521, 89);
        labelR3C4.Name = "label46";
        labelR3C4.Size = new System.Drawing.Size(62, 14);
        labelR3C4.TabIndex = 109;
        labelR3C4.Text = "L Up Select";
        // 
        // textBox45
        // 
        rightTextBoxR2C4.Location = new System.Drawing.Point(643, 59);
        rightTextBoxR2C4.Name = "textBox45";
        rightTextBoxR2C4.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR2C4.TabIndex = 108;
        rightTextBoxR2C4.Text = "0000";
        rightTextBoxR2C4.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox46
        // 
        leftTextBoxR2C4.Location = new System.Drawing.Point(601, 59);
        leftTextBoxR2C4.Name = "textBox46";
        leftTextBoxR2C4.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR2C4.TabIndex = 107;
        leftTextBoxR2C4.Text = "0";
        leftTextBoxR2C4.TextAlign = HorizontalAlignment.Right;
        // 
        // label44
        // 
        labelR2C4.AutoSize = true;
        labelR2C4.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR2C4.ForeColor = System.Drawing.Color.Red;
        labelR2C4.Location = new System.Drawing.Point(521, 62);
        labelR2C4.Name = "label44";
        labelR2C4.Size = new System.Drawing.Size(72, 14);
        labelR2C4.TabIndex = 106;
        labelR2C4.Text = "L Up Decrem";
        // 
        // textBox42
        // 
        rightTextBoxR1C4.Location = new System.Drawing.Point(643, 32);
        rightTextBoxR1C4.Name = "textBox42";
        rightTextBoxR1C4.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR1C4.TabIndex = 105;
        rightTextBoxR1C4.Text = "0000";
        rightTextBoxR1C4.TextAlign = HorizontalAlignment.Right;
        // 
        // label42
        // 
        headerLabelC4.AutoSize = true;
        headerLabelC4.Location = new System.Drawing.Point(605, 12);
        headerLabelC4.Name = "label42";
        headerLabelC4.Size = new System.Drawing.Size(66, 13);
        headerLabelC4.TabIndex = 104;
        headerLabelC4.Text = "LED Address";
        // 
        // textBox41
        // 
        leftTextBoxR1C4.Location = new System.Drawing.Point(601, 32);
        leftTextBoxR1C4.Name = "textBox41";
        leftTextBoxR1C4.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR1C4.TabIndex = 103;
        leftTextBoxR1C4.Text = "0";
        leftTextBoxR1C4.TextAlign = HorizontalAlignment.Right;
        // 
        // label40
        // 
        labelR1C4.AutoSize = true;
        labelR1C4.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR1C4.ForeColor = System.Drawing.Color.Red;
        labelR1C4.Location = new System.Drawing.Point(521, 35);
        labelR1C4.Name = "label40";
        labelR1C4.Size = new System.Drawing.Size(64, 14);
        labelR1C4.TabIndex = 102;
        labelR1C4.Text = "L Up Select";
        // 
        // textBox39
        // 
        rightTextBoxR10C3.Location = new System.Drawing.Point(469, 278);
        rightTextBoxR10C3.Name = "textBox39";
        rightTextBoxR10C3.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR10C3.TabIndex = 101;
        rightTextBoxR10C3.Text = "0";
        rightTextBoxR10C3.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox40
        // 
        leftTextBoxR10C3.Location = new System.Drawing.Point(427, 278);
        leftTextBoxR10C3.Name = "textBox40";
        leftTextBoxR10C3.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR10C3.TabIndex = 100;
        leftTextBoxR10C3.Text = "0000";
        leftTextBoxR10C3.TextAlign = HorizontalAlignment.Right;
        // 
        // label38
        // 
        labelR10C3.AutoSize = true;
        labelR10C3.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR10C3.Location = new System.Drawing.Point(350, 281);
        labelR10C3.Name = "label38";
        labelR10C3.Size = new System.Drawing.Size(69, 14);
        labelR10C3.TabIndex = 99;
        labelR10C3.Text = "L Down Page";
        // 
        // textBox37
        // 
        rightTextBoxR9C3.Location = new System.Drawing.Point(469, 248);
        rightTextBoxR9C3.Name = "textBox37";
        rightTextBoxR9C3.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR9C3.TabIndex = 98;
        rightTextBoxR9C3.Text = "0";
        rightTextBoxR9C3.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox38
        // 
        leftTextBoxR9C3.Location = new System.Drawing.Point(427, 248);
        leftTextBoxR9C3.Name = "textBox38";
        leftTextBoxR9C3.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR9C3.TabIndex = 97;
        leftTextBoxR9C3.Text = "0000";
        leftTextBoxR9C3.TextAlign = HorizontalAlignment.Right;
        // 
        // label36
        // 
        labelR9C3.AutoSize = true;
        labelR9C3.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR9C3.Location = new System.Drawing.Point(350, 251);
        labelR9C3.Name = "label36";
        labelR9C3.Size = new System.Drawing.Size(61, 14);
        labelR9C3.TabIndex = 96;
        labelR9C3.Text = "L Top Page";
        // 
        // textBox35
        // 
        rightTextBoxR8C3.Location = new System.Drawing.Point(469, 221);
        rightTextBoxR8C3.Name = "textBox35";
        rightTextBoxR8C3.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR8C3.TabIndex = 95;
        rightTextBoxR8C3.Text = "0";
        rightTextBoxR8C3.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox36
        // 
        leftTextBoxR8C3.Location = new System.Drawing.Point(427, 221);
        leftTextBoxR8C3.Name = "textBox36";
        leftTextBoxR8C3.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR8C3.TabIndex = 94;
        leftTextBoxR8C3.Text = "0000";
        leftTextBoxR8C3.TextAlign = HorizontalAlignment.Right;
        // 
        // label34
        // 
        labelR8C3.AutoSize = true;
        labelR8C3.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR8C3.ForeColor = System.Drawing.Color.Red;
        labelR8C3.Location = new System.Drawing.Point(350, 224);
        labelR8C3.Name = "label34";
        labelR8C3.Size = new System.Drawing.Size(70, 14);
        labelR8C3.TabIndex = 93;
        labelR8C3.Text = "L Half Range";
        // 
        // textBox33
        // 
        rightTextBoxR7C3.Location = new System.Drawing.Point(469, 194);
        rightTextBoxR7C3.Name = "textBox33";
        rightTextBoxR7C3.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR7C3.TabIndex = 92;
        rightTextBoxR7C3.Text = "0000";
        rightTextBoxR7C3.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox34
        // 
        leftTextBoxR7C3.Location = new System.Drawing.Point(427, 194);
        leftTextBoxR7C3.Name = "textBox34";
        leftTextBoxR7C3.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR7C3.TabIndex = 91;
        leftTextBoxR7C3.Text = "0";
        leftTextBoxR7C3.TextAlign = HorizontalAlignment.Right;
        // 
        // label32
        // 
        labelR7C3.AutoSize = true;
        labelR7C3.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR7C3.ForeColor = System.Drawing.Color.Red;
        labelR7C3.Location = new System.Drawing.Point(350, 197);
        labelR7C3.Name = "label32";
        labelR7C3.Size = new System.Drawing.Size(67, 14);
        labelR7C3.TabIndex = 90;
        labelR7C3.Text = "L Full Range";
        // 
        // textBox31
        // 
        rightTextBoxR6C3.Location = new System.Drawing.Point(469, 167);
        rightTextBoxR6C3.Name = "textBox31";
        rightTextBoxR6C3.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR6C3.TabIndex = 89;
        rightTextBoxR6C3.Text = "0000";
        rightTextBoxR6C3.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox32
        // 
        leftTextBoxR6C3.Location = new System.Drawing.Point(427, 167);
        leftTextBoxR6C3.Name = "textBox32";
        leftTextBoxR6C3.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR6C3.TabIndex = 88;
        leftTextBoxR6C3.Text = "0";
        leftTextBoxR6C3.TextAlign = HorizontalAlignment.Right;
        // 
        // label30
        // 
        labelR6C3.AutoSize = true;
        labelR6C3.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR6C3.ForeColor = System.Drawing.Color.Red;
        labelR6C3.Location = new System.Drawing.Point(350, 170);
        labelR6C3.Name = "label30";
        labelR6C3.Size = new System.Drawing.Size(67, 14);
        labelR6C3.TabIndex = 87;
        labelR6C3.Text = "L Center On";
        // 
        // textBox29
        // 
        rightTextBoxR5C3.Location = new System.Drawing.Point(469, 140);
        rightTextBoxR5C3.Name = "textBox29";
        rightTextBoxR5C3.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR5C3.TabIndex = 86;
        rightTextBoxR5C3.Text = "0";
        rightTextBoxR5C3.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox30
        // 
        leftTextBoxR5C3.Location = new System.Drawing.Point(427, 140);
        leftTextBoxR5C3.Name = "textBox30";
        leftTextBoxR5C3.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR5C3.TabIndex = 85;
        leftTextBoxR5C3.Text = "0000";
        leftTextBoxR5C3.TextAlign = HorizontalAlignment.Right;
        // 
        // label28
        // 
        labelR5C3.AutoSize = true;
        labelR5C3.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR5C3.ForeColor = System.Drawing.Color.Red;
        labelR5C3.Location = new System.Drawing.Point(350, 143);
        labelR5C3.Name = "label28";
        labelR5C3.Size = new System.Drawing.Size(37, 14);
        labelR5C3.TabIndex = 84;
        labelR5C3.Text = "L Off";
        // 
        // textBox27
        // 
        rightTextBoxR4C3.Location = new System.Drawing.Point(469, 113);
        rightTextBoxR4C3.Name = "textBox27";
        rightTextBoxR4C3.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR4C3.TabIndex = 83;
        rightTextBoxR4C3.Text = "0";
        rightTextBoxR4C3.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox28
        // 
        leftTextBoxR4C3.Location = new System.Drawing.Point(427, 113);
        leftTextBoxR4C3.Name = "textBox28";
        leftTextBoxR4C3.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR4C3.TabIndex = 82;
        leftTextBoxR4C3.Text = "0000";
        leftTextBoxR4C3.TextAlign = HorizontalAlignment.Right;
        // 
        // label26
        // 
        labelR4C3.AutoSize = true;
        labelR4C3.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR4C3.Location = new System.Drawing.Point(350, 116);
        labelR4C3.Name = "label26";
        labelR4C3.Size = new System.Drawing.Size(67, 14);
        labelR4C3.TabIndex = 81;
        labelR4C3.Text = "L DN Select";
        // 
        // textBox25
        // 
        rightTextBoxR3C3.Location = new System.Drawing.Point(469, 86);
        rightTextBoxR3C3.Name = "textBox25";
        rightTextBoxR3C3.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR3C3.TabIndex = 80;
        rightTextBoxR3C3.Text = "0";
        rightTextBoxR3C3.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox26
        // 
        leftTextBoxR3C3.Location = new System.Drawing.Point(427, 86);
        leftTextBoxR3C3.Name = "textBox26";
        leftTextBoxR3C3.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR3C3.TabIndex = 79;
        leftTextBoxR3C3.Text = "0000";
        leftTextBoxR3C3.TextAlign = HorizontalAlignment.Right;
        // 
        // label24
        // 
        labelR3C3.AutoSize = true;
        labelR3C3.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR3C3.ForeColor = System.Drawing.Color.Red;
        labelR3C3.Location = new System.Drawing.Point(350, 89);
        labelR3C3.Name = "label24";
        labelR3C3.Size = new System.Drawing.Size(62, 14);
        labelR3C3.TabIndex = 78;
        labelR3C3.Text = "L Up Select";
        // 
        // textBox23
        // 
        rightTextBoxR2C3.Location = new System.Drawing.Point(469, 59);
        rightTextBoxR2C3.Name = "textBox23";
        rightTextBoxR2C3.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR2C3.TabIndex = 77;
        rightTextBoxR2C3.Text = "0000";
        rightTextBoxR2C3.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox24
        // 
        leftTextBoxR2C3.Location = new System.Drawing.Point(427, 59);
        leftTextBoxR2C3.Name = "textBox24";
        leftTextBoxR2C3.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR2C3.TabIndex = 76;
        leftTextBoxR2C3.Text = "0";
        leftTextBoxR2C3.TextAlign = HorizontalAlignment.Right;
        // 
        // label22
        // 
        labelR2C3.AutoSize = true;
        labelR2C3.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR2C3.ForeColor = System.Drawing.Color.Red;
        labelR2C3.Location = new System.Drawing.Point(350, 62);
        labelR2C3.Name = "label22";
        labelR2C3.Size = new System.Drawing.Size(72, 14);
        labelR2C3.TabIndex = 75;
        labelR2C3.Text = "L Up Decrem";
        // 
        // textBox21
        // 
        rightTextBoxR1C3.Location = new System.Drawing.Point(469, 32);
        rightTextBoxR1C3.Name = "textBox21";
        rightTextBoxR1C3.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR1C3.TabIndex = 74;
        rightTextBoxR1C3.Text = "0000";
        rightTextBoxR1C3.TextAlign = HorizontalAlignment.Right;
        // 
        // label20
        // 
        headerLabelC3.AutoSize = true;
        headerLabelC3.Location = new System.Drawing.Point(431, 12);
        headerLabelC3.Name = "label20";
        headerLabelC3.Size = new System.Drawing.Size(66, 13);
        headerLabelC3.TabIndex = 73;
        headerLabelC3.Text = "LED Address";
        // 
        // textBox20
        // 
        leftTextBoxR1C3.Location = new System.Drawing.Point(427, 32);
        leftTextBoxR1C3.Name = "textBox20";
        leftTextBoxR1C3.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR1C3.TabIndex = 72;
        leftTextBoxR1C3.Text = "0";
        leftTextBoxR1C3.TextAlign = HorizontalAlignment.Right;
        // 
        // label18
        // 
        labelR1C3.AutoSize = true;
        labelR1C3.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR1C3.ForeColor = System.Drawing.Color.Red;
        labelR1C3.Location = new System.Drawing.Point(350, 35);
        labelR1C3.Name = "label18";
        labelR1C3.Size = new System.Drawing.Size(64, 14);
        labelR1C3.TabIndex = 71;
        labelR1C3.Text = "L Up Select";
        // 
        // textBox18
        // 
        rightTextBoxR10C2.Location = new System.Drawing.Point(302, 278);
        rightTextBoxR10C2.Name = "textBox18";
        rightTextBoxR10C2.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR10C2.TabIndex = 70;
        rightTextBoxR10C2.Text = "0";
        rightTextBoxR10C2.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox19
        // 
        leftTextBoxR10C2.Location = new System.Drawing.Point(260, 278);
        leftTextBoxR10C2.Name = "textBox19";
        leftTextBoxR10C2.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR10C2.TabIndex = 69;
        leftTextBoxR10C2.Text = "0000";
        leftTextBoxR10C2.TextAlign = HorizontalAlignment.Right;
        // 
        // label17
        // 
        labelR10C2.AutoSize = true;
        labelR10C2.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR10C2.Location = new System.Drawing.Point(183, 281);
        labelR10C2.Name = "label17";
        labelR10C2.Size = new System.Drawing.Size(69, 14);
        labelR10C2.TabIndex = 68;
        labelR10C2.Text = "L Down Page";
        // 
        // textBox16
        // 
        rightTextBoxR10C1.Location = new System.Drawing.Point(140, 278);
        rightTextBoxR10C1.Name = "textBox16";
        rightTextBoxR10C1.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR10C1.TabIndex = 67;
        rightTextBoxR10C1.Text = "0";
        rightTextBoxR10C1.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox17
        // 
        leftTextBoxR10C1.Location = new System.Drawing.Point(96, 278);
        leftTextBoxR10C1.Name = "textBox17";
        leftTextBoxR10C1.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR10C1.TabIndex = 66;
        leftTextBoxR10C1.Text = "0000";
        leftTextBoxR10C1.TextAlign = HorizontalAlignment.Right;
        // 
        // label15
        // 
        labelR10C1.AutoSize = true;
        labelR10C1.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR10C1.Location = new System.Drawing.Point(13, 281);
        labelR10C1.Name = "label15";
        labelR10C1.Size = new System.Drawing.Size(22, 14);
        labelR10C1.TabIndex = 65;
        labelR10C1.Text = "Lamp";
        // 
        // textBox14
        // 
        rightTextBoxR9C2.Location = new System.Drawing.Point(302, 248);
        rightTextBoxR9C2.Name = "textBox14";
        rightTextBoxR9C2.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR9C2.TabIndex = 64;
        rightTextBoxR9C2.Text = "0";
        rightTextBoxR9C2.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox15
        // 
        leftTextBoxR9C2.Location = new System.Drawing.Point(260, 248);
        leftTextBoxR9C2.Name = "textBox15";
        leftTextBoxR9C2.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR9C2.TabIndex = 63;
        leftTextBoxR9C2.Text = "0000";
        leftTextBoxR9C2.TextAlign = HorizontalAlignment.Right;
        // 
        // label14
        // 
        labelR9C2.AutoSize = true;
        labelR9C2.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR9C2.Location = new System.Drawing.Point(183, 251);
        labelR9C2.Name = "label14";
        labelR9C2.Size = new System.Drawing.Size(76, 14);
        labelR9C2.TabIndex = 62;
        labelR9C2.Text = "L Top Page  1";
        // 
        // textBox12
        // 
        rightTextBoxR8C2.Location = new System.Drawing.Point(302, 221);
        rightTextBoxR8C2.Name = "textBox12";
        rightTextBoxR8C2.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR8C2.TabIndex = 61;
        rightTextBoxR8C2.Text = "0";
        rightTextBoxR8C2.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox13
        // 
        leftTextBoxR8C2.Location = new System.Drawing.Point(260, 221);
        leftTextBoxR8C2.Name = "textBox13";
        leftTextBoxR8C2.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR8C2.TabIndex = 60;
        leftTextBoxR8C2.Text = "0";
        leftTextBoxR8C2.TextAlign = HorizontalAlignment.Right;
        // 
        // label12
        // 
        labelR8C2.AutoSize = true;
        labelR8C2.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR8C2.ForeColor = System.Drawing.Color.Red;
        labelR8C2.Location = new System.Drawing.Point(183, 224);
        labelR8C2.Name = "label12";
        labelR8C2.Size = new System.Drawing.Size(68, 14);
        labelR8C2.TabIndex = 59;
        labelR8C2.Text = "L Half Range";
        // 
        // textBox10
        // 
        rightTextBoxR7C2.Location = new System.Drawing.Point(302, 194);
        rightTextBoxR7C2.Name = "textBox10";
        rightTextBoxR7C2.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR7C2.TabIndex = 58;
        rightTextBoxR7C2.Text = "0";
        rightTextBoxR7C2.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox11
        // 
        leftTextBoxR7C2.Location = new System.Drawing.Point(260, 194);
        leftTextBoxR7C2.Name = "textBox11";
        leftTextBoxR7C2.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR7C2.TabIndex = 57;
        leftTextBoxR7C2.Text = "0000";
        leftTextBoxR7C2.TextAlign = HorizontalAlignment.Right;
        // 
        // label10
        // 
        labelR7C2.AutoSize = true;
        labelR7C2.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR7C2.Location = new System.Drawing.Point(183, 197);
        labelR7C2.Name = "label10";
        labelR7C2.Size = new System.Drawing.Size(78, 14);
        labelR7C2.TabIndex = 56;
        labelR7C2.Text = "L Boom RAD/IN";
        // 
        // textBox8
        // 
        rightTextBoxR6C2.Location = new System.Drawing.Point(302, 167);
        rightTextBoxR6C2.Name = "textBox8";
        rightTextBoxR6C2.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR6C2.TabIndex = 55;
        rightTextBoxR6C2.Text = "0";
        rightTextBoxR6C2.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox9
        // 
        leftTextBoxR6C2.Location = new System.Drawing.Point(260, 167);
        leftTextBoxR6C2.Name = "textBox9";
        leftTextBoxR6C2.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR6C2.TabIndex = 54;
        leftTextBoxR6C2.Text = "0000";
        leftTextBoxR6C2.TextAlign = HorizontalAlignment.Right;
        // 
        // label8
        // 
        labelR6C2.AutoSize = true;
        labelR6C2.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR6C2.ForeColor = System.Drawing.Color.Red;
        labelR6C2.Location = new System.Drawing.Point(183, 170);
        labelR6C2.Name = "label8";
        labelR6C2.Size = new System.Drawing.Size(77, 14);
        labelR6C2.TabIndex = 53;
        labelR6C2.Text = "L Boom SND/FT";
        // 
        // textBox6
        // 
        rightTextBoxR5C2.Location = new System.Drawing.Point(302, 140);
        rightTextBoxR5C2.Name = "textBox6";
        rightTextBoxR5C2.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR5C2.TabIndex = 52;
        rightTextBoxR5C2.Text = "0";
        rightTextBoxR5C2.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox7
        // 
        leftTextBoxR5C2.Location = new System.Drawing.Point(260, 140);
        leftTextBoxR5C2.Name = "textBox7";
        leftTextBoxR5C2.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR5C2.TabIndex = 51;
        leftTextBoxR5C2.Text = "0000";
        leftTextBoxR5C2.TextAlign = HorizontalAlignment.Right;
        // 
        // label6
        // 
        labelR5C2.AutoSize = true;
        labelR5C2.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR5C2.Location = new System.Drawing.Point(183, 143);
        labelR5C2.Name = "label6";
        labelR5C2.Size = new System.Drawing.Size(65, 14);
        labelR5C2.TabIndex = 50;
        labelR5C2.Text = "L Boom Wght";
        // 
        // textBox4
        // 
        rightTextBoxR4C2.Location = new System.Drawing.Point(302, 113);
        rightTextBoxR4C2.Name = "textBox4";
        rightTextBoxR4C2.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR4C2.TabIndex = 49;
        rightTextBoxR4C2.Text = "0";
        rightTextBoxR4C2.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox5
        // 
        leftTextBoxR4C2.Location = new System.Drawing.Point(260, 113);
        leftTextBoxR4C2.Name = "textBox5";
        leftTextBoxR4C2.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR4C2.TabIndex = 48;
        leftTextBoxR4C2.Text = "0000";
        leftTextBoxR4C2.TextAlign = HorizontalAlignment.Right;
        // 
        // label4
        // 
        labelR4C2.AutoSize = true;
        labelR4C2.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR4C2.Location = new System.Drawing.Point(183, 116);
        labelR4C2.Name = "label4";
        labelR4C2.Size = new System.Drawing.Size(67, 14);
        labelR4C2.TabIndex = 47;
        labelR4C2.Text = "L TelMag RAD";
        // 
        // textBox2
        // 
        rightTextBoxR3C2.Location = new System.Drawing.Point(302, 86);
        rightTextBoxR3C2.Name = "textBox2";
        rightTextBoxR3C2.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR3C2.TabIndex = 46;
        rightTextBoxR3C2.Text = "0";
        rightTextBoxR3C2.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox3
        // 
        leftTextBoxR3C2.Location = new System.Drawing.Point(260, 86);
        leftTextBoxR3C2.Name = "textBox3";
        leftTextBoxR3C2.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR3C2.TabIndex = 45;
        leftTextBoxR3C2.Text = "0000";
        leftTextBoxR3C2.TextAlign = HorizontalAlignment.Right;
        // 
        // label2
        // 
        labelR3C2.AutoSize = true;
        labelR3C2.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR3C2.Location = new System.Drawing.Point(183, 89);
        labelR3C2.Name = "label2";
        labelR3C2.Size = new System.Drawing.Size(30, 14);
        labelR3C2.TabIndex = 44;
        labelR3C2.Text = "L Turb";
        // 
        // textBox1
        // 
        rightTextBoxR2C2.Location = new System.Drawing.Point(302, 59);
        rightTextBoxR2C2.Name = "textBox1";
        rightTextBoxR2C2.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR2C2.TabIndex = 43;
        rightTextBoxR2C2.Text = "0";
        rightTextBoxR2C2.TextAlign = HorizontalAlignment.Right;
        // 
        // textBox22
        // 
        leftTextBoxR2C2.Location = new System.Drawing.Point(260, 59);
        leftTextBoxR2C2.Name = "textBox22";
        leftTextBoxR2C2.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR2C2.TabIndex = 42;
        leftTextBoxR2C2.Text = "0000";
        leftTextBoxR2C2.TextAlign = HorizontalAlignment.Right;
        // 
        // label1
        // 
        labelR2C2.AutoSize = true;
        labelR2C2.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR2C2.Location = new System.Drawing.Point(183, 62);
        labelR2C2.Name = "label1";
        labelR2C2.Size = new System.Drawing.Size(27, 14);
        labelR2C2.TabIndex = 41;
        labelR2C2.Text = "L EIP";
        // 
        // textBox86
        // 
        rightTextBoxR1C2.Location = new System.Drawing.Point(302, 32);
        rightTextBoxR1C2.Name = "textBox86";
        rightTextBoxR1C2.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR1C2.TabIndex = 40;
        rightTextBoxR1C2.Text = "0";
        rightTextBoxR1C2.TextAlign = HorizontalAlignment.Right;

        rightTextBoxR9C1.Location = new System.Drawing.Point(140, 248);
        rightTextBoxR9C1.Name = "textBox1";
        rightTextBoxR9C1.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR9C1.TabIndex = 39;
        rightTextBoxR9C1.Text = "0";
        rightTextBoxR9C1.TextAlign = HorizontalAlignment.Right;

        rightTextBoxR8C1.Location = new System.Drawing.Point(140, 221);
        rightTextBoxR8C1.Name = "textBox3";
        rightTextBoxR8C1.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR8C1.TabIndex = 38;
        rightTextBoxR8C1.Text = "0";
        rightTextBoxR8C1.TextAlign = HorizontalAlignment.Right;

        rightTextBoxR7C1.Enabled = false;
        rightTextBoxR7C1.Location = new System.Drawing.Point(140, 194);
        rightTextBoxR7C1.Name = "textBox2";
        rightTextBoxR7C1.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR7C1.TabIndex = 37;
        rightTextBoxR7C1.Text = "0";
        rightTextBoxR7C1.TextAlign = HorizontalAlignment.Right;

        rightTextBoxR6C1.Enabled = false;
        rightTextBoxR6C1.Location = new System.Drawing.Point(140, 167);
        rightTextBoxR6C1.Name = "textBox4";
        rightTextBoxR6C1.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR6C1.TabIndex = 36;
        rightTextBoxR6C1.Text = "0";
        rightTextBoxR6C1.TextAlign = HorizontalAlignment.Right;

        rightTextBoxR5C1.Location = new System.Drawing.Point(140, 140);
        rightTextBoxR5C1.Name = "textBox5";
        rightTextBoxR5C1.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR5C1.TabIndex = 35;
        rightTextBoxR5C1.Text = "0";
        rightTextBoxR5C1.TextAlign = HorizontalAlignment.Right;

        rightTextBoxR4C1.Location = new System.Drawing.Point(140, 113);
        rightTextBoxR4C1.Name = "textBox7";
        rightTextBoxR4C1.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR4C1.TabIndex = 34;
        rightTextBoxR4C1.Text = "0";
        rightTextBoxR4C1.TextAlign = HorizontalAlignment.Right;

        rightTextBoxR3C1.Location = new System.Drawing.Point(140, 86);
        rightTextBoxR3C1.Name = "textBox9";
        rightTextBoxR3C1.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR3C1.TabIndex = 33;
        rightTextBoxR3C1.Text = "0";
        rightTextBoxR3C1.TextAlign = HorizontalAlignment.Right;

        rightTextBoxR2C1.Location = new System.Drawing.Point(140, 59);
        rightTextBoxR2C1.Name = "textBox11";
        rightTextBoxR2C1.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR2C1.TabIndex = 32;
        rightTextBoxR2C1.Text = "0";
        rightTextBoxR2C1.TextAlign = HorizontalAlignment.Right;

        rightTextBoxR1C1.Location = new System.Drawing.Point(140, 32);
        rightTextBoxR1C1.Name = "textBox14";
        rightTextBoxR1C1.Size = new System.Drawing.Size(34, 20);
        rightTextBoxR1C1.TabIndex = 31;
        rightTextBoxR1C1.Text = "0";
        rightTextBoxR1C1.TextAlign = HorizontalAlignment.Right;

        headerLabelC2.AutoSize = true;
        headerLabelC2.Location = new System.Drawing.Point(264, 12);
        headerLabelC2.Name = "label17";
        headerLabelC2.Size = new System.Drawing.Size(66, 13);
        headerLabelC2.TabIndex = 30;
        headerLabelC2.Text = "LED Address";

        headerLabelC1.AutoSize = true;
        headerLabelC1.Location = new System.Drawing.Point(103, 12);
        headerLabelC1.Name = "label16";
        headerLabelC1.Size = new System.Drawing.Size(66, 13);
        headerLabelC1.TabIndex = 29;
        headerLabelC1.Text = "LED Address";

        leftTextBoxR1C2.Location = new System.Drawing.Point(260, 32);
        leftTextBoxR1C2.Name = "textBox13";
        leftTextBoxR1C2.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR1C2.TabIndex = 28;
        leftTextBoxR1C2.Text = "0000";
        leftTextBoxR1C2.TextAlign = HorizontalAlignment.Right;

        leftTextBoxR9C1.Location = new System.Drawing.Point(96, 248);
        leftTextBoxR9C1.Name = "textBox12";
        leftTextBoxR9C1.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR9C1.TabIndex = 27;
        leftTextBoxR9C1.Text = "0000";
        leftTextBoxR9C1.TextAlign = HorizontalAlignment.Right;

        leftTextBoxR8C1.Location = new System.Drawing.Point(96, 221);
        leftTextBoxR8C1.Name = "textBox15";
        leftTextBoxR8C1.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR8C1.TabIndex = 26;
        leftTextBoxR8C1.Text = "0";
        leftTextBoxR8C1.TextAlign = HorizontalAlignment.Right;

        leftTextBoxR7C1.Enabled = false;
        leftTextBoxR7C1.Location = new System.Drawing.Point(96, 194);
        leftTextBoxR7C1.Name = "textBox16";
        leftTextBoxR7C1.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR7C1.TabIndex = 25;
        leftTextBoxR7C1.Text = "0000";
        leftTextBoxR7C1.TextAlign = HorizontalAlignment.Right;

        leftTextBoxR6C1.Enabled = false;
        leftTextBoxR6C1.Location = new System.Drawing.Point(96, 167);
        leftTextBoxR6C1.Name = "textBox17";
        leftTextBoxR6C1.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR6C1.TabIndex = 24;
        leftTextBoxR6C1.Text = "0000";
        leftTextBoxR6C1.TextAlign = HorizontalAlignment.Right;

        leftTextBoxR5C1.Location = new System.Drawing.Point(96, 140);
        leftTextBoxR5C1.Name = "textBox18";
        leftTextBoxR5C1.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR5C1.TabIndex = 23;
        leftTextBoxR5C1.Text = "0000";
        leftTextBoxR5C1.TextAlign = HorizontalAlignment.Right;

        leftTextBoxR4C1.Location = new System.Drawing.Point(96, 113);
        leftTextBoxR4C1.Name = "textBox19";
        leftTextBoxR4C1.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR4C1.TabIndex = 22;
        leftTextBoxR4C1.Text = "0000";
        leftTextBoxR4C1.TextAlign = HorizontalAlignment.Right;

        leftTextBoxR3C1.Location = new System.Drawing.Point(96, 86);
        leftTextBoxR3C1.Name = "textBox21";
        leftTextBoxR3C1.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR3C1.TabIndex = 21;
        leftTextBoxR3C1.Text = "0000";
        leftTextBoxR3C1.TextAlign = HorizontalAlignment.Right;

        leftTextBoxR2C1.Location = new System.Drawing.Point(96, 59);
        leftTextBoxR2C1.Name = "textBox24";
        leftTextBoxR2C1.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR2C1.TabIndex = 20;
        leftTextBoxR2C1.Text = "0000";
        leftTextBoxR2C1.TextAlign = HorizontalAlignment.Right;

        leftTextBoxR1C1.Location = new System.Drawing.Point(96, 32);
        leftTextBoxR1C1.Name = "textBox27";
        leftTextBoxR1C1.Size = new System.Drawing.Size(34, 20);
        leftTextBoxR1C1.TabIndex = 4;
        leftTextBoxR1C1.Text = "0000";
        leftTextBoxR1C1.TextAlign = HorizontalAlignment.Right;

        labelR1C2.AutoSize = true;
        labelR1C2.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR1C2.Location = new System.Drawing.Point(183, 35);
        labelR1C2.Name = "label22";
        labelR1C2.Size = new System.Drawing.Size(27, 14);
        labelR1C2.TabIndex = 19;
        labelR1C2.Text = "L EIP";

        labelR9C1.AutoSize = true;
        labelR9C1.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR9C1.ForeColor = System.Drawing.Color.Red;
        labelR9C1.Location = new System.Drawing.Point(13, 251);
        labelR9C1.Name = "label19";
        labelR9C1.Size = new System.Drawing.Size(52, 14);
        labelR9C1.TabIndex = 18;
        labelR9C1.Text = "L Status";

        labelR8C1.AutoSize = true;
        labelR8C1.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR8C1.ForeColor = System.Drawing.Color.Red;
        labelR8C1.Location = new System.Drawing.Point(13, 224);
        labelR8C1.Name = "label18";
        labelR8C1.Size = new System.Drawing.Size(60, 14);
        labelR8C1.TabIndex = 17;
        labelR8C1.Text = "L Advisory";

        labelR7C1.AutoSize = true;
        labelR7C1.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR7C1.ForeColor = System.Drawing.SystemColors.ControlDark;
        labelR7C1.Location = new System.Drawing.Point(13, 197);
        labelR7C1.Name = "label16";
        labelR7C1.Size = new System.Drawing.Size(42, 14);
        labelR7C1.TabIndex = 16;
        labelR7C1.Text = "Unused";

        labelR6C1.AutoSize = true;
        labelR6C1.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR6C1.ForeColor = System.Drawing.SystemColors.ControlDark;
        labelR6C1.Location = new System.Drawing.Point(13, 170);
        labelR6C1.Name = "label15";
        labelR6C1.Size = new System.Drawing.Size(42, 14);
        labelR6C1.TabIndex = 15;
        labelR6C1.Text = "Unused";

        labelR5C1.AutoSize = true;
        labelR5C1.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR5C1.Location = new System.Drawing.Point(13, 143);
        labelR5C1.Name = "label14";
        labelR5C1.Size = new System.Drawing.Size(50, 14);
        labelR5C1.TabIndex = 14;
        labelR5C1.Text = "L Caution";

        labelR4C1.AutoSize = true;
        labelR4C1.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR4C1.Location = new System.Drawing.Point(13, 116);
        labelR4C1.Name = "label13";
        labelR4C1.Size = new System.Drawing.Size(73, 14);
        labelR4C1.TabIndex = 13;
        labelR4C1.Text = "L WARN+Tone";

        labelR3C1.AutoSize = true;
        labelR3C1.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR3C1.Location = new System.Drawing.Point(13, 89);
        labelR3C1.Name = "label12";
        labelR3C1.Size = new System.Drawing.Size(81, 14);
        labelR3C1.TabIndex = 12;
        labelR3C1.Text = "L WARNActuate";

        labelR2C1.AutoSize = true;
        labelR2C1.Font = new System.Drawing.Font("MS Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR2C1.ForeColor = System.Drawing.Color.Red;
        labelR2C1.Location = new System.Drawing.Point(13, 62);
        labelR2C1.Name = "label3";
        labelR2C1.Size = new System.Drawing.Size(51, 14);
        labelR2C1.TabIndex = 2;
        labelR2C1.Text = "L Master";

        labelR1C1.AutoSize = true;
        labelR1C1.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelR1C1.ForeColor = System.Drawing.Color.Red;
        labelR1C1.Location = new System.Drawing.Point(13, 35);
        labelR1C1.Name = "label2";
        labelR1C1.Size = new System.Drawing.Size(44, 14);
        labelR1C1.TabIndex = 0;
        labelR1C1.Text = "L Main";

        noteLabel.AutoSize = true;
        noteLabel.Font = new System.Drawing.Font("MS Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        noteLabel.ForeColor = System.Drawing.Color.Red;
        noteLabel.Location = new System.Drawing.Point(352, 334);
        noteLabel.Name = "label1";
        noteLabel.Size = new System.Drawing.Size(181, 14);
        noteLabel.TabIndex = 5;
        noteLabel.Text = "Annunciators   can be set on / off";
        positionGroupBox.Controls.Add(secondPositionUnitLabel);
        positionGroupBox.Controls.Add(secondPositionTextBox);
        positionGroupBox.Controls.Add(secondPositionLabel);
        positionGroupBox.Controls.Add(firstPositionUnitLabel);
        positionGroupBox.Controls.Add(firstPositionTextBox);
        positionGroupBox.Controls.Add(firstPositionLabel);
        positionGroupBox.Controls.Add(shiftLabel);
        positionGroupBox.Controls.Add(pointerLineLabel);
        positionGroupBox.Controls.Add(pointerLineTextBox);
        // 
        // groupBox2
        // 
        positionGroupBox.Location = new System.Drawing.Point(12, 369);
        positionGroupBox.Name = "groupBox2";
        positionGroupBox.Size = new System.Drawing.Size(861, 48);
        positionGroupBox.TabIndex = 6;
        positionGroupBox.TabStop = false;
        positionGroupBox.Text = "0";
        // 
        // label5
        // 
        shiftLabel.AutoSize = true;
        shiftLabel.Location = new System.Drawing.Point(121, 23);
        shiftLabel.Name = "label5";
        shiftLabel.Size = new System.Drawing.Size(31, 13);
        shiftLabel.TabIndex = 2;
        shiftLabel.Text = "SHIFT";
        // 
        // label4
        // 
        pointerLineLabel.AutoSize = true;
        pointerLineLabel.Location = new System.Drawing.Point(17, 22);
        pointerLineLabel.Name = "label4";
        pointerLineLabel.Size = new System.Drawing.Size(62, 13);
        pointerLineLabel.TabIndex = 1;
        pointerLineLabel.Text = "PointerLine";
        // 
        // textBox84
        // 
        pointerLineTextBox.Location = new System.Drawing.Point(82, 19);
        pointerLineTextBox.Name = "textBox84";
        pointerLineTextBox.Size = new System.Drawing.Size(36, 20);
        pointerLineTextBox.TabIndex = 0;
        pointerLineTextBox.Text = "1,1";
        pointerLineTextBox.TextAlign = HorizontalAlignment.Right;
        // 
        // label3
        // 
        firstPositionUnitLabel.AutoSize = true;
        firstPositionUnitLabel.Location = new System.Drawing.Point(330, 22);
        firstPositionUnitLabel.Name = "label3";
        firstPositionUnitLabel.Size = new System.Drawing.Size(19, 13);
        firstPositionUnitLabel.TabIndex = 27;
        firstPositionUnitLabel.Text = "Top";
        // 
        // textBox85
        // 
        firstPositionTextBox.Location = new System.Drawing.Point(280, 19);
        firstPositionTextBox.Name = "textBox85";
        firstPositionTextBox.Size = new System.Drawing.Size(44, 20);
        firstPositionTextBox.TabIndex = 26;
        firstPositionTextBox.Text = "Left";
        firstPositionTextBox.TextAlign = HorizontalAlignment.Right;
        // 
        // label2
        // 
        firstPositionLabel.AutoSize = true;
        firstPositionLabel.Location = new System.Drawing.Point(194, 22);
        firstPositionLabel.Name = "label2";
        firstPositionLabel.Size = new System.Drawing.Size(81, 13);
        firstPositionLabel.TabIndex = 25;
        firstPositionLabel.Text = "AnnunciatorM6Y6";
        // 
        // label6
        // 
        secondPositionUnitLabel.AutoSize = true;
        secondPositionUnitLabel.Location = new System.Drawing.Point(528, 22);
        secondPositionUnitLabel.Name = "label6";
        secondPositionUnitLabel.Size = new System.Drawing.Size(19, 13);
        secondPositionUnitLabel.TabIndex = 30;
        secondPositionUnitLabel.Text = "Top";
        // 
        // textBox87
        // 
        secondPositionTextBox.Location = new System.Drawing.Point(478, 19);
        secondPositionTextBox.Name = "textBox87";
        secondPositionTextBox.Size = new System.Drawing.Size(44, 20);
        secondPositionTextBox.TabIndex = 29;
        secondPositionTextBox.Text = "Left";
        secondPositionTextBox.TextAlign = HorizontalAlignment.Right;
        // 
        // label1
        // 
        secondPositionLabel.AutoSize = true;
        secondPositionLabel.Location = new System.Drawing.Point(376, 22);
        secondPositionLabel.Name = "label1";
        secondPositionLabel.Size = new System.Drawing.Size(95, 13);
        secondPositionLabel.TabIndex = 28;
        secondPositionLabel.Text = "AnnunciatorM6Y37";
        // 
        // DebugInterface
        // 
        AcceptButton = okButton;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new System.Drawing.Size(885, 502);
        ControlBox = false;
        Controls.Add(positionGroupBox);
        Controls.Add(noteLabel);
        Controls.Add(ledGroupBox);
        Controls.Add(cancelButton);
        Controls.Add(okButton);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "DebugInterface";
        ShowIcon = false;
        ShowInTaskbar = false;
        SizeGripStyle = SizeGripStyle.Hide;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Debug Interface - Version 2.";
        TopMost = true;
        Load += new System.EventHandler(InstrumentSettingsForm_Load);
        ledGroupBox.ResumeLayout(false);
        ledGroupBox.PerformLayout();
        positionGroupBox.ResumeLayout(false);
        positionGroupBox.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
