namespace EvdaTix
{
    /// <summary>Section and key names of the per-user view settings (FromDatabase with a user id).</summary>
    public static class Layout
    {
        public const string Colors = "Colors";
        public const string View_OutputBack = "View_OutputBack";
        public const string View_OutputTraces = "View_OutputTraces";
        public const string View_OutputGrid = "View_OutputGrid";
        public const string View_OutputText = "View_OutputText";
        public const string View_OutputStrip = "View_OutputStrip";
        public const string View_OutputEcg = "View_OutputEcg";
        public const string Layout_ToolBar = "Layout_ToolBar";
        public const string Layout_AutoSaveSettings = "Layout_AutoSaveSettings";
        public const string Layout_AutoSelection = "Layout_AutoSelection";
        public const string Layout_SelectionNumber = "Layout_SelectionNumber";
        public const string Layout_ReviewList = "Layout_ReviewList";
        public const string Layout_PatientsPatList = "Layout_PatientsPatList";
        public const string Layout_PatientsRecordsList = "Layout_PatientsRecordsList";
        public const string Layout_WorkListValues = "Layout_WorkListValues";
        public const string Layout_StudyListValues = "Layout_StudyListValues";
        public const string Layout_Location = "Layout_Location";
    }

    /// <summary>
    /// Kinds of the property lists (Property param) that TestProperties and AddEdit edit: the master
    /// lists share the numbers of ObjectDB.PROPERTY, the other kinds follow them.
    /// </summary>
    public static class DBConstants
    {
        public enum TYPE_DB
        {
            LOCATION = 0,
            REFDEPARTMENT = 1,
            REFPHYSICIAN = 2,
            CATEGORY = 4,
            TEST_REVIEW_STATUS = 27,
            RESULT = 28,
            GENDER = 29,
            DEVICE = 30,
            DOCTOR = 31,
            POLICY_COMPANY = 32,
            _MIN_AGE = 33
        }
    }
}
