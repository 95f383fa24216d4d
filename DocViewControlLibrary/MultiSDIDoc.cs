/*
 * Holds one open document: its data object, its file name, its modified and new-file flags, and
 * the views that show it. Changing the file name, changing the modified flag, or adding or
 * removing a view makes every view refresh its title. Opening reads the file through a
 * BinaryFormatter that uses the owning list's binder, pushes the data to every view, clears both
 * flags, and records the path in the shell's recent documents and in the first view's MRU. Saving
 * writes Data back the same way. Creating a new document, a new window, or opening into a new
 * document is handed to the owning MultiSDIDocList.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Runtime.InteropServices;

namespace DocViewControlLibrary
{
    public class MultiSDIDoc
    {
        /// <summary>
        /// Read from and written to the file as one object graph by the formatter.
        /// </summary>
        private object data;
        private bool modified;
        private string fileName;
        private List<DocViewComponent> viewList = new List<DocViewComponent>();
        /// <summary>
        /// Stays true until an open or a save completes, while the file name is still the generated
        /// one.
        /// </summary>
        private bool isNewFile = true;
        private IFormatter formatter = new BinaryFormatter();
        private MultiSDIDocList multiSDIDocList;
        /// <summary>
        /// PathW tells the shell that the path is a wide string, which matches the Unicode
        /// marshalling of the import below.
        /// </summary>
        private enum ShellAddToRecentDocsFlags
        {
            Pidl = 0x001,
            Path = 0x002,
            PathW = 0x003,
        }

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern void SHAddToRecentDocs(
            ShellAddToRecentDocsFlags flag, string path);

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DefaultValue(null)]
        public object Data
        {
            get { return data; }
            set { data = value; }
        }

        internal int ViewCount
        {
            get { return viewList.Count; }
        }

        /// <summary>
        /// The list hands out a generated name such as "Document1.rtt" and advances its shared
        /// counter.
        /// </summary>
        public MultiSDIDoc(MultiSDIDocList multiSDIDocList)
        {
            this.multiSDIDocList = multiSDIDocList;
            fileName = this.multiSDIDocList.CreateFileName();
        }

        public bool Modified
        {
            get { return modified; }
            // Titles are refreshed on every assignment, even when the value does not change.
            set
            {
                modified = value;
                UpdateViewTitles();
            }
        }

        public MultiSDIDocList MultiSDIDocList
        {
            get { return multiSDIDocList; }
        }

        public string FileName
        {
            get { return fileName; }
            set
            {
                fileName = value;
                UpdateViewTitles();
            }
        }

        public List<DocViewComponent> ViewList
        {
            get { return viewList; }
        }

        internal void AddToViewList(DocViewComponent docViewComponent)
        {
            viewList.Add(docViewComponent);
            UpdateViewTitles();
        }

        /// <summary>
        /// A single view gets the plain title, and several views get indexed titles. With three
        /// views, the indices passed are 0, 1 and 2. With no views, nothing is called.
        /// </summary>
        internal void UpdateViewTitles()
        {
            if (viewList.Count == 1)
            {
                viewList[0].SetViewTitle();
            }
            else
            {
                for (int i = 0; i < viewList.Count; i++)
                {
                    viewList[i].SetViewTitle(i);
                }
            }
        }

        internal void WindowNewWindow()
        {
            multiSDIDocList.WindowNewWindow(this);
        }

        /// <summary>
        /// The document taken out of the list's Items is the component's Doc, not this instance.
        /// The document leaves Items once its last view is removed.
        /// </summary>
        internal void RemoveFromViewList(DocViewComponent docViewComponent)
        {
            MultiSDIDoc doc = docViewComponent.Doc;
            viewList.Remove(docViewComponent);

            if (viewList.Count == 0)
            {
                doc.MultiSDIDocList.Items.Remove(doc);
            }

            UpdateViewTitles();
        }

        /// <summary>
        /// Skips the passed view, so passing null refreshes every view.
        /// </summary>
        internal void UpdateAllViews(DocViewComponent docViewComponent)
        {
            foreach (DocViewComponent item in viewList)
            {
                if (item != docViewComponent)
                    item.UpdateViewProc();
            }
        }

        public string DefaultFileExtension
        {
            get { return multiSDIDocList.FileExtension; }
        }

        public bool IsNewFile
        {
            get { return isNewFile; }
            set { isNewFile = value; }
        }

        public string Filter
        {
            get { return multiSDIDocList.Filter; }
        }

        /// <summary>
        /// Requires at least one view. A minimized form is restored before it is activated.
        /// </summary>
        internal Form ActivateFirstForm()
        {
            Form result = viewList[0].HostingForm;

            if (result.WindowState == FormWindowState.Minimized)
                result.WindowState = FormWindowState.Normal;

            result.Activate();
            return result;
        }

        internal void FileNew()
        {
            multiSDIDocList.FileNew();
        }

        /// <summary>
        /// The binder is set before deserializing. If Deserialize throws, the using block closes
        /// the stream and no name, flag or view changes. Modified is cleared last, so the final
        /// title refresh shows the unmodified state.
        /// </summary>
        internal void FileOpenInCurrentDoc(string fileName)
        {
            using (Stream stream = new FileStream(
                fileName, FileMode.Open, FileAccess.Read))
            {
                formatter.Binder = multiSDIDocList.Binder;
                Data = formatter.Deserialize(stream);
                FileName = fileName; //alert the views
                UpdateAllViews(null);
                Modified = false;
                IsNewFile = false;                
                AddToRecentDocs(FileName);
                AddToMru(FileName);                
            }
        }

        /// <summary>
        /// FileMode.Create replaces any existing file at fileName. If Serialize throws, IsNewFile
        /// and Modified keep their values.
        /// </summary>
        internal void FileSave()
        {
            using (Stream stream = new FileStream(
                fileName, FileMode.Create, FileAccess.Write))
            {
                formatter.Serialize(stream, Data);
                IsNewFile = false;
                Modified = false;
                AddToRecentDocs(FileName);
                AddToMru(FileName);
            }
        }

        private static void AddToRecentDocs(string path)
        {
            SHAddToRecentDocs(ShellAddToRecentDocsFlags.PathW, path);
        }

        /// <summary>
        /// Uses the first view, so at least one view must be attached.
        /// </summary>
        private void AddToMru(string fileName)
        {
            viewList[0].AddToMru(fileName);
        }

        internal void FileOpenInNewDoc(string fileName)
        {
            multiSDIDocList.FileOpen(fileName);
        }
    }
}
