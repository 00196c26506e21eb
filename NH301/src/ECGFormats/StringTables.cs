// String tables the format readers and their callers read by name. Each value is the plain text or value
// its name gives.
namespace ECGFormats
{
    internal static class Constants
    {
        /// <summary>Carriage return ending an interpretation text.</summary>
        public const string PARSER_CR = "\r";
        public const string UNKNOWN = "Unknown";
        /// <summary>File version of the ER monitoring format; its last four digits are the options.</summary>
        public const string FORMAT_VERSION_11 = "ERMONITORV1100";
        public const string ECG_FILE_VERSION_ERROR = "ECG file version error";
    }

    /// <summary>
    /// Names and messages of the Datrix / DataTrace reader.
    /// </summary>
    internal static class MessagesCommon
    {
        public const string E_FILE_NOT_SUPPORTED = "File not supported";
        public const string E_FILE_ERROR_READ_DATA = "Error reading data: ";
        public const string E_FILE_ERROR_RECORD_NOT_FOUND = "Record not found";
        public const string E_FILE_DATRIX_VX3_ERROR_RECORD_NOT_IMPLEMENTED = "Datrix VX3 error record not implemented";
        public const string E_FILE_DATRIX_EMPTY_BINARY_DATA = "Datrix binary data is empty";
        public const string E_FILE_DATATRACE_ARCHIVE_NOT_FOUND = "DataTrace archive not found";
        public const string DELIMETER_UNDERSCORE = "_";
        public const string DATRIX_FILENAME_MASK = "*.*";
        public const string DATRIX_FILENAME_CONFIG_DATATRACE = "INFO.DAT";
        public const string DATATRACE_INFO_FILENAME_EXTENSION = ".DAT";
        public const string DATATRACE_FILENAME_INFO = "INFO";
        public const string DATATRACE_FILENAME_INFOBW = "INFOBW";
    }
}

namespace NSLibApp
{
    /// <summary>
    /// Stream, key and message names of the Braemar reader.
    /// </summary>
    internal static class NSLibLocale
    {
        public const string BraemarFileExt = "ecg";
        public const string BraemarFileAnxExt = "anx";
        /// <summary>The recorder counts its start time in seconds from this date.</summary>
        public const string BraemarFileBaseDate = "1970-01-01";
        public const string BraemarFileRecordType = "RecordType";
        public const string BraemarFileRecordSerialNo = "RecordSerialNo";
        public const string BraemarFilePatientID = "PatientID";
        public const string BraemarFileFirstName = "FirstName";
        public const string BraemarFileLastName = "LastName";
        public const string BraemarFileDateOfBirth = "DateOfBirth";
        public const string BraemarFileHospitalName = "HospitalName";
        public const string BraemarFileMiscellaneous = "Miscellaneous";
        public const string BraemarFileMiscellaneousGender = "Gender";
        public const string BraemarFileMiscellaneousGenderMale = "MALE";
        public const string BraemarFileMiscellaneousGenderFemale = "FEMALE";
        public const string BraemarFileMiscellaneousOrderNumber = "OrderNumber";
        public const string BraemarFilterStringSpec = ",";
        public const string BraemarFileNextVersion = "NextVersion";
        public const string BraemarFileIndexUnknown = "Braemar file index unknown";
        public const string BraemarFileNotRepairableIndex = "Braemar file index is not repairable";
        public const string BraemarFileRepairIndexFailed = "Braemar file index repair failed";
        public const string BraemarFileIsdecryption = "Braemar file is encrypted";
        public const string BraemarFileOtherError = "Braemar file error";
        public const string BranemarFileNotLoadExp = "Braemar file ";
        public const string BranemarFileNotLoadExp1 = " not loaded: ";
        public const string DateCulture = "en-US";
        public const string DefaultDateFormat = "MM/dd/yyyy";
    }
}
