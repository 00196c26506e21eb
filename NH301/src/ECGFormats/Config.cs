namespace ECGFormats
{
    /// <summary>
    /// The NR recorder's setup (NRDevice.prepareRecorder): the setup file the recorder reads from its
    /// card, and the patient's sex as its user data holds it, in the names the record reader parses
    /// (NH301.Data.Genders): ORDER1 for an undefined sex, ORDER2 female (Patient.Sex 0), ORDER3 male.
    /// </summary>
    public static class Config
    {
        public const string CNFFileName = "SETUP.CNF";
        public const string ORDER1_DESCRIPTION = "Undefined";
        public const string ORDER2_DESCRIPTION = "Female";
        public const string ORDER3_DESCRIPTION = "Male";
    }
}
