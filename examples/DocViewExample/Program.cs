using System;
using System.Windows.Forms;
using DocViewControlLibrary;

namespace DocViewExample
{
    /// <summary>
    /// Example of DocViewControlLibrary: every window is a view of a document whose Data is the
    /// text of its text box, wired the way the Configurator's ProgComp wires its windows.
    /// </summary>
    class ViewForm : Form
    {
        internal DocViewComponent docViewComponent = new DocViewComponent();
        TextBox textBox = new TextBox();

        public ViewForm()
        {
            ToolStripMenuItem fileNew = new ToolStripMenuItem("&New");
            ToolStripMenuItem fileOpen = new ToolStripMenuItem("&Open...");
            ToolStripMenuItem fileSave = new ToolStripMenuItem("&Save");
            ToolStripMenuItem fileSaveAs = new ToolStripMenuItem("Save &As...");
            ToolStripMenuItem windowNewWindow = new ToolStripMenuItem("&New Window");
            ToolStripMenuItem windowDocuments = new ToolStripMenuItem();
            ToolStripMenuItem file = new ToolStripMenuItem("&File", null, fileNew, fileOpen, fileSave, fileSaveAs);
            ToolStripMenuItem window = new ToolStripMenuItem("&Window", null, windowNewWindow, new ToolStripSeparator(), windowDocuments);
            MenuStrip menuStrip = new MenuStrip();
            menuStrip.Items.AddRange(new ToolStripItem[] { file, window });
            textBox.Multiline = true;
            textBox.Dock = DockStyle.Fill;
            Controls.Add(textBox);
            Controls.Add(menuStrip);
            MainMenuStrip = menuStrip;

            docViewComponent.FileNewMenuItem = fileNew;
            docViewComponent.FileOpenMenuItem = fileOpen;
            docViewComponent.FileSaveMenuItem = fileSave;
            docViewComponent.FileSaveAsMenuItem = fileSaveAs;
            docViewComponent.WindowNewWindowsMenuItem = windowNewWindow;
            docViewComponent.WindowDocumentMenuItem = windowDocuments;
            docViewComponent.HostingForm = this;
            // UpdateView copies the document's data into the text box.
            docViewComponent.UpdateView += delegate { textBox.Text = (string)docViewComponent.Data; };
            textBox.TextChanged += delegate
            {
                // Text equal to the data is skipped, so the TextChanged raised when UpdateView
                // fills the box does not mark the document modified.
                if (textBox.Text == (string)docViewComponent.Data) return;
                docViewComponent.Data = textBox.Text;
                docViewComponent.Modified = true;
            };
        }
    }

    static class Program
    {
        static MultiSDIDocList multiSDIDocList = new MultiSDIDocList();

        [STAThread]
        static void Main(string[] args)
        {
            multiSDIDocList.FileNewEvent += multiSDIDocList_FileNewEvent;
            multiSDIDocList.FileOpenEvent += ConnectNewView;
            multiSDIDocList.WindowNewWindowEvent += ConnectNewView;
            // Opens the command-line files or a new document before the message loop starts.
            multiSDIDocList.OnCreateMainForm(Array.AsReadOnly(args));
            // Runs without a main form; the loop lasts until ExitThread.
            Application.Run();
        }

        static void multiSDIDocList_FileNewEvent(object sender, EventArgs e)
        {
            // The view is connected first because Data is set through it; a new document starts as
            // empty text, not null.
            ConnectNewView(sender, e);
            ((FileEventArgs)e).DocViewComponent.Data = "";
        }

        static void ConnectNewView(object sender, EventArgs e)
        {
            FileEventArgs fileEventArgs = (FileEventArgs)e;
            ViewForm form = new ViewForm();
            form.FormClosed += delegate
            {
                // With no main form, the loop is ended here once the last window closes.
                if (Application.OpenForms.Count == 0)
                    Application.ExitThread();
            };
            // Handing the component back in the arguments lets the list attach it to the document.
            fileEventArgs.DocViewComponent = form.docViewComponent;
            form.docViewComponent.Doc = fileEventArgs.Doc;
        }
    }
}
