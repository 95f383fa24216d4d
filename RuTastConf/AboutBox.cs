using System.Reflection;
using System.Windows.Forms;

namespace RuTastConf
{
	/// <summary>
	/// Shows the product, version, copyright and description of the program's assembly.
	/// </summary>
	public class AboutBox : Form
	{
		private System.Windows.Forms.Label label;
		private System.Windows.Forms.Button okButton;

		public AboutBox()
		{
			InitializeComponent();
			Assembly assembly = Assembly.GetExecutingAssembly();
			Text = "About " + Application.ProductName;
			label.Text = string.Format("{0}\nVersion {1}\n{2}\n\n{3}",
				Application.ProductName,
				assembly.GetName().Version,
				((AssemblyCopyrightAttribute)assembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false)[0]).Copyright,
				((AssemblyDescriptionAttribute)assembly.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false)[0]).Description);
		}

		private void InitializeComponent()
		{
			this.label = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label
			// 
			this.label.Location = new System.Drawing.Point(12, 12);
			this.label.Size = new System.Drawing.Size(268, 100);
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(205, 120);
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.Text = "OK";
			// 
			// AboutBox
			// 
			this.AcceptButton = this.okButton;
			this.CancelButton = this.okButton;
			this.ClientSize = new System.Drawing.Size(292, 155);
			this.Controls.Add(this.label);
			this.Controls.Add(this.okButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
