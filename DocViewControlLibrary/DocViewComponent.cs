/*
 * Connects a form's menu items and tool strip buttons to file and window commands on a shared
 * MultiSDIDoc, acting as one view of that document. File commands (new, open, save, save as,
 * close) show dialogs or prompts, then forward the work to Doc. The hosting form's FormClosing is
 * routed through Close, so unsaved changes can be saved or the close cancelled. Each menu or
 * button property moves its Click handler from the old control to the new one. The Window menu is
 * rebuilt from the document list every time it opens. Without a Doc the properties return defaults
 * and most commands do nothing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using DocViewControlLibrary.Properties;
using System.ComponentModel.Design;
using System.Drawing.Design;
using MruLibrary;

namespace DocViewControlLibrary
{
    /// <summary>
    /// Carries document data to UpdateView handlers; the event is declared as a plain EventHandler,
    /// so handlers cast the EventArgs to this type to read Data.
    /// </summary>
    public class UpdateViewEventArgs : EventArgs
    {
        object data;
        public object Data
        {
            get { return data; }
            set { data = value; }
        }
        public UpdateViewEventArgs(object data)
        {
            this.data = data;
        }
    }
    /// <summary>
    /// A view of one document: several components, each on its own hosting form, can share the same
    /// MultiSDIDoc, which keeps them in its ViewList.
    /// </summary>
    public class DocViewComponent : Component, ISupportInitialize
    {
        #region Container
        IContainer components;
        /// <summary>
        /// Both dialogs are created once and reused for every open and save; each use resets the
        /// extension, filter and file name before showing.
        /// </summary>
        OpenFileDialog openFileDialog;
        SaveFileDialog saveFileDialog;
        #region Initialize Component
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Called from both constructors, so the dialogs exist before any file command can run.
        /// </summary>
        void InitializeComponent()
        {
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog.FileName = "openFileDialog1";
        }
        #endregion
        #endregion
        #region DocView Update
        /// <summary>
        /// Event to update views
        /// </summary>
        [
        Description("Occurs when the view need update"),
        Category("Behaviour")
        ]
        public event EventHandler UpdateView;
        /// <summary>
        /// Update View
        /// </summary>
        internal void UpdateViewProc()
        {
            // With no handler attached, no args object is built and nothing happens.
            if (UpdateView != null)
            {
                // Data reads through Doc, so handlers receive null when no document is set.
                UpdateViewEventArgs args = new UpdateViewEventArgs(Data);
                UpdateView(this, args);
            }
        }
        /// <summary>
        /// Property used to intiailze a view by DocView
        /// manipulation.
        /// </summary>
        [
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DefaultValue(null)
        ]
        public object Data
        {
            // Reads and writes go straight to the document with no local copy: without a Doc, a
            // get returns null and a set is dropped.
            get
            {
                if (Doc != null)
                    return Doc.Data;
                return null;
            }
            set
            {
                if (Doc != null)
                {
                    Doc.Data = value;
                    // After storing the data, asks the document to update all its views, passing
                    // this component as the one that made the change.
                    Doc.UpdateAllViews(this);
                }
            }
        }
        #endregion
        #region WindowNewWindowMenuItem
        ToolStripMenuItem windowNewWindowMenuItem;
        /// <summary>
        /// Gets or sets handler of Window>New Window menu item
        /// </summary>
        [
        DefaultValue(null),
        Category("Menu Strip Integration"),
        Description("Gets or sets handler of Window>New Window menu item")
        ]
        public ToolStripMenuItem WindowNewWindowsMenuItem
        {
            get { return windowNewWindowMenuItem; }
            set
            {
                // SetMenuItem unhooks windowNewWindow_Click from the previous item before hooking
                // the new one, so reassigning never leaves two items wired.
                SetMenuItem(ref windowNewWindowMenuItem, value, windowNewWindow_Click);
            }
        }
        /// <summary>
        /// Window New Window Menu Item Handling
        /// </summary>
        void windowNewWindow_Click(object sender, EventArgs e)
        {
            WindowNewWindow();
        }
        /// <summary>
        /// Perform New Window Operation
        /// </summary>
        void WindowNewWindow()
        {
            // With no document there is nothing to open a second window on, so the click is
            // ignored.
            if (Doc != null)
            {
                Doc.WindowNewWindow();
            }
        }
        #endregion
        #region Doc
        /// <summary>
        /// The shared document that every file, window and data operation here forwards to; this
        /// class never creates it, so it must be assigned from outside.
        /// </summary>
        MultiSDIDoc doc;
        [Browsable(false)]
        public MultiSDIDoc Doc
        {
            get { return doc; }
            set { doc = value; }
        }
        #endregion
        #region FileName
        public string FileName
        {
            get
            {
                // Returning an empty string instead of null lets CaptionFileName and the window
                // titles work before any document is attached.
                if (doc == null)
                    return string.Empty;
                return Doc.FileName;
            }
            set
            {
                if (doc != null)
                {
                    Doc.FileName = value;
                }
            }
        }
        #endregion
        #region New
        #region FileNewMenuItem
        ToolStripMenuItem fileNewMenuItem;
        [
        DefaultValue(null),
        Category("Menu Strip Integration"),
        Description("Gets or sets handler of File->New menu item.")
        ]
        public ToolStripMenuItem FileNewMenuItem
        {
            get { return fileNewMenuItem; }
            set { SetMenuItem(ref fileNewMenuItem, value, fileNew_Click); }
        }
        #endregion
        #region AutosaveOnClosing
        /// <summary>
        /// Read only by Close: when true, a modified single-view document is saved without asking;
        /// a never-saved document still shows the Save dialog through FileSave.
        /// </summary>
        bool autoSaveOnClosing;
        /// <summary>
        /// Gets or sets whether to save file document automatically 
        /// closing with user intervened sent.
        /// </summary>
        public bool AutosaveOnClosing
        {
            get { return autoSaveOnClosing; }
            set { autoSaveOnClosing = value; }
        }
        #endregion
        #region FileSaveMenuItem
        ToolStripMenuItem fileSaveMenuItem;
        [
        DefaultValue(null),
        Category("Menu Strip Integration"),
        Description("Gets or sets whether to handle File->Save menu item.")
        ]
        public ToolStripMenuItem FileSaveMenuItem
        {
            get { return fileSaveMenuItem; }
            set { SetMenuItem(ref fileSaveMenuItem, value, fileSave_Click); }
        }
        #endregion
        #region FileSaveAsMenuItem
        ToolStripMenuItem fileSaveAsMenuItem;
        [
        DefaultValue(null),
        Category("Menu Strip Integration"),
        Description("Gets or sets whether to handle File->Save As menu item.")
        ]
        public ToolStripMenuItem FileSaveAsMenuItem
        {
            get { return fileSaveAsMenuItem; }
            set { SetMenuItem(ref fileSaveAsMenuItem, value, FileSaveAs_Click); }
        }
        #endregion
        /// <summary>
        /// Occurs when either FileDocument is instantiated, or 
        /// a new document is created with the New method.
        /// </summary>
        [
        Category("Action"),
        Description("Occurs when either FileDocument is instantiated, or a new document is created with the New method.")
        ]
        public event EventHandler NewDocument;
        #region FileNewToolStripButton
        ToolStripButton fileNewToolStripButton;
        [
        DefaultValue(null),
        Category("Tool Strip Integration"),
        Description("Gets or sets whether to handle File->New tool strip button.")
        ]
        public ToolStripButton FileNewToolStripButton
        {
            get { return fileNewToolStripButton; }
            set { SetToolStripButton(ref fileNewToolStripButton, value, fileNew_Click); }
        }
        #endregion
        /// <summary>
        /// Same swap as SetMenuItem but for buttons; the same delegate is removed from the old
        /// button and added to the new one, so each property must pass the same handler both times.
        /// </summary>
        private static void SetToolStripButton(ref ToolStripButton thisItem, ToolStripButton newItem, EventHandler click)
        {
            if (thisItem != null)
                thisItem.Click -= click;
            thisItem = newItem;
            if (thisItem != null)
                thisItem.Click += click;
        }
        /// <summary>Save File menu item handler</summary>
        void fileSave_Click(object sender, EventArgs e)
        {
            FileSave();
        }
        /// <summary>Save File As... menu item handler</summary>
        void FileSaveAs_Click(object sender, EventArgs e)
        {
            FileSaveAs();
        }
        #endregion
        #region FileOpenToolStripButton
        ToolStripButton fileOpenToolStripButton;
        [
        DefaultValue(null),
        Category("Tool Strip Integration"),
        Description("Gets or sets whether to handle File->Open tool strip button.")
        ]
        public ToolStripButton FileOpenToolStripButton
        {
            get { return fileOpenToolStripButton; }
            set { SetToolStripButton(ref fileOpenToolStripButton, value, fileOpen_Click); }
        }
        #endregion
        #region FileSaveToolStripButton
        ToolStripButton fileSaveToolStripButton;
        [
        DefaultValue(null),
        Category("Tool Strip Integration"),
        Description("Gets or sets whether to handle File->Save tool strip button.")
        ]
        public ToolStripButton FileSaveToolStripButton
        {
            get { return fileSaveToolStripButton; }
            set { SetToolStripButton(ref fileSaveToolStripButton, value, fileSave_Click); }
        }
        #endregion

        #region ISupportInitialize Members

        /// <summary>
        /// Both members are empty; they exist so designer-generated code can bracket property
        /// assignments with BeginInit and EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #endregion

        public DocViewComponent()
        {
            InitializeComponent();
        }
        public DocViewComponent(IContainer container)
        {
            // Adding to the container lets the form's components container dispose this component
            // with the form.
            container.Add(this);
            InitializeComponent();
        }

        #region HostingForm
        Form host;
        [Browsable(false)]
        public Form HostingForm
        {
            get
            {
                // In the designer the form is found lazily as the designer host's root component,
                // when that is a Form, and cached in host; at run time only the setter supplies
                // it.
                if (host == null && DesignMode && GetService(typeof(IDesignerHost)) is IDesignerHost)
                    host = ((IDesignerHost)GetService(typeof(IDesignerHost))).RootComponent as Form;
                return host;
            }
            set
            {
                host = value;
                host.Load += host_Load;
                // Routing FormClosing here makes closing the window run Close, so the user can
                // save, discard or cancel.
                host.FormClosing += host_FormClosing;
            }
        }

        void host_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Another handler already cancelled the close, so no save prompt is shown.
            if (e.Cancel)
                return;
            // Close returns false when the user picks Cancel or the save fails; the form then
            // stays open.
            if (!Close())
                e.Cancel = true;
            // The view leaves the document's view list only once closing is certain, so a
            // cancelled close keeps it in the Window menu.
            if (!e.Cancel && Doc != null)
                Doc.RemoveFromViewList(this);
        }

        void host_Load(object sender, EventArgs e)
        {
        }
        #endregion
        #region File Open
        [Category("Property Changed")]
        [Description("Occurs when the value of the Document property is changed.")]
        public event EventHandler DocumentChanged;
        #endregion
        #region FileOpenMenuItem
        ToolStripMenuItem fileOpenMenuItem;
        [
        DefaultValue(null),
        Category("Menu Strip Integration"),
        Description("Gets or sets whether to handle File->Open menu item.")
        ]
        public ToolStripMenuItem FileOpenMenuItem
        {
            get { return fileOpenMenuItem; }
            set { SetMenuItem(ref fileOpenMenuItem, value, fileOpen_Click); }
        }
        #endregion
        /// <summary>
        /// Unhooks the handler from the old item, stores the new one and hooks it; a null newItem
        /// just detaches the old item.
        /// </summary>
        private static void SetMenuItem(ref ToolStripMenuItem thisItem, ToolStripMenuItem newItem, EventHandler click)
        {
            if (thisItem != null)
                thisItem.Click -= click;
            thisItem = newItem;
            if (thisItem != null)
                thisItem.Click += click;
        }
        /// <summary>File | Open menu item handler</summary>
        void fileOpen_Click(object sender, EventArgs e)
        {
            FileOpen();
        }
        /// <summary>Open standard open file dialog box and
        /// open selected file</summary>
        public bool FileOpen()
        {
            if (Doc != null)
            {
                // Extension and filter come from the document on every call; clearing FileName
                // keeps the previous choice from being preselected.
                openFileDialog.DefaultExt = DefaultFileExtension;
                openFileDialog.Filter = Filter;
                openFileDialog.FileName = "";
                DialogResult result = openFileDialog.ShowDialog(host);
                // Cancelling the dialog opens nothing and reports false.
                if (result != DialogResult.OK)
                    return false;
                return FileOpen(openFileDialog.FileName);
            }
            // With no document no dialog is shown, and true is still returned.
            return true;
        }
        /// <summary>Open a file given the file path</summary>
        public bool FileOpen(string fileName)
        {
            try
            {
                // Three outcomes: a file already open in any document activates that document's
                // first form; a new, unmodified current document loads the file into itself,
                // reusing this window; otherwise a new document is opened. For example, an
                // untouched startup document is replaced by a.txt, but after an edit a.txt gets
                // its own document.
                MultiSDIDoc existingMultiSDIDoc = Doc.MultiSDIDocList.FileIsAlreadyOpen(fileName);
                if (existingMultiSDIDoc != null)
                {
                    existingMultiSDIDoc.ActivateFirstForm();
                }
                else if (IsNewFile && !Modified)
                {
                    Doc.FileOpenInCurrentDoc(fileName);
                }
                else
                {
                    Doc.FileOpenInNewDoc(fileName);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup or the load is shown with the file name and
                // message, and false is returned.
                MessageBox.Show(host, "Can't open file: " + fileName + "\r\n" + ex.Message, Application.ProductName);
                return false;
            }
            return true;
        }
        #region File New
        /// <summary>File | New menu item handler</summary>
        void fileNew_Click(object sender, EventArgs e)
        {
            FileNew();
        }
        /// <summary>FileNew</summary>
        public bool FileNew()
        {
            // The document is reset first, then NewDocument is raised; the event fires even when
            // no Doc is set.
            if (Doc != null)
            {
                Doc.FileNew();
            }
            if (NewDocument != null)
            {
                NewDocument(this, EventArgs.Empty);
            }
            return true;
        }
        #endregion
        #region WindowDocumentPlaceHolderMenuItem
        /// <summary>
        /// Marks the place in the Window drop-down after which one entry per open view is inserted
        /// each time the menu opens.
        /// </summary>
        ToolStripMenuItem windowDocumentPlaceHolderMenuItem;
        [DefaultValue(null)]
        public ToolStripMenuItem WindowDocumentMenuItem
        {
            get { return windowDocumentPlaceHolderMenuItem; }
            set
            {
                windowDocumentPlaceHolderMenuItem = value;
                // At design time nothing is hooked. At run time the item must already sit on a
                // ToolStripDropDownMenu, or the cast fails; its Opening event then rebuilds the
                // list.
                if (!DesignMode && windowDocumentPlaceHolderMenuItem != null)
                {
                    ToolStripDropDownMenu ownerDropDownMenu = (ToolStripDropDownMenu)windowDocumentPlaceHolderMenuItem.Owner;
                    ownerDropDownMenu.Opening += WindowMenu_Opening;
                }
            }
        }

        void WindowMenu_Opening(object sender, CancelEventArgs e)
        {
            if (windowDocumentPlaceHolderMenuItem == null) return;

            RenderWindowMenu();
        }
        /// <summary>
        /// this handles the rendering of the Window.MenuItem.
        /// it must ONLY be called from the Window menu Opening event
        /// </summary>
        void RenderWindowMenu()
        {
            // The placeholder stays in the menu, hidden, as the anchor that the generated entries
            // follow.
            windowDocumentPlaceHolderMenuItem.Enabled = true;
            windowDocumentPlaceHolderMenuItem.Visible = false;
            ToolStripDropDownMenu ownerDropDownMenu = (ToolStripDropDownMenu)windowDocumentPlaceHolderMenuItem.Owner;
            int ifirst, i;
            // Removes every item after the placeholder, working from the last back, so removals
            // don't shift the indexes still to visit; with the placeholder at index 3 of 6 items,
            // indexes 5 and 4 go.
            for (ifirst = ownerDropDownMenu.Items.IndexOf(windowDocumentPlaceHolderMenuItem), i = ownerDropDownMenu.Items.Count - 1; i > ifirst; i--)
            {
                ownerDropDownMenu.Items.RemoveAt(i);
            }
            if (Doc == null)
                return;
            // A document with one view gets its plain caption; one with several gets an entry per
            // view numbered from 1. For example, modified "report" with two views gives
            // "report*:1" and "report*:2". The Tag holds the view for the click handler, and this
            // view's entry is checked.
            foreach (MultiSDIDoc multiSDIDoc in Doc.MultiSDIDocList.Items)
            {
                if (multiSDIDoc.ViewList.Count == 1)
                {
                    string text = multiSDIDoc.ViewList[0].GetWindowDocumentMenuText();
                    ToolStripMenuItem itemSingle = new ToolStripMenuItem(text, null, WindowDocumentMenuItem_Click);
                    itemSingle.Tag = multiSDIDoc.ViewList[0];
                    if (multiSDIDoc.ViewList[0] == this)
                        itemSingle.Checked = true;
                    ownerDropDownMenu.Items.Add(itemSingle);
                }
                else
                {
                    for (int j = 0; j < multiSDIDoc.ViewList.Count; j++)
                    {
                        string text = multiSDIDoc.ViewList[j].GetWindowDocumentMenuText(j);
                        ToolStripMenuItem itemMulti = new ToolStripMenuItem(text, null, WindowDocumentMenuItem_Click);
                        itemMulti.Tag = multiSDIDoc.ViewList[j];
                        if (multiSDIDoc.ViewList[j] == this)
                            itemMulti.Checked = true;
                        ownerDropDownMenu.Items.Add(itemMulti);
                    }
                }
            }
        }
        string GetWindowDocumentMenuText()
        {
            // For FileName C:\docs\notes.txt with unsaved changes this gives "notes*"; unmodified,
            // "notes".
            return string.Format("{0}{1}", CaptionFileName, Modified ? "*" : "");
        }
        string GetWindowDocumentMenuText(int i)
        {
            return string.Format("{0}{1}:{2}", CaptionFileName, Modified ? "*" : "", i + 1);
        }
        void WindowDocumentMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            DocViewComponent view = (DocViewComponent)menuItem.Tag;
            // A minimized window is restored before Activate so the chosen view becomes visible.
            if (view.HostingForm.WindowState == FormWindowState.Minimized)
                view.HostingForm.WindowState = FormWindowState.Normal;
            view.HostingForm.Activate();
        }
        internal void SetViewTitle()
        {
            if (host == null) return;
            if (DesignMode) return;
            // Produces titles such as "notes* - " followed by the product name; nothing is set at
            // design time or without a host.
            host.Text = string.Format("{0} - {1}", GetWindowDocumentMenuText(), Application.ProductName);
        }
        internal void SetViewTitle(int i)
        {
            if (host == null) return;
            // Same as SetViewTitle but with the view number, e.g. "notes*:2 - " followed by the
            // product name, for documents shown in several windows.
            host.Text = string.Format("{0} - {1}", GetWindowDocumentMenuText(i), Application.ProductName);
        }
        protected string CaptionFileName
        {
            // Empty when there is no document, because FileName is then the empty string.
            get { return Path.GetFileNameWithoutExtension(FileName); }
        }
        #region Modified
        [
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        DefaultValue(false)
        ]
        public bool Modified
        {
            get
            {
                // No document means nothing unsaved, so Close and the menu texts treat it as
                // clean.
                if (Doc == null) return false;
                return Doc.Modified;
            }
            set
            {
                if (Doc != null)
                {
                    // DocumentChanged fires only when the value really changes.
                    if (Doc.Modified != value)
                    {
                        if (DocumentChanged != null)
                            DocumentChanged(this, EventArgs.Empty);
                    }
                    // DocumentChanged handlers run before the value is stored, so reading Modified
                    // inside them returns the old value. An unchanged value returns here;
                    // otherwise the document is updated and asked to refresh its view titles so
                    // the "*" marker appears or disappears.
                    if (Doc.Modified == value) return;
                    Doc.Modified = value;
                    Doc.UpdateViewTitles();
                }
            }
        }
        #endregion
        public bool Close()
        {
            // Closing one of several views, or a view with no document, loses nothing, so no
            // prompt appears.
            if (Doc == null || Doc.ViewCount > 1)
                return true;
            // A single view with no unsaved changes closes without a prompt.
            if (!Modified)
                return true;
            // The save result decides the close: a failed save, or a cancelled dialog for a
            // never-saved file, keeps the window open.
            if (AutosaveOnClosing)
                return FileSave();
            else
            {
                DialogResult result = MessageBox.Show(host, string.Format(Resources.DoYouWantToSaveChanges, Path.GetFileNameWithoutExtension(FileName)), Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                // Yes closes only if the save succeeds, No discards changes and closes, and Cancel
                // or any other result keeps the window open.
                switch (result)
                {
                    case DialogResult.Yes:
                        return FileSave();
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        return false;
                }
            }
        }
        /// <summary>Save a file with the same file name
        /// or present a Save As... file dialog box
        /// if it is a new file. Return 'true' if the file
        /// is saved successfully.</summary>
        public bool FileSave()
        {
            return FileSave(SaveType.Save);
        }
        /// <summary>Save As... file dialog box and save
        /// a file with a new file name. Return 'true' if
        /// the file is saved successfully.</summary>
        public bool FileSaveAs()
        {
            return FileSave(SaveType.SaveAs);
        }
        private string DefaultFileExtension
        {
            get
            {
                // Null without a document; the dialogs use these only when Doc is set.
                if (Doc != null)
                    return Doc.DefaultFileExtension;
                return null;
            }
        }
        private string Filter
        {
            get
            {
                if (Doc != null)
                    return Doc.Filter;
                return null;
            }
        }
        private bool IsNewFile
        {
            // Reports true with no document, so a save then goes down the dialog branch, which Doc
            // == null skips anyway.
            get { return (Doc == null || Doc.IsNewFile); }
            set
            {
                if (Doc != null)
                    Doc.IsNewFile = value;
            }
        }
        /// <summary>
        /// Save file with SaveType. A new file or SaveAs
        /// shows the save file dialog.
        /// </summary>
        protected bool FileSave(SaveType type)
        {
            try
            {
                if (Doc != null)
                {
                    // The dialog appears for a never-saved document or an explicit Save As,
                    // starting on the current name; plain Save on a named file writes without
                    // asking.
                    if (IsNewFile || type == SaveType.SaveAs)
                    {
                        saveFileDialog.DefaultExt = DefaultFileExtension;
                        saveFileDialog.Filter = Filter;
                        saveFileDialog.FileName = FileName;
                        DialogResult result = saveFileDialog.ShowDialog(host);
                        if (result != DialogResult.OK)
                            return false;
                        // The new name is set on the document only after OK and before
                        // Doc.FileSave, so cancelling keeps the old name.
                        FileName = saveFileDialog.FileName;
                        Doc.FileSave();
                    }
                    else
                    {
                        Doc.FileSave();
                    }
                }
                // Also reached with no document, so a save with nothing to save reports success.
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions from the dialog or the document's save are shown and false is
                // returned, which makes Close keep the window open.
                MessageBox.Show(host, "Cant't save file: " + FileName + "\r\n" + ex.Message, Application.ProductName);
                return false;
            }
        }
        #endregion

        #region MruManager
        /// <summary>
        /// Optional recent-file list; when it is null, AddToMru does nothing.
        /// </summary>
        MruManager mruManager;
        [DefaultValue(null)]
        public MruManager MruManager
        {
            get { return mruManager; }
            set { mruManager = value; }
        }
        #endregion

        internal void AddToMru(string fileName)
        {
            // Passes the path to the attached manager; without one the call is a no-op.
            if (MruManager != null)
                MruManager.Add(fileName);
        }
    }
}
