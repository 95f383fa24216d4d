/*
 * Modal dialog for editing one key's labels, characters and caps-lock handling. Its input controls
 * are internal, so code elsewhere in the assembly sets and reads them directly; the dialog itself
 * never fills or stores them. Load hooks Application.Idle, and each idle pass runs
 * UpdateInterface, which enables or disables the character fields and refreshes the preview
 * labels; FormClosing unhooks it. The two Validating handlers flag an empty character box unless
 * default behaviour is checked, and the OK click uses them through ValidateChildren to block
 * closing.
 */
namespace RuTastConf
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using BraretiaGlobal;

	/// <summary>
	/// Modal dialog for editing one key: labels and characters with and without shift, default
	/// behaviour and caps-lock handling.
	/// </summary>
	public class KeyProperties : System.Windows.Forms.Form
	{
		private EventHandler ApplicationIdleEventHandler;
		#region Controls

		internal System.Windows.Forms.TextBox buttonTextTextBox;
		internal System.Windows.Forms.TextBox buttonTextShiftTextBox;
		/// <summary>
		/// Read-only and out of the tab order, so it only shows whatever value the caller puts
		/// there.
		/// </summary>
		internal System.Windows.Forms.TextBox scancodeTextBox;
		/// <summary>
		/// Checking this disables the two character boxes and the caps-lock box on the next idle
		/// pass, and lets the character boxes stay empty.
		/// </summary>
		internal System.Windows.Forms.CheckBox defaultBehaviorCheckBox;
		internal System.Windows.Forms.TextBox chTextBox;
		internal System.Windows.Forms.TextBox chShiftTextBox;
		internal System.Windows.Forms.CheckBox ignoreCapslockCheckBox;
		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		/// <summary>
		/// These four dash labels, right of the text boxes, are overwritten on every idle pass by
		/// UpdateInterface.
		/// </summary>
		private System.Windows.Forms.Label buttonTextShiftLabel;
		private System.Windows.Forms.Label chLabel;
		private System.Windows.Forms.Label chShiftLabel;
		private System.Windows.Forms.Label buttonTextLabel;

		public KeyProperties()
		{
			// This call is required by the Windows.Forms Component Designer.
			InitializeComponent();
			// Lets focus leave a field that fails validation, so the user is not trapped in an
			// empty character box.
			AutoValidate = AutoValidate.EnableAllowFocusChange;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KeyProperties));
			this.label1 = new System.Windows.Forms.Label();
			this.buttonTextTextBox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.buttonTextShiftTextBox = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.scancodeTextBox = new System.Windows.Forms.TextBox();
			this.defaultBehaviorCheckBox = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.chTextBox = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.chShiftTextBox = new System.Windows.Forms.TextBox();
			this.ignoreCapslockCheckBox = new System.Windows.Forms.CheckBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.buttonTextShiftLabel = new System.Windows.Forms.Label();
			this.buttonTextLabel = new System.Windows.Forms.Label();
			this.chShiftLabel = new System.Windows.Forms.Label();
			this.chLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 67);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "&Key text:";
			// 
			// buttonTextTextBox
			// 
			this.buttonTextTextBox.Location = new System.Drawing.Point(149, 64);
			this.buttonTextTextBox.Name = "buttonTextTextBox";
			this.buttonTextTextBox.Size = new System.Drawing.Size(100, 20);
			this.buttonTextTextBox.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 41);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(92, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "K&ey text with shift:";
			// 
			// buttonTextShiftTextBox
			// 
			this.buttonTextShiftTextBox.Location = new System.Drawing.Point(149, 38);
			this.buttonTextShiftTextBox.Name = "buttonTextShiftTextBox";
			this.buttonTextShiftTextBox.Size = new System.Drawing.Size(100, 20);
			this.buttonTextShiftTextBox.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 15);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(62, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "&Scan code:";
			// 
			// scancodeTextBox
			// 
			this.scancodeTextBox.Location = new System.Drawing.Point(149, 12);
			this.scancodeTextBox.Name = "scancodeTextBox";
			this.scancodeTextBox.ReadOnly = true;
			this.scancodeTextBox.Size = new System.Drawing.Size(100, 20);
			this.scancodeTextBox.TabIndex = 1;
			this.scancodeTextBox.TabStop = false;
			// 
			// defaultBehaviorCheckBox
			// 
			this.defaultBehaviorCheckBox.AutoSize = true;
			this.defaultBehaviorCheckBox.Location = new System.Drawing.Point(15, 90);
			this.defaultBehaviorCheckBox.Name = "defaultBehaviorCheckBox";
			this.defaultBehaviorCheckBox.Size = new System.Drawing.Size(105, 17);
			this.defaultBehaviorCheckBox.TabIndex = 6;
			this.defaultBehaviorCheckBox.Text = "&Default Behavior";
			this.defaultBehaviorCheckBox.UseVisualStyleBackColor = true;
			this.defaultBehaviorCheckBox.CheckedChanged += new System.EventHandler(this.defaultBehaviorCheckBox_CheckedChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 142);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(56, 13);
			this.label4.TabIndex = 9;
			this.label4.Text = "&Character:";
			// 
			// chTextBox
			// 
			this.chTextBox.Location = new System.Drawing.Point(149, 139);
			this.chTextBox.Name = "chTextBox";
			this.chTextBox.Size = new System.Drawing.Size(100, 20);
			this.chTextBox.TabIndex = 10;
			this.chTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.chTextBox_Validating);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 116);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(100, 13);
			this.label5.TabIndex = 7;
			this.label5.Text = "C&haracter with shift:";
			// 
			// chShiftTextBox
			// 
			this.chShiftTextBox.Location = new System.Drawing.Point(149, 113);
			this.chShiftTextBox.Name = "chShiftTextBox";
			this.chShiftTextBox.Size = new System.Drawing.Size(100, 20);
			this.chShiftTextBox.TabIndex = 8;
			this.chShiftTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.chShiftTextBox_Validating);
			// 
			// ignoreCapslockCheckBox
			// 
			this.ignoreCapslockCheckBox.AutoSize = true;
			this.ignoreCapslockCheckBox.Location = new System.Drawing.Point(15, 165);
			this.ignoreCapslockCheckBox.Name = "ignoreCapslockCheckBox";
			this.ignoreCapslockCheckBox.Size = new System.Drawing.Size(105, 17);
			this.ignoreCapslockCheckBox.TabIndex = 11;
			this.ignoreCapslockCheckBox.Text = "&Ignore caps lock";
			this.ignoreCapslockCheckBox.UseVisualStyleBackColor = true;
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(91, 199);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 12;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(172, 199);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 13;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// buttonTextShiftLabel
			// 
			this.buttonTextShiftLabel.AutoSize = true;
			this.buttonTextShiftLabel.Location = new System.Drawing.Point(255, 41);
			this.buttonTextShiftLabel.Name = "buttonTextShiftLabel";
			this.buttonTextShiftLabel.Size = new System.Drawing.Size(10, 13);
			this.buttonTextShiftLabel.TabIndex = 14;
			this.buttonTextShiftLabel.Text = "-";
			// 
			// buttonTextLabel
			// 
			this.buttonTextLabel.AutoSize = true;
			this.buttonTextLabel.Location = new System.Drawing.Point(255, 67);
			this.buttonTextLabel.Name = "buttonTextLabel";
			this.buttonTextLabel.Size = new System.Drawing.Size(10, 13);
			this.buttonTextLabel.TabIndex = 15;
			this.buttonTextLabel.Text = "-";
			// 
			// chShiftLabel
			// 
			this.chShiftLabel.AutoSize = true;
			this.chShiftLabel.Location = new System.Drawing.Point(255, 116);
			this.chShiftLabel.Name = "chShiftLabel";
			this.chShiftLabel.Size = new System.Drawing.Size(10, 13);
			this.chShiftLabel.TabIndex = 16;
			this.chShiftLabel.Text = "-";
			// 
			// chLabel
			// 
			this.chLabel.AutoSize = true;
			this.chLabel.Location = new System.Drawing.Point(255, 142);
			this.chLabel.Name = "chLabel";
			this.chLabel.Size = new System.Drawing.Size(10, 13);
			this.chLabel.TabIndex = 17;
			this.chLabel.Text = "-";
			// 
			// KeyProperties
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(338, 234);
			this.Controls.Add(this.chLabel);
			this.Controls.Add(this.chShiftLabel);
			this.Controls.Add(this.buttonTextLabel);
			this.Controls.Add(this.buttonTextShiftLabel);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.ignoreCapslockCheckBox);
			this.Controls.Add(this.chShiftTextBox);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.chTextBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.defaultBehaviorCheckBox);
			this.Controls.Add(this.scancodeTextBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.buttonTextShiftTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.buttonTextTextBox);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "KeyProperties";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Key Properties";
			this.Load += new System.EventHandler(this.KeyProperties_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KeyProperties_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void KeyProperties_Load(object sender, System.EventArgs e)
		{
			ApplicationIdleEventHandler = new EventHandler(Application_Idle);
			// The handler is kept in a field so FormClosing removes the same delegate;
			// Application.Idle is static and would otherwise keep this dialog alive.
			Application.Idle += ApplicationIdleEventHandler;		
		}

		private void KeyProperties_FormClosing(object sender, FormClosingEventArgs e)
		{
			Application.Idle -= ApplicationIdleEventHandler;		
		}

		private void Application_Idle(object sender, EventArgs e)
		{
			// Runs on every idle pass while the dialog is open, so the labels follow typing
			// without any TextChanged handlers.
			UpdateInterface();
		}

		/// <summary>
		/// Recomputes every enabled state and label from the current control values each time, so
		/// the result does not depend on the order of earlier changes.
		/// </summary>
		private void UpdateInterface()
		{
			// The character fields only matter when default behaviour is off.
			chShiftTextBox.Enabled = !defaultBehaviorCheckBox.Checked;
			chTextBox.Enabled = !defaultBehaviorCheckBox.Checked;
			ignoreCapslockCheckBox.Enabled = !defaultBehaviorCheckBox.Checked;

			// Each label beside a text box shows its text through StringToUnicode, with a space
			// passed as the second argument.
			buttonTextShiftLabel.Text = Global.StringToUnicode(buttonTextShiftTextBox.Text, " ");
			buttonTextLabel.Text = Global.StringToUnicode(buttonTextTextBox.Text, " ");
			chShiftLabel.Text = Global.StringToUnicode(chShiftTextBox.Text, " ");
			chLabel.Text = Global.StringToUnicode(chTextBox.Text, " ");
		}

		private void defaultBehaviorCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			// Turning default behaviour on clears stale errors; turning it off re-checks at once
			// so empty fields are flagged.
			if (defaultBehaviorCheckBox.Checked)
			{
				errorProvider1.SetError(chShiftTextBox, "");
				errorProvider1.SetError(chTextBox, "");
			}
			else
			{
				// Called directly with a throwaway CancelEventArgs, so only the error icons change
				// and focus is not held.
				chShiftTextBox_Validating(this, new CancelEventArgs());
				// Both calls run even if the first flags an error, so two empty boxes get their
				// icons together.
				chTextBox_Validating(this, new CancelEventArgs());
			}
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// Keeps the dialog open when any field fails validation, overriding the OK result set
			// on the button.
			if(!ValidateChildren())
			{
				// Resetting the result after the button set OK keeps the form open; for example,
				// with default behaviour off and an empty character box, ValidateChildren returns
				// false and the dialog stays up with the icon shown.
				DialogResult = DialogResult.None;
			}
		}

		private void chShiftTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Clears any earlier icon first so a box that now passes shows no error.
			errorProvider1.SetError(chShiftTextBox, "");
			// With default behaviour on, an empty character is allowed.
			if (defaultBehaviorCheckBox.Checked)
			{
				return;
			}
			// Only emptiness is checked; any non-empty text passes.
			if (chShiftTextBox.Text.Length == 0)
			{
				// With AutoValidate set to allow focus change, cancelling does not hold focus
				// here, but it still makes ValidateChildren report failure.
				e.Cancel = true;
				errorProvider1.SetError(chShiftTextBox, Properties.Resources.EditBoxIsEmpty);
			}
		}

		private void chTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Same rule as the shifted box: clear the icon, skip when default behaviour is on, and
			// reject only an empty string, so a box holding a single space passes.
			errorProvider1.SetError(chTextBox, "");
			if (defaultBehaviorCheckBox.Checked)
			{
				return;
			}
			if (chTextBox.Text.Length == 0)
			{
				e.Cancel = true;
				errorProvider1.SetError(chTextBox, Properties.Resources.EditBoxIsEmpty);
			}
		}
	}
}
