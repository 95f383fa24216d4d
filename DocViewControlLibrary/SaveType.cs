namespace DocViewControlLibrary
{
    /// <summary>
    /// Enumerates file saving methods
    /// </summary>
    public enum SaveType
    {
        /// <summary>
        /// File | Save
        /// </summary>
        Save,
        /// <summary>
        /// File | Save As
        /// </summary>
        SaveAs,
        /// <summary>
        /// File | Save Copy As
        /// </summary>
        SaveCopyAs
    }
    /// <summary>
    /// Handler type for events that pass SerializeDocumentEventArgs.
    /// </summary>
    public delegate void SerializeDocumentEventHandler(object sender, SerializeDocumentEventArgs e);
}
