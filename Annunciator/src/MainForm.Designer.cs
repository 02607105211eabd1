partial class MainForm 
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.AW = new PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget();
        this.menuInstrument = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.editSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.lockPosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.showBezelToolStrip = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        this.restoreScaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
        this.closeInstrumentToolStrip = new System.Windows.Forms.ToolStripMenuItem();
        this.Timer1 = new System.Windows.Forms.Timer(this.components);
        this.menuInstrument.SuspendLayout();
        this.SuspendLayout();
        // 
        // AW
        // 
        this.AW.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
        this.AW.ContextMenuStrip = this.menuInstrument;
        this.AW.Cursor = System.Windows.Forms.Cursors.Default;
        this.AW.HideFocusRectangle = true;
        this.AW.InstrumentationStream = resources.GetString(StringLookup.Get(-396755655));
        this.AW.Location = new System.Drawing.Point(0, 0);
        this.AW.Maximum = 0D;
        this.AW.Minimum = 0D;
        this.AW.Name = StringLookup.Get(-396755616);
        this.AW.Size = new System.Drawing.Size(995, 170);
        this.AW.SliderName = StringLookup.Get(-396755599);
        this.AW.TabIndex = 2;
        this.AW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AW_KeyDown);
        this.AW.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AW_MouseDown);
        this.AW.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Annunciator_MouseMove);
        this.AW.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Annunciator_MouseUp);
        // 
        // menuInstrument
        // 
        this.menuInstrument.Font = new System.Drawing.Font(StringLookup.Get(-396755577), 9F);
        this.menuInstrument.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.editSetupToolStripMenuItem,
        this.lockPosToolStripMenuItem,
        this.showBezelToolStrip,
        this.toolStripSeparator3,
        this.restoreScaleToolStripMenuItem,
        this.toolStripSeparator4,
        this.closeInstrumentToolStrip});
        this.menuInstrument.Name = StringLookup.Get(-396755562);
        this.menuInstrument.Size = new System.Drawing.Size(186, 126);
        // 
        // editSetupToolStripMenuItem
        // 
        this.editSetupToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.Get(-396755538))));
        this.editSetupToolStripMenuItem.Name = StringLookup.Get(-396755509);
        this.editSetupToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
        this.editSetupToolStripMenuItem.Text = StringLookup.Get(-396755486);
        this.editSetupToolStripMenuItem.ToolTipText = StringLookup.Get(-396755464);
        this.editSetupToolStripMenuItem.Click += new System.EventHandler(this.editSetupToolStripMenuItem_Click);
        // 
        // lockPosToolStripMenuItem
        // 
        this.lockPosToolStripMenuItem.CheckOnClick = true;
        this.lockPosToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.Get(-396755943))));
        this.lockPosToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lockPosToolStripMenuItem.Name = StringLookup.Get(-396755906);
        this.lockPosToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
        this.lockPosToolStripMenuItem.Text = StringLookup.Get(-396755883);
        this.lockPosToolStripMenuItem.ToolTipText = StringLookup.Get(-396755855);
        this.lockPosToolStripMenuItem.CheckedChanged += new System.EventHandler(this.lockPosToolStripMenuItem_CheckedChanged);
        this.lockPosToolStripMenuItem.Click += new System.EventHandler(this.lockPosToolStripMenuItem_Click);
        // 
        // showBezelToolStrip
        // 
        this.showBezelToolStrip.CheckOnClick = true;
        this.showBezelToolStrip.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.Get(-396755809))));
        this.showBezelToolStrip.Name = StringLookup.Get(-396755770);
        this.showBezelToolStrip.Size = new System.Drawing.Size(185, 22);
        this.showBezelToolStrip.Text = showBezelStr;
        this.showBezelToolStrip.Click += new System.EventHandler(this.showBezelToolStrip_Click);
        // 
        // toolStripSeparator3
        // 
        this.toolStripSeparator3.Name = StringLookup.Get(-396755737);
        this.toolStripSeparator3.Size = new System.Drawing.Size(182, 6);
        // 
        // restoreScaleToolStripMenuItem
        // 
        this.restoreScaleToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.Get(-396755715))));
        this.restoreScaleToolStripMenuItem.Name = StringLookup.Get(-396770533);
        this.restoreScaleToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
        this.restoreScaleToolStripMenuItem.Text = StringLookup.Get(-396770513);
        this.restoreScaleToolStripMenuItem.Click += new System.EventHandler(this.restoreScaleToolStripMenuItem_Click);
        // 
        // toolStripSeparator4
        // 
        this.toolStripSeparator4.Name = StringLookup.Get(-396770500);
        this.toolStripSeparator4.Size = new System.Drawing.Size(182, 6);
        // 
        // closeInstrumentToolStrip
        // 
        this.closeInstrumentToolStrip.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.Get(-396770471))));
        this.closeInstrumentToolStrip.Name = StringLookup.Get(-396770446);
        this.closeInstrumentToolStrip.Size = new System.Drawing.Size(185, 22);
        this.closeInstrumentToolStrip.Text = StringLookup.Get(-396770435);
        this.closeInstrumentToolStrip.ToolTipText = StringLookup.Get(-396770424);
        this.closeInstrumentToolStrip.Click += new System.EventHandler(this.closeInstrumentToolStrip_Click);
        // 
        // Timer1
        // 
        this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick_1);
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.DarkSlateGray;
        this.ClientSize = new System.Drawing.Size(995, 170);
        this.ControlBox = false;
        this.Controls.Add(this.AW);
        this.DoubleBuffered = true;
        this.Font = new System.Drawing.Font(StringLookup.Get(-396770398), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ForeColor = System.Drawing.SystemColors.ControlText;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringLookup.Get(-396770375);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.TopMost = true;
        this.TransparencyKey = System.Drawing.Color.DarkSlateGray;
        this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
        this.Load += new System.EventHandler(this.BK117_Annun_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AW_KeyDown);
        this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AW_MouseDown);
        this.menuInstrument.ResumeLayout(false);
        this.ResumeLayout(false);

	}

    #endregion

    private PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget AW;
    private System.Windows.Forms.ContextMenuStrip menuInstrument;
    private System.Windows.Forms.ToolStripMenuItem editSetupToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem lockPosToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem showBezelToolStrip;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripMenuItem restoreScaleToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ToolStripMenuItem closeInstrumentToolStrip;
    private System.Windows.Forms.Timer Timer1;


}
