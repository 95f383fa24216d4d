using System.Windows.Forms;

namespace RuTastConf
{
	/// <summary>
	/// Lets the user pick one of the installed input languages; listBox lists them in the order of
	/// InputLanguage.InstalledInputLanguages, with the current one selected.
	/// </summary>
	public class InstalledTextServicesDlg : Form
	{
		internal System.Windows.Forms.ListBox listBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;

		public InstalledTextServicesDlg()
		{
			InitializeComponent();
			foreach (InputLanguage inputLanguage in InputLanguage.InstalledInputLanguages)
			{
				listBox.Items.Add(inputLanguage.Culture.DisplayName + " - " + inputLanguage.LayoutName);
				// If no installed language matches the current one, nothing is selected and
				// SelectedIndex stays -1.
				if (inputLanguage.Equals(InputLanguage.CurrentInputLanguage))
					listBox.SelectedIndex = listBox.Items.Count - 1;
			}
		}

		private void InitializeComponent()
		{
			this.listBox = new System.Windows.Forms.ListBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listBox
			// 
			this.listBox.Location = new System.Drawing.Point(12, 12);
			this.listBox.Size = new System.Drawing.Size(268, 134);
			this.listBox.TabIndex = 0;
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(124, 156);
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 1;
			this.okButton.Text = "OK";
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(205, 156);
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 2;
			this.cancelButton.Text = "Cancel";
			// 
			// InstalledTextServicesDlg
			// 
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(292, 191);
			this.Controls.Add(this.listBox);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Installed Input Languages";
			this.ResumeLayout(false);
		}
	}
}
