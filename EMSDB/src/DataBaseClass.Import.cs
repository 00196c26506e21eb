using EvdaTix;

namespace EMSDB_dll
{
    // Values the import (NH301 ImportFiles) reads from DataBaseClass.
    public partial class DataBaseClass
    {
        /// <summary>Extensions of a PDF report and of an XML report tag.</summary>
        public static string m_strPDF = Common.EXT_NAME_PDF;
        public static string m_strXML = Common.EXT_NAME_XML;
        /// <summary>Report type of a report tag that carries a Holter protocol.</summary>
        public static string m_strProtocolHolter = "HOLTER";
        /// <summary>Server name of a debugging database, where the report date of a stored test is not compared.</summary>
        public static string m_strBikuroServerDebug = "BikuroServerDebug";
    }
}
