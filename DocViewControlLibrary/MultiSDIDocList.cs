/*
 * Owns every open MultiSDIDoc and creates them. A new document, an opened file or an extra window
 * is built by raising FileNewEvent, FileOpenEvent or WindowNewWindowEvent. The handler must put a
 * view into FileEventArgs.DocViewComponent, and the list then attaches that view to the document
 * and shows and activates its hosting form. OnCreateMainForm turns command-line arguments into
 * opened or re-activated documents and falls back to a new one. The class also supplies generated
 * file names, the default extension, the dialog filter and the binder used when reading files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace DocViewControlLibrary
{
    public class MultiSDIDocList : Component
    {
        /// <summary>
        /// FileNew, FileOpen and WindowNewWindow invoke their events without a null check, so a
        /// handler must be attached before any of them runs.
        /// </summary>
        event EventHandler windowNewWindowEvent;
        List<MultiSDIDoc> items = new List<MultiSDIDoc>();
        string defaultDocumentPrefix = "Document";
        string fileExtension = "rtt";
        /// <summary>
        /// Static, so numbering is shared by every list in the process and starts at 1.
        /// </summary>
        static int newDocNumber;
        string dialogFilterFormat = "{0} files (*.{1})|*.{1}|All files (*.*)|*.*";
        SerializationBinder binder = new NoTypeBinder();
        private IContainer components;

        public event EventHandler WindowNewWindowEvent
        {
            add { windowNewWindowEvent += value; }
            remove { windowNewWindowEvent -= value; }
        }
        [Browsable(false)]
        public List<MultiSDIDoc> Items
        {
            get { return items; }
        }
        event EventHandler fileNewEvent;
        public event EventHandler FileNewEvent
        {
            add { fileNewEvent += value; }
            remove { fileNewEvent -= value; }
        }
        event EventHandler fileOpenEvent;
        public event EventHandler FileOpenEvent
        {
            add { fileOpenEvent += value; }
            remove { fileOpenEvent -= value; }
        }
        [Category("Behavior")]
        [DefaultValue(null)]
        [Description("Gets or sets the default document file extension.")]
        public string FileExtension
        {
            get { return fileExtension; }
            // Leading dots are stripped, so "..rtt" becomes "rtt". Null or empty values are stored
            // as given.
            set
            {
                fileExtension = value;

                if (String.IsNullOrEmpty(fileExtension))
                    return;

                while (fileExtension.StartsWith("."))
                    fileExtension = fileExtension.Substring(1);
            }
        }

        public string DefaultDocumentPrefix
        {
            get { return defaultDocumentPrefix; }
            set { defaultDocumentPrefix = value; }
        }

        #region Initialization
        public MultiSDIDocList()
        {
            InitializeComponent();
        }

        public MultiSDIDocList(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
        #endregion

        /// <summary>
        /// Arguments that are not existing files are skipped. When several files exist, the form of
        /// the last one is returned. If none exist, a new document is created instead.
        /// </summary>
        public System.Windows.Forms.Form OnCreateMainForm(ReadOnlyCollection<String> args)
        {
            System.Windows.Forms.Form result = null;
            MultiSDIDoc alreadyOpen = null;

            foreach (String arg in args)
            {
                if (File.Exists(arg))
                {
                    alreadyOpen = FileIsAlreadyOpen(arg);
                    if (alreadyOpen != null)
                        result = alreadyOpen.ActivateFirstForm();
                    else
                        result = FileOpen(arg);
                }
            }

            if (result == null)
                return FileNew();

            return result;
        }

        /// <summary>
        /// Compares the strings as given, ignoring case, with no path normalization.
        /// </summary>
        internal MultiSDIDoc FileIsAlreadyOpen(string fileName)
        {
            foreach (MultiSDIDoc doc in items)
            {
                if (String.Compare(fileName, doc.FileName, true) == 0)
                    return doc;
            }

            return null;
        }

        /// <summary>
        /// The view is attached before reading, because FileOpenInCurrentDoc refreshes views and
        /// records the MRU entry through the first view.
        /// </summary>
        internal System.Windows.Forms.Form FileOpen(string fileName)
        {
            MultiSDIDoc doc = new MultiSDIDoc(this);
            items.Add(doc);

            FileEventArgs e = new FileEventArgs(doc);
            fileOpenEvent(this, e);
            doc.AddToViewList(e.DocViewComponent);
            doc.FileOpenInCurrentDoc(fileName);

            e.DocViewComponent.HostingForm.Show();
            e.DocViewComponent.HostingForm.Activate();

            return e.DocViewComponent.HostingForm;
        }

        /// <summary>
        /// Same sequence as FileOpen but without reading a file, so the document keeps its
        /// generated name and stays marked as new.
        /// </summary>
        internal System.Windows.Forms.Form FileNew()
        {
            MultiSDIDoc doc = new MultiSDIDoc(this);
            items.Add(doc);

            FileEventArgs e = new FileEventArgs(doc);
            fileNewEvent(this, e);
            doc.AddToViewList(e.DocViewComponent);
            e.DocViewComponent.HostingForm.Show();
            e.DocViewComponent.HostingForm.Activate();
            return e.DocViewComponent.HostingForm;
        }

        /// <summary>
        /// With the default prefix and extension, the third call returns "Document3.rtt".
        /// </summary>
        internal string CreateFileName()
        {
            newDocNumber++;
            return defaultDocumentPrefix +
                newDocNumber.ToString() + "." + fileExtension;
        }

        /// <summary>
        /// Adds another view to an existing document. Adding it switches all of that document's
        /// views to indexed titles. UpdateViewProc is called directly because no UpdateAllViews
        /// runs here.
        /// </summary>
        internal void WindowNewWindow(MultiSDIDoc doc)
        {
            FileEventArgs e = new FileEventArgs(doc);
            windowNewWindowEvent(this, e);
            doc.AddToViewList(e.DocViewComponent);
            e.DocViewComponent.UpdateViewProc();
            e.DocViewComponent.HostingForm.Show();
            e.DocViewComponent.HostingForm.Activate();
        }

        [Category("Behavior")]
        [Description("E. g. {0} files (*.{1})|*.{1}|All files (*.*)|*.*. " +
            "Whereas {0} is ProductName and {1} is the file extension.")]
        public string DialogFilterFormat
        {
            get { return dialogFilterFormat; }
            set { dialogFilterFormat = value; }
        }

        /// <summary>
        /// Decides which types a document file may hold. By default it names none, so only
        /// strings and primitives are read.
        /// </summary>
        [Browsable(false)]
        public SerializationBinder Binder
        {
            get { return binder; }
            set { binder = value; }
        }

        // refuses every type, so that no document file can make the formatter create one
        private sealed class NoTypeBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                throw new SerializationException("Type not allowed in a document file: " + typeName);
            }
        }

        [Browsable(false)]
        public string Filter
        {
            // With the default format, the extension "rtt" and the product name "Editor", this
            // gives "Editor files (*.rtt)|*.rtt|All files (*.*)|*.*".
            get
            {
                return String.Format(
                    dialogFilterFormat,
                    System.Windows.Forms.Application.ProductName,
                    fileExtension);
            }
        }

    }
}
