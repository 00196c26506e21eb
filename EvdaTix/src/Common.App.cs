namespace EvdaTix
{
    // Kinds and codes of Common that EMSApplication names (record list, patient view, import).
    public partial class Common
    {
        /// <summary>Results of ListObject.openClick / viewReportClick and of the export message box.</summary>
        public static class e_ERROR_TYPE
        {
            public const int ERROR_NO = 0;
            public const int EMPTY_FILE = 1;
            public const int OPEN_IN_PROCCESS = 2;
            public const int OPEN_IN_PROCCESS_FORM_HOLTER = 3;
            public const int PDF_FILE_NOT_FOUND_DB = 4;
            public const int PDF_CREATED_FAIL = 5;
        }

        /// <summary>Test types (FILETYPE_*) the patient view starts or compares.</summary>
        public static class e_TestType
        {
            public const int RESTING = FILETYPE_REST;
            public const int PC_TT = FILETYPE_STR;
            public const int SAECG = FILETYPE_LP;
            // the patient form's Holter-recorder mode (PatientDet param 1, as Device.initDevice(1) prepares a Holter card)
            public const int HOLTER = 1;
            public const int NBP_NG = FILETYPE_NBPNG;
            public const int PDF_APPLICATION = FILETYPE_PDF;
        }

        /// <summary>HASP options of the review programs (CheckHasp option numbers).</summary>
        public enum e_Facility
        {
            stress = 1,
            resting = 3,
            monitoring = 4,
            saecg = 8,
            holter_analysis = 11,
            sa_holter_analysis = 12,
            BT_Monitoring = 13,
            nbp = 14,
            Ng = 15
        }

        /// <summary>Licence check levels the patient view compares with the database mode.</summary>
        public const int e_ID_CHECK = 2;
        public const int e_FULL_CHECK = 3;

        /// <summary>Upper-case test type names (getStringType(..).ToUpper()) the patient view tells apart.</summary>
        public const string RESTING = UPPER_STR_REST;
        public const string STRESS = UPPER_STR_STR;
        public const string SAECG = UPPER_STR_LP;
        public const string MONITORING = UPPER_STR_MNT;
        public const string HOLTER_ANALYSIS = UPPER_STR_HLT;
        public const string SA_HOLTER_ANALYSIS = "HLT4";
        public const string NBP_NG = "NBPNG";
        public const string PC_IMPORT = "PDF";

        /// <summary>Tool-tip text of the study lists' headers (none).</summary>
        public static string HEADER_INFO = null;

        public enum GenderType { FEMALE = 0, MALE = 1, OTHERS = 2 }

        /// <summary>Test.EmergensyStatus values.</summary>
        public enum TestPriorityState { NORMAL = 0, URGENT = 1, STAT = 2 }

        /// <summary>The "open" argument of exportClick: 1 opens, the others export.</summary>
        public enum Exporter { EXPORT_TO_PDF = 0, OPEN = 1, EXPORT_TO_XML = 2 }

        /// <summary>Import results (ImportFiles.ImportFile) the main window counts.</summary>
        public enum ErrorCodes { ERROR_UNKNOWN_SITE_NUMBER = ERROR_PROPERTY }
    }
}
