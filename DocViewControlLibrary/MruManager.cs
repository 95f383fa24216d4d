using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MruLibrary
{
    public class MruMenuItemClickEventArgs : EventArgs
    {
        string filename;
        public MruMenuItemClickEventArgs(string filename)
        {
            this.filename = filename;
        }
        public string Filename
        {
            get { return filename; }
        }
    }
    public class MruMenuItemFileMissingEventArgs : EventArgs
    {
        string filename;
        bool removeFromMru;
        public MruMenuItemFileMissingEventArgs(string filename)
        {
            this.filename = filename;
        }
        public string Filename
        {
            get { return filename; }
        }
        /// <summary>
        /// Set by a handler to take the missing file off the list.
        /// </summary>
        public bool RemoveFromMru
        {
            get { return removeFromMru; }
            set { removeFromMru = value; }
        }
    }
    public delegate void MruMenuItemClickEventHandler(object sender, MruMenuItemClickEventArgs e);
    public delegate void MruMenuItemFileMissingEventHandler(object sender, MruMenuItemFileMissingEventArgs e);

    /// <summary>
    /// Keeps the most recently used files in the user's application registry key, newest first,
    /// and lists them in the drop-down of MruListMenu. The list is read again whenever the menu
    /// that holds MruListMenu opens, so every window shows the files added in any window.
    /// </summary>
    public class MruManager : Component, ISupportInitialize
    {
        const int MaxCount = 10;
        const string MruKeyName = "MRU";
        const string FilesValueName = "Files";

        public MruManager()
        {
        }
        public MruManager(IContainer container)
        {
            container.Add(this);
        }

        [
        Category("Action"),
        Description("Occurs when a listed file that exists is clicked.")
        ]
        public event MruMenuItemClickEventHandler MruMenuItemClick;
        [
        Category("Action"),
        Description("Occurs when a listed file that no longer exists is clicked.")
        ]
        public event MruMenuItemFileMissingEventHandler MruMenuItemFileMissing;

        #region MruListMenu
        ToolStripMenuItem mruListMenu;
        [
        DefaultValue(null),
        Category("Menu Strip Integration"),
        Description("Gets or sets the menu item whose drop-down lists the recent files.")
        ]
        public ToolStripMenuItem MruListMenu
        {
            get { return mruListMenu; }
            set
            {
                // The handler is moved from the old owner's drop-down to the new one, so only the
                // current menu refreshes on opening. Owner is read now, so an item not yet placed
                // in a drop-down gets no Opening hook.
                if (mruListMenu != null && mruListMenu.Owner is ToolStripDropDown)
                    ((ToolStripDropDown)mruListMenu.Owner).Opening -= OwnerMenu_Opening;
                mruListMenu = value;
                if (mruListMenu != null && mruListMenu.Owner is ToolStripDropDown)
                    ((ToolStripDropDown)mruListMenu.Owner).Opening += OwnerMenu_Opening;
                RenderMruMenu();
            }
        }

        void OwnerMenu_Opening(object sender, CancelEventArgs e)
        {
            RenderMruMenu();
        }

        void RenderMruMenu()
        {
            // In design mode the registry is never read, and without a menu there is nothing to
            // build.
            if (mruListMenu == null || DesignMode) return;
            // The drop-down is cleared first so each render replaces the entries instead of
            // appending them.
            mruListMenu.DropDownItems.Clear();
            List<string> files = Files;
            for (int i = 0; i < files.Count; i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(string.Format("&{0} {1}", i + 1, files[i]), null, MruMenuItem_Click);
                // Tag keeps the bare path, because the text carries the numbered access-key
                // prefix.
                item.Tag = files[i];
                mruListMenu.DropDownItems.Add(item);
            }
            // An empty list disables the menu item instead of showing an empty drop-down.
            mruListMenu.Enabled = files.Count > 0;
        }

        void MruMenuItem_Click(object sender, EventArgs e)
        {
            string fileName = (string)((ToolStripMenuItem)sender).Tag;
            // Existence is checked at click time; an existing file raises only MruMenuItemClick.
            if (File.Exists(fileName))
            {
                if (MruMenuItemClick != null)
                    MruMenuItemClick(this, new MruMenuItemClickEventArgs(fileName));
                return;
            }
            MruMenuItemFileMissingEventArgs args = new MruMenuItemFileMissingEventArgs(fileName);
            if (MruMenuItemFileMissing != null)
                MruMenuItemFileMissing(this, args);
            // The entry is removed only if a handler set RemoveFromMru; with no handler it stays
            // listed.
            if (args.RemoveFromMru)
            {
                List<string> files = Files;
                files.Remove(fileName);
                // Assigning back stores the list and re-renders the menu.
                Files = files;
            }
        }
        #endregion

        /// <summary>
        /// Puts the file at the top of the list; an entry for the same file moves there.
        /// </summary>
        public void Add(string fileName)
        {
            List<string> files = Files;
            // Case is ignored, so "C:\A.rtt" and "c:\a.rtt" count as one entry.
            files.RemoveAll(delegate(string file) { return string.Compare(file, fileName, true) == 0; });
            files.Insert(0, fileName);
            // At most MaxCount entries are kept: adding an eleventh drops the oldest.
            if (files.Count > MaxCount)
                files.RemoveRange(MaxCount, files.Count - MaxCount);
            Files = files;
        }

        /// <summary>
        /// The stored list, newest first.
        /// </summary>
        List<string> Files
        {
            get
            {
                // CreateSubKey opens the key and creates it on first use. A missing value or one
                // that is not a string array reads as an empty list.
                using (RegistryKey key = Application.UserAppDataRegistry.CreateSubKey(MruKeyName))
                {
                    string[] files = key.GetValue(FilesValueName) as string[];
                    // Always a new list; callers edit it and assign it back to persist.
                    return new List<string>(files != null ? files : new string[0]);
                }
            }
            set
            {
                using (RegistryKey key = Application.UserAppDataRegistry.CreateSubKey(MruKeyName))
                {
                    // Stored as a multi-string so that the getter reads it back as string[].
                    key.SetValue(FilesValueName, value.ToArray(), RegistryValueKind.MultiString);
                }
                RenderMruMenu();
            }
        }

        #region ISupportInitialize Members

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #endregion
    }
}
