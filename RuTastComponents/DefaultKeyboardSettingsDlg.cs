/*
 * Modal form for picking a master language from a fixed drop-down list and switching a phonetic
 * option on or off. Code in the same assembly reads and presets the two internal controls
 * directly. OK and Cancel close the form with the matching DialogResult, and Enter and Escape
 * trigger them.
 */
using System.ComponentModel;
using System.Windows.Forms;
using BraretiaGlobal;

namespace RuTastComponents
{
	/// <summary>
	/// Default settings: master-language and phonetic.
	/// </summary>
	public class DefaultKeyboardSettingsDlg : Form
	{
		#region components

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Internal so the caller can preselect and read the chosen language; the DropDownList
		/// style allows only the listed entries.
		/// </summary>
		internal ComboBoxLanguage masterLanguageComboBox;
		internal System.Windows.Forms.CheckBox phoneticCheckBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		
		#endregion
		
		/// <summary>
		/// Builds <c>DefaultKeyboardSettingsDlg</c> object.
		/// </summary>
		public DefaultKeyboardSettingsDlg()
		{
			InitializeComponent();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefaultKeyboardSettingsDlg));
			this.label1 = new System.Windows.Forms.Label();
			this.phoneticCheckBox = new System.Windows.Forms.CheckBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.masterLanguageComboBox = new ComboBoxLanguage();
			((System.ComponentModel.ISupportInitialize)(this.masterLanguageComboBox)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "&Master language:";
			// 
			// phoneticCheckBox
			// 
			this.phoneticCheckBox.AutoSize = true;
			this.phoneticCheckBox.Location = new System.Drawing.Point(15, 40);
			this.phoneticCheckBox.Name = "phoneticCheckBox";
			this.phoneticCheckBox.Size = new System.Drawing.Size(68, 17);
			this.phoneticCheckBox.TabIndex = 2;
			this.phoneticCheckBox.Text = "&Phonetic";
			this.phoneticCheckBox.UseVisualStyleBackColor = true;
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(68, 77);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 3;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(149, 77);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 4;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// masterLanguageComboBox
			// 
			this.masterLanguageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.masterLanguageComboBox.FormattingEnabled = true;
			this.masterLanguageComboBox.Items.AddRange(new object[] {
            "Afrikaans ",
            "Albanian ",
            "Arabic (Saudi Arabia) ",
            "Arabic (Iraq) ",
            "Arabic (Egypt) ",
            "Arabic (Libya) ",
            "Arabic (Algeria) ",
            "Arabic (Morocco) ",
            "Arabic (Tunisia) ",
            "Arabic (Oman) ",
            "Arabic (Yemen) ",
            "Arabic (Syria) ",
            "Arabic (Jordan) ",
            "Arabic (Lebanon) ",
            "Arabic (Kuwait) ",
            "Arabic (U.A.E.) ",
            "Arabic (Bahrain) ",
            "Arabic (Qatar) ",
            "Armenian",
            "Azeri (Latin) ",
            "Azeri (Cyrillic) ",
            "Basque ",
            "Belarusian ",
            "Bengali (India) ",
            "Bosnian (Bosnia and Herzegovina) ",
            "Bulgarian ",
            "Burmese ",
            "Catalan ",
            "Chinese (Taiwan) ",
            "Chinese (PRC) ",
            "Chinese (Hong Kong SAR, PRC) ",
            "Chinese (Singapore) ",
            "Chinese (Macao SAR) ",
            "Croatian ",
            "Croatian (Bosnia and Herzegovina) ",
            "Czech ",
            "Danish ",
            "Divehi",
            "Dutch (Netherlands) ",
            "Dutch (Belgium) ",
            "English (United States) ",
            "English (United Kingdom) ",
            "English (Australian) ",
            "English (Canadian) ",
            "English (New Zealand) ",
            "English (Ireland) ",
            "English (South Africa) ",
            "English (Jamaica) ",
            "English (Caribbean) ",
            "English (Belize) ",
            "English (Trinidad) ",
            "English (Zimbabwe) ",
            "English (Philippines) ",
            "Estonian ",
            "Faeroese ",
            "Farsi ",
            "Finnish ",
            "French (Standard) ",
            "French (Belgian) ",
            "French (Canadian) ",
            "French (Switzerland) ",
            "French (Luxembourg) ",
            "French (Monaco) ",
            "Galician ",
            "Georgian",
            "German (Standard) ",
            "German (Switzerland) ",
            "German (Austria) ",
            "German (Luxembourg) ",
            "German (Liechtenstein) ",
            "Greek ",
            "Gujarati",
            "Hebrew ",
            "Hindi",
            "Hungarian ",
            "Icelandic ",
            "Indonesian ",
            "isiXhosa/Xhosa (South Africa) ",
            "isiZulu/Zulu (South Africa) ",
            "Italian (Standard) ",
            "Italian (Switzerland) ",
            "Japanese ",
            "Kannada",
            "Konkani",
            "Korean ",
            "Korean (Johab) ",
            "Kyrgyz. ",
            "Latvian ",
            "Lithuanian ",
            "Lithuanian (Classic) ",
            "Macedonian (FYROM) ",
            "Malay (Malaysian) ",
            "Malay (Brunei Darussalam) ",
            "Malayalam (India) ",
            "Maori (New Zealand) ",
            "Maltese (Malta) ",
            "Marathi",
            "Mongolian ",
            "Norwegian (Bokmal) ",
            "Norwegian (Nynorsk) ",
            "Polish ",
            "Portuguese (Brazil) ",
            "Portuguese (Portugal) ",
            "Punjabi",
            "Quechua (Bolivia) ",
            "Quechua (Ecuador) ",
            "Quechua (Peru) ",
            "Romanian ",
            "Russian ",
            "Sanskrit",
            "Sami, Northern (Norway) ",
            "Sami, Northern (Sweden) ",
            "Sami, Northern (Finland) ",
            "Sami, Lule (Norway) ",
            "Sami, Lule (Sweden) ",
            "Sami, Southern (Norway) ",
            "Sami, Southern (Sweden) ",
            "Sami, Skolt (Finland) ",
            "Sami, Inari (Finland) ",
            "Serbian (Cyrillic) ",
            "Serbian (Cyrillic, Bosnia, and Herzegovina) ",
            "Serbian (Latin) ",
            "Serbian (Latin, Bosnia, and Herzegovina) ",
            "Sesotho sa Leboa/Northern Sotho (South Africa) ",
            "Setswana/Tswana (South Africa) ",
            "Slovak ",
            "Slovenian ",
            "Spanish (Spain, Traditional Sort) ",
            "Spanish (Mexican) ",
            "Spanish (Spain, Modern Sort) ",
            "Spanish (Guatemala) ",
            "Spanish (Costa Rica) ",
            "Spanish (Panama) ",
            "Spanish (Dominican Republic) ",
            "Spanish (Venezuela) ",
            "Spanish (Colombia) ",
            "Spanish (Peru) ",
            "Spanish (Argentina) ",
            "Spanish (Ecuador) ",
            "Spanish (Chile) ",
            "Spanish (Uruguay) ",
            "Spanish (Paraguay) ",
            "Spanish (Bolivia) ",
            "Spanish (El Salvador) ",
            "Spanish (Honduras) ",
            "Spanish (Nicaragua) ",
            "Spanish (Puerto Rico) ",
            "Sutu ",
            "Swahili (Kenya) ",
            "Swedish ",
            "Swedish (Finland) ",
            "Syriac",
            "Tamil",
            "Tatar (Tatarstan) ",
            "Telugu",
            "Thai ",
            "Turkish ",
            "Ukrainian ",
            "Urdu (Pakistan)",
            "Urdu (India) ",
            "Uzbek (Latin) ",
            "Uzbek (Cyrillic) ",
            "Vietnamese ",
            "Welsh (United Kingdom) "});
			this.masterLanguageComboBox.Location = new System.Drawing.Point(107, 12);
			this.masterLanguageComboBox.MaxDropDownItems = 30;
			this.masterLanguageComboBox.Name = "masterLanguageComboBox";
			this.masterLanguageComboBox.Size = new System.Drawing.Size(173, 21);
			this.masterLanguageComboBox.TabIndex = 1;
			// 
			// DefaultKeyboardSettingsDlg
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(292, 112);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.phoneticCheckBox);
			this.Controls.Add(this.masterLanguageComboBox);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "DefaultKeyboardSettingsDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Default Keyboard Settings";
			((System.ComponentModel.ISupportInitialize)(this.masterLanguageComboBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
}
}
