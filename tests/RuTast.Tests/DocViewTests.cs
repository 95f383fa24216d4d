/*
 * Tests the multi-window document/view component with a string as each document's data. Every
 * window is built through a MultiSDIDocList whose new, open and new-window events all pass through
 * Connect. Connect creates a ViewForm and hands its DocViewComponent the event's document.
 * ViewForm ties that component to a recent-files manager, a "Last file" submenu and the Window
 * menu items, so titles, the recent-files list and the window list can be checked through menu
 * items and captions. Tests share the MRU registry key and the application's open forms, so
 * parallel runs are off, the constructor clears the key, and Dispose disposes open forms and
 * deletes the temporary folder.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DocViewControlLibrary;
using MruLibrary;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RuTast.Tests
{
    /// <summary>
    /// A window wired to a DocViewComponent the way the Configurator's TopLevelForm is; its
    /// document data is a string.
    /// </summary>
    class ViewForm : Form
    {
        /// <summary>
        /// Connect hands this component back to the document list through
        /// FileEventArgs.DocViewComponent, so it becomes the window's view of the document.
        /// </summary>
        internal DocViewComponent docViewComponent = new DocViewComponent();
        /// <summary>
        /// Each window has its own manager, yet the recent-files test reads a save made in one
        /// window through another window's menu, so the list is shared between them.
        /// </summary>
        internal MruManager mruManager = new MruManager();
        internal ToolStripMenuItem fileMenu = new ToolStripMenuItem("File");
        internal ToolStripMenuItem lastFile = new ToolStripMenuItem("Last file");
        internal ToolStripMenuItem windowMenu = new ToolStripMenuItem("Window");
        internal ToolStripMenuItem windowNewWindow = new ToolStripMenuItem("New Window");
        /// <summary>
        /// This item has no text and sits at index 1 of the Window menu; the window-list test
        /// expects the entries for the views to start at index 2, after it.
        /// </summary>
        internal ToolStripMenuItem windowDocuments = new ToolStripMenuItem();

        /// <summary>
        /// The menus are built first and then given to the MRU manager and the component, with this
        /// form as host, so the component can set the title and fill both menus.
        /// </summary>
        public ViewForm()
        {
            MenuStrip menuStrip = new MenuStrip();
            fileMenu.DropDownItems.Add(lastFile);
            windowMenu.DropDownItems.AddRange(new ToolStripItem[] { windowNewWindow, windowDocuments });
            menuStrip.Items.AddRange(new ToolStripItem[] { fileMenu, windowMenu });
            Controls.Add(menuStrip);
            mruManager.MruListMenu = lastFile;
            docViewComponent.MruManager = mruManager;
            docViewComponent.WindowNewWindowsMenuItem = windowNewWindow;
            docViewComponent.WindowDocumentMenuItem = windowDocuments;
            docViewComponent.HostingForm = this;
        }
    }

    public class DocViewTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts with an empty document
        /// list.
        /// </summary>
        MultiSDIDocList docList = new MultiSDIDocList();
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public DocViewTests()
        {
            Directory.CreateDirectory(folder);
            // Passing false means no exception when the MRU key does not exist yet.
            Application.UserAppDataRegistry.DeleteSubKeyTree("MRU", false);
            docList.FileNewEvent += delegate(object sender, EventArgs e)
            {
                // After Connect the document exists, so the new document's data is then set to an
                // empty string.
                Connect(e);
                ((FileEventArgs)e).DocViewComponent.Data = "";
            };
            docList.FileOpenEvent += delegate(object sender, EventArgs e) { Connect(e); };
            docList.WindowNewWindowEvent += delegate(object sender, EventArgs e) { Connect(e); };
        }

        static void Connect(EventArgs e)
        {
            // The handlers take plain EventArgs, so the cast is needed; the args carry the
            // document in and the window's component back out.
            FileEventArgs fileEventArgs = (FileEventArgs)e;
            ViewForm form = new ViewForm();
            fileEventArgs.DocViewComponent = form.docViewComponent;
            form.docViewComponent.Doc = fileEventArgs.Doc;
        }

        public void Dispose()
        {
            // Disposing a form removes it from OpenForms, so the loop runs over a copy to avoid
            // changing the collection while enumerating it.
            foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                form.Dispose();
            Directory.Delete(folder, true);
        }

        static DocViewComponent ViewOf(Form form)
        {
            return ((ViewForm)form).docViewComponent;
        }

        /// <summary>
        /// The window title less " - " and the product name.
        /// </summary>
        static string Caption(Form form)
        {
            // For a title such as "saved - Product" this returns "saved"; a title without " - "
            // makes LastIndexOf return -1, and Substring then throws.
            return form.Text.Substring(0, form.Text.LastIndexOf(" - "));
        }

        /// <summary>
        /// Opens a window with a new document, fills it, marks it modified and names it inside the
        /// test folder; IsNewFile is cleared so the document counts as an existing file before
        /// FileSave writes it.
        /// </summary>
        DocViewComponent SavedDocument(string name, string data)
        {
            DocViewComponent view = ViewOf(docList.OnCreateMainForm(new ReadOnlyCollection<string>(new string[0])));
            view.Data = data;
            view.Modified = true;
            view.FileName = Path.Combine(folder, name);
            view.Doc.IsNewFile = false;
            Assert.True(view.FileSave());
            return view;
        }

        [Fact]
        public void NewDocumentSavedAndOpenedAgainKeepsDataAndTitles()
        {
            Form form = docList.OnCreateMainForm(new ReadOnlyCollection<string>(new string[0]));
            DocViewComponent view = ViewOf(form);
            // A new document gets a generated name, and the caption shows that name without its
            // extension.
            string caption = Path.GetFileNameWithoutExtension(view.FileName);
            Assert.StartsWith("Document", caption);
            Assert.Equal(caption, Caption(form));

            int changes = 0;
            view.DocumentChanged += delegate { changes++; };
            view.Data = "text of the document";
            view.Modified = true;
            // A modified document's caption gains a trailing "*".
            Assert.Equal(caption + "*", Caption(form));
            Assert.Equal(1, changes);
            // Setting Modified to true while it is already true raises no second DocumentChanged.
            view.Modified = true;
            Assert.Equal(1, changes);

            string path = Path.Combine(folder, "saved.rtt");
            view.FileName = path;
            view.Doc.IsNewFile = false;
            Assert.True(view.FileSave());
            // After saving, the caption shows the new file name without its extension and the
            // modified mark is gone.
            Assert.Equal("saved", Caption(form));
            Assert.False(view.Modified);

            // A second list with its own open handler reads the file fresh, because docList would
            // only bring the already open document forward.
            MultiSDIDocList otherList = new MultiSDIDocList();
            otherList.FileOpenEvent += delegate(object sender, EventArgs e) { Connect(e); };
            Form opened = otherList.OnCreateMainForm(new ReadOnlyCollection<string>(new[] { path }));
            Assert.Equal("text of the document", ViewOf(opened).Data);
            Assert.Equal("saved", Caption(opened));
            Assert.False(ViewOf(opened).Doc.IsNewFile);
        }

        [Fact]
        public void OpenReplacesAnUntouchedDocumentAndNeverLoadsAFileTwice()
        {
            string path = SavedDocument("a.rtt", "a").FileName;
            DocViewComponent fresh = ViewOf(docList.OnCreateMainForm(new ReadOnlyCollection<string>(new string[0])));
            string freshName = fresh.FileName;

            // A file already open is only brought forward.
            Assert.True(fresh.FileOpen(path));
            // The count stays at 2 (the saved document and the fresh one), and the fresh window
            // keeps its name.
            Assert.Equal(2, docList.Items.Count);
            Assert.Equal(freshName, fresh.FileName);

            // An untouched new document is replaced in its own window.
            string copy = Path.Combine(folder, "b.rtt");
            File.Copy(path, copy);
            Assert.True(fresh.FileOpen(copy));
            Assert.Equal(2, docList.Items.Count);
            Assert.Equal(copy, fresh.FileName);
            Assert.Equal("a", fresh.Data);

            // Any other document opens the file in a new window.
            string another = Path.Combine(folder, "c.rtt");
            File.Copy(path, another);
            Assert.True(fresh.FileOpen(another));
            Assert.Equal(3, docList.Items.Count);
            Assert.Equal(copy, fresh.FileName);
            // The third window is appended, so its document is at index 2.
            Assert.Equal(another, docList.Items[2].FileName);

            // A file holding a type that the document list's binder does not name is refused.
            string list = Path.Combine(folder, "d.rtt");
            // A serialized ArrayList stands in for any type other than the document data.
            using (Stream stream = File.Create(list))
                new BinaryFormatter().Serialize(stream, new System.Collections.ArrayList());
            Assert.Throws<SerializationException>(delegate { docList.OnCreateMainForm(new ReadOnlyCollection<string>(new[] { list })); });
        }

        /// <summary>
        /// Each item in the "Last file" submenu carries its full path in Tag.
        /// </summary>
        static string[] MruList(ViewForm form)
        {
            // Opening the menu that holds the list reads it again.
            form.fileMenu.ShowDropDown();
            form.fileMenu.HideDropDown();
            string[] files = new string[form.lastFile.DropDownItems.Count];
            for (int i = 0; i < files.Length; i++)
                files[i] = (string)form.lastFile.DropDownItems[i].Tag;
            return files;
        }

        [Fact]
        public void LastFileListIsNewestFirstSharedAndDropsMissingFiles()
        {
            DocViewComponent a = SavedDocument("a.rtt", "a");
            DocViewComponent b = SavedDocument("b.rtt", "b");
            ViewForm formA = (ViewForm)a.HostingForm;
            // b was saved after a, so b comes first.
            Assert.Equal(new[] { b.FileName, a.FileName }, MruList(formA));

            // Saving a again moves it to the front, and b's window shows the same order.
            Assert.True(a.FileSave());
            Assert.Equal(new[] { a.FileName, b.FileName }, MruList((ViewForm)b.HostingForm));

            string clicked = null, missing = null;
            formA.mruManager.MruMenuItemClick += delegate(object sender, MruMenuItemClickEventArgs e) { clicked = e.Filename; };
            formA.mruManager.MruMenuItemFileMissing += delegate(object sender, MruMenuItemFileMissingEventArgs e)
            {
                missing = e.Filename;
                e.RemoveFromMru = true;
            };
            // Item 0 is a's path, so the click handler reports a.
            formA.lastFile.DropDownItems[0].PerformClick();
            Assert.Equal(a.FileName, clicked);

            File.Delete(b.FileName);
            // Once b's file is deleted, clicking its entry raises the missing-file event instead,
            // and RemoveFromMru drops b from the list.
            formA.lastFile.DropDownItems[1].PerformClick();
            Assert.Equal(b.FileName, missing);
            Assert.Equal(new[] { a.FileName }, MruList(formA));

            // Twelve more paths exceed the list's cap, so only the 10 newest remain, with the last
            // one added, 11.rtt, first.
            for (int i = 0; i < 12; i++)
                formA.mruManager.Add(Path.Combine(folder, i + ".rtt"));
            string[] files = MruList(formA);
            Assert.Equal(10, files.Length);
            Assert.Equal(Path.Combine(folder, "11.rtt"), files[0]);
        }

        [Fact]
        public void NewWindowShowsTheDocumentAndTheWindowMenuListsEveryView()
        {
            DocViewComponent a = SavedDocument("a.rtt", "text");
            DocViewComponent b = SavedDocument("b.rtt", "b");
            ((ViewForm)a.HostingForm).windowNewWindow.PerformClick();
            DocViewComponent second = a.Doc.ViewList[1];
            Assert.Equal("text", second.Data);
            Assert.Equal("a:1", Caption(a.HostingForm));
            Assert.Equal("a:2", Caption(second.HostingForm));

            // Data set in one view reaches the others through UpdateView.
            string updated = null;
            a.UpdateView += delegate { updated = (string)a.Data; };
            second.Data = "changed";
            Assert.Equal("changed", updated);

            // The Window menu holds New Window, the placeholder, then one entry for each view:
            // a:1, a:2 and b.
            ToolStripDropDownMenu windowDropDown = (ToolStripDropDownMenu)((ViewForm)second.HostingForm).windowMenu.DropDown;
            ((ViewForm)second.HostingForm).windowMenu.ShowDropDown();
            ((ViewForm)second.HostingForm).windowMenu.HideDropDown();
            Assert.Equal(5, windowDropDown.Items.Count);
            Assert.Equal("a:1", windowDropDown.Items[2].Text);
            Assert.Equal("a:2", windowDropDown.Items[3].Text);
            Assert.Equal("b", windowDropDown.Items[4].Text);
            // Only the entry for the view whose menu is open is checked.
            Assert.True(((ToolStripMenuItem)windowDropDown.Items[3]).Checked);
            Assert.False(((ToolStripMenuItem)windowDropDown.Items[2]).Checked);
        }

        [Fact]
        public void ClosingOneOfSeveralViewsKeepsChangesAndTheLastOneSavesThem()
        {
            DocViewComponent view = SavedDocument("a.rtt", "saved");
            // Autosave on closing is set on both views, so the test shows that only closing the
            // last view writes the file.
            view.AutosaveOnClosing = true;
            ((ViewForm)view.HostingForm).windowNewWindow.PerformClick();
            DocViewComponent second = view.Doc.ViewList[1];
            second.AutosaveOnClosing = true;
            view.Data = "changed";
            view.Modified = true;

            // Closing one of two views leaves the file unchanged, and the remaining view still
            // carries the modified mark.
            view.HostingForm.Close();
            Assert.Single(second.Doc.ViewList);
            Assert.Equal("a*", Caption(second.HostingForm));
            Assert.Equal("saved", Load(second.FileName));

            // Closing the last view saves the changed data and removes the document from the list.
            second.HostingForm.Close();
            Assert.Equal("changed", Load(second.FileName));
            Assert.Empty(docList.Items);

            // A window whose view has no document yet closes too.
            ViewForm empty = new ViewForm();
            empty.Show();
            empty.Close();
            Assert.True(empty.IsDisposed);
        }

        /// <summary>
        /// The saved file holds the document data alone, so for these tests it deserializes to a
        /// string.
        /// </summary>
        static object Load(string path)
        {
            using (Stream stream = File.OpenRead(path))
                return new BinaryFormatter().Deserialize(stream);
        }
    }
}
