/*
 * Event data giving the file name and stream of a document being serialized, plus a public Handled
 * field that starts as true.
 */
using System;
using System.IO;

namespace DocViewControlLibrary
{
    public class SerializeDocumentEventArgs : EventArgs
    {
        private string filename;
        private Stream stream;
        public bool Handled = true;
        public SerializeDocumentEventArgs(string filename, Stream stream)
        {
            this.filename = filename;
            this.stream = stream;
        }

        public String Filename
        {
            get { return filename; }
        }

        public Stream Stream
        {
            get { return stream; }
        }
    }
}
