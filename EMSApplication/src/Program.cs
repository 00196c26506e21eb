/*
 * Starts the Windows Forms application and holds the program-wide state that the forms read and
 * write. Main calls initApplication, whose steps must run in order: resources, the GDT
 * command-line flag, the XML settings, the database connection and table update, the database-wide
 * settings, the settings of user 0, and the licence check. Any exception there shows its message,
 * and the main window is never built. Settings fields are filled from the XML file first and then
 * from database tables through ISettings objects. The save methods measure the column widths of
 * the open views through m_mainframe before writing. The remaining methods are stateless helpers
 * for control layout, column-width strings, resource lookups, record-file rewriting, upload and
 * GDT request files.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ECGFormats;
using EMSDB_dll;
using EvdaTix;
using HaspCommon;
using VistaButtonTest;

namespace EMSApplication
{
    /// <summary>
    /// Start of the application: reads the settings, builds the string resources and the database
    /// object, checks the licence, shows the main window. Holds the program-wide state the forms
    /// read and write (settings, logged-in user) and the layout and lookup helpers they share.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// m_paramDB holds one of these values as an int; initDB passes it to DataBaseClass and
        /// compares it with SERVER_SQL.
        /// </summary>
        public enum Server_parameter { SERVER_ACCESS = 0, SERVER_SQL = 1 }
        public enum enums_paramdb { Lanrivia_DB = 0, MS_SQL = 1 }
        public enum AlarmTypeIF { ALARM_DISABLE = 0 }

        /// <summary>Colours of the rows of the patient and record lists.</summary>
        public class ListViewColors
        {
            public Color RecordColor = Color.Black;
            public Color BackColorList = Color.White;
        }

        // file extensions DrawPanel opens for its preview
        public const string m_RestFileExt = ".rst";
        public const string m_StressFileExt = ".scp";
        public const string m_BPFileExt = ".abp";
        public const string m_NBPOneFileExt = ".nbp";

        // names of the settings keys
        public const string yes_settingStr = "yes";
        public const string no_settingStr = "no";
        public const string b_keyback = "BackColor";
        public const string b_keytrace = "TraceColor";
        public const string b_keygrid = "GridColor";
        public const string b_keytext = "TextColor";
        public const string b_keyleadstrip = "StripLead";
        public const string b_keytoolbar = "ToolBar";
        public const string b_keyview = "ViewEcg";
        public const string b_keyauto = "AutoSave";
        public const string b_keyautosel = "AutoSelection";
        public const string b_keyselnum = "SelectionNumber";
        public const string b_keynetHASP = "NetHasp";
        public const string b_keyfile = "ImportFile";
        public const string strDoubleDot = ":";
        /// <summary>
        /// The day comes first, then the month and four-digit year, then 24-hour hours and minutes.
        /// </summary>
        public static string dateTimeFormat = "dd/MM/yyyy HH:mm";

        /// <summary>
        /// Set first in initApplication; every lookup below and the startup error message depend on
        /// it.
        /// </summary>
        public static ResourceManager m_FormResources;
        /// <summary>
        /// Replaced by initDB only when the new connection string is not empty.
        /// </summary>
        public static DataBaseClass m_db;
        public static MainFrame m_mainframe;
        public static int m_paramDB = (int)Server_parameter.SERVER_SQL;

        // database
        public static string m_SqlServer = "";
        public static string m_DataBaseName = "";
        /// <summary>
        /// initDB turns "yes" in any letter case into "true" and passes any other text, such as
        /// this "-", on unchanged.
        /// </summary>
        public static string m_Trusted = "-";
        public static string m_SQLUname = "";
        public static string m_SQLPassword = "";
        /// <summary>
        /// Filled by initDB only in SQL Server mode. Every FromDatabase object below is built with
        /// it, so the settings readers must run after initDB.
        /// </summary>
        public static string m_connectionStrLanriviaDB = "";

        // folders and files
        public static string m_DataDir = "";
        public static string m_RegKeyDataDir = "DataDir";
        public static string m_LocalImportDir = "";
        /// <summary>
        /// Parsed from the UPLOADER "Time" key. int.TryParse writes 0 when the text is missing or
        /// not a number.
        /// </summary>
        public static int m_ImportTime = 0;
        public static string m_OutboxPath = "";
        public static string m_PCECGFolder = "";
        public static string m_NEMSINI = "";
        public static string m_importFile = "";
        public static string m_ImportXMLFile = "";
        public static string m_ExportXMLFile = "";
        public static string m_FDAXMLViewer = "";
        public static string m_ValidatePatient = "";

        // logged-in user
        public static string m_username = "";
        public static string m_password = "";
        public static string m_name = "";
        public static string m_type = "";
        /// <summary>
        /// Startup reads the user settings of uid 0.
        /// </summary>
        public static uint m_UID = 0;
        /// <summary>The settings table of the program's own settings (FromDatabase / FromRegistry section).</summary>
        public static string m_region = "Settings";
        public static string m_Location = "";

        // view settings
        public static int m_ViewToolBar = 1;
        public static int m_ViewEcg = 1;
        public static int m_ViewStripLead = 0;
        /// <summary>
        /// Colours are kept as ARGB integers so that they go into the settings stores as plain
        /// numbers.
        /// </summary>
        public static int m_ViewBack = Color.White.ToArgb();
        public static int m_ViewTraces = Color.Black.ToArgb();
        public static int m_ViewGrid = Color.LightPink.ToArgb();
        public static int m_ViewText = Color.Black.ToArgb();
        public static int m_AutoSaveSettings = 0;
        public static int m_AutoSelection = 0;
        public static int m_SelectionNumber = 1;
        public static int m_AutoAlert = 0;
        public static int m_SelectionAlert = 1;
        public static int m_WorkListMode = 0;
        public static ListViewColors m_ListViewColors = new ListViewColors();
        public static string m_ReviewListStr = "";
        public static string m_PatientsPatList = "";
        public static string m_PatientsRecordsList = "";
        public static string m_WorkListValues = "";
        public static string m_StudyListValues = "";
        /// <summary>
        /// The encoding that initNBPNG uses for GDT files. Only a positive GDT_CodePage value
        /// replaces it.
        /// </summary>
        public static int m_CodePage = 1252;

        // external programs
        public static string m_AcrobatReader = "";
        public static string m_NBP = "";
        public static string m_OscarBP = "";
        public static string m_NSPIRO = "";
        public static string m_NSPIRO_GDT = "";

        // GDT
        public static int m_GDTImportEnabled = 0;
        public static int m_GDTExportEnabled = 0;
        public static int m_GDTMode = 0;
        public static string m_GDTInputToken = "";
        public static string m_GDTOutputToken = "";
        public static string m_GDTInputFolder = "";
        public static string m_GDTOutputFolder = "";
        public static string m_GDTUser = "";

        // reports and ABPM limits
        public static string m_custReports = "";
        public static string m_Report_Header = "";
        public static string m_Report_Footer = "";
        public static string m_Report_Phys = "";
        public static string m_Report_Image = "";
        public static string m_LimitSysDiaDay = "";
        public static string m_LimitSysDiaNight = "";

        // licence
        public static int m_HaspStatus = 0;
        /// <summary>
        /// 1 selects the network key in checkLicence, and any other value selects the local key.
        /// m_HaspStatus becomes 0 when a key is found and 3 when none is found.
        /// </summary>
        public static int m_NetHasp = 0;

        // progress counters of updateDataBase
        public static int paients_count = 0;
        public static int tests_count = 0;
        public static int backup_count = 0;
        public static int groups_count = 0;
        public static int Count = 0;

        /// <summary>Name of the settings file shipped beside the program.</summary>
        public const string SettingsFileName = "settings.xml";

        /// <summary>
        /// Windows Forms needs a single-threaded apartment for its dialogs, clipboard and drag and
        /// drop.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            // Visual styles must be enabled before the first control is created, so these calls
            // come before initApplication.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // An exception from startup or from the message loop ends here as a message box. Main
            // then returns and the program closes.
            try
            {
                initApplication(args);
                Application.Run(new MainFrame());
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Everything Main does before the main window: resources, settings, database, licence.
        /// </summary>
        public static void initApplication(string[] args)
        {
            Runtime.RuntimeInitializer.Initialize();
            m_FormResources = new FormResourceManager();
            // A null argument list counts as empty. Only "/gdt" or "-gdt", in any letter case,
            // switch on GDT mode; other arguments are ignored.
            foreach (string a in args ?? new string[0])
            {
                if (a.Equals("/gdt", StringComparison.OrdinalIgnoreCase) || a.Equals("-gdt", StringComparison.OrdinalIgnoreCase))
                    m_GDTMode = 1;
            }
            // Must come first: the XML file supplies the server, database name, credentials and
            // data folder that the steps below use.
            readXmlSettings();
            // Forces SQL Server mode whatever the field held. initDB stores the connection string
            // only in this mode, and the settings readers need that string.
            m_paramDB = (int)Server_parameter.SERVER_SQL;
            if (!updateDataBase(m_SqlServer, m_DataBaseName, m_Trusted, m_SQLUname, m_SQLPassword))
                throw new Exception(m_FormResources.GetString("PROCESSMESSAGEBOX_DBUPDATEERROR"));
            // Both readers build FromDatabase objects from m_connectionStrLanriviaDB, so they must
            // follow the successful updateDataBase.
            readDatabaseSettings();
            readUserSettings(0);
            checkLicence();
        }

        /// <summary>
        /// The program's texts (Resources/Strings.resx). A key that is itself a hidden string ("#n", as
        /// sRes and the accessors answer) answers that placeholder; the keys the resources hold keep their text.
        /// </summary>
        private class FormResourceManager : ResourceManager
        {
            // keys that differ only in case ("Add", "ADD"; lblNickname, lblNickName) are compiled as one: the other finds it
            public FormResourceManager() : base("EMSApplication.Strings", typeof(Program).Assembly) { IgnoreCase = true; }

            /// <summary>
            /// ResourceManager's one-argument GetString calls this overload, so it applies
            /// throughout the program. A missing key normally answers null. A missing key that
            /// starts with "#", such as "#12", answers the key itself. Any other missing key still
            /// answers null, which the lookups below handle with ??.
            /// </summary>
            public override string GetString(string name, System.Globalization.CultureInfo culture)
            {
                string text = base.GetString(name, culture);
                return text == null && name != null && name.StartsWith("#") ? name : text;
            }
        }

        #region settings

        /// <summary>
        /// The XML settings (EvdaTix SettingsManager): the settings.xml beside the program when there is one,
        /// otherwise the default place of SettingsManager.
        /// </summary>
        private static void readXmlSettings()
        {
            // A settings.xml beside the assembly replaces SettingsManager's file only when it
            // exists; otherwise the default place is left as it was.
            string local = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), SettingsFileName);
            if (File.Exists(local))
                SettingsManager.settingsFile = local;
            // Built after the file choice above, and kept in Common.m_settingsObject for the rest
            // of the program.
            FromXmlFile xml = new FromXmlFile("", SettingsFileName);
            Common.m_settingsObject = xml;

            // Both sections are optional; a missing section leaves the field defaults. Each
            // GetSetting receives the field's current value as its default.
            ISettings uploader = xml.getSettingObject("UPLOADER");
            if (uploader != null)
            {
                m_SqlServer = uploader.GetSetting("", "SQLServer", m_SqlServer);
                m_DataBaseName = uploader.GetSetting("", "DatabaseName", m_DataBaseName);
                m_Trusted = uploader.GetSetting("", "Trusted", m_Trusted);
                m_SQLUname = uploader.GetSetting("", "UserName", m_SQLUname);
                m_SQLPassword = uploader.GetSetting("", "Password", m_SQLPassword);
                m_DataDir = uploader.GetSetting("", "DataDirectory", m_DataDir);
                m_LocalImportDir = uploader.GetSetting("", "LocalPath", m_LocalImportDir);
                m_OutboxPath = uploader.GetSetting("", "OutboxFileDirectory", m_OutboxPath);
                m_ValidatePatient = uploader.GetSetting("", "ValidateIN", m_ValidatePatient);
                // TryParse writes 0 into m_ImportTime when the key is missing or not a number, so
                // the earlier value is not kept.
                int.TryParse(uploader.GetSetting("", "Time", ""), out m_ImportTime);
            }
            ISettings dalledor = xml.getSettingObject("DALLEDOR");
            if (dalledor != null)
            {
                m_AcrobatReader = dalledor.GetSetting("Workspace", "AcrobatReader", m_AcrobatReader);
                m_NBP = dalledor.GetSetting("Workspace", "NBP", m_NBP);
                m_OscarBP = dalledor.GetSetting("Workspace", "OscarBP", m_OscarBP);
                m_NSPIRO = dalledor.GetSetting("Workspace", "NSpiro", m_NSPIRO);
                m_NSPIRO_GDT = dalledor.GetSetting("Workspace", "NSpiro_GDT", m_NSPIRO_GDT);
                m_ExportXMLFile = dalledor.GetSetting("Workspace", "Export_XMLFile", m_ExportXMLFile);
                m_ImportXMLFile = dalledor.GetSetting("Workspace", "Import_XMLFile", m_ImportXMLFile);
                m_FDAXMLViewer = dalledor.GetSetting("Workspace", "FDA_XMLViewer", m_FDAXMLViewer);
                // The integer default selects the integer overload, so these fields keep their int
                // type.
                m_NetHasp = dalledor.GetSetting("Workspace", "CheckNETKey", m_NetHasp);
                m_GDTImportEnabled = dalledor.GetSetting("GDT_Import", "enabled", m_GDTImportEnabled);
                m_GDTInputToken = dalledor.GetSetting("GDT_Import", "GDT_InputToken", m_GDTInputToken);
                m_GDTInputFolder = dalledor.GetSetting("GDT_Import", "GDT_InputFolder", m_GDTInputFolder);
                m_GDTUser = dalledor.GetSetting("GDT_Import", "GDT_User", m_GDTUser);
                m_GDTExportEnabled = dalledor.GetSetting("GDT_Export", "enabled", m_GDTExportEnabled);
                m_GDTOutputToken = dalledor.GetSetting("GDT_Export", "GDT_OutputToken", m_GDTOutputToken);
                m_GDTOutputFolder = dalledor.GetSetting("GDT_Export", "GDT_OutputFolder", m_GDTOutputFolder);
                int codePage;
                // This key is read from the "" section rather than "Workspace". A value of 0 or
                // text that is not a number keeps code page 1252.
                if (int.TryParse(dalledor.GetSetting("", "GDT_CodePage", ""), out codePage) && codePage > 0)
                    m_CodePage = codePage;
            }
            // An empty setting becomes "Data". A relative path is resolved against the program's
            // folder and created if missing, so the data folder always exists after startup.
            if (m_DataDir.Equals(""))
                m_DataDir = "Data";
            if (!Path.IsPathRooted(m_DataDir))
                m_DataDir = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), m_DataDir);
            if (!Directory.Exists(m_DataDir))
                Directory.CreateDirectory(m_DataDir);
            // the import folder: MainFrame tells its files (deleted after import) from the user's by this path
            if (m_LocalImportDir.Equals(""))
                m_LocalImportDir = "Import";
            // The import folder is resolved the same way but is not created here.
            if (!Path.IsPathRooted(m_LocalImportDir))
                m_LocalImportDir = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), m_LocalImportDir);
        }

        /// <summary>The global settings kept in the database (written by SetupForm and the report forms).</summary>
        private static void readDatabaseSettings()
        {
            // No uid is given, so these are the global settings. The first four keys sit in the
            // m_region section.
            ISettings settings = new FromDatabase(m_paramDB, m_connectionStrLanriviaDB);
            m_AutoAlert = settings.GetSetting(m_region, "alert", m_AutoAlert);
            m_SelectionAlert = settings.GetSetting(m_region, "alertsel", m_SelectionAlert);
            m_WorkListMode = settings.GetSetting(m_region, "hl7", m_WorkListMode);
            m_importFile = settings.GetSetting(m_region, b_keyfile, m_importFile);
            // The XML value of m_GDTInputToken is passed as the default, so the database's
            // gdt/export entry is read over it.
            m_GDTInputToken = settings.GetSetting("gdt", "export", m_GDTInputToken);
            m_custReports = settings.GetSetting("CustomPrint", "PrintList", m_custReports);
            m_Report_Header = settings.GetSetting("CustomPrint", "ReportHeader", m_Report_Header);
            m_Report_Footer = settings.GetSetting("CustomPrint", "ReportFooter", m_Report_Footer);
            m_Report_Phys = settings.GetSetting("CustomPrint", "ReportPhys", m_Report_Phys);
            m_Report_Image = settings.GetSetting("CustomPrint", "ReportImage", m_Report_Image);
            m_LimitSysDiaDay = settings.GetSetting("Patient", "LimitSysDiaDay", m_LimitSysDiaDay);
            m_LimitSysDiaNight = settings.GetSetting("Patient", "LimitSysDiaNight", m_LimitSysDiaNight);
        }

        /// <summary>The settings of one user (written by SetupForm.saveUserSettings and saveDataIntoDatabase).</summary>
        public static void readUserSettings(uint uid)
        {
            // All keys sit in the Layout.Colors section of this uid. The keys match those that
            // saveDataIntoDatabase writes, so a save followed by a read gives back the same
            // values.
            ISettings settings = new FromDatabase(m_paramDB, m_connectionStrLanriviaDB, uid);
            m_ViewBack = settings.GetSetting(Layout.Colors, Layout.View_OutputBack, m_ViewBack);
            m_ViewTraces = settings.GetSetting(Layout.Colors, Layout.View_OutputTraces, m_ViewTraces);
            m_ViewGrid = settings.GetSetting(Layout.Colors, Layout.View_OutputGrid, m_ViewGrid);
            m_ViewText = settings.GetSetting(Layout.Colors, Layout.View_OutputText, m_ViewText);
            m_ViewStripLead = settings.GetSetting(Layout.Colors, Layout.View_OutputStrip, m_ViewStripLead);
            m_ViewToolBar = settings.GetSetting(Layout.Colors, Layout.Layout_ToolBar, m_ViewToolBar);
            m_AutoSaveSettings = settings.GetSetting(Layout.Colors, Layout.Layout_AutoSaveSettings, m_AutoSaveSettings);
            m_AutoSelection = settings.GetSetting(Layout.Colors, Layout.Layout_AutoSelection, m_AutoSelection);
            m_SelectionNumber = settings.GetSetting(Layout.Colors, Layout.Layout_SelectionNumber, m_SelectionNumber);
            m_ViewEcg = settings.GetSetting(Layout.Colors, Layout.View_OutputEcg, m_ViewEcg);
            m_ReviewListStr = settings.GetSetting(Layout.Colors, Layout.Layout_ReviewList, m_ReviewListStr);
            m_PatientsPatList = settings.GetSetting(Layout.Colors, Layout.Layout_PatientsPatList, m_PatientsPatList);
            m_PatientsRecordsList = settings.GetSetting(Layout.Colors, Layout.Layout_PatientsRecordsList, m_PatientsRecordsList);
            m_WorkListValues = settings.GetSetting(Layout.Colors, Layout.Layout_WorkListValues, m_WorkListValues);
            m_StudyListValues = settings.GetSetting(Layout.Colors, Layout.Layout_StudyListValues, m_StudyListValues);
            m_Location = settings.GetSetting(Layout.Colors, Layout.Layout_Location, m_Location);
        }

        /// <summary>Saves the user's settings and the column widths of the open lists (on exit).</summary>
        public static void saveDataIntoDatabase(uint uid)
        {
            // Widths are measured only for views that are open. A closed view keeps the string
            // that was last read or saved.
            if (m_mainframe != null)
            {
                if (m_mainframe.m_patView != null)
                {
                    // Widths are stored in thousandths of the list's current width; see
                    // getListWidthValues.
                    m_PatientsPatList = getListWidthValues(m_mainframe.m_patView.m_listViewPatient, m_mainframe.m_patView.m_listViewPatient.Width);
                    m_PatientsRecordsList = getListWidthValues(m_mainframe.m_patView.m_listViewTest, m_mainframe.m_patView.m_listViewTest.Width);
                }
                if (m_mainframe.m_frmReview != null)
                    m_ReviewListStr = getListWidthValues(m_mainframe.m_frmReview.m_listView, m_mainframe.m_frmReview.m_listView.Width);
            }
            // Writes all sixteen user keys, including the unchanged ones, under this uid.
            ISettings settings = new FromDatabase(m_paramDB, m_connectionStrLanriviaDB, uid);
            settings.SaveSetting(Layout.Colors, Layout.View_OutputBack, m_ViewBack);
            settings.SaveSetting(Layout.Colors, Layout.View_OutputTraces, m_ViewTraces);
            settings.SaveSetting(Layout.Colors, Layout.View_OutputGrid, m_ViewGrid);
            settings.SaveSetting(Layout.Colors, Layout.View_OutputText, m_ViewText);
            settings.SaveSetting(Layout.Colors, Layout.View_OutputStrip, m_ViewStripLead);
            settings.SaveSetting(Layout.Colors, Layout.Layout_ToolBar, m_ViewToolBar);
            settings.SaveSetting(Layout.Colors, Layout.Layout_AutoSaveSettings, m_AutoSaveSettings);
            settings.SaveSetting(Layout.Colors, Layout.Layout_AutoSelection, m_AutoSelection);
            settings.SaveSetting(Layout.Colors, Layout.Layout_SelectionNumber, m_SelectionNumber);
            settings.SaveSetting(Layout.Colors, Layout.View_OutputEcg, m_ViewEcg);
            settings.SaveSetting(Layout.Colors, Layout.Layout_ReviewList, m_ReviewListStr);
            settings.SaveSetting(Layout.Colors, Layout.Layout_PatientsPatList, m_PatientsPatList);
            settings.SaveSetting(Layout.Colors, Layout.Layout_PatientsRecordsList, m_PatientsRecordsList);
            settings.SaveSetting(Layout.Colors, Layout.Layout_WorkListValues, m_WorkListValues);
            settings.SaveSetting(Layout.Colors, Layout.Layout_StudyListValues, m_StudyListValues);
            settings.SaveSetting(Layout.Colors, Layout.Layout_Location, m_Location);
        }

        /// <summary>Saves the column widths of the patient and record lists of PatientView.</summary>
        public static void savePatientsSettings(uint uid)
        {
            if (m_mainframe == null || m_mainframe.m_patView == null)
                return;
            PatientView view = m_mainframe.m_patView;
            // A positive m_MaxWidthPatients or m_MaxWidthRecords is used as the reference width
            // instead of the list's current width. Only the two list keys are written.
            m_PatientsPatList = getListWidthValues(view.m_listViewPatient, view.m_MaxWidthPatients > 0 ? view.m_MaxWidthPatients : view.m_listViewPatient.Width);
            m_PatientsRecordsList = getListWidthValues(view.m_listViewTest, view.m_MaxWidthRecords > 0 ? view.m_MaxWidthRecords : view.m_listViewTest.Width);
            ISettings settings = new FromDatabase(m_paramDB, m_connectionStrLanriviaDB, uid);
            settings.SaveSetting(Layout.Colors, Layout.Layout_PatientsPatList, m_PatientsPatList);
            settings.SaveSetting(Layout.Colors, Layout.Layout_PatientsRecordsList, m_PatientsRecordsList);
        }

        /// <summary>Saves the column widths and the columns (list-view fields "LISTVIEW") of the record list of ReviewTests.</summary>
        public static void saveRecordsSettings(uint uid)
        {
            if (m_mainframe == null || m_mainframe.m_frmReview == null)
                return;
            ObjectListView list = m_mainframe.m_frmReview.m_listView;
            m_ReviewListStr = getListWidthValues(list, list.Width);
            ISettings settings = new FromDatabase(m_paramDB, m_connectionStrLanriviaDB, uid);
            settings.SaveSetting(Layout.Colors, Layout.Layout_ReviewList, m_ReviewListStr);
            // Also stores which fields the list shows, under the "LISTVIEW" name for this uid.
            new ListObject(list).saveListViewFields("LISTVIEW", uid);
        }

        /// <summary>Reads a registry value of section m_region into value (the data folder in Access mode).</summary>
        public static void initParam(string defaultValue, string key, ref string value, string section)
        {
            // The incoming value is overwritten, not used as the default. An empty section falls
            // back to m_region.
            ISettings registry = new FromRegistry();
            value = registry.GetSetting(section.Equals("") ? m_region : section, key, defaultValue);
        }

        #endregion

        #region database

        /// <summary>
        /// Builds m_db for the given server and database (SQL Server mode) or database file (Access mode).
        /// </summary>
        public static bool initDB(string server, string dbName, string trusted, string user, string pwd)
        {
            DataBaseClass db = new DataBaseClass(m_paramDB);
            // Built with the current m_paramDB, so the mode must be set before calling.
            db.initConnectionString(server, dbName, trusted.ToUpper().Equals("YES") ? "true" : trusted, user, pwd);
            // An empty connection string means failure, and m_db and the stored string keep their
            // earlier values.
            if (db.ConnectionString.Equals(""))
                return false;
            m_db = db;
            if (m_paramDB == (int)Server_parameter.SERVER_SQL)
                m_connectionStrLanriviaDB = db.ConnectionString;
            return true;
        }

        /// <summary>Rebuilds the connection from the current settings (after SetupForm changed them).</summary>
        public static void initConnectionString()
        {
            // The result is ignored. On failure the previous connection stays in use.
            initDB(m_SqlServer, m_DataBaseName, m_Trusted, m_SQLUname, m_SQLPassword);
        }

        /// <summary>
        /// Connects to the database and brings its tables up to the program's version.
        /// </summary>
        public static bool updateDataBase(string server, string dbName, string trusted, string user, string pwd)
        {
            if (!initDB(server, dbName, trusted, user, pwd))
                return false;
            // The table check always runs. alterTestsTable runs only when the stored version
            // differs from getLastDBVersion. Because it is evaluated before && result, it runs
            // even when the table check failed, and either failure makes the result false.
            bool result = m_db.checkIfAddTables();
            string version = m_db.getVersionNumber();
            if (!version.Equals(m_db.getLastDBVersion()))
                result = m_db.alterTestsTable() && result;
            return result;
        }

        /// <summary>Checks the HASP key; without a key the program runs as the code does with none (demo file filter).</summary>
        private static void checkLicence()
        {
            // The cast gives both branches of the conditional a common type.
            CheckHasp hasp = (m_NetHasp == 1) ? (CheckHasp)new NetHasp() : new MemoHasp();
            m_HaspStatus = hasp.isHasp(true, CheckHasp.EMS) ? 0 : 3;
        }

        #endregion

        #region layout

        /// <summary>Widens the container to hold its children and at least minWidth (+ extra).</summary>
        public static void resizeGroupBox(int minWidth, Control box)
        {
            resizeGroupBox(minWidth, box, 0);
        }

        /// <summary>
        /// Leaves a null box or a Form alone, and only ever widens.
        /// </summary>
        public static void resizeGroupBox(int minWidth, Control box, int extra)
        {
            if (box == null || box is Form)
                return;
            int right = minWidth;
            foreach (Control c in box.Controls)
            {
                // A hidden box reports all its children as not visible, so in that case every
                // child counts.
                if (c.Visible || !box.Visible)
                    right = Math.Max(right, c.Right);
            }
            // For example, minWidth 200, child right edges 150 and 230, and extra 10 give 230 + 6
            // + 10 = 246. A box 240 wide grows to 246; a box 300 wide stays.
            int width = right + 6 + extra;
            if (width > box.Width)
                box.Width = width;
        }

        /// <summary>
        /// Places each child that reaches over a child on its left (in the same rows) after that child's right
        /// edge, as its callers widen one child and expect the next beside it; returns the largest right edge of
        /// the children and widens the container to it.
        /// </summary>
        public static int findMaximalXLocation(Control reference, Control container)
        {
            int max = 0;
            if (container == null)
                return max;
            List<Control> placed = new List<Control>();
            List<int> lefts = new List<int>();
            // Docked children are skipped, and only visible ones count while the container is
            // visible. Sorting by Left lets each child be checked against the children to its
            // left.
            foreach (Control c in container.Controls.Cast<Control>().Where(x => (x.Visible || !container.Visible) && x.Dock == DockStyle.None).OrderBy(x => x.Left).ToList())
            {
                int left = c.Left;
                // The check uses the child's original Left (kept in lefts), so children that
                // started at the same position are not pushed apart. A child can be pushed more
                // than once as the loop goes on. For example, A at Left 10 and width 100 (Right
                // 110), with B at Left 90 overlapping in rows, moves B to Left 116.
                for (int i = 0; i < placed.Count; i++)
                    if (lefts[i] < left && c.Left < placed[i].Right && placed[i].Left < c.Right && placed[i].Top < c.Bottom && c.Top < placed[i].Bottom)
                        c.Left = placed[i].Right + 6;
                placed.Add(c);
                lefts.Add(left);
            }
            // The maximum counts every child, including docked and hidden ones, and the
            // reference's right edge.
            foreach (Control c in container.Controls)
                max = Math.Max(max, c.Right);
            if (reference != null)
                max = Math.Max(max, reference.Right);
            // Forms and docked containers are never resized; others grow to max + 6.
            if (!(container is Form) && max + 6 > container.Width && container.Dock == DockStyle.None)
                container.Width = max + 6;
            return max;
        }

        public static int findMaximalXLocation(Control reference, Control container, int extra)
        {
            // The extra is added after any resizing, so it does not widen the container.
            return findMaximalXLocation(reference, container) + extra;
        }

        public static void resizeButtons(Control panel)
        {
            // Defaults: all buttons get the same width, the panel grows, there is no minimum, and
            // buttons are not aligned right.
            resizeButtons(panel, true, false, 0, false);
        }

        public static void resizeButtons(Control panel, bool sameWidth)
        {
            resizeButtons(panel, sameWidth, false, 0, false);
        }

        public static void resizeButtons(Control panel, bool sameWidth, bool keepPanel)
        {
            resizeButtons(panel, sameWidth, keepPanel, 0, false);
        }

        /// <summary>
        /// Widens the buttons of a panel to their texts (all to the widest when sameWidth), and the
        /// panel to its buttons unless keepPanel.
        /// </summary>
        public static void resizeButtons(Control panel, bool sameWidth, bool keepPanel, int minWidth, bool alignRight)
        {
            if (panel == null)
                return;
            int widest = minWidth;
            List<Control> buttons = new List<Control>();
            foreach (Control c in panel.Controls)
            {
                string text = null;
                // Only VistaButtons (by ButtonText) and ButtonBase controls (by Text) count; other
                // controls are neither measured nor moved.
                if (c is VistaButton)
                    text = ((VistaButton)c).ButtonText;
                else if (c is ButtonBase)
                    text = c.Text;
                if (text == null)
                    continue;
                buttons.Add(c);
                // For example, a text 60 px wide needs 84 px; a VistaButton with a 16 px image
                // needs 84 + 24 = 108.
                int need = TextRenderer.MeasureText(text, c.Font).Width + 24;
                if (c is VistaButton && ((VistaButton)c).Image != null)
                    need += ((VistaButton)c).Image.Width + 8;
                widest = Math.Max(widest, need);
                if (!sameWidth && need > c.Width)
                    c.Width = need;
            }
            // Every button grows to the widest need or minWidth, whichever is larger; none
            // shrinks.
            if (sameWidth)
            {
                foreach (Control c in buttons)
                {
                    if (widest > c.Width)
                        c.Width = widest;
                }
            }
            if (!keepPanel && !(panel is Form))
            {
                int right = 0;
                foreach (Control c in buttons)
                    right = Math.Max(right, c.Right);
                if (right + 4 > panel.Width)
                    panel.Width = right + 4;
            }
            // Runs after the panel was widened, so it uses the new width, and it never places a
            // button left of 0.
            if (alignRight)
            {
                foreach (Control c in buttons)
                    c.Left = Math.Max(0, panel.Width - c.Width - 4);
            }
        }

        /// <summary>Cuts an embedded bitmap strip into an image list of images of the given size.</summary>
        public static ImageList LoadImageListStream(Type type, string resName, Size imageSize, bool makeTransparent, Point transparentPixel)
        {
            ImageList list = new ImageList();
            list.ImageSize = imageSize;
            list.ColorDepth = ColorDepth.Depth32Bit;
            // ImageSize is set before AddStrip, which cuts the strip into images of that size.
            Stream stream = type.Assembly.GetManifestResourceStream(resName);
            // Missing resources throw. When the message key is absent, the "{0}" fallback leaves
            // just the resource name.
            if (stream == null)
                throw new Exception(string.Format(m_FormResources.GetString("missingImageResourceError") ?? "{0}", resName));
            using (stream)
            {
                Bitmap strip = new Bitmap(stream);
                // Every pixel of the colour found at transparentPixel becomes transparent across
                // the whole strip.
                if (makeTransparent)
                    strip.MakeTransparent(strip.GetPixel(transparentPixel.X, transparentPixel.Y));
                list.Images.AddStrip(strip);
            }
            return list;
        }

        /// <summary>Width of every column (by display position) in thousandths of totalWidth, "a,b,c".</summary>
        public static string getListWidthValues(ObjectListView list, int totalWidth)
        {
            // A null list or a width of zero or less gives an empty string.
            if (list == null || totalWidth <= 0)
                return "";
            int[] values = new int[list.Columns.Count];
            foreach (ColumnHeader col in list.Columns)
            {
                // Values are placed by DisplayIndex, so reordered columns are stored in shown
                // order. For example, widths 120 and 80 in a list 400 wide give "300,200".
                if (col.DisplayIndex >= 0 && col.DisplayIndex < values.Length)
                    values[col.DisplayIndex] = (int)Math.Round(col.Width * 1000d / totalWidth);
            }
            return string.Join(",", values.Select(v => v.ToString()).ToArray());
        }

        /// <summary>Fills array from a list written by getListWidthValues.</summary>
        public static void iniArrayWithData(int[] array, string values)
        {
            // Parts beyond the array's length are ignored, and parts that do not parse leave their
            // entry unchanged. For example, "300,x,200" into int[3] sets entries 0 and 2 only.
            if (array == null || string.IsNullOrEmpty(values))
                return;
            string[] parts = values.Split(',');
            for (int i = 0; i < parts.Length && i < array.Length; i++)
            {
                int v;
                if (int.TryParse(parts[i].Trim(), out v))
                    array[i] = v;
            }
        }

        /// <summary>Sets the width of the column shown at position index.</summary>
        public static void measColumnSizebyWidth(ref int totalWidth, ref int columnIndex, int index, int columnWidth, ObjectListView list, bool[] processed, int minWidth)
        {
            // When no column is at display position index, nothing changes. columnIndex receives
            // the column's Index, which can differ from index once columns are reordered.
            foreach (ColumnHeader col in list.Columns)
            {
                if (col.DisplayIndex == index)
                {
                    col.Width = Math.Max(columnWidth, minWidth);
                    totalWidth += col.Width;
                    columnIndex = col.Index;
                    if (processed != null && index < processed.Length)
                        processed[index] = true;
                    break;
                }
            }
        }

        public static string GetActiveWindowTitle()
        {
            Form f = Form.ActiveForm;
            // Answers "" when no form of this application is active.
            return f != null ? f.Text : "";
        }

        /// <summary>Free space of the disk of path, in kilobytes (0 when unknown).</summary>
        public static double getDiskSpace(string path)
        {
            try
            {
                // A relative path is resolved against the current directory. Any failure, such as
                // an invalid path or a drive that is not ready, gives 0.
                string root = Path.GetPathRoot(Path.GetFullPath(path));
                return new DriveInfo(root).AvailableFreeSpace / 1024.0;
            }
            catch
            {
                return 0;
            }
        }

        #endregion

        #region lookups

        /// <summary>The shown name of a test type (Common.getStringType) from the resources.</summary>
        public static string getTestTypeFromResources(string type)
        {
            if (string.IsNullOrEmpty(type))
                return "";
            // The key is "TestType_" plus the upper-case type. Because this key does not start
            // with "#", a missing key answers null and the type itself is returned.
            string text = m_FormResources.GetString("TestType_" + type.ToUpper());
            return text ?? type;
        }

        /// <summary>The test type (Common.getStringType) of a shown name, the inverse of getTestTypeFromResources.</summary>
        public static string setTestTypeFromResources(string text)
        {
            // Scans type numbers 0 through 63, skips those with an empty name, and compares
            // without letter case. Text that matches nothing is returned unchanged, so a raw type
            // name passes through.
            for (int i = 0; i < 64; i++)
            {
                string type = Common.getStringType(i);
                if (!type.Equals("") && getTestTypeFromResources(type).ToUpper().Equals(text.ToUpper()))
                    return type;
            }
            return text;
        }

        /// <summary>
        /// The position in this array is the priority number.
        /// </summary>
        private static readonly string[] s_priorities = { "PRIORITY_NORMAL", "PRIORITY_URGENT", "PRIORITY_EMERGENCY" };

        /// <summary>The shown name of a priority (Test.EmergensyStatus).</summary>
        public static string getPriorityString(int priority)
        {
            // Numbers outside 0 to 2 are shown as their digits; for example, 5 gives "5".
            if (priority < 0 || priority >= s_priorities.Length)
                return priority.ToString();
            return m_FormResources.GetString(s_priorities[priority]) ?? priority.ToString();
        }

        public static int getPriorityNumber(string text)
        {
            // Matches the shown text exactly, including case. Otherwise the text is parsed as a
            // number, so "5" gives 5 and text that is not a number gives -1.
            for (int i = 0; i < s_priorities.Length; i++)
            {
                if (getPriorityString(i).Equals(text))
                    return i;
            }
            int n;
            return int.TryParse(text, out n) ? n : -1;
        }

        /// <summary>The test type of an HL7 order type: the order types are named as the test types.</summary>
        public static string getHL7StringType(string hl7Type)
        {
            return hl7Type == null ? "" : hl7Type.Trim();
        }

        /// <summary>The filter of the HL7 order type shown as text, put into selectsql.</summary>
        public static string getHL7TypeSQL(string text, string selectsql)
        {
            // An empty type means no filter. Single quotes in the type are doubled before it goes
            // into {0}; for example, "Type = {0}" with type O'K gives "Type = 'O''K'".
            string type = setTestTypeFromResources(text);
            if (type.Equals(""))
                return "";
            return string.Format(selectsql, "'" + type.Replace("'", "''") + "'");
        }

        public static string getFileNameWithoutPath(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return "";
            // Backslashes become the platform separator, so a Windows-style path gives its last
            // part on any platform.
            return Path.GetFileName(fileName.Replace('\\', Path.DirectorySeparatorChar));
        }

        /// <summary>
        /// Entries carry the leading dot, as Path.GetExtension returns it, and are compared in
        /// lower case.
        /// </summary>
        private static readonly string[] s_realExt = { ".rst", ".str", ".scp", ".abp", ".nbp", ".dat", ".qrs", ".amp", ".007", ".010", ".011", ".015", ".016", ".cal", ".edf", ".pdf", ".xml", ".bin", ".hl7", ".txt", ".csv", ".gdt" };
        private static readonly string[] s_updateExt = { ".rst", ".str", ".abp", ".nbp" };

        /// <summary>Whether a file in the unknown folder is a record file (one the import knows).</summary>
        public static bool isRealExt(string ext)
        {
            return ext != null && s_realExt.Contains(ext.ToLower());
        }

        /// <summary>Whether the patient data of a record file of this extension can be rewritten (updateRecord).</summary>
        public static bool isExtForUpdate(string ext)
        {
            return ext != null && s_updateExt.Contains(ext.ToLower());
        }

        /// <summary>The first and last day of the date filter saved in the record filter SQL.</summary>
        public static void initDateFilter(string name, string sql, ref DateTime start, ref DateTime end)
        {
            if (string.IsNullOrEmpty(sql))
                return;
            // Only the text after the first occurrence of name is used. It is split at single
            // quotes, and the first two parts that parse as dates in the current culture become
            // start and end.
            int pos = sql.IndexOf(name);
            if (pos < 0)
                return;
            string rest = sql.Substring(pos + name.Length);
            List<DateTime> dates = new List<DateTime>();
            foreach (string part in rest.Split('\''))
            {
                DateTime d;
                if (DateTime.TryParse(part, out d))
                    dates.Add(d);
                if (dates.Count == 2)
                    break;
            }
            // With one date found, only start changes; with none, both keep their values.
            if (dates.Count > 0)
                start = dates[0];
            if (dates.Count > 1)
                end = dates[1];
        }

        #endregion

        #region records

        /// <summary>Writes the patient data of test.PatientProp into the test's record file.</summary>
        public static bool updateRecord(Test test)
        {
            string path = Common.getFullFilePath(m_DataDir, test);
            // Only existing files with an extension in s_updateExt are rewritten; others answer
            // false.
            if (!File.Exists(path) || !isExtForUpdate(Path.GetExtension(path)))
                return false;
            Fileformat format = ListObject.getfileFormat(ref path);
            if (format == null)
                return false;
            format.Patient = test.PatientProp;
            // A writeFile result of 0 counts as success.
            return format.writeFile(true) == 0;
        }

        /// <summary>Marks the test for the uploader: copies its file to the outbox and records the upload.</summary>
        public static void sendToUpload(Test test)
        {
            string path = Common.getFullFilePath(m_DataDir, test);
            // An empty outbox setting or a missing record file throws, with the path in the
            // message.
            if (m_OutboxPath.Equals("") || !File.Exists(path))
                throw new Exception(string.Format(m_FormResources.GetString("ERROR_FILE_NOT_FOUND") ?? "{0}", path));
            if (!Directory.Exists(m_OutboxPath))
                Directory.CreateDirectory(m_OutboxPath);
            string dest = Path.Combine(m_OutboxPath, Path.GetFileName(path));
            // An outbox file of the same name is overwritten. The upload row records the copy's
            // path, time and size.
            File.Copy(path, dest, true);
            m_db.insertUploads(test.ID, dest, DateTime.Now, (uint)new FileInfo(dest).Length);
            // Status 1 is positive, so the record list's upload column shows the uploaded_ok
            // image.
            m_db.updateTestsUploadStatus((int)test.ID, 1);
        }

        public static string initNBPNG(Patient pat, int type)
        {
            // Uses the current time as the request date.
            return initNBPNG(pat, DateTime.Now, type);
        }

        /// <summary>
        /// Writes the GDT request (6302) with the patient's data that the NBP-NG and spirometry programs
        /// read, into the temporary GDT folder; returns its path.
        /// </summary>
        public static string initNBPNG(Patient pat, DateTime date, int type)
        {
            string folder = Path.Combine(Path.GetTempPath(), "GDT");
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            // The file is named after the type in the user's temporary GDT folder, so a new
            // request of the same type replaces the old one.
            string file = Path.Combine(folder, Common.getStringType(type) + ".gdt");
            StringBuilder gdt = new StringBuilder();
            // GDT field numbers: 8000 is the record type, 3000 the patient number, 3101 and 3102
            // the last and first name, 3103 the birth date, 6200 the request date, and 8402 the
            // test type.
            addGDTLine(gdt, "8000", "6302");
            addGDTLine(gdt, "3000", pat.IDNumber);
            addGDTLine(gdt, "3101", pat.LastName);
            addGDTLine(gdt, "3102", pat.FirstName);
            addGDTLine(gdt, "3103", pat.BirthDate.ToString("ddMMyyyy"));
            addGDTLine(gdt, "6200", date.ToString("ddMMyyyy"));
            addGDTLine(gdt, "8402", Common.getStringType(type));
            // Encoding.GetEncoding throws for a code page that is not known.
            File.WriteAllText(file, gdt.ToString(), Encoding.GetEncoding(m_CodePage));
            return file;
        }

        private static void addGDTLine(StringBuilder gdt, string field, string content)
        {
            content = content ?? "";
            // The three-digit prefix counts itself, the four field digits, the content and CR LF.
            // For example, field 3101 with "ABCDE" gives 3 + 4 + 5 + 2 = 14, so the line is
            // "0143101ABCDE" followed by CR LF.
            gdt.Append((3 + 4 + content.Length + 2).ToString("000")).Append(field).Append(content).Append("\r\n");
        }

        #endregion
    }
}
