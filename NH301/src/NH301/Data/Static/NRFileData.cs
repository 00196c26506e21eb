namespace NH301.Data.Static
{
    using NH301.IO;

    /// <summary>
    /// Holds the raw samples of the last whole record read, as the recorder stored them, before
    /// the 12 leads are calculated.
    /// </summary>
    public static class NRFileData
    {
        public static NRFileBuffer OriginalNRFBuffer { get; set; }
    }
}
