namespace EMSApplication
{
    /// <summary>
    /// Names ProcessMessageBoxForm tells its jobs apart by: the type name of the object it was given
    /// (or the kind set for it) and the command strings its callers pass.
    /// </summary>
    public static class ECGConstants
    {
        public const string TEST = "Test";
        public const string EXAM = "Exam";
        public const string FILEFORMAT = "Fileformat";
        public const string FILEFORMATABPM = "FileFormatABPM";
        // PatientDet waits for the result GDT file of the NBP-NG program (m_NBPGDTFlag)
        public const string FILEFORMATRES = "PatientDet";
        public const string MAINFRAME = "MainFrame";
        public const string DEVICE = "device";
        public const string DOWNLOAD = "Download";
        public const string EXPORT = "Export";
        public const string SPLASHSCREEN = "SplashScreen";
        // result file of the NBP-NG program in the temporary folder
        public const string GDTFOLDER = "NBPNG_Result.gdt";
        public const string GDTEXTENSION = ".gdt";
    }
}
