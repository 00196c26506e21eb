// The keys of IOData's patient and study dictionaries, missing from the tree and named by their
// users (NH301 FileFormatNH301): each key is its member's name.
namespace LORVITO
{
    /// <summary>
    /// Const values are copied into each using assembly when that assembly is compiled. A changed
    /// value here reaches other assemblies only after they are rebuilt. Renaming a member while
    /// keeping its value keeps the dictionary key the same.
    /// </summary>
    public static class PatientDetailsKeyWords
    {
        public const string FirstName = "FirstName";
        public const string LastName = "LastName";
        public const string ID = "ID";
        public const string Weight = "Weight";
        public const string Height = "Height";
        public const string Gender = "Gender";
        public const string Address = "Address";
        public const string DateOfBirth = "DateOfBirth";
        public const string Medications = "Medications";
        public const string RefDepartment = "RefDepartment";
        public const string RefPhysician = "RefPhysician";
        public const string AcquisitionClinic = "AcquisitionClinic";
    }

    /// <summary>
    /// These are the keys of the study dictionary. If that dictionary uses the default string
    /// comparer, keys match only with the exact case, so "reportnumber" would not find
    /// ReportNumber.
    /// </summary>
    public static class StudyDetailsKeyWords
    {
        public const string AnalysisClinic = "AnalysisClinic";
        public const string HospAddress = "HospAddress";
        public const string ReportConditions = "ReportConditions";
        public const string ReportPhysician = "ReportPhysician";
        /// <summary>
        /// This has the same text as PatientDetailsKeyWords.RefPhysician. The two stay apart only
        /// because they index different dictionaries; a single dictionary holding both would keep
        /// one entry.
        /// </summary>
        public const string RefPhysician = "RefPhysician";
        public const string Category = "Category";
        public const string ReportNumber = "ReportNumber";
        public const string ReportTime = "ReportTime";
        public const string TestStartTime = "TestStartTime";
        public const string SourceFileName = "SourceFileName";
        public const string OrderNumber = "OrderNumber";
        public const string Indications = "Indications";
        public const string Description = "Description";
        public const string TestDuration = "TestDuration";
        public const string TestEstimatedDuration = "TestEstimatedDuration";
        public const string PhysicianTachycardia = "PhysicianTachycardia";
        public const string PhysicianBradycardia = "PhysicianBradycardia";
        public const string PhysicianPause = "PhysicianPause";
        public const string AnalyzingTechnician = "AnalyzingTechnician";
    }
}
