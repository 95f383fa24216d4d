using System;
using System.Windows.Forms;
using RuTastComponents;

namespace RuTastConf
{
    public class TopLevelForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TopLevelForm));
            this.formPersistencyComponent = new FormPersistencyControlLibrary.FormPersistencyComponent(this.components);
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileOpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lastFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keyboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keyboardLoadFirstKeyboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keyboardLoadSecondKeyboardFromToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keyboardLoadSecondKeyboardFromFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.operatingSystemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpRuTastConfiguratorHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpRuTastOnlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutRuTastConfiguratorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.fileNewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.fileOpenToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.fileSaveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.clientPanel = new System.Windows.Forms.Panel();
            this.keyboardControl = new RuTastComponents.KeyboardControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.transferFromSecondKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.docViewComponent = new DocViewControlLibrary.DocViewComponent(this.components);
            this.mruManager = new MruLibrary.MruManager(this.components);
            this.inputLanguageOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.richTextBox = new RuTastConf.RichTextBoxConf();
            ((System.ComponentModel.ISupportInitialize)(this.formPersistencyComponent)).BeginInit();
            this.mainMenuStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.clientPanel.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.docViewComponent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruManager)).BeginInit();
            this.SuspendLayout();
            // 
            // formPersistencyComponent
            // 
            this.formPersistencyComponent.HostingForm = this;
            this.formPersistencyComponent.LastForm = null;
            this.formPersistencyComponent.MoveToNextCascadePosition = false;
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.keyboardToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(535, 24);
            this.mainMenuStrip.TabIndex = 0;
            this.mainMenuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileNewToolStripMenuItem,
            this.fileOpenToolStripMenuItem,
            this.fileSaveToolStripMenuItem,
            this.toolStripSeparator1,
            this.lastFileToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // fileNewToolStripMenuItem
            // 
            this.fileNewToolStripMenuItem.Image = global::RuTastConf.Properties.Resources.FileNew;
            this.fileNewToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fileNewToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fileNewToolStripMenuItem.Name = "fileNewToolStripMenuItem";
            this.fileNewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.fileNewToolStripMenuItem.Size = new System.Drawing.Size(158, 28);
            this.fileNewToolStripMenuItem.Text = "&New";
            // 
            // fileOpenToolStripMenuItem
            // 
            this.fileOpenToolStripMenuItem.Image = global::RuTastConf.Properties.Resources.FileOpen;
            this.fileOpenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fileOpenToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fileOpenToolStripMenuItem.Name = "fileOpenToolStripMenuItem";
            this.fileOpenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.fileOpenToolStripMenuItem.Size = new System.Drawing.Size(158, 28);
            this.fileOpenToolStripMenuItem.Text = "&Open";
            // 
            // fileSaveToolStripMenuItem
            // 
            this.fileSaveToolStripMenuItem.Image = global::RuTastConf.Properties.Resources.FileSave;
            this.fileSaveToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fileSaveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fileSaveToolStripMenuItem.Name = "fileSaveToolStripMenuItem";
            this.fileSaveToolStripMenuItem.Size = new System.Drawing.Size(158, 28);
            this.fileSaveToolStripMenuItem.Text = "&Save";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(155, 6);
            // 
            // lastFileToolStripMenuItem
            // 
            this.lastFileToolStripMenuItem.Name = "lastFileToolStripMenuItem";
            this.lastFileToolStripMenuItem.Size = new System.Drawing.Size(158, 28);
            this.lastFileToolStripMenuItem.Text = "&Last file";
            // 
            // keyboardToolStripMenuItem
            // 
            this.keyboardToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.keyboardLoadFirstKeyboardToolStripMenuItem,
            this.keyboardLoadSecondKeyboardFromToolStripMenuItem});
            this.keyboardToolStripMenuItem.Name = "keyboardToolStripMenuItem";
            this.keyboardToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.keyboardToolStripMenuItem.Text = "&Keyboard";
            // 
            // keyboardLoadFirstKeyboardToolStripMenuItem
            // 
            this.keyboardLoadFirstKeyboardToolStripMenuItem.Name = "keyboardLoadFirstKeyboardToolStripMenuItem";
            this.keyboardLoadFirstKeyboardToolStripMenuItem.Size = new System.Drawing.Size(301, 22);
            this.keyboardLoadFirstKeyboardToolStripMenuItem.Text = "Load &first keyboard from operating system...";
            this.keyboardLoadFirstKeyboardToolStripMenuItem.Click += new System.EventHandler(this.keyboardLoadFirstKeyboardToolStripMenuItem_Click);
            // 
            // keyboardLoadSecondKeyboardFromToolStripMenuItem
            // 
            this.keyboardLoadSecondKeyboardFromToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.keyboardLoadSecondKeyboardFromFileToolStripMenuItem,
            this.operatingSystemToolStripMenuItem});
            this.keyboardLoadSecondKeyboardFromToolStripMenuItem.Name = "keyboardLoadSecondKeyboardFromToolStripMenuItem";
            this.keyboardLoadSecondKeyboardFromToolStripMenuItem.Size = new System.Drawing.Size(301, 22);
            this.keyboardLoadSecondKeyboardFromToolStripMenuItem.Text = "Load &second keyboard from";
            // 
            // keyboardLoadSecondKeyboardFromFileToolStripMenuItem
            // 
            this.keyboardLoadSecondKeyboardFromFileToolStripMenuItem.Name = "keyboardLoadSecondKeyboardFromFileToolStripMenuItem";
            this.keyboardLoadSecondKeyboardFromFileToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.keyboardLoadSecondKeyboardFromFileToolStripMenuItem.Text = "&File...";
            this.keyboardLoadSecondKeyboardFromFileToolStripMenuItem.Click += new System.EventHandler(this.keyboardLoadSecondKeyboardFromFileToolStripMenuItem_Click);
            // 
            // operatingSystemToolStripMenuItem
            // 
            this.operatingSystemToolStripMenuItem.Name = "operatingSystemToolStripMenuItem";
            this.operatingSystemToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.operatingSystemToolStripMenuItem.Text = "&Operating system..";
            this.operatingSystemToolStripMenuItem.Click += new System.EventHandler(this.operatingSystemToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HelpRuTastConfiguratorHelpToolStripMenuItem,
            this.HelpRuTastOnlineToolStripMenuItem,
            this.aboutRuTastConfiguratorToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // HelpRuTastConfiguratorHelpToolStripMenuItem
            // 
            this.HelpRuTastConfiguratorHelpToolStripMenuItem.Name = "HelpRuTastConfiguratorHelpToolStripMenuItem";
            this.HelpRuTastConfiguratorHelpToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.HelpRuTastConfiguratorHelpToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.HelpRuTastConfiguratorHelpToolStripMenuItem.Text = "RuTast Configurator &Help";
            this.HelpRuTastConfiguratorHelpToolStripMenuItem.Click += new System.EventHandler(this.HelpRuTastConfiguratorHelpToolStripMenuItem_Click);
            // 
            // HelpRuTastOnlineToolStripMenuItem
            // 
            this.HelpRuTastOnlineToolStripMenuItem.Name = "HelpRuTastOnlineToolStripMenuItem";
            this.HelpRuTastOnlineToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.HelpRuTastOnlineToolStripMenuItem.Text = "RuTast &Online";
            this.HelpRuTastOnlineToolStripMenuItem.Click += new System.EventHandler(this.HelpRuTastOnlineToolStripMenuItem_Click);
            // 
            // aboutRuTastConfiguratorToolStripMenuItem
            // 
            this.aboutRuTastConfiguratorToolStripMenuItem.Name = "aboutRuTastConfiguratorToolStripMenuItem";
            this.aboutRuTastConfiguratorToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.aboutRuTastConfiguratorToolStripMenuItem.Text = "&About RuTast Configurator...";
            this.aboutRuTastConfiguratorToolStripMenuItem.Click += new System.EventHandler(this.aboutRuTastConfiguratorToolStripMenuItem_Click);
            // 
            // mainStatusStrip
            // 
            this.mainStatusStrip.Location = new System.Drawing.Point(0, 342);
            this.mainStatusStrip.Name = "mainStatusStrip";
            this.mainStatusStrip.Size = new System.Drawing.Size(535, 22);
            this.mainStatusStrip.TabIndex = 1;
            this.mainStatusStrip.Text = "statusStrip1";
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileNewToolStripButton,
            this.fileOpenToolStripButton,
            this.fileSaveToolStripButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 24);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(535, 29);
            this.mainToolStrip.TabIndex = 2;
            this.mainToolStrip.Text = "toolStrip1";
            // 
            // fileNewToolStripButton
            // 
            this.fileNewToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.fileNewToolStripButton.Image = global::RuTastConf.Properties.Resources.FileNew;
            this.fileNewToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fileNewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fileNewToolStripButton.Name = "fileNewToolStripButton";
            this.fileNewToolStripButton.Size = new System.Drawing.Size(27, 26);
            this.fileNewToolStripButton.Text = "New";
            // 
            // fileOpenToolStripButton
            // 
            this.fileOpenToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.fileOpenToolStripButton.Image = global::RuTastConf.Properties.Resources.FileOpen;
            this.fileOpenToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fileOpenToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fileOpenToolStripButton.Name = "fileOpenToolStripButton";
            this.fileOpenToolStripButton.Size = new System.Drawing.Size(27, 26);
            this.fileOpenToolStripButton.Text = "Open";
            // 
            // fileSaveToolStripButton
            // 
            this.fileSaveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.fileSaveToolStripButton.Image = global::RuTastConf.Properties.Resources.FileSave;
            this.fileSaveToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fileSaveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fileSaveToolStripButton.Name = "fileSaveToolStripButton";
            this.fileSaveToolStripButton.Size = new System.Drawing.Size(27, 26);
            this.fileSaveToolStripButton.Text = "Save";
            // 
            // clientPanel
            // 
            this.clientPanel.Controls.Add(this.richTextBox);
            this.clientPanel.Controls.Add(this.keyboardControl);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 53);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(535, 289);
            this.clientPanel.TabIndex = 3;
            // 
            // keyboardControl
            // 
            this.keyboardControl.ActiveColor = System.Drawing.Color.Blue;
            this.keyboardControl.ActiveFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboardControl.ActiveText = RuTastComponents.ActiveKeyboardLayout.first;
            this.keyboardControl.BackColor = System.Drawing.SystemColors.Control;
            this.keyboardControl.ContextMenuStripKey = this.contextMenuStrip;
            this.keyboardControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.keyboardControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboardControl.FullPaint = true;
            this.keyboardControl.KeyIndent = new System.Drawing.Size(2, 2);
            this.keyboardControl.KeySize = new System.Drawing.Size(33, 33);
            this.keyboardControl.Location = new System.Drawing.Point(0, 0);
            this.keyboardControl.Name = "keyboardControl";
            this.keyboardControl.Offset = new System.Drawing.Point(3, 3);
            this.keyboardControl.PassiveColor = System.Drawing.Color.Black;
            this.keyboardControl.PassiveFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyboardControl.Size = new System.Drawing.Size(535, 225);
            this.keyboardControl.TabIndex = 0;
            this.keyboardControl.TabStop = false;
            this.keyboardControl.KeyClick += new System.EventHandler(this.keyboardControl_KeyClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transferFromSecondKeyToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(243, 26);
            // 
            // transferFromSecondKeyToolStripMenuItem
            // 
            this.transferFromSecondKeyToolStripMenuItem.Name = "transferFromSecondKeyToolStripMenuItem";
            this.transferFromSecondKeyToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.transferFromSecondKeyToolStripMenuItem.Text = "&Transfer letters from second key";
            this.transferFromSecondKeyToolStripMenuItem.Click += new System.EventHandler(this.transferFromSecondKeyToolStripMenuItem_Click);
            // 
            // docViewComponent
            // 
            this.docViewComponent.AutosaveOnClosing = false;
            this.docViewComponent.Doc = null;
            this.docViewComponent.FileName = "";
            this.docViewComponent.FileNewMenuItem = this.fileNewToolStripMenuItem;
            this.docViewComponent.FileNewToolStripButton = this.fileNewToolStripButton;
            this.docViewComponent.FileOpenMenuItem = this.fileOpenToolStripMenuItem;
            this.docViewComponent.FileOpenToolStripButton = this.fileOpenToolStripButton;
            this.docViewComponent.FileSaveMenuItem = this.fileSaveToolStripMenuItem;
            this.docViewComponent.FileSaveToolStripButton = this.fileSaveToolStripButton;
            this.docViewComponent.HostingForm = this;
            this.docViewComponent.MruManager = this.mruManager;
            this.docViewComponent.UpdateView += new System.EventHandler(this.docViewComponent_UpdateView);
            // 
            // mruManager
            // 
            this.mruManager.MruListMenu = this.lastFileToolStripMenuItem;
            this.mruManager.MruMenuItemFileMissing += new MruLibrary.MruMenuItemFileMissingEventHandler(this.mruManager_MruMenuItemFileMissing);
            this.mruManager.MruMenuItemClick += new MruLibrary.MruMenuItemClickEventHandler(this.mruManager_MruMenuItemClick);
            // 
            // inputLanguageOpenFileDialog
            // 
            this.inputLanguageOpenFileDialog.DefaultExt = "rtc";
            this.inputLanguageOpenFileDialog.Filter = "RuTast Configurator files (*.rtc)|*.rtc|All files (*.*)|*.*";
            // 
            // helpProvider
            // 
            this.helpProvider.HelpNamespace = "RuTastConf.chm";
            // 
            // richTextBox
            // 
            this.richTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox.Location = new System.Drawing.Point(0, 225);
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.Size = new System.Drawing.Size(535, 64);
            this.richTextBox.TabIndex = 1;
            this.richTextBox.Text = "";
            // 
            // TopLevelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 364);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.mainStatusStrip);
            this.Controls.Add(this.mainMenuStrip);
            this.helpProvider.SetHelpKeyword(this, "index.htm");
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "TopLevelForm";
            this.helpProvider.SetShowHelp(this, true);
            this.Text = "RuTast Configurator";
            ((System.ComponentModel.ISupportInitialize)(this.formPersistencyComponent)).EndInit();
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.clientPanel.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.docViewComponent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip mainStatusStrip;
        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;

        private System.Windows.Forms.Panel clientPanel;
        private KeyboardControl keyboardControl;
        private System.Windows.Forms.ToolStripMenuItem keyboardToolStripMenuItem;
        internal FormPersistencyControlLibrary.FormPersistencyComponent formPersistencyComponent;
        internal DocViewControlLibrary.DocViewComponent docViewComponent;
        private RichTextBoxConf richTextBox;

        public KeyboardLayout KeyboardLayout
        {
            get { return richTextBox.keyboardLayout; }
            set { richTextBox.keyboardLayout = value; }
        }

        public TopLevelForm()
        {
            InitializeComponent();

            KeyboardLayout = new KeyboardLayout();

            keyboardControl.ClearSecondText();
            KeyboardLayout.CreateKeyCollection(keyboardControl);
            KeyboardLayout.GetDefaultKeyboard(InputLanguage.CurrentInputLanguage);
            KeyboardLayout.PopulateFirstText(keyboardControl);
        }

        private void keyboardControl_KeyClick(object sender, EventArgs e)
        {
            KeyboardKeyControl control = sender as KeyboardKeyControl;
            if (control == null) return;

            KeyboardKey key = KeyboardLayout[control.Scancode];
            if (key == null) return;

            KeyProperties form = new KeyProperties();

            form.scancodeTextBox.Text = key.scanCode.ToString();
            form.buttonTextShiftTextBox.Text = key.buttonTextShift;
            form.buttonTextTextBox.Text = key.buttonText;
            form.defaultBehaviorCheckBox.Checked = key.defaultBehavior;
            form.chShiftTextBox.Text = key.chShift.ToString();
            form.chTextBox.Text = key.ch.ToString();
            form.ignoreCapslockCheckBox.Checked = key.ignoreCapslock;

            if (form.ShowDialog() == DialogResult.OK)
            {
                docViewComponent.Data = KeyboardLayout;
                docViewComponent.Modified = true;

                key.buttonTextShift = form.buttonTextShiftTextBox.Text;
                key.buttonText = form.buttonTextTextBox.Text;
                key.defaultBehavior = form.defaultBehaviorCheckBox.Checked;
                key.chShift = form.chShiftTextBox.Text[0];
                key.ch = form.chTextBox.Text[0];
                key.ignoreCapslock = form.ignoreCapslockCheckBox.Checked;

                KeyboardLayout.PopulateFirstText(keyboardControl);
            }
            form.Dispose();
        }

        private void docViewComponent_UpdateView(object sender, EventArgs e)
        {
            KeyboardLayout = (KeyboardLayout)docViewComponent.Data;
            KeyboardLayout.PopulateFirstText(keyboardControl);
        }

        private void transferFromSecondKeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (secondKeyboardLayout == null)
            {
                MessageBox.Show(this, Properties.Resources.SecondKeyboardLayoutNotLoaded, Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if ((sender as ToolStripMenuItem).Owner.Tag == null) return;

            KeyboardKeyControl control = (sender as ToolStripMenuItem).Owner.Tag as KeyboardKeyControl;
            if (control == null) return;

            KeyboardKey key = KeyboardLayout[control.Scancode];
            if (key == null) return;

            KeyboardKey srcKey = secondKeyboardLayout[control.Scancode];
            if (srcKey == null) return;

            docViewComponent.Modified = true;
            key.buttonTextShift = srcKey.buttonTextShift;
            key.buttonText = srcKey.buttonText;
            key.defaultBehavior = srcKey.defaultBehavior;
            key.chShift = srcKey.chShift;
            key.ch = srcKey.ch;
            key.ignoreCapslock = srcKey.ignoreCapslock;
            KeyboardLayout.PopulateFirstText(keyboardControl);
        }

        private void operatingSystemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InstalledTextServicesDlg dlg = new InstalledTextServicesDlg();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                secondKeyboardLayout = new KeyboardLayout();
                secondKeyboardLayout.CreateKeyCollection(keyboardControl);
                secondKeyboardLayout.GetDefaultKeyboard(InputLanguage.InstalledInputLanguages[dlg.listBox.SelectedIndex]);
                secondKeyboardLayout.PopulateSecondText(keyboardControl);
            }
            dlg.Dispose();
        }

        private void keyboardLoadSecondKeyboardFromFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (inputLanguageOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                secondKeyboardLayout = KeyboardLayout.LoadFromFile(inputLanguageOpenFileDialog.FileName);
                secondKeyboardLayout.PopulateSecondText(keyboardControl);
            }
        }

        private void keyboardLoadFirstKeyboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InstalledTextServicesDlg dlg = new InstalledTextServicesDlg();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (MessageBox.Show(this, Properties.Resources.KeyTextBeReplaced, Application.ProductName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    KeyboardLayout.GetDefaultKeyboard(InputLanguage.InstalledInputLanguages[dlg.listBox.SelectedIndex]);
                    KeyboardLayout.PopulateFirstText(keyboardControl);
                    docViewComponent.Data = KeyboardLayout;
                    docViewComponent.Modified = true;
                }
            }
            dlg.Dispose();
        }

        private void mruManager_MruMenuItemClick(object sender, MruLibrary.MruMenuItemClickEventArgs e)
        {
            docViewComponent.FileOpen(e.Filename);
        }

        private void mruManager_MruMenuItemFileMissing(object sender, MruLibrary.MruMenuItemFileMissingEventArgs e)
        {
            string message = String.Format(Properties.Resources.FileWasNotFound, e.Filename);
            e.RemoveFromMru = true;
            MessageBox.Show(this, message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void HelpRuTastConfiguratorHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpProvider.HelpNamespace, helpProvider.GetHelpNavigator(this), helpProvider.GetHelpKeyword(this));
        }

        private void HelpRuTastOnlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Properties.Resources.InternetRuTast);
        }

        private void aboutRuTastConfiguratorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox box = new AboutBox();
            box.ShowDialog();
            box.Dispose();
        }

        private ToolStripMenuItem keyboardLoadFirstKeyboardToolStripMenuItem;
        private ToolStripMenuItem keyboardLoadSecondKeyboardFromToolStripMenuItem;
        private ToolStripMenuItem keyboardLoadSecondKeyboardFromFileToolStripMenuItem;
        private ToolStripMenuItem operatingSystemToolStripMenuItem;
        private OpenFileDialog inputLanguageOpenFileDialog;

        private MruLibrary.MruManager mruManager;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem lastFileToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem HelpRuTastConfiguratorHelpToolStripMenuItem;
        private ToolStripMenuItem HelpRuTastOnlineToolStripMenuItem;
        private ToolStripMenuItem aboutRuTastConfiguratorToolStripMenuItem;
        private HelpProvider helpProvider;

        private KeyboardLayout secondKeyboardLayout;

        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem transferFromSecondKeyToolStripMenuItem;

        private ToolStripMenuItem fileNewToolStripMenuItem;
        private ToolStripButton fileOpenToolStripButton;
        private ToolStripMenuItem fileOpenToolStripMenuItem;
        private ToolStripMenuItem fileSaveToolStripMenuItem;
        private ToolStripButton fileSaveToolStripButton;
        private ToolStrip mainToolStrip;
        private ToolStripButton fileNewToolStripButton;
    }
}
