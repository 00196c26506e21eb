/*
 * Models an XML settings tree for external hospital-system links, which XmlSerializer reads into
 * nested objects. External_HIS holds NAMER, HL7 and Export sections, and each section's
 * GetKeyValue maps an rsStatic key constant to one of its fields. A lookup enters through
 * GetSetting, whose section name picks the section object. That section answers from its own
 * fields or hands the key to a nested object: WebService, SharedFolder, EXPORTPATIENT or
 * EXPORTRALLAVIOPATIENT. The SaveSetting overloads are empty, so values come only from the
 * deserialized XML or from constructor defaults.
 */
using System;
using System.Xml.Serialization;

namespace EvdaTix
{
    [XmlRoot("External_HIS")]
    public class External_HIS : ISettings
    {
        /// <summary>
        /// The constructor creates none of these three sections, so after deserialization a section
        /// whose element is absent stays null. GetSetting checks each one for null before use.
        /// </summary>
        public NAMER_SETTINGS NAMER;
        public HL7_SETTINGS HL7;
        public EXPORT Export;


        public External_HIS()
        {
        }
        ~External_HIS() { }
        public void SaveSetting(string Section, string Key, string Setting) { }
        public void SaveSetting(string Section, string Key, int Setting) { }
        /// <summary>
        /// Picks the section by exact, case-sensitive comparison of Section with the rsStatic
        /// section names and returns that section's value for Key. It returns Default when no name
        /// matches or the section object is null. Section must not be null, because Section.Equals
        /// is called on it outside any try.
        /// </summary>
        public string GetSetting(string Section, string Key, string Default)
        {
            string Result = Default;
            if (Section.Equals(rsStatic.rsSaveSetting_NAMER_1) && this.NAMER != null) Result = this.NAMER.GetKeyValue(Key, Default);
            else if (Section.Equals(rsStatic.rsSaveSetting_HL7) && this.HL7 != null) Result = this.HL7.GetKeyValue(Key, Default);
            else if (Section.Equals(rsStatic.rsSaveSetting_EXPORT) && this.Export != null) Result = this.Export.GetKeyValue(Key, Default);
            // These two checks stand apart from the else-if chain above. When Section names the
            // patient-list or the webservice-validation section, the value comes from the matching
            // object nested inside Export. A null Export or a null nested object keeps Default.
            if (Section.Equals(rsStatic.rsSaveSetting_EXPORTPATIENT) && this.Export != null && this.Export.ExportPatList != null) Result = this.Export.ExportPatList.GetKeyValue(Key, Default);
            if (Section.Equals(rsStatic.rsSaveSetting_EXPORTRALLAVIOPATIENT) && this.Export != null && this.Export.ValidatePatientInWebservice != null) Result = this.Export.ValidatePatientInWebservice.GetKeyValue(Key, Default);
            return Result;
        }
        public int GetSetting(string Section, string Key, int Default) { return 0; }
    }
    public class NAMER_SETTINGS
    {
        /// <summary>
        /// Constructor values act as defaults. XmlSerializer calls this parameterless constructor
        /// and then overwrites only the members present in the XML. So an absent attribute keeps
        /// rsStatic.bool_value_GUID, and an absent WebService element keeps an empty WebService.
        /// </summary>
        public NAMER_SETTINGS()
        {
            this.ValidatePatientInNamer = rsStatic.bool_value_GUID;
            this.WebService = new WebService();
        }
        ~NAMER_SETTINGS() { }
        [System.Xml.Serialization.XmlAttribute]
        public string ValidatePatientInNamer;
        public WebService WebService;
        /// <summary>
        /// Only the validation key is answered here; every other key goes to WebService, or yields
        /// Default when WebService is null. Any exception, such as from a null p, is swallowed and
        /// Default is returned.
        /// </summary>
        internal string GetKeyValue(string p, string Default)
        {
            string Result = Default;
            try
            {
                if (p.Equals(rsStatic.xcNAMER_ValidatePatientInNamer))
                {
                    Result = this.ValidatePatientInNamer;
                }
                else
                {
                    if (this.WebService != null) Result = this.WebService.GetKeyValue(p, Default);
                }
            }
            catch (Exception) { }
            return Result;
        }
    }
    public class HL7_SETTINGS
    {
        public HL7_SETTINGS()
        {
            this.enabled =rsStatic.bool_value_GUID;
            this.SharedFolder = new SharedFolder();
            this.DalledorApplication = "";
            this.DalledorFacility = "";
            this.ExternalApplication = "";
            this.ExternalFacility = "";

        }
        ~HL7_SETTINGS() { }
        [System.Xml.Serialization.XmlAttribute]
        public string enabled;
        public SharedFolder SharedFolder;
        public string DalledorApplication;
        public string DalledorFacility;
        public string ExternalApplication;
        public string ExternalFacility;
        /// <summary>
        /// Unlike the other lookups, Result starts as an empty string rather than Default. If no
        /// HL7 key matches, or the matched field is empty, the key is passed to SharedFolder along
        /// with Default. For example, xcDALLEDOR_APP_0 with an empty DalledorApplication falls
        /// through to SharedFolder, which returns its own field if the key matches one, else
        /// Default.
        /// </summary>
        internal string GetKeyValue(string p, string Default)
        {
            string Result = "";
            try
            {
                if (p==rsStatic.xcENABLE) Result = this.enabled;
                else if (p==rsStatic.xcDALLEDOR_APP_0) Result = this.DalledorApplication;
                else if (p==rsStatic.xcDALLEDOR_FAC_1) Result = this.DalledorFacility;
                else if (p==rsStatic.xcEXTERNAL_APP_01) Result = this.ExternalApplication;
                else if (p==rsStatic.xcEXTERNAL_FILL_1) Result = this.ExternalFacility;

                // If the matched field is null, Result becomes null and Equals throws here. The
                // catch below then returns null rather than Default.
                if (Result.Equals(""))
                {
                    Result = this.SharedFolder != null ? this.SharedFolder.GetKeyValue(p, Default) : Default;
                }
            }
            catch (Exception) { }
            return Result;
        }
    }
    public class WebService
    {
        public WebService()
        {
            this.SendPdfLinkToNamer = "";
            this.URL = "";
            this.NAMER_USER = "";
            this.NAMER_PASS = "";
            this.PARAM_FROM_FILE = "";
            this.Institution = "";
            this.orgid = "";
            this.doccategory = "";
            this.doccategory_ver = "";
            this.employee_resp = "";
            this.MOVENUMBER = "";
        }
        ~WebService() { }
        [System.Xml.Serialization.XmlAttribute]
        public string SendPdfLinkToNamer;
        public string URL;
        public string NAMER_USER;
        public string NAMER_PASS;
        public string PARAM_FROM_FILE;
        public string Institution;
        public string orgid;
        public string doccategory;
        public string doccategory_ver;
        public string employee_resp;
        public string MOVENUMBER;
         
        /// <summary>
        /// The case labels must be compile-time constants in rsStatic. A key that matches no case,
        /// including a null key, returns Default. A matched field is returned even when it is
        /// empty.
        /// </summary>
        internal string GetKeyValue(string p, string Default)
        {
            string Result=Default;
            switch (p)
            {
                case rsStatic.xcNAMER_URL_WEBSERVER_SendPdfLinkToNAMER:   Result = this.SendPdfLinkToNamer; break;
                case rsStatic.xcURL_NAMER_WEBSERVER_4: Result = this.URL; break;
                case rsStatic.xcNAMER_WEBSERVER_USERNAME_3:  Result = this.NAMER_USER; break;
                case rsStatic.xcNAMER_WEBSERVER_PASSWORD_3: Result = this.NAMER_PASS; break;
                case rsStatic.xcPARAM_FROM_FILE_161: Result = this.PARAM_FROM_FILE; break;
                case rsStatic.xcINSTITUTION_161: Result = this.Institution; break;
                case rsStatic.xcorgid_161: Result = this.orgid; break;
                case rsStatic.xcRS_DOC_CATEGORY2_1:    Result = this.doccategory; break;
                case rsStatic.xcRS_DOC_CATEGORY2_VER:  Result = this.doccategory_ver; break;
                case rsStatic.xcNAMER_WEBSERVICE_EMPLOYEE_RESP: Result = this.employee_resp; break;
                case rsStatic.xcMOVENUMBER_161: Result = this.MOVENUMBER; break;

            }
            return Result;
        }

        
    }
    public class SharedFolder
    {
        public SharedFolder()
        {
            this.shf_enabled =rsStatic.bool_value_GUID;
            this.HL7_Inbox = "";
            this.HL7_Outbox = "";
        }
        ~SharedFolder() { }
        [System.Xml.Serialization.XmlAttribute]
        public string shf_enabled;
        public string HL7_Inbox;
        public string HL7_Outbox;
        /// <summary>
        /// String == compares values and is false for a null p, so an unmatched or null key returns
        /// Default.
        /// </summary>
        internal string GetKeyValue(string p, string Default)
        {
            string Result = Default;
            if (p==rsStatic.xcen_e_n_abl_e_d) Result = this.shf_enabled;
            else if (p==rsStatic.xcHL7_INBOX_1) Result = this.HL7_Inbox;
            else if (p==rsStatic.xcHL7_OUTBOX) Result = this.HL7_Outbox;
            return Result;
        }
    }
    public class EXPORT
    {
        /// <summary>
        /// The four format options start at rsStatic.xcEXPORT_DEFAULT_VALUE, and both nested
        /// sections exist from construction. Once Export exists, GetSetting can therefore reach
        /// ExportPatList and ValidatePatientInWebservice even when the XML has no elements for
        /// them.
        /// </summary>
        public EXPORT()
        {
            this.Compression = rsStatic.xcEXPORT_DEFAULT_VALUE;
            this.XMLTAG = rsStatic.xcEXPORT_DEFAULT_VALUE;
            this.PDF_A =rsStatic.xcEXPORT_DEFAULT_VALUE;
            this.PDF_B = rsStatic.xcEXPORT_DEFAULT_VALUE;
            this.ExportPatList = new EXPORTPATIENT();
            this.ValidatePatientInWebservice = new EXPORTRALLAVIOPATIENT();
        }
        [System.Xml.Serialization.XmlAttribute]
        public string Compression;
        public string XMLTAG;
        public string PDF_A;
        public string PDF_B;
        public EXPORTPATIENT ExportPatList;
        public EXPORTRALLAVIOPATIENT ValidatePatientInWebservice;
        /// <summary>
        /// Only the four option keys are answered here. Keys for ExportPatList or
        /// ValidatePatientInWebservice are not passed down; those objects are reached only through
        /// their own section names in External_HIS.GetSetting.
        /// </summary>
        internal string GetKeyValue(string p, string Default)
        {
            string Result = Default;
            if (p==rsStatic.xcCOMPRESSION_1) Result = this.Compression;
            else if (p==rsStatic.xcXMLTAG_1) Result = this.XMLTAG;
            else if (p == rsStatic.xcPDF_A_1) Result = this.PDF_A;
            else if (p == rsStatic.xcPDF_B_1) Result = this.PDF_B;
            return Result;
        }
    }
    public class EXPORTPATIENT
    {
        public EXPORTPATIENT()
        {
            // Here enabled starts as an empty string, not at rsStatic.bool_value_GUID as in the
            // NAMER, HL7 and shared-folder sections.
            this.enabled ="";
            this.SourcePatList = "";
            this.DestinPatList = "";
        }
        [System.Xml.Serialization.XmlAttribute]
        public string enabled;
        public string SourcePatList;
        public string DestinPatList;
        internal string GetKeyValue(string p, string Default)
        {
            string Result = Default;
            if (p ==rsStatic.xcENABLE) Result = this.enabled;
            else if (p==rsStatic.xcSOURCEPATLIST_1) Result = this.SourcePatList;
            else if (p==rsStatic.xcDESTINPATLIST_1) Result = this.DestinPatList;
            return Result;
        }
    }
    public class EXPORTRALLAVIOPATIENT
    {
        public EXPORTRALLAVIOPATIENT()
        {
            this.enabled = "";
            this.WebsrvURL = "";
            this.WebsrvUser = "";
            this.WebsrvPwd = "";
            this.WebsrvPassCode = "";
        }
        [System.Xml.Serialization.XmlAttribute]
        public string enabled;
        public string WebsrvURL;
        public string WebsrvUser;
        public string WebsrvPwd;
        public string WebsrvPassCode;
        /// <summary>
        /// The webservice URL, user, password and pass code are read back exactly as stored. An
        /// empty field is returned as an empty string, not as Default.
        /// </summary>
        internal string GetKeyValue(string p, string Default)
        {
            string Result = Default;
            if (p ==rsStatic.xcENABLE) Result = this.enabled;
            else if (p==rsStatic.xcWebsrvURL_1) Result = this.WebsrvURL;
            else if (p==rsStatic.xcWebsrvUser_1) Result = this.WebsrvUser;
            else if (p==rsStatic.xcWebsrvPwd_1) Result = this.WebsrvPwd;
            else if (p==rsStatic.xcWebsrvPassCode_1) Result = this.WebsrvPassCode;
            return Result;
        }
    }

}
