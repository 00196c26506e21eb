namespace EvdaTix
{
    // Values the import (NH301 ImportFiles and the readers) reads from Common.
    public partial class Common
    {
        // Patient.Sex values (Patient.Gender).
        public const uint SEXFEMALE = (uint)Patient.Gender.Female;
        public const uint SEXMALE = (uint)Patient.Gender.Male;
        public const uint SEXUNDEFINED = (uint)Patient.Gender.Undefined;

        /// <summary>Folder under the temp path that the import unpacks archives into.</summary>
        public const string DEFAULTTMPFILESFOLDERNAME = "TmpImport";
        /// <summary>Separator of the fields of a patient look-up answer (PATIENTINFO|ID|last|first|sex|birth).</summary>
        public const string DEFAULTNAMERSTRINGSEPARATOR = "|";
        /// <summary>The value of an export setting (_ExportPDF_V2, _ExportCompression, ...) that turns it on.</summary>
        public const string DEFAULTCOMPRESSION_VALUE = "TRUE";
        /// <summary>Extension of the text export of a test's measurements.</summary>
        public const string DEFAULTTESTTYPE_CSV_DESCRIPTION = ".csv";
        /// <summary>Extension of a Holter report tag, and of the Holter recording it stands for.</summary>
        public const string DEFAULTTESTTYPE_HOLTER_XMLTAG_DESCRIPTION = EXT_NAME_XML;
        public const string DEFAULTTESTTYPE_HOLTER_DESCRIPTION = EXT_NAME_HLT;
    }
}
