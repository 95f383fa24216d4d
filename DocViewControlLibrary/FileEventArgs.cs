/*
 * Event data naming a MultiSDIDoc, set in the constructor, plus an optional DocViewComponent that
 * stays null until assigned.
 */
using System;

namespace DocViewControlLibrary
{
    public class FileEventArgs : EventArgs
    {
        DocViewComponent docViewComponent;
        MultiSDIDoc doc;
        public FileEventArgs(MultiSDIDoc doc)
        {
            this.doc = doc;
        }

        public MultiSDIDoc Doc
        {
            get { return doc; }
            set { doc = value; }
        }

        public DocViewComponent DocViewComponent
        {
            get { return docViewComponent; }
            set { docViewComponent = value; }
        }
    }
}
