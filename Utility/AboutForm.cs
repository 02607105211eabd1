/*
 * A fixed, topmost About dialog showing the program's assembly name and version, closed by its
 * single OK button.
 */
using System.Reflection;
using System.Windows.Forms;

namespace Utility
{
	/// <summary>
	/// About box of a panel: the program's name and version, read from its assembly.
	/// </summary>
	public sealed class AboutForm : Form
	{
		private Label productLabel;
		private Button okButton;

		public AboutForm()
		{
			InitializeComponent();
			// When there is no entry assembly, the name and version are taken from this library's
			// own assembly instead.
			AssemblyName program = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName();
			productLabel.Text = program.Name + " " + program.Version;
		}

		private void OkButton_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void InitializeComponent()
		{
			productLabel = new Label();
			okButton = new Button();
			SuspendLayout();
			// 
			// productLabel
			// 
			productLabel.AutoSize = true;
			productLabel.Location = new System.Drawing.Point(12, 15);
			productLabel.Name = "productLabel";
			// 
			// okButton
			// 
			okButton.DialogResult = DialogResult.OK;
			okButton.Location = new System.Drawing.Point(187, 45);
			okButton.Name = "okButton";
			okButton.Size = new System.Drawing.Size(75, 23);
			okButton.TabIndex = 0;
			okButton.Text = "OK";
			okButton.Click += new System.EventHandler(OkButton_Click);
			// 
			// AboutForm
			// 
			AcceptButton = okButton;
			CancelButton = okButton;
			ClientSize = new System.Drawing.Size(274, 80);
			Controls.Add(productLabel);
			Controls.Add(okButton);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "AboutForm";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "About";
			TopMost = true;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
