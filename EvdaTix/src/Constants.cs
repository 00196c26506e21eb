/*
 * Collects the fixed names the rest of the program compiles against: database table and column
 * names, object and list names, XML settings keys and a few display strings. Almost all are
 * constants; the one exception is a read-only dictionary. Only the string values reach SQL or the
 * settings files, while callers bind to the identifiers, so changing a value retargets every use
 * and renaming an identifier breaks callers. Many identifiers share one value, such as several
 * "ID", "Name" and "ModuleNumber" constants, and each is a separate constant that can change
 * without moving the others. Two classes named Resources exist, one per namespace.
 */
using System.Collections.Generic;

// Constant holders the entity readers and the data layer index with: table, column, object and
// settings-key names. Their values name this tree's own SQL Server schema (sql/schema.sql).
namespace EvdaTix
{
    /// <summary>
    /// Table and column names of Property (params 0-4 are the master-data lists: sites, referring
    /// departments, referring physicians, groups, categories; 26 is the list-view field setup).
    /// </summary>
    public static partial class Resource
    {
        /// <summary>
        /// The identifier is what callers use and the value is what reaches the SQL text; the two
        /// need not agree, so countrytable names the Sites table and regiontable names
        /// RefDepartments.
        /// </summary>
        public const string countrytable = "Sites";
        public const string regiontable = "RefDepartments";
        public const string citytable = "RefPhysicians";
        public const string districttable = "Groups";
        public const string sitetable = "Categories";
        /// <summary>
        /// pfmDetail names the FieldSetup table, whose Visible column c_strcreatetime_fld names
        /// further down.
        /// </summary>
        public const string pfmDetail = "FieldSetup";
        public const string sectiontable = "Sections";
        public const string departmenttable = "Departments";
        public const string indoortable = "Indoor";
        public const string sitestructure = "SiteStructure";
        public const string sitestructure_d = "SiteStructureD";
        public const string generatortable = "Generators";
        public const string transfomertable = "Transformers";
        public const string switchgeartable = "Switchgears";
        public const string switchtable = "Switches";
        public const string jointboxtable = "JointBoxes";
        public const string monitortable = "Monitors";
        public const string airconditiontable = "AirConditions";
        public const string mirelatedelectricaltable = "RelatedElectrical";
        public const string upsstable = "Upss";
        public const string batterytable = "Batteries";
        public const string pduTable = "Pdus";
        public const string maintanancePlanTable = "MaintenancePlans";
        public const string maintananceRequestTaskTable = "MaintenanceRequestTasks";
        public const string TBLMaintananceDetail = "MaintenanceDetails";

        /// <summary>
        /// Seven separate key-column constants, with m_stIndoorID after them, all resolve to "ID",
        /// so any of them hits the same column name in its table.
        /// </summary>
        public const string c_strCountryID_fld = "ID";
        public const string c_strRegionID_fld = "ID";
        public const string c_strCityID_fld = "ID";
        public const string c_strDistrictID_fld = "ID";
        public const string c_strSiteID_fld = "ID";
        public const string c_stSectionID_fld = "ID";
        public const string c_strID_fld = "ID";
        public const string m_stIndoorID = "ID";
        /// <summary>
        /// c_strName_fld and c_strname_fld differ only in the case of one letter; C# identifiers
        /// are case-sensitive, so both compile as distinct constants with the same value.
        /// </summary>
        public const string c_strName_fld = "Name";
        public const string c_strname_fld = "Name";
        public const string c_strNick_fld = "Nick";
        public const string c_strOther_fld = "Other";
        public const string c_strCount_fld = "Count";
        public const string c_stSectionName_fld = "SectionName";
        public const string c_strRemark_fld = "Remark";
        public const string c_strType_fld = "Type";
        public const string c_strNumber_fld = "Number";
        public const string c_strOemname_fld = "OemName";
        public const string c_strCapacity_fld = "Capacity";
        public const string c_strSpecification_fld = "Specification";
        /// <summary>
        /// Eight constants share "ModuleNumber": those for air conditioners, related electrical,
        /// monitors, joint boxes, switches, switchgears, transformers and UPSs. Battery groups use
        /// "GroupsNumber", while PDUs and indoor units carry name columns instead.
        /// </summary>
        public const string c_strAirconditionerModuleNumber_fld = "ModuleNumber";
        public const string c_strBatteryGroupsNumber_fld = "GroupsNumber";
        public const string c_strMirelatedelectricalNumber_fld = "ModuleNumber";
        public const string c_strMonitorModuleNumber_fld = "ModuleNumber";
        public const string c_strPDUModuleName_fld = "ModuleName";
        public const string c_strIndoorModuleName_fld = "IndoorName";
        public const string m_stJointBoxModuleNumber = "ModuleNumber";
        public const string m_stSwitchModuleNumber = "ModuleNumber";
        public const string m_stSwitchgearModuleNumber = "ModuleNumber";
        public const string m_stTransfomerModuleNumber = "ModuleNumber";
        public const string m_stUpssModuleNumber = "ModuleNumber";
        // FieldSetup: the visible flag of a list-view field
        public const string c_strcreatetime_fld = "Visible";
        /// <summary>
        /// The six strings are the member names of SiteStruType in the same order, so the text of
        /// type N equals the name of the enum member valued N. For example, c_strSiteStrutureType3
        /// is "Cabinet" and SiteStruType.Cabinet is 3.
        /// </summary>
        public const string c_strSiteStrutureType1 = "Room";
        public const string c_strSiteStrutureType2 = "Rack";
        public const string c_strSiteStrutureType3 = "Cabinet";
        public const string c_strSiteStrutureType4 = "Pane";
        public const string c_strSiteStrutureType5 = "Asset";
        public const string c_strSiteStrutureType6 = "UPS";
        /// <summary>
        /// A composite format string for String.Format-style calls with one argument. It prints a
        /// DateTime as a four-digit year, month and day joined by hyphens, then 24-hour hours and
        /// minutes, and drops the seconds. The {0:...} wrapper is placeholder syntax, so it belongs
        /// in a format call rather than in DateTime.ToString.
        /// </summary>
        public const string dateTimeFormat = "{0:yyyy-MM-dd HH:mm}";
    }

    /// <summary>
    /// Room is fixed at 1, so the members run 1 to 6 in declaration order. No member has the value
    /// 0, so default(SiteStruType) matches none of the names.
    /// </summary>
    public enum SiteStruType
    {
        Room = 1,
        Rack,
        Cabinet,
        Pane,
        Asset,
        UPS
    }

    /// <summary>
    /// Column names of Medications and of the clinical-study tables read by PlanTest.
    /// </summary>
    public static partial class Globals
    {
        public const string ID = "ID";
        public const string TID = "TID";
        public const string FromDate = "FromDate";
        public const string ToDate = "ToDate";
        public const string Trade = "Trade";
        public const string Agent = "Agent";
        public const string Dosage = "Dosage";
        public const string Notes = "Notes";
        public const string PlanName = "PlanName";
        public const string OptionalValue = "OptionalValue";
        public const string TestType = "TestType";
        public const string TestTypeDesc = "TestTypeDesc";
        public const string TestID = "TestID";
        public const string StageNum = "StageNum";
        public const string StartDate = "StartDate";
        public const string EndDate = "EndDate";
        public const string EDITDATE = "EditDate";
        public const string Message = "Message";
        public const string NEWADD = "NewAdd";
        /// <summary>
        /// CommDBFILE holds "FileName", the same column name PlanTestAnswers exposes in
        /// SQLDataBase's answer query.
        /// </summary>
        public const string CommDBFILE = "FileName";
        /// <summary>
        /// Plan_Raw_ID matches the alias SQLDataBase gives PlanTestAnswers.PlanID, so an answer row
        /// reads under the same name.
        /// </summary>
        public const string Plan_Raw_ID = "Plan_Raw_ID";
        public const string UploadDate = "UploadDate";
        public const string TESTDATE = "TestDate";
        public const string GUID = "GUID";
        public const string SubjectID = "SubjectID";
        public const string StudyID = "StudyID";
        public const string SiteID = "SiteID";
        public const string VisitNumber = "VisitNumber";
        /// <summary>
        /// YES, NO and BOTH are the OptionalValue texts that optionalFlag in SQLDataBase turns into
        /// 1, 0 and 2. That comparison is exact and case-sensitive, so "yes" counts as 0 just like
        /// NO.
        /// </summary>
        public const string YES = "YES";
        public const string NO = "NO";
        public const string BOTH = "BOTH";
    }

    /// <summary>
    /// Column names of MedicalHistory and of the blood-pressure readings (MeasPoint).
    /// </summary>
    public static partial class Resources
    {
        /// <summary>
        /// AIARow, AIAVon and AIABis carry the same values as Globals.ID, FromDate and ToDate, and
        /// BTID the same as Globals.TID, so the two holders reach the same column names through
        /// different identifiers.
        /// </summary>
        public const string AIARow = "ID";
        public const string BTID = "TID";
        public const string AIAVon = "FromDate";
        public const string AIABis = "ToDate";
        public const string AIADiagnose = "Disease";
        public const string AIABemerkung = "Notes";
        /// <summary>
        /// ID repeats AIARow's value inside the same class.
        /// </summary>
        public const string ID = "ID";
        public const string WSys = "Sys";
        public const string WDias = "Dia";
        public const string WPuls = "Pulse";
        public const string DDateTime = "MeasTime";
        public const string BLTText = "Comment";
        public const string BFehler = "ErrorCode";
    }

    /// <summary>
    /// Names Patient reads by number: the Patients table and its columns, the HL7 patient table and the
    /// sex values (Patients.Sex holds 1 = male, 0 = female, 2 = undefined).
    /// </summary>
    public static partial class StringsManager
    {
        /// <summary>
        /// The collection initializer calls Add for each pair, so a repeated key would throw while
        /// the class initializes and leave StringsManager unusable. Repeated values are allowed and
        /// occur, such as "Sex" under 179 and 149 and "hL7_ID" under 144 and 158. readonly fixes
        /// only the reference: entries can still be added or replaced at run time, and every reader
        /// sees the change. Reading an absent key through the indexer throws KeyNotFoundException,
        /// while TryGetValue answers false.
        /// </summary>
        public static readonly Dictionary<int, string> EMS_LANG_DICT = new Dictionary<int, string>
        {
            { 40, "Female" }, { 42, "Male" }, { 44, "0" }, { 45, "1" }, { 238, "2" },
            { 123, "Patients" }, { 124, "hl7_patient" },
            { 125, "LastName" }, { 126, "FirstName" }, { 128, "IDNum" }, { 129, "Weight" }, { 130, "Height" },
            { 131, "MRN" }, { 134, "Group_ID" }, { 135, "Medications" }, { 136, "Indications" }, { 137, "Other" },
            { 138, "Phone1" }, { 139, "Phone2" }, { 140, "Fax" }, { 141, "Email" }, { 142, "Address" },
            { 143, "CombinedField" }, { 159, "Pid" }, { 179, "Sex" }, { 180, "HL7_Sex" }, { 181, "BirthDate" },
            { 144, "hL7_ID" }, { 145, "HLKPF" }, { 146, "MRN1_MRN" }, { 147, "PatientName_Given" },
            { 148, "PatientName_Family" }, { 149, "Sex" }, { 150, "BirthDate" }, { 151, "PatTelecom1" },
            { 152, "PatTelecom2" }, { 153, "PatAddress" }, { 154, "VitalSigns_Weight_Unit" },
            { 155, "VitalSigns_Height_Unit" }, { 156, "VitalSigns_Weight" }, { 157, "VitalSigns_Height" },
            { 158, "hL7_ID" }, { 215, "M" }, { 219, "F" }, { 224, "IN" }, { 225, "LB" }, { 227, "CM" }, { 228, "KG" }
        };
    }

    /// <summary>
    /// The table names Test(DataSet, …) tells apart.
    /// </summary>
    public static partial class MainWindow
    {
        public const string m_TEST = "Tests";
        public const string m_PATIENT = "PatientTests";
    }

    /// <summary>
    /// Settings-key names of the XML settings sections (compared with upper-cased keys) and their defaults.
    /// </summary>
    public static partial class rsStatic
    {
        /// <summary>
        /// bool_value_GUID and xcEXPORT_DEFAULT_VALUE are defaults held as the text "0", not as
        /// numbers or booleans, so a reader must parse them.
        /// </summary>
        public const string bool_value_GUID = "0";
        public const string xcEXPORT_DEFAULT_VALUE = "0";
        /// <summary>
        /// The two ENABLED constants share one upper-case value, while xcENABLE and
        /// xcen_e_n_abl_e_d share the lower-case "enabled"; an ordinal comparison treats the two
        /// pairs as different keys.
        /// </summary>
        public const string rsSaveSetting_ENABLED_1 = "ENABLED";
        public const string rsSaveSetting_ENABLED_2 = "ENABLED";
        public const string rsSaveSetting_GDT_INPUT_TOKEN_1 = "GDT_INPUTTOKEN";
        public const string rsSaveSetting_GDT_INPUT_FOLDER_1 = "GDT_INPUTFOLDER";
        public const string rsSaveSetting_GDT_USER_1 = "GDT_USER";
        public const string rsSaveSetting_GDT_OUTPUT_TOKEN_1 = "GDT_OUTPUTTOKEN";
        public const string rsSaveSetting_GDT_OUTPUT_FOLDER_1 = "GDT_OUTPUTFOLDER";
        public const string rsSaveSetting_NAMER_1 = "NAMER";
        public const string rsSaveSetting_HL7 = "HL7";
        public const string rsSaveSetting_EXPORT = "Export";
        public const string rsSaveSetting_EXPORTPATIENT = "ExportPatList";
        public const string rsSaveSetting_EXPORTRALLAVIOPATIENT = "ValidatePatientInWebservice";
        public const string xcNAMER_ValidatePatientInNamer = "ValidatePatientInNamer";
        public const string xcENABLE = "enabled";
        public const string xcen_e_n_abl_e_d = "enabled";
        public const string xcDALLEDOR_APP_0 = "DalledorApplication";
        public const string xcDALLEDOR_FAC_1 = "DalledorFacility";
        public const string xcEXTERNAL_APP_01 = "ExternalApplication";
        public const string xcEXTERNAL_FILL_1 = "ExternalFacility";
        public const string xcNAMER_URL_WEBSERVER_SendPdfLinkToNAMER = "SendPdfLinkToNamer";
        public const string xcURL_NAMER_WEBSERVER_4 = "URL";
        public const string xcNAMER_WEBSERVER_USERNAME_3 = "NAMER_USER";
        public const string xcNAMER_WEBSERVER_PASSWORD_3 = "NAMER_PASS";
        /// <summary>
        /// Suffixes such as _161, _1 and _3 belong to the identifiers only; none of the values
        /// carry them.
        /// </summary>
        public const string xcPARAM_FROM_FILE_161 = "PARAM_FROM_FILE";
        public const string xcINSTITUTION_161 = "Institution";
        public const string xcorgid_161 = "orgid";
        public const string xcRS_DOC_CATEGORY2_1 = "doccategory";
        public const string xcRS_DOC_CATEGORY2_VER = "doccategory_ver";
        public const string xcNAMER_WEBSERVICE_EMPLOYEE_RESP = "employee_resp";
        public const string xcMOVENUMBER_161 = "MOVENUMBER";
        public const string xcHL7_INBOX_1 = "HL7_Inbox";
        public const string xcHL7_OUTBOX = "HL7_Outbox";
        public const string xcCOMPRESSION_1 = "Compression";
        public const string xcXMLTAG_1 = "XMLTAG";
        public const string xcPDF_A_1 = "PDF_A";
        public const string xcPDF_B_1 = "PDF_B";
        public const string xcSOURCEPATLIST_1 = "SourcePatList";
        public const string xcDESTINPATLIST_1 = "DestinPatList";
        public const string xcWebsrvURL_1 = "WebsrvURL";
        public const string xcWebsrvUser_1 = "WebsrvUser";
        public const string xcWebsrvPwd_1 = "WebsrvPwd";
        public const string xcWebsrvPassCode_1 = "WebsrvPassCode";
    }
}

namespace EvdaTix.Properties
{
    /// <summary>
    /// Table, column and object names the data layer passes to ListsObjectDB. PATIENT is the object name
    /// DataBase.searchPatientABPM/searchPatientsUnic pass; TEST is compared with the Test type's name.
    /// </summary>
    public static partial class Resources
    {
        /// <summary>
        /// This Resources lives in EvdaTix.Properties, apart from EvdaTix.Resources. Code inside
        /// namespace EvdaTix reaches it as Properties.Resources, as SQLDataBase does for STUDY,
        /// PlanTest, SITE_SUBJ and WORKLIST.
        /// </summary>
        public const string PATIENT_TABLE = "Patients";
        /// <summary>
        /// PATIENT holds the column-style name "Pid", while PATIENT_TABLE carries the table name
        /// "Patients".
        /// </summary>
        public const string PATIENT = "Pid";
        public const string TEST = "Test";
        public const string GROUP = "Group";
        public const string CLINIC = "Clinic";
        public const string USER = "User";
        public const string WORKLIST = "WorkListObject";
        public const string PROPERTY = "Property";
        public const string STUDY = "Study";
        /// <summary>
        /// STUDY_ID and ID both hold "ID".
        /// </summary>
        public const string STUDY_ID = "ID";
        public const string PlanTest = "PlanTest";
        public const string SITE_SUBJ = "Site_Subject";
        public const string DIARY = "Diary";
        public const string MEASPOINT = "MeasPoint";
        public const string BPDATA = "BPObject";
        public const string MEDICALHISTORY = "MedicalHistory";
        public const string MEDICATION = "Medication";
        public const string DATABASE_NAME = "Name";
        public const string DATADIR = "DataDir";
        public const string ID = "ID";
        public const string ALERT = "Alert";
        public const string SELECTION_ALERT = "SelectionAlert";
    }

    public static partial class emslight_strings
    {
        public const string exception_title = "Exception";
    }
}
