/*
 * Imports one exported test file into the test database and the data folders under m_dirPath.
 * ImportFile(String) picks a Fileformat reader by extension with getFile and reads it. It may
 * convert the file, fill missing patient names from the database, an order or the Rallavio web
 * service, and resolve XMLTAG companions, then passes the reader to ImportFile(Fileformat). That
 * overload checks the named site, department, physician and category, saves the patient and calls
 * saveTest, which copies the file into a typed, date-based folder, writes the test row, diary and
 * exports, and then hands the source files to moveToTrash. Failed files are copied by
 * copyToUnknown, results are integer codes with 0 for success, and several fields carry state from
 * one call to the next.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using EvdaTix;
using System.Globalization;
using System.Net;
using System.ServiceModel;
using System.Net.Security;


using System.Security.Cryptography.X509Certificates;
using System.Web.Hosting;

namespace ECGFormats
{
    public class ImportFiles
    {
        /// <summary>
        /// Passed to the EvdaTix save and lookup calls (patient saveToDB, isExist, test saveToDB);
        /// the diary, worklist and package steps use m_db.ConnectionString instead.
        /// </summary>
        private string m_connstring;
        private string m_outboxPath;
        /// <summary>
        /// Stored relative name of the last saved test, written by saveTest through DBFileName;
        /// when not empty, checkCopyFileName names the next copy after it and rewrites it.
        /// </summary>
        public string m_dbFileName;
        private EMSDB_dll.DataBaseClass m_db;
        /// <summary>
        /// Forwarded unchanged to every isPropertyExist call in checkIFPropertiesExist.
        /// </summary>
        private bool m_AutoImport;
        /// <summary>
        /// When true, deleteFiles disposes of source files after import; saveTest sets it to false
        /// for the rest of this instance's life when the PDF export reports code 12.
        /// </summary>
        private bool m_deleteSourceFilesAfterImport;
        public int m_ValidatePatientInNamer;
        /// <summary>
        /// A value of 1 or more enables the database lookup for a patient who has an ID but no
        /// names; 2 also allows finding the patient through the order number when the file has no
        /// ID.
        /// </summary>
        public int m_ValidatePatient;
        /// <summary>
        /// Only the value 1 enables the Rallavio web-service lookup in ImportFile(String).
        /// </summary>
        public int m_ValidateRallavioPatient;
        /// <summary>
        /// Root of the data folders; an empty value makes ImportFile(String) fail with code 10,
        /// after the file has already been parsed. getDataDirPath appends per-type folder names to
        /// it by plain concatenation.
        /// </summary>
        public string m_dirPath;
        /// <summary>
        /// Number of days added to the current time for the reportDate of each saved test; 0 or
        /// less leaves the default date.
        /// </summary>
        public int m_selectionAlert;
        private String m_pdfExecutable;
        /// <summary>
        /// Path given to the latest ImportFile(String) call. copySourceFile compares it with the
        /// reader's file name, moveToTrash uses a trash folder only when this path lies inside the
        /// chosen folder, and the TXT export takes its base name from it.
        /// </summary>
        private String m_importedFileName;
        /// <summary>
        /// Folder whose trash subfolder receives imported files; when empty, each file's own folder
        /// is used.
        /// </summary>
        private String m_importFileDir;

        public RallavioData m_RallavioConfig;

        /// <summary>
        /// Set by the Holter XMLTAG path once a data file beside the XML has been read; saveTest
        /// then writes a TXT copy of the test. Nothing in this class sets it back to false, so it
        /// stays on for later imports through the same instance.
        /// </summary>
        private bool m_TxtFileExport;
        /// <summary>
        /// When not empty, replaces the date-based TXT folder under m_dirPath.
        /// </summary>
        private string m_txtPath;


        /// <summary>
        /// Member positions are the property kind numbers sent to isPropertyExist: Sites 0,
        /// RefDepartments 1, RefPhys 2, Groups 3, Category 4, Users 5, so reordering the members
        /// changes the numbers sent.
        /// </summary>
        public enum PROPERTY
        {
            Sites, RefDepartments, RefPhys, Groups, Category, Users
        };

        /// <summary>
        /// Test types of the devices a GDT request names (MainFrame), as file type codes: resting ECG,
        /// ambulatory blood pressure, event recorder, and the two long-term ECG (Holter) systems.
        /// </summary>
        public enum ImpFileType
        {
            IMPORTING_EKG_TYPE = Common.FILETYPE_REST,
            IMPORTING_AMPLICORDER_TYPE = Common.FILETYPE_NBP,
            IMPORTING_ER800_TYPE = Common.FILETYPE_ER,
            /// <summary>
            /// IMPORTING_SYSTEMA_TYPE and IMPORTING_DMS_TYPE share Common.FILETYPE_HLT, so a stored
            /// value of this enum cannot tell the two apart.
            /// </summary>
            IMPORTING_SYSTEMA_TYPE = Common.FILETYPE_HLT,
            IMPORTING_DMS_TYPE = Common.FILETYPE_HLT
        };

        /// <summary>
        /// All four overloads set the same defaults: no outbox, no PDF executable, no trash folder
        /// override, no alert days and deletion of sources after import switched on. They differ
        /// only in autoImport (false here), outboxPath and txtPath.
        /// </summary>
        public ImportFiles(string connString, string dirPath, EMSDB_dll.DataBaseClass db)
        {
            m_dbFileName = "";
            m_deleteSourceFilesAfterImport = true;
            m_importedFileName = "";
            this.m_connstring = connString;
            this.m_dirPath = dirPath;
            this.m_db = db;
            this.m_AutoImport = false;
            this.m_outboxPath = "";
            this.m_pdfExecutable = "";
            this.m_selectionAlert = 0;
            this.m_importFileDir = "";
            this.m_txtPath = "";
            if(m_ValidateRallavioPatient == 1)
            {
                m_RallavioConfig = new RallavioData();
            }
        }

        public ImportFiles(string connString, string dirPath, EMSDB_dll.DataBaseClass db,bool autoImport)
        {
            m_dbFileName = "";
            m_deleteSourceFilesAfterImport = true;
            m_importedFileName = "";
            this.m_connstring = connString;
            this.m_dirPath = dirPath;
            this.m_db = db;
            this.m_AutoImport = autoImport;
            this.m_outboxPath = "";
            this.m_pdfExecutable = "";
            this.m_selectionAlert = 0;
            this.m_importFileDir = "";
            this.m_txtPath = "";
            if (m_ValidateRallavioPatient == 1)
            {
                m_RallavioConfig = new RallavioData();
            }
        }

        public ImportFiles(string connString, string dirPath, EMSDB_dll.DataBaseClass db, bool autoImport, string outboxPath)
        {
            m_dbFileName = "";
            m_deleteSourceFilesAfterImport = true;
            m_importedFileName = "";
            this.m_connstring = connString;
            this.m_dirPath = dirPath;
            this.m_db = db;
            this.m_AutoImport = autoImport;
            this.m_outboxPath = outboxPath;
            this.m_pdfExecutable = "";
            this.m_selectionAlert = 0;
            this.m_importFileDir = "";
            this.m_txtPath = "";
            if (m_ValidateRallavioPatient == 1)
            {
                m_RallavioConfig = new RallavioData();
            }
        }

        /// <summary>
        /// The only overload that sets m_txtPath; with the others, TXT exports go to the date-based
        /// folder under m_dirPath.
        /// </summary>
        public ImportFiles(string connString, string dirPath, EMSDB_dll.DataBaseClass db, bool autoImport, string outboxPath, string txtPath)
        {
            m_dbFileName = "";
            m_deleteSourceFilesAfterImport = true;
            m_importedFileName = "";
            this.m_connstring = connString;
            this.m_dirPath = dirPath;
            this.m_db = db;
            this.m_AutoImport = autoImport;
            this.m_outboxPath = outboxPath;
            this.m_pdfExecutable = "";
            this.m_selectionAlert = 0;
            this.m_importFileDir = "";
            if (m_ValidateRallavioPatient == 1)
            {
                m_RallavioConfig = new RallavioData();
            }

            this.m_txtPath = txtPath;


        }

        /// <summary>
        /// Also written by saveTest with the stored relative name of the test it has just saved.
        /// </summary>
        public String DBFileName
        {
            get
            {
                return m_dbFileName;
            }
            set
            {
                m_dbFileName = value;
            }
        }

        public String ImportFileDir
        {
            get
            {
                return m_importFileDir;
            }
            set
            {
                m_importFileDir = value;
            }
        }

        public string OutboxPath
        {
            set { m_outboxPath = value; }
            get { return m_outboxPath; }
        }

        /// <summary>
        /// Handed to Common.exportClick when saveTest creates a PDF report.
        /// </summary>
        public String PDFExecutable
        {
            set { m_pdfExecutable = value; }
            get { return m_pdfExecutable; }
        }

        public bool DeleteSourceFilesAfterImport
        {
            set { m_deleteSourceFilesAfterImport = value; }
            get { return m_deleteSourceFilesAfterImport; }
        }

        //Rallavio
        public class RallavioData
        {
            private string m_URL;
            private string m_UserName;
            private string m_Password;
            private string m_Passcode;

            /// <summary>
            /// All four values start empty; the URL has to be filled in before a lookup, because
            /// ImportFile builds the service endpoint from it.
            /// </summary>
            public RallavioData()
            {
                m_URL = "";
                m_UserName = "";
                m_Password = "";
                m_Passcode = "";
            }

            public RallavioData(string url, string user, string pass,string passcode)
            {
                m_URL = url;
                m_UserName = user;
                m_Password = pass;
                m_Passcode = passcode;
            }

            public string URL
            {
                get { return m_URL; }
                set { m_URL = value; }
            }
            public string UserName
            {
                get { return m_UserName; }
                set { m_UserName = value; }

            }
            public string Password
            {
                get { return m_Password; }
                set { m_Password = value; }

            }
            public string Passcode
            {
                get { return m_Passcode; }
                set { m_Passcode = value; }

            }
        }

        /// <summary>
        /// Accepts a server certificate only when the TLS handshake reported no policy errors, the
        /// same test as the handler that ImportFile registers.
        /// </summary>
        private static bool CertificateValidationCallBack(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Needs m_RallavioConfig to be set. The caller checks it before building the service
        /// client.
        /// </summary>
        private ServiceRallavioReference.Credential GetCredential()
        {
            // A new credential object is built on each call from the current m_RallavioConfig
            // values, so changes to the config apply to the next lookup.
            ServiceRallavioReference.Credential obj = new ServiceRallavioReference.Credential()
            {
                UserName = m_RallavioConfig.UserName,
                password = m_RallavioConfig.Password,
                passcode = m_RallavioConfig.Passcode
            };
            return obj;
        }

        /// <summary>
        /// Returns 0 on success or an error code: 10 for an empty m_dirPath, 7 when no reader
        /// matches, the reader's own code when reading fails, 24 for XMLTAG mismatches, 8 for a
        /// missing file or failed update, 3 for any other exception, or whatever
        /// ImportFile(Fileformat) returns. errorMessage is cleared first and then collects every
        /// message gathered along the way.
        /// </summary>
        public int ImportFile(String fileName, ref String errorMessage)
        {

            String strErrorMsg = "";
            String name = "";
            EvdaTix.Test test = null;
            // Each failure path sets ret before throwing; the catch turns a code that is still 0
            // into 3.
            int ret = 0;
            Fileformat file = null;
            try
            {
               

                errorMessage = "";
                m_importedFileName = fileName;
                // getFile runs before the m_dirPath check, so a reader is built even when the
                // import then stops with code 10; it returns null for a missing file or an unknown
                // extension.
                file = this.getFile(fileName);

                if (m_dirPath.Equals(""))
                {
                    ret = 10;
                    throw (new Exception(Multilanguage.StringResource.getStringResource(null, 1650)));
                }
                if (file == null)
                {
                    ret = 7;
                    throw (new Exception(Multilanguage.StringResource.getStringResource(null, 1707)));
                }

                // Holter recordings are read with readPartial, all other formats with the full
                // readFile.
                if (file is FileFormatHolter)
                {
                    ret = file.readPartial(ref errorMessage);
                }
                else
                {
                    ret = file.readFile(ref errorMessage);
                }

                if (ret != 0)
                {
                    // Code 9 gets its own message and, unlike other read failures, leaves the file
                    // where it is instead of copying it to the unknown folder.
                    if (ret == 9)
                    {
                        strErrorMsg = String.Format(Multilanguage.StringResource.getStringResource(null, 1747), file.FileName);
                    }
                    else
                    {
                        strErrorMsg = String.Format(Multilanguage.StringResource.getStringResource(null, 1797), file.FileName);
                    }

                    if (!errorMessage.Equals(""))
                    {
                        strErrorMsg = strErrorMsg + ", " + errorMessage;
                    }
                    if (ret != 9)
                    {
                        // errorMessage has just been merged into strErrorMsg, so it is cleared to
                        // keep the catch block from adding the same text a second time.
                        errorMessage = "";
                        if (!this.copyToUnknown(file.FileName, file))
                        {
                            strErrorMsg += ", with problems";
                        }
                    }
                   
                    throw (new Exception(strErrorMsg));
                }

                // Edan and Rest files without a description are converted to a copy in the system
                // temp folder and parsed again from that copy; the cleanup at the end removes the
                // copy because its path contains the temp folder.
                if (((file) is FileFormatEdan) || ((file) is FileFormatRest))
                {
                    if (file.Description.Equals(""))
                    {
                        if ((file) is FileFormatEdan)
                        {
                            // Edan copies are named from the patient ID, the test time as
                            // dd.MM.yyyy,HH-mm and a resource text; Rest copies keep the original
                            // file name.
                            name = string.Format(Multilanguage.StringResource.getStringResource(null, 1879), file.Patient.IDNumber, file.TestDateTime.ToString("dd.MM.yyyy,HH-mm"), Multilanguage.StringResource.getStringResource(null, 1359));
                        }
                        else
                        {
                            name = Path.GetFileName(fileName);
                        }

                        // Path.GetTempPath ends with a directory separator, so plain concatenation
                        // places the name inside the temp folder.
                        string fn = Path.GetTempPath() + name;

                        // Returns the written path or an empty string; on an empty result the
                        // original reader is kept.
                        fn = file.convertToFileFormat(fn, 0);

                        if (!fn.Equals(""))
                        {
                            file = this.getFile(fn);
                            if (file != null)
                            {
                                // A nonzero result here is not checked at once; it reaches the
                                // failure check that follows the XMLTAG section.
                                ret = file.readFile();
                            }
                        }

                    }
                }

                // Only a patient with an ID and both names empty is looked up by ID, and the file
                // is rewritten only when the stored patient has at least one name.
                if (m_ValidatePatient >= 1)
                {

                    if (!file.Patient.IDNumber.Equals("") && file.Patient.LastName.Equals("") && file.Patient.FirstName.Equals(""))
                    {
                        test = new EvdaTix.Test();
                        test.PatientProp.IDNumber = file.Patient.IDNumber;

                        // The stored names are read from test.PatientProp after isExist returns
                        // true for m_connstring.
                        test.PatientProp.setParamInitialize(1);

                        if (test.PatientProp.isExist(m_connstring, 1))
                        {
                            if (!test.PatientProp.LastName.Equals("") || !test.PatientProp.FirstName.Equals(""))
                            {
                                // A failed update sets a warning and leaves ret nonzero, so unless
                                // a later step assigns ret again the import stops at the failure
                                // check before ImportFile(Fileformat).
                                ret = this.updateFileData(file, fileName, test);

                                if (ret != 0)
                                {
                                    errorMessage = String.Format(Multilanguage.StringResource.getStringResource(null, 1923), fileName);
                                }
                            }
                        }
                    }
                    else if ((file.Patient.IDNumber.Equals("")) && (m_ValidatePatient == 2) && (!file.Order.Equals("")))
                    {

                        // A file with no patient ID but with an order number takes its patient
                        // from the first test that m_db.searchOrders finds for that order and file
                        // type.
                        EvdaTix.Test tst = new EvdaTix.Test();
                        tst.Order = file.Order;
                        tst.Type = file.FileType;
                        m_db.searchOrders(tst);

                        // Results are read by enumerating m_db itself; only the first item is
                        // used.
                        if (m_db.Count() > 0)
                        {
                            tst = null;
                            foreach (EvdaTix.ObjectDB oTest in m_db)
                            {
                                tst = oTest as EvdaTix.Test;
                                break;
                            }

                            if (tst != null)
                            {
                                ret = this.updateFileData(file, fileName, tst);

                                if (ret != 0)
                                {
                                    errorMessage = String.Format(Multilanguage.StringResource.getStringResource(null, 1960), fileName);
                                }
                            }

                        }
                    }
                }

                // The external service is asked under the same condition: an ID is present and
                // both names are empty. With no m_RallavioConfig this import fails instead of
                // skipping the lookup.
                if (m_ValidateRallavioPatient == 1)
                {
                    // errorMsg receives the service's message text through the out parameter, even
                    // when a patient is returned.
                    string errorMsg = "";
                    string errorExists="";

                    // The test is made again on the reader as it now stands, so a database update
                    // that re-read names into the file keeps the service from being asked.
                    if (!file.Patient.IDNumber.Equals("") && file.Patient.LastName.Equals("") && file.Patient.FirstName.Equals(""))
                    {
                        if (m_RallavioConfig != null)
                        {
                            // The handler is added to the process-wide ServicePointManager, so it
                            // also governs other HTTPS requests the process makes afterwards.
                            ServicePointManager.ServerCertificateValidationCallback += (se, cert, chain, sslerror) =>
                            { return sslerror == SslPolicyErrors.None; };

                            // Transport security needs an HTTPS address in m_RallavioConfig.URL,
                            // or the client will not accept the endpoint.
                            BasicHttpBinding myBinding = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                            myBinding.Name = "BindingEndpoint1";

                            EndpointAddress ep = new EndpointAddress(m_RallavioConfig.URL);
                            
                            // The client takes its binding and address only from the two objects
                            // built here.
                            ServiceRallavioReference.EvraDexServiceClient wso = new ServiceRallavioReference.EvraDexServiceClient(myBinding, ep);

                            // The user name on the client credentials is a fixed text; the
                            // Rallavio user name, password and passcode travel separately in the
                            // Credential object from GetCredential.
                            wso.ClientCredentials.UserName.UserName = "FF";

                            // The Windows network credentials are assigned while the hosting
                            // identity is impersonated; disposing the context at the end of the
                            // using block returns to the previous identity.
                            using (IDisposable context = HostingEnvironment.Impersonate())
                            {
                                wso.ClientCredentials.Windows.ClientCredential = CredentialCache.DefaultNetworkCredentials;
                            }

                            // A null result means the service returned no patient for this ID;
                            // errorMsg then carries the reason.
                            ServiceRallavioReference.Patient tmp = wso.GetPatientData(out errorMsg, GetCredential(), file.Patient.IDNumber);

                            if (tmp != null)
                            {
                                test = new EvdaTix.Test();
                                test.PatientProp.IDNumber = tmp.PatientID;
                                test.PatientProp.LastName = tmp.LastName;
                                test.PatientProp.FirstName = tmp.FirstName;
                                // Sex starts at 2 and only four service codes change it: 133 and
                                // 230 give 1, 134 and 240 give 0, on the same 0/1/2 scale that
                                // getPatientFromNamerString and the outbox naming in saveTest use.
                                test.PatientProp.Sex = 2;

                                switch (tmp.Sex)
                                {
                                    case 133:
                                    case 230:
                                        test.PatientProp.Sex = 1;
                                        break;
                                    case 134:
                                    case 240:
                                        test.PatientProp.Sex = 0;
                                        break;
                                }

                                // The birth date is taken only when the upper-cased message
                                // contains neither of two resource texts; otherwise the Test keeps
                                // its initial birth date, and updateFileData writes that value
                                // into the file.
                                if (!errorMsg.ToUpper().Contains(Multilanguage.StringResource.getStringResource(null, 1970)) && !errorMsg.ToUpper().Contains(Multilanguage.StringResource.getStringResource(null, 2004)))
                                {
                                    test.PatientProp.BirthDate = tmp.BirthDate;
                                }
                               
                                // A non-empty service message is passed on even when the patient
                                // was found, replacing any earlier warning.
                                if (errorMsg.Length > 0)
                                {
                                    errorMessage = errorMsg;
                                }

                                ret = this.updateFileData(file, fileName, test);

                                if (ret != 0)
                                {
                                    errorMessage = errorMessage + String.Format(Multilanguage.StringResource.getStringResource(null, 2036), fileName);
                                }
                            }
                            else
                            {
                                // With no patient there are three cases: a message containing the
                                // formatted text for this ID gives a warning naming file and ID;
                                // one containing a second resource text stops the import, with
                                // code 3 from the catch; any other message is wrapped into a
                                // warning. In both warning cases the import goes on with the file
                                // unchanged.
                                errorExists = String.Format(Multilanguage.StringResource.getStringResource(null, 2170), file.Patient.IDNumber);

                                if (errorMsg.Contains(errorExists))
                                {
                                    errorMessage = String.Format(Multilanguage.StringResource.getStringResource(null, 2210), fileName, file.Patient.IDNumber);
                                }
                                else
                                {
                                    if (errorMsg.Contains(Multilanguage.StringResource.getStringResource(null, 2392)))
                                    {
                                        throw new Exception(Multilanguage.StringResource.getStringResource(null, 2452)+ errorMsg);
                                    }

                                    errorExists = String.Format(Multilanguage.StringResource.getStringResource(null, 2514), file.Patient.IDNumber, errorMsg);
                                    errorMessage = Multilanguage.StringResource.getStringResource(null, 2542) + errorExists;
                                }
                            }
                        }
                        else
                        {
                            throw new Exception(Multilanguage.StringResource.getStringResource(null, 2626));
                        }
                    }
                }

                // Holter XMLTAG reports are matched to a data file beside them or to an existing
                // test; other XMLTAG files are checked against the file their FileName points to.
                if (file is FileFormatXMLTAG)
                {
                    if (((FileFormatXMLTAG)file).m_ReportType.Equals(EMSDB_dll.DataBaseClass.m_strProtocolHolter))
                    {
                        string originalReport = "";
                        string reportFileName = "";
                        string importedFileDir = "";

                        // The folder of the path given to ImportFile(String) is searched, not the
                        // folder of any converted copy.
                        importedFileDir = Path.GetDirectoryName(m_importedFileName);

                        // The first match of *.*R.xml is remembered as the report file; when there
                        // are several, the order returned by Directory.GetFiles decides.
                        string[] tmpReportFiles = Directory.GetFiles(importedFileDir, "*.*R.xml");
                        foreach (string s in tmpReportFiles)
                        {
                            reportFileName = s;
                            break;
                        }


                        string strSql = "";
                        // An empty query string means no query could be built from the patient's
                        // ID, names, test time and type, and the import fails.
                        strSql = m_db.getSQLForTest(file.Patient.IDNumber, file.Patient.LastName, file.Patient.FirstName, file.TestDateTime, file.FileType);

                        if (strSql.Equals(""))
                        {
                            errorMessage = errorMessage + String.Format(Multilanguage.StringResource.getStringResource(null, 2638), file.FileName, Common.getStringType(file.FileType));
                            throw (new Exception(errorMessage));
                        }

                        EvdaTix.Test tst = null;
                        m_db.searchTests(strSql);

                        // There is no break, so when several tests match, tst ends up as the last
                        // one enumerated.
                        foreach (EvdaTix.ObjectDB ot in m_db)
                        {
                            tst = ot as EvdaTix.Test;
                        }

                        // A *.dcs_rpt file beside the XML takes priority over a database test;
                        // getFile returns null for it when no reader claims its extension, which
                        // sends control to the other branches.
                        string[] tmpDataFiles = Directory.GetFiles(importedFileDir, "*.dcs_rpt");

                        Fileformat drTest = null;

                        foreach (string s in tmpDataFiles)
                        {
                            drTest = this.getFile(s);
                            break;
                        }

                        // Existing test and no data file: the stored test file under m_dirPath is
                        // read, copied into the import folder under its stored name, and updated
                        // with the XML's description, which updateFileData records as a confirmed
                        // report with a new report number when that description is not empty.
                        if ((tst != null) && (drTest == null))
                        {
                            test = new EvdaTix.Test();

                            // fileName now points at the stored file, so later messages and the
                            // update use that path.
                            fileName = Common.getFullFilePath(m_dirPath, tst);

                            test.Description = file.Description;
                            file = this.getFile(fileName);

                            if (file == null)
                            {
                                ret = 8;
                                errorMessage = errorMessage + String.Format(Multilanguage.StringResource.getStringResource(null, 2702), fileName);

                                throw (new Exception(errorMessage));
                            }

                            ret = file.readFile();

                            if (ret == 0)
                            {
                                if (!importedFileDir.Equals(""))
                                {
                                    test.FileName = Path.Combine(importedFileDir, Path.GetFileName(tst.FileName));
                                }

                                ret = this.updateFileData(file, fileName, test);

                                if (ret != 0)
                                {
                                    errorMessage = errorMessage + String.Format(Multilanguage.StringResource.getStringResource(null, 2802), fileName);
                                }
                            }
                        }
                        else if (drTest == null)
                        {
                            // No test and no data file: the import goes on with the report file
                            // itself, or fails with code 8 when no *.*R.xml file was found, since
                            // File.Exists returns false for an empty name.
                            if (File.Exists(reportFileName))
                            {
                                file.FileName = reportFileName;
                            }
                            else
                            {
                                ret = 8;

                                errorMessage = errorMessage + String.Format(Multilanguage.StringResource.getStringResource(null, 2840), fileName);
                            }
                        }
                        else
                        {
                            // Data file present: the XML fields are copied into the data-file
                            // reader, which is read; the file it names afterwards is parsed with
                            // getFile, given the same fields and read, then the report path is
                            // attached and the TXT export switched on.
                            drTest.copyFields(file);
                            ret = drTest.readFile();

                            if (ret == 0)
                            {
                                if (File.Exists(drTest.FileName))
                                {
                                    file = this.getFile(drTest.FileName);
                                    file.copyFields(drTest);
                                    ret = file.readFile();

                                    if (ret == 0)
                                    {
                                        if (File.Exists(reportFileName))
                                        {
                                            file.m_reportFileName = reportFileName;
                                        }

                                        m_TxtFileExport = true;
                                    }
                                }
                                else
                                {
                                    throw (new Exception(Multilanguage.StringResource.getStringResource(null, 2934) + drTest.FileName));
                                }
                            }
                        }
                    }
                    else if (File.Exists(file.FileName))
                    {
                        Fileformat xml = this.getFile(file.FileName);
                        Type type = xml.GetType();
                        if (!type.Name.Equals("FileFormatStress") && !type.Name.Equals("FileFormatMonitoring") && !type.Name.Equals("FileFormatERMonitoring"))
                        {
                            ret = xml.readFile(ref errorMessage);
                            if (ret == 0)
                            {
                                if (xml.compare(file))
                                {
                                    file = xml;
                                }
                                else
                                {
                                    ret = 24;
                                    throw (new Exception(Multilanguage.StringResource.getStringResource(null, 3022)));
                                }
                            }
                            else
                            {
                                ret = 24;
                                throw (new Exception(Multilanguage.StringResource.getStringResource(null, 3048)));
                            }

                        }
                    }
                    else
                    {
                        ret = 24;
                        throw (new Exception(Multilanguage.StringResource.getStringResource(null, 3084) + file.FileName + Multilanguage.StringResource.getStringResource(null, 3112)));
                    }
                }

                // Second failure check, for codes set since the read: the same message choice and
                // unknown-folder copy as after reading, but errorMessage is not cleared first.
                if (ret != 0)
                {
                    if (ret == 9)
                    {
                        strErrorMsg = String.Format(Multilanguage.StringResource.getStringResource(null, 3138), file.FileName);
                    }
                    else
                    {
                        strErrorMsg = String.Format(Multilanguage.StringResource.getStringResource(null, 3184), file.FileName);
                    }

                    if (!errorMessage.Equals(""))
                    {
                        strErrorMsg = strErrorMsg + ", " + errorMessage;
                    }
                    if ((ret != 9) && (!this.copyToUnknown(file.FileName, file)))
                    {
                        strErrorMsg += ", with problems";
                    }
                    throw (new Exception(strErrorMsg));
                }

                // The reader as it now stands, possibly converted or replaced, is saved; its
                // result becomes this method's result.
                ret = ImportFile(file, ref errorMessage);

                // Temporary files are removed here and again after the catch; the File.Exists
                // checks make the second pass do nothing once this one has run.
                if (file != null)
                {
                    if (!file.TmpFileName.Equals("") && File.Exists(file.TmpFileName))
                    {
                        File.Delete(file.TmpFileName);
                    }
                    // Only files whose path contains the temp folder are deleted, such as the
                    // converted copy from above.
                    if (file.FileName.Contains(Path.GetTempPath()) && File.Exists(file.FileName))
                    {
                        File.Delete(file.FileName);
                    }
                }
                
            }
            catch (Exception e)
            {
               
                if (!errorMessage.Equals(""))
                {
                    // Messages are joined with a carriage return (char 13) here, while
                    // ImportFile(Fileformat) uses line feeds.
                    errorMessage = errorMessage + (char)13 + e.Message;
                }
                else
                {
                    errorMessage = e.Message;
                }
                // Exceptions that arrive without a code, such as a stop caused by the service
                // message, are reported as 3.
                if (ret == 0)
                {
                    ret = 3;
                }
            }

            if (file != null)
            {
                if (!file.TmpFileName.Equals("") && File.Exists(file.TmpFileName))
                {
                    File.Delete(file.TmpFileName);
                }
                if (file.FileName.Contains(Path.GetTempPath()) && File.Exists(file.FileName))
                {
                    File.Delete(file.FileName);
                }
            }

            return ret;
            
        }

        /// <summary>
        /// Re-reads fileName with a fresh reader, copies fFormat's fields into it, overlays the
        /// description and patient from test, and has fFormat update its file from that reader.
        /// Returns 0 on success and 8 for a null test, an unreadable file, an update reporting 1 or
        /// any exception.
        /// </summary>
        private int updateFileData(Fileformat fFormat, String fileName, EvdaTix.Test test)
        {
            int ret = 0;
            Fileformat file = null;
            try
            {
               
                if (test == null)
                {
                    // A message-less exception serves only to jump to the catch that returns 8.
                    throw new Exception();
                }
                file = this.getFile(fileName);
                if (file == null)
                {
                    throw new Exception();
                }

                file.copyFields(fFormat);

                // A non-empty description is stored as a confirmed report: Confirm 1, report date
                // now and the report number one higher, e.g. 2 becomes 3; Rest files also get an
                // empty interpretation text.
                if (!test.Description.Equals(""))
                {
                    file.TestRem = test.Description;
                    file.Confirm = 1;
                    file.ReportDate = DateTime.Now;
                    file.ReportNumber++;
                    if (file is FileFormatRest)
                    {
                        ((FileFormatRest)file).TestInterp = "";
                    }

                }
                // All six patient fields are replaced together once any of ID, last name or first
                // name is set, so fields the test left at their defaults overwrite the file's
                // values.
                if (!test.PatientProp.IDNumber.Equals("") || !test.PatientProp.LastName.Equals("") || !test.PatientProp.FirstName.Equals(""))
                {
                    file.Patient.IDNumber = test.PatientProp.IDNumber;
                    file.Patient.LastName = test.PatientProp.LastName;
                    file.Patient.FirstName = test.PatientProp.FirstName;
                    file.Patient.Sex = test.PatientProp.Sex;

                    file.Patient.BirthDate = test.PatientProp.BirthDate;

                    file.Patient.MRNNumber = test.PatientProp.MRNNumber;
                }
                // With a target file name, the source file is copied there with overwrite and
                // fFormat follows the copy, so the update below writes into the copy.
                if (!test.FileName.Equals(""))
                {
                    File.Copy(fFormat.FileName, test.FileName,true);

                    if (File.Exists(test.FileName))
                    {
                        fFormat.FileName = test.FileName;
                    }

                }
                // updateFile signals failure by returning 1.
                if (fFormat.updateFile(file,true) == 1)
                {
                    ret = 8;
                    return ret; 
                }          

                // Formats accepted by Common.checkIfFormatCanBeUpdated are read again so fFormat
                // holds the data just written; that read result becomes the return value.
                if (Common.checkIfFormatCanBeUpdated(fFormat.FileType))
                {
                    ret = fFormat.readFile();
                }
                
            }
            catch
            {
                ret = 8;
            }
            return ret;

        }

        /// <summary>
        /// Checks the reader's property names, saves its patient, saves the test with saveTest and
        /// then disposes of the source files. Returns 0, 4 for a missing property, 3 for a null
        /// reader, a failed patient save or another exception, or the code from saveTest.
        /// </summary>
        public int ImportFile(Fileformat fFormat, ref String errorMessage)
        {
           

            int bRet = 0;
            String name = "";
            String propertyName = "";
            String strErrorMsg = "";
            try
            {
                if (fFormat == null)
                {
                    throw (new Exception(Multilanguage.StringResource.getStringResource(null, 1707)));
                }
                // On a nonzero result, name and propertyName describe the property that failed and
                // go into the message.
                if (this.checkIFPropertiesExist(ref fFormat, ref name, ref propertyName) != 0)
                {
                    String sourceFN = "";
                    String destFN = "";
                    String tmpSourceFName = "";

                    bRet = 4;

                    strErrorMsg = String.Format(Multilanguage.StringResource.getStringResource(null, 3376), name, propertyName);
                    // The file is copied to the unknown folder before deleteFiles moves or removes
                    // the originals.
                    if (!this.copyToUnknown(fFormat.FileName, fFormat))
                    {
                        strErrorMsg += ", with problems";
                    }

                    if (fFormat is FileFormatNH301)
                    {
                        tmpSourceFName = ((FileFormatNH301)fFormat).SourceFileName;
                        // For NH301 files the companion source file is resolved next to the NH301
                        // file, with the PDF of the same base name as fallback; destFN stays
                        // empty, which lets deleteFiles dispose of the source without a copied
                        // destination.
                        sourceFN = makeFullPathForSourceFile(fFormat, ref tmpSourceFName);
                        
                        if (!File.Exists(sourceFN))
                        {
                            sourceFN = getPDFFileName(fFormat);
                        }
                    }

                    // The return value is ignored, so a failed deletion does not change code 4.
                    deleteFiles(fFormat, sourceFN, destFN, bRet);

                    throw (new Exception(strErrorMsg));
                }

                // A null patient skips the save; saveToDB reports failure by returning false and
                // filling errorMessage.
                if ((fFormat.Patient != null) && (fFormat.Patient.saveToDB(m_connstring, 1, ref errorMessage) == false))
                {
                    String text = String.Format(Multilanguage.StringResource.getStringResource(null, 3464), fFormat.FileName, errorMessage);
                    WindowsLogHelper.WriteToWindowsLog(errorMessage + System.IO.Path.GetFileName(fFormat.FileName), true);
                    throw (new Exception(text));
                }

                bRet = saveTest(fFormat, ref errorMessage);

                // Runs whatever saveTest returned, so files can be moved to trash even after a
                // failed save, subject to copySourceFile.
                this.copydeleteFiles(fFormat, bRet);
            }
            catch (Exception e)
            {
                // Line feeds (char 10) surround the exception text.
                errorMessage = errorMessage + (char)10 + e.Message + (char)10;
                if (bRet == 0)
                {
                    bRet = 3;
                }
                // For code 4 the exception text is strErrorMsg itself, just appended, so the else
                // branch runs and the message becomes strErrorMsg alone. Only when copyToUnknown
                // threw does a different text arrive, and strErrorMsg is then added after it.
                if (bRet == 4)
                {
                    if (!errorMessage.Equals("") && (!errorMessage.Contains(strErrorMsg)))
                    {
                        errorMessage = errorMessage + strErrorMsg;
                    }
                    else
                    {
                        errorMessage = strErrorMsg;
                    }
                }
            }

            // A nonzero code with an empty message gets a generic resource text.
            if ((bRet != 0) && (errorMessage.Equals("")))
            {
                errorMessage = Multilanguage.StringResource.getStringResource(null, 3512);
            }

            return bRet;
        }

        /// <summary>
        /// Finds the real source of this import and, for NH301, copies its companion into the data
        /// folder. Returns true for the copied companion (destFName set), an existing PDF beside
        /// the NH301 file (destFName empty), or, for other formats, the originally imported path
        /// when the reader's file name differs from it. Any exception gives false.
        /// </summary>
        private bool copySourceFile(Fileformat fFormat, ref String sourceFName, ref String destFName)
        {
            String tmpSourceFName = "";
            try
            {
                if (fFormat is FileFormatNH301)
                {
                    tmpSourceFName = ((FileFormatNH301)fFormat).SourceFileName;


                    sourceFName = makeFullPathForSourceFile(fFormat, ref tmpSourceFName);
                    
                    if (File.Exists(sourceFName))
                    {
                        // The companion goes into the type folder's date subfolder under its bare
                        // name, overwriting an earlier copy.
                        getDataDirPath(fFormat.FileType, this.m_dirPath, ref destFName);

                        destFName = Common.getDirPathSubfolders(destFName, fFormat.TestDateTime);
                        destFName = Path.Combine(destFName, tmpSourceFName);

                        if (File.Exists(sourceFName))
                        {
                            File.Copy(sourceFName, destFName, true);
                        }
                        if (File.Exists(destFName))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        // Without a companion, the PDF beside the NH301 file counts as the source;
                        // getPDFFileName already returns an empty string for a missing PDF.
                        sourceFName = getPDFFileName(fFormat);

                        if (!sourceFName.Equals("") && (!File.Exists(sourceFName)))
                        {
                            sourceFName = "";
                        }else if (File.Exists(sourceFName))
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    // When the reader's file name differs from the path given to
                    // ImportFile(String), e.g. after a temp conversion or an XMLTAG redirect, that
                    // original path is the source to dispose of.
                    if (!this.m_importedFileName.Equals(fFormat.FileName))
                    {
                        sourceFName = this.m_importedFileName;
                        return true;

                    }

                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// deleteFiles runs when copySourceFile succeeded or found no source name; it is skipped
        /// only when a source was named but not secured, e.g. an NH301 companion whose copy into
        /// the data folder failed, so the original stays in place.
        /// </summary>
        private int copydeleteFiles(Fileformat fFormat, int bRet)
        {
            String sFName = "";
            String destFName = "";

            if (this.copySourceFile(fFormat, ref sFName, ref destFName) || sFName.Equals(""))
            {
                bRet = this.deleteFiles(fFormat, sFName, destFName, bRet);
            }

            return bRet;
        }

        /// <summary>
        /// With deletion on, a source is deleted (when under the system temp folder) or moved to
        /// trash only if its copy exists or no copy was needed, then the main file goes to
        /// moveToTrash; any exception turns the result into 11. With deletion off, only a source
        /// whose path contains Common.DEFAULTTMPFILESFOLDERNAME is deleted, and errors propagate.
        /// </summary>
        private int deleteFiles(Fileformat fFormat, String sourceFName, String destFName, int bRet)
        {
            if (this.m_deleteSourceFilesAfterImport == true)
            {
                try
                {
                    if (!sourceFName.Equals(""))
                    {
                        if ((File.Exists(destFName)) || (destFName.Equals("")))
                        {
                            if (sourceFName.Contains(Path.GetTempPath()))
                            {
                                File.Delete(sourceFName);
                            }
                            else
                            {
                                this.moveToTrash(sourceFName);
                            }
                        }
                    }

                    this.moveToTrash(fFormat.FileName);
                }
                catch (UnauthorizedAccessException)
                {
                    bRet = 11;
                }
                catch (Exception)
                {
                    bRet = 11;
                }
            }
            else
            {
                if (sourceFName.Contains(Common.DEFAULTTMPFILESFOLDERNAME))
                {
                    File.Delete(sourceFName);
                }
            }
            return bRet;
        }

        /// <summary>
        /// The trash folder is a subfolder, with the same resource name as the unknown folder, of
        /// m_importFileDir or, when that is empty, of the file's own folder. It is used only when
        /// m_importedFileName lies in that folder; otherwise the file is simply deleted.
        /// </summary>
        private void moveToTrash(String fileName)
        {
            int tmpFileSize = 0;
            int fileSize = 0;
            String trashDir = "";
            String fName = "";
            String destFileName = "";
            String mFileDir;
            FileInfo fi = null;
            FileInfo fiFile = null;
            bool fExist = false;

            try
            {
                if (!fileName.Equals(""))
                {
                    mFileDir = this.m_importFileDir;
                    if (this.m_importFileDir.Equals(""))
                    {
                        mFileDir = Path.GetDirectoryName(fileName);
                    }

                    // String.Contains is a plain text test, so a folder whose path text is a
                    // prefix of another folder's path also matches.
                    if (this.m_importedFileName.Contains(mFileDir))
                    {
                        // The subfolder is created on first use.
                        trashDir = Path.Combine(mFileDir, Multilanguage.StringResource.getStringResource(null, 3548));
                        if (Directory.Exists(trashDir) == false)
                        {
                            Directory.CreateDirectory(trashDir);
                        }

                        fName = Path.GetFileName(fileName);
                        destFileName = Path.Combine(trashDir, fName);

                        fi = new FileInfo(destFileName);
                        fiFile = new FileInfo(fileName);
                        fExist = File.Exists(destFileName);

                        if (fi != null)
                        {
                            if (fExist)
                            {
                                // Sizes are compared in whole KiB by integer division: 2047 and
                                // 1100 bytes both give 1, so such files count as equal and the
                                // trash copy is overwritten.
                                tmpFileSize = (int)(fi.Length / 1024);
                            }
                        }
                        if (fiFile != null)
                        {
                            fileSize = (int)(fiFile.Length / 1024);
                        }

                        // Same name and same KiB size: the trash entry is overwritten and the
                        // original deleted only once the copy exists.
                        if ((fExist == true) && (tmpFileSize == fileSize))
                        {
                            File.Copy(fileName, destFileName, true);
                            if (File.Exists(destFileName))
                            {
                                File.Delete(fileName);
                            }
                        }
                        else
                        {
                            // Otherwise the name is passed through Common.getNewFileName; files
                            // under the temp folder are just deleted, all others moved to that
                            // name.
                            destFileName = Common.getNewFileName(destFileName);
                            if (fileName.Contains(Path.GetTempPath()))
                            {
                                File.Delete(fileName);
                            }
                            else
                            {
                                File.Move(fileName, destFileName);
                            }
                        }
                    }
                    else
                    {
                        File.Delete(fileName);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Joins the bare name of SourceFileName with the folder of fFormat.FileName and writes the
        /// bare name back through the ref, e.g. reader in\a.x with source other\b.dat gives
        /// in\b.dat and SourceFileName b.dat. Returns an empty string for an empty name or on any
        /// path error.
        /// </summary>
        private String makeFullPathForSourceFile(Fileformat fFormat, ref String SourceFileName)
        {
            String destDir = "";
            String sFileName = "";
            String retVal = "";

            String fileName = fFormat.FileName;

            sFileName = SourceFileName;

            try
            {
                
                if (!sFileName.Equals(""))
                {
                    destDir = Path.GetDirectoryName(fileName);

                    sFileName = Path.GetFileName(sFileName);

                    if (!sFileName.Equals(""))
                    {
                        retVal = Path.Combine(destDir, sFileName);
                        SourceFileName = sFileName;
                    }

                }
            }
            catch
            {
                retVal = "";
            }

            return retVal;
        }

        /// <summary>
        /// Copies a failed file, and for NH301 its companion or fallback PDF, into a subfolder of
        /// m_dirPath, overwriting equal names. Returns true and logs once the main copy exists,
        /// false when the file already lies at the target path; exceptions reach the caller.
        /// </summary>
        private Boolean copyToUnknown(String fileName, Fileformat fFormat)
        {
            String destFileName = "";
            String destFileNameNH301 = "";
            String sourceFileName = "";
            String unknownDir = "";
            String sourceFileNameNH301 = "";


            try
            {
                // Same resource folder name as the trash subfolder in moveToTrash and the
                // compression folder in createZipPackage, here placed under m_dirPath.
                unknownDir = Path.Combine(this.m_dirPath, Multilanguage.StringResource.getStringResource(null, 3548));

                if (fFormat is FileFormatNH301)
                {
                    sourceFileNameNH301 = ((FileFormatNH301)fFormat).SourceFileName;

                    sourceFileName = makeFullPathForSourceFile(fFormat, ref sourceFileNameNH301);
                    if (!File.Exists(sourceFileName))
                    {
                        sourceFileName = getPDFFileName(fFormat);
                        if (!sourceFileName.Equals("") && (File.Exists(sourceFileName)))
                        {
                            // When the PDF stands in, its bare name becomes the companion's
                            // destination name.
                            sourceFileNameNH301 = Path.GetFileName(sourceFileName);
                        }
                    }
                }

                destFileName = Path.GetFileName(fileName);

                if (Directory.Exists(unknownDir) == false)
                {
                    Directory.CreateDirectory(unknownDir);
                }
                destFileName = Path.Combine(unknownDir, destFileName);

                // A file already in the unknown folder is not copied onto itself.
                if (!fileName.Equals(destFileName))
                {
                    // copy the source file (NH301)
                    if (!sourceFileNameNH301.Equals("") && (!sourceFileName.Equals("")))
                    {
                        destFileNameNH301 = Path.Combine(unknownDir, sourceFileNameNH301);

                        if (File.Exists(sourceFileName))
                        {
                            File.Copy(sourceFileName, destFileNameNH301, true);
                        }
                    }

                    File.Copy(fileName, destFileName, true);
                    if (File.Exists(destFileName))
                    {
                        WindowsLogHelper.WriteToWindowsLog(Multilanguage.StringResource.getStringResource(null, 3600) + fileName + Multilanguage.StringResource.getStringResource(null, 3628) + destFileName, false);

                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return false;
        }

        /// <summary>
        /// Splits a string on Common.DEFAULTNAMERSTRINGSEPARATOR into PATIENTINFO, ID, last name,
        /// first name, sex and a birth date in MM/dd/yyyy. Only "F" gives sex 0; any other text
        /// gives 1, so the 2 set first never remains. A bad date leaves the birth date unset, and a
        /// short string yields a patient filled only up to the missing field.
        /// </summary>
        private EvdaTix.Patient getPatientFromNamerString(String namerString)
        {
            EvdaTix.Patient patient = new EvdaTix.Patient();

            String[] paramArray = new String[6];

            try
            {
                paramArray = Common.getStringsArray(namerString, Common.DEFAULTNAMERSTRINGSEPARATOR);
                // Any first element other than exactly PATIENTINFO returns an empty patient.
                if (paramArray[0].Equals("PATIENTINFO"))
                {
                    patient.IDNumber = paramArray[1];
                    patient.LastName = paramArray[2];
                    patient.FirstName = paramArray[3];

                    patient.Sex = 2;

                    if (paramArray[4].Equals("F"))
                    {
                        patient.Sex = 0;

                    }
                    else
                    {
                        patient.Sex = 1;

                    }

                    try
                    {
                        patient.BirthDate = DateTime.ParseExact(paramArray[5], "MM/dd/yyyy", CultureInfo.InvariantCulture);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }

            return patient;
        }

        /// <summary>
        /// Checks site, referring department, referring physician and category in that order,
        /// returning the first nonzero isPropertyExist result. name and propertyName are left
        /// describing the last one checked, for the caller's message. Groups and Users are not
        /// checked, and pId is filled but not read here.
        /// </summary>
        private short checkIFPropertiesExist(ref Fileformat fFormat, ref String name, ref String propertyName)
        {
            short bRet = 0;
            UInt32 pId = 0;
            name = fFormat.HospName;

            propertyName = Multilanguage.StringResource.getStringResource(null, 3662);

            // The enum is cast to its position number, e.g. Category gives 4.
            if ((bRet = m_db.isPropertyExist((short)(int)PROPERTY.Sites, name, ref pId, this.m_AutoImport)) != 0)
            {
                return bRet;
            }

            name = fFormat.RefDepart;

            propertyName = Multilanguage.StringResource.getStringResource(null, 3676);

            if ((bRet = m_db.isPropertyExist((short)(int)PROPERTY.RefDepartments, name, ref pId, this.m_AutoImport)) != 0)
            {
                return bRet;
            }

            name = fFormat.RefPhys;

            propertyName = Multilanguage.StringResource.getStringResource(null, 3702);

            if ((bRet = m_db.isPropertyExist((short)(int)PROPERTY.RefPhys, name, ref pId, this.m_AutoImport)) != 0)
            {
                return bRet;
            }

            name = fFormat.Category;

            propertyName = Multilanguage.StringResource.getStringResource(null, 3732);

            if ((bRet = m_db.isPropertyExist((short)(int)PROPERTY.Category, name, ref pId, this.m_AutoImport)) != 0)
            {
                return bRet;
            }

            return 0;
        }


        /// <summary>
        /// Chooses a reader by lower-cased extension, each compared with a resource text, and
        /// returns null for a missing file or an extension no branch matches. The number given to
        /// each constructor is a type code; the same numbers appear in the FileType checks of
        /// saveTest and findTest and in the switch of checkCopyFileName.
        /// </summary>
        public Fileformat getFile(String fileName)
        {
            String ext;
            Fileformat format = null;
            if (File.Exists(fileName) == false)
            {
                return format;
            }

            try
            {

                ext = Path.GetExtension(fileName).ToLower();
                ext = ext.ToLower();

                if (ext == Multilanguage.StringResource.getStringResource(null, 2600))
                {
                    format = new FileFormatRest(fileName, 0);
                }
                else if (ext == Multilanguage.StringResource.getStringResource(null, 2404))
                {
                    format = new FileFormatERMonitoring(fileName, 22);
                }
                else if (ext == Multilanguage.StringResource.getStringResource(null, 2470))
                {
                    format = new FileFormatStress(fileName, 1);
                }
                else if (ext == Multilanguage.StringResource.getStringResource(null, 27966))
                {
                    format = new FileFormatLP(fileName, 2);
                }
                else if (ext == Multilanguage.StringResource.getStringResource(null, 2448))
                {
                    format = new FileFormatMonitoring(fileName, 3);
                }
                else if (ext == Multilanguage.StringResource.getStringResource(null, 2492))
                {
                    // Two extensions share FileFormatHolter, with codes 6 and 20.
                    format = new FileFormatHolter(fileName, 6);
                }
                else if (ext == Multilanguage.StringResource.getStringResource(null, 28000))
                {
                    format = new FileFormatHolter(fileName, 20);
                }
                else if (ext == Multilanguage.StringResource.getStringResource(null, 24322))
                {
                    format = new FileFormatHRV(fileName, 4);
                }
                else if (ext == Multilanguage.StringResource.getStringResource(null, 2474))
                {
                    // Seven or more underscores in the file name select FileFormatSynoLinPDF, and
                    // fewer select FileFormatABPM. A_B_C_D_E_F_G_H has seven.
                    char[] files = Path.GetFileName(fileName).ToCharArray();
                    int Count = 0;
                    for (int i = 0; i < files.Length; i++)
                    {
                        if (files[i] == '_')
                        {
                            Count++;
                        }
                    }
                    if (Count >= 7)
                    {
                        format = new FileFormatSynoLinPDF(fileName, 11);
                    }
                    else
                    {
                        try
                        {
                            format = new FileFormatABPM(fileName, 7, m_db);
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                }
                else if (ext == Multilanguage.StringResource.getStringResource(null, 2576))
                {
                    // Same code 11 as the SynoLinPDF reader above.
                    format = new FileFormatNH301(fileName, 11);
                }
                else if (ext == Multilanguage.StringResource.getStringResource(null, 2412))
                {
                    format = new FileFormatBraemar(fileName, 9);
                }
                else if (ext == Multilanguage.StringResource.getStringResource(null, 2214))
                {
                    format = new FileFormatOscar(fileName, 8);
                }
                else if (ext == Multilanguage.StringResource.getStringResource(null, 2548))
                {
                    try
                    {
                        // Datrix reader built with DBFileName; a failing constructor falls back to
                        // Edan with code 17, whose own failure propagates.
                        format = new FileFormatDatrix(fileName, 14, true, DBFileName);
                    }
                    catch
                    {
                        format = new FileFormatEdan(fileName, 17);
                    }
                }
                else if (ext == Multilanguage.StringResource.getStringResource(null, 2512))
                {
                    format = new FileFormatDatrix(fileName, 14);
                }
                else if (ext == Multilanguage.StringResource.getStringResource(null, 2616))
                {
                    try
                    {
                        // XMLTAG is tried first, then FDAXML; if both fail, the two messages are
                        // joined around a resource text.
                        format = new FileFormatXMLTAG(fileName, 18);
                    }
                    catch (Exception exXml)
                    {
                        try
                        {
                            format = new FileFormatFDAXML(fileName, 27);
                        }
                        catch (Exception exFda)
                        {
                            throw new Exception(exXml.Message + Multilanguage.StringResource.getStringResource(null, 1472) + exFda.Message);
                        }
                    }
                }
                else if (ext == Multilanguage.StringResource.getStringResource(null, 2522))
                {
                    format = new FileFormatHL7(fileName, 19, m_db);
                }
                else if (ext == Multilanguage.StringResource.getStringResource(null, 2360))
                {
                    format = new FileFormatBlueMobile(fileName, 24);
                }
                else if (ext == Multilanguage.StringResource.getStringResource(null, 2612))
                {
                    format = new FileFormatNR(fileName, 25);
                }
                else if (ext == Multilanguage.StringResource.getStringResource(null, 2460))
                {
                    format = new FileFormatSCP(fileName, 26);
                }
                else if (ext == Multilanguage.StringResource.getStringResource(null, 2294))
                {
                    format = new FileFormatBP(fileName, 28);
                }
                else if (ext == Multilanguage.StringResource.getStringResource(null, 2556))
                {
                    format = new FileFormatNBPOne(fileName, 31);
                }
                else if (ext == Multilanguage.StringResource.getStringResource(null, 2466))
                {
                    format = new FileFormatCSV(fileName, 29, m_db);
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }

            return format;
        }

        /// <summary>
        /// Copies the file into the data folders, inserts or updates its test row and returns 0 or
        /// a code: 2 when findTest fails, 6 for a repeated type 9 or 25 import, 13 for any
        /// exception without an earlier code, or the result of format.saveTests. PDF, outbox, TXT
        /// and package exports log their own failures without changing the code.
        /// </summary>
        private int saveTest(Fileformat format, ref String errorMessage)  
        {
            UInt32 TID = 0;
            UInt32 backup = 0;
            UInt32 customerID = 0;
            int status = 0;

            int retValue = 0;
            int TType = -1;

            Boolean bTestRecExist = false;
            Boolean bTestFileExist = false;

            String physRefName = "";
            String newFileName = "";
            String fName = "";
            String pname = "";
            String reportingPhys = "";


            DateTime printedDate = Common.DEFAULTDATETIME;
            DateTime exportedDate = Common.DEFAULTDATETIME;
            DateTime reportDate = Common.DEFAULTDATETIME;

            String pdfName = "";
            String ext = "";

            FileInfo fi = null;

            String PDFFullPath = "";


            DBChanges newData = new DBChanges();
            EvdaTix.Test t = null;
            EvdaTix.Test foundTest = null;

            try
            {
                // fi supplies size and LastWriteTime for the test row; reading Length of a missing
                // file throws and ends in the catch with 13.
                fi = new FileInfo(format.FileName);

                if (fi == null)
                {
                    retValue = 13;
                    return retValue;
                }


                // reportingPhys here receives the data folder for the type, not a physician; it is
                // used to build relative names below.
                getDataDirPath(format.FileType, this.m_dirPath, ref reportingPhys);

                // Type 0 files under 30 KiB are rejected: 30,000 bytes gives 29 and fails, 30,720
                // bytes gives 30 and passes.
                if ((format.FileType == 0) && ((int)(fi.Length / 1024) < 30))
                {
                    throw (new Exception(String.Format(Multilanguage.StringResource.getStringResource(null, 3764), Path.GetFileName(format.FileName))));
                }

                // The reader's own findTest may set bTestRecExist first; the findTest of this
                // class can then change it.
                format.findTest(ref bTestRecExist, this.m_db, this.m_dirPath);

                if (format.Patient != null)
                {
                    // Arguments bind by position: bTestFileExist here fills findTest's first flag,
                    // set whenever a row with the same test time is found, and bTestRecExist its
                    // second, set when that row's ID is taken as TID. So below, bTestRecExist
                    // means an existing row is updated.
                    retValue = findTest(ref bTestFileExist, ref bTestRecExist, fi.LastWriteTime, ref fName,
                                        format.Patient.ID, ref TID, format.FileType, format.TestDateTime,
                                        ref physRefName, ref backup, ref status, ref printedDate, ref exportedDate,
                                        format.ReportDate, ref TType,ref foundTest,ref customerID,format.ReportNumber);
                }

                if (retValue != 0)
                {
                    return retValue;
                }

                // A patient whose ID is 0 or less ends the save here with result 0, before
                // anything is copied or stored.
                if ((format.Patient != null) && (format.Patient.ID <= 0))
                {
                    return retValue;
                }

                // A hash mismatch is only logged; checkMD5 returns lower-case hex, so the stored
                // hash has to use the same case to match.
                if (!format.m_RawDataFileHash.Equals(""))
                {
                    if (!checkMD5(format.FileName).Equals(format.m_RawDataFileHash))
                    {
                        WindowsLogHelper.WriteToWindowsLog(Multilanguage.StringResource.getStringResource(null, 3872) + Path.GetFileName(format.FileName), true);
                    }
                }

                // TrimStart removes a leading separator from the stored name, because Path.Combine
                // would otherwise return that rooted name alone and drop the data folder.
                if (bTestRecExist && File.Exists(Path.Combine(reportingPhys, fName.TrimStart(Path.DirectorySeparatorChar))))
                {
                    // Types 9 and 25 may not be imported again over a matching row of the same
                    // type whose file is still present: code 6.
                    if ((format.FileType == 9) || format.FileType == 25)
                    {
                        if (TType == format.FileType)
                        {
                            retValue = 6;
                            throw (new Exception(String.Format(Multilanguage.StringResource.getStringResource(null, 3918), Path.GetFileName(format.FileName))));
                        }

                    }
                }

                newFileName = this.copyFileToFilesDir(format.FileType, format.FileName, bTestRecExist, fName, format.m_reportFileName,format.TestDateTime);
                
                // pname is the path relative to the data folder, e.g. folder D\Rest and copy
                // D\Rest\sub\a.ecg give sub\a.ecg; a copy elsewhere keeps only the bare file name.
                if (newFileName.Contains(reportingPhys))
                {
                    pname = newFileName.Substring(reportingPhys.Length + 1, newFileName.Length - reportingPhys.Length - 1);
                }
                else
                {
                    pname = Path.GetFileName(format.FileName);
                }
                

                // E.g. m_selectionAlert 3 sets reportDate to now plus three days.
                if (m_selectionAlert > 0)
                {
                    reportDate = DateTime.Now;
                    TimeSpan sspan = TimeSpan.FromDays(m_selectionAlert);

                    reportDate = reportDate.Add(sspan);
                }

                // A report date whose year differs from the default date's year sets status 2,
                // replacing any status findTest copied.
                if (format.ReportDate.Year != Common.DEFAULTDATETIME.Year)
                {
                    status = 2;
                }

                // A customer ID from the matching stored test is kept when the file has none.
                if ((customerID != 0) && (format.CustomerID == 0))
                {
                    format.CustomerID = customerID;
                }


                // The end times are the test time plus the measured duration and plus the
                // estimated duration.
                t = new EvdaTix.Test(TID, format.Patient, pname, format.TestDateTime, format.FileType, format.Description, format.TechName, fi.LastWriteTime, (UInt32)fi.Length,
                                                      format.HospName, format.RefPhys, format.HospDoctor, format.ReportPhys, format.Category, format.ReportDate, format.RefDepart, format.Archive, format.Priority,
                                                      backup, status, printedDate, exportedDate, reportDate, format.ReportNumber, format.Order,
                                                      format.CustomerID, format.TestDateTime.Add(format.TestDuration), format.TestDateTime.Add(format.TestEstimatedDuration), format.Tachycardia,
                                                      format.Bradycardia, format.Pause, format.AnalysisHospName, format.AnalyzingTechnician, format.Indications, format.Medications);


                ext = Path.GetExtension(format.FileName);
                ext = ext.ToUpper();

                // Type 11: when the imported file itself is the PDF and a matching test exists,
                // that stored test gets the new report date and is saved in place of the row built
                // above; otherwise the PDF beside the file is used.
                if (format.FileType == 11)
                {
                    if (EMSDB_dll.DataBaseClass.m_strPDF.ToUpper().Equals(ext))
                    {
                        pdfName = format.FileName;
                        if (foundTest != null)
                        {
                            t = foundTest;
                            t.ReportDate = format.ReportDate;
                            bTestRecExist = true;
                        }
                    }
                    else
                    {
                        pdfName = getPDFFileName(format);
                    }
                }

                // Types 7 and 21 and XML files serve as their own report input; a non-empty
                // m_reportFileName overrides all of these.
                if ((format.FileType == 7) || (format.FileType == 21) || EMSDB_dll.DataBaseClass.m_strXML.ToUpper().Equals(ext))
                {
                    pdfName = format.FileName;
                }

                if (!format.m_reportFileName.Equals(""))
                {
                    pdfName = format.m_reportFileName;
                }
                

                int nRetExport = 0;
                string pCompro = "";
                string pXmltag = "";
                string pPdf_v2 = "";
                string pPdf_b = "";

                // Settings are read again on every save; without the settings object all four
                // texts stay empty, so neither the PDF export nor the package runs.
                if (EvdaTix.Common.m_settingsObject != null)
                {
                    EvdaTix.Common.m_settingsObject.initSettings("ECGFORMATS");
                    pCompro = EvdaTix.Common.m_settingsObject.GetSetting("ECGFORMATS", "_ExportCompression", "").ToUpper();
                    pXmltag = EvdaTix.Common.m_settingsObject.GetSetting("ECGFORMATS", "_ExportXMLTAG", "").ToUpper();
                    pPdf_v2 = EvdaTix.Common.m_settingsObject.GetSetting("ECGFORMATS", "_ExportPDF_V2", "").ToUpper();
                    pPdf_b = EvdaTix.Common.m_settingsObject.GetSetting("ECGFORMATS", "_ExportPDF_B", "").ToUpper();
                }
                else
                {
                    WindowsLogHelper.WriteToWindowsLog(Multilanguage.StringResource.getStringResource(null, 3960), true);
                }


                // A PDF is exported when either PDF setting equals
                // Common.DEFAULTCOMPRESSION_VALUE.
                if (pPdf_v2.Equals(EvdaTix.Common.DEFAULTCOMPRESSION_VALUE) ||
                    pPdf_b.Equals(EvdaTix.Common.DEFAULTCOMPRESSION_VALUE))
                {

                    if (Common.exportClick(0, t, this.m_dirPath, m_connstring, pdfName, this.m_pdfExecutable,
                                            m_deleteSourceFilesAfterImport, ref nRetExport))
                    {
                        // exportClick can report success without a file on disk; the report name
                        // and date are then cleared below.
                        PDFFullPath = Common.getFullPDFPathName(t.PDFReportName, this.m_dirPath);                         

                        if (File.Exists(PDFFullPath))
                        {
                            String pnRealDate = "";
                            String pnRealTime = "";
                            String siemensMachineID="";

                            if (format is FileFormatRest)
                            {
                                pnRealDate = ((FileFormatRest)format).m_MeasString;
                                pnRealTime = ((FileFormatRest)format).m_MeasStringNames;
                                siemensMachineID = ((FileFormatRest)format).m_DeviceString;
                            }

                            // Rest readers supply three extra strings to the message; other
                            // formats send empty ones. A failed send is only logged.
                            if (!m_db.sendPDFReportMessage(PDFFullPath, t, pnRealDate, pnRealTime, siemensMachineID))
                            {
                                WindowsLogHelper.WriteToWindowsLog("Problem with sending message to PA. Patient ID#:" +t.PatientProp.IDNumber+" Last Name:" +t.PatientProp.LastName+" First Name:"+t.PatientProp.FirstName, true);
                            }

                            // Outbox copies are skipped for XML input.
                            if (!m_outboxPath.Equals("") && !ext.Equals(EMSDB_dll.DataBaseClass.m_strXML.ToUpper()))
                            {
                                String strSex = Multilanguage.StringResource.getStringResource(null, 4098);
                                String strType = "";
                                String fullDestFileName = "";
                                String destFileName = "";

                                switch (format.Patient.Sex)
                                {
                                    case 2:
                                        strSex = Multilanguage.StringResource.getStringResource(null, 4098);
                                        break;
                                    case 1:
                                        strSex = Multilanguage.StringResource.getStringResource(null, 4138);
                                        break;
                                    case 0:
                                        strSex = Multilanguage.StringResource.getStringResource(null, 4132);
                                        break;
                                }
                                try
                                {
                                    strType = Common.getStringType(format.FileType);

                                    // Outbox name: order, patient ID, first and last name, birth
                                    // date as dd.MM.yyyy, sex text, test time as dd.MM.yyyy,HH-mm
                                    // and type text joined by underscores, ending in .pdf; an
                                    // existing file of that name is overwritten.
                                    destFileName = t.Order + "_" + format.Patient.IDNumber + "_" + format.Patient.FirstName + "_"+
                                        format.Patient.LastName + "_" + format.Patient.BirthDate.ToString("dd.MM.yyyy") + "_" +strSex + "_"+
                                        t.TestDateTime.ToString("dd.MM.yyyy,HH-mm")+"_"+strType+".pdf";

                                    // A missing outbox folder means no copy and no error.
                                    if(Directory.Exists(m_outboxPath))
                                    {
                                        fullDestFileName = Path.Combine(m_outboxPath, destFileName);

                                        if (File.Exists(PDFFullPath))
                                        {
                                            File.Copy(PDFFullPath, fullDestFileName,true);

                                            // ExportDate is set only when the copy ran.
                                            t.ExportDate = t.ReportDate;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    WindowsLogHelper.WriteToWindowsLog(Multilanguage.StringResource.getStringResource(null, 4150) + fullDestFileName + ", Problem:" + ex.Message, true);
                                }
                            }
                        }
                        else
                        {
                            t.PDFReportName = "";
                            t.ReportDate = Common.DEFAULTDATETIME;
                        }                       
                                       
                    }
                    else if (nRetExport == 12)
                    {
                        // Export code 12 clears the report fields and switches off source deletion
                        // for this import and every later one on this instance.
                        t.PDFReportName = "";
                        t.ReportDate = Common.DEFAULTDATETIME;

                        m_deleteSourceFilesAfterImport = false;
                    }

                }


                // bTestRecExist selects update or insert; the returned ID fills t.ID when the test
                // had none.
                TID = (UInt32)t.saveToDB(bTestRecExist, this.m_connstring);

                if (t.ID == 0)
                {
                    t.ID = TID;
                }
               

                // With a patient present, a test that still has no ID counts as a failed save.
                if ((format.Patient != null) && (t.ID == 0))
                {
                    throw (new Exception(String.Format(Multilanguage.StringResource.getStringResource(null, 4290), t.FileName)));
                }

                // The result of format.saveTests becomes the return value unless a later step
                // throws.
                retValue = format.saveTests(this.m_db, pname, t.ID);

                // The result is not checked; insertDiary logs its own failures.
                this.insertDiary(format, t.ID);

                // Kept so the next checkCopyFileName call on this instance names its copy after
                // this file.
                this.DBFileName = pname;


                newData.saveChanges(this.m_connstring);

                try
                {
                    // TXT folder: m_dirPath plus a resource text and date subfolders, or m_txtPath
                    // when set; the file is named after m_importedFileName with
                    // Common.DEFAULTTESTTYPE_CSV_DESCRIPTION appended.
                    if (m_TxtFileExport)
                    {
                        String txtPath = m_dirPath + Multilanguage.StringResource.getStringResource(null, 4296);
                        txtPath =  EvdaTix.Common.getDirPathSubfolders(txtPath, format.TestDateTime);


                        if (!m_txtPath.Equals(""))
                        {
                            txtPath = m_txtPath;
                        }

                        if (Directory.Exists(txtPath) == false)
                        {
                            Directory.CreateDirectory(txtPath);
                        }

                        FileFormatTXT txt = new FileFormatTXT(Path.Combine(txtPath, Path.GetFileNameWithoutExtension(m_importedFileName) + Common.DEFAULTTESTTYPE_CSV_DESCRIPTION), 0, format.FileName);

                        txt.copyFields(format);
                        txt.writeFile();
                    }
                }
                catch (Exception ex)
                {
                    WindowsLogHelper.WriteToWindowsLog(ex.Message + Multilanguage.StringResource.getStringResource(null, 4410), true);
                    WindowsLogHelper.WriteToWindowsLog(Multilanguage.StringResource.getStringResource(null, 4460), true);
                }

                try
                {
                    // Packaging runs only when a PDF path was computed above; t.isExists is called
                    // on m_db.ConnectionString first.
                    if (!PDFFullPath.Equals(""))
                    {
                        t.isExists(m_db.ConnectionString, "");
                        this.createZipPackage(format, PDFFullPath, t, pCompro, pXmltag, pPdf_b);
                    }
                }
                catch (Exception ex)
                {
                    WindowsLogHelper.WriteToWindowsLog(ex.Message + Multilanguage.StringResource.getStringResource(null, 4556), true);
                    WindowsLogHelper.WriteToWindowsLog(Multilanguage.StringResource.getStringResource(null, 4606), true);
                }

                // A test with an order has its worklist entry removed; a failure adds a warning
                // but keeps the code.
                if (!t.Order.Equals(""))
                {
                    if (!m_db.deleteWorkList(t))
                    {
                        errorMessage += Multilanguage.StringResource.getStringResource(null, 4692);
                    }
                }

            }
            catch (Exception e)
            {
                
                errorMessage += e.Message;

                // The new copy is removed only when no existing row was being updated, so a file
                // that replaced a stored one stays.
                if (File.Exists(newFileName) && bTestRecExist == false)
                {
                    File.Delete(newFileName);
                    WindowsLogHelper.WriteToWindowsLog(Multilanguage.StringResource.getStringResource(null, 4828) + newFileName + Multilanguage.StringResource.getStringResource(null, 4410) + e.StackTrace, false);
                }
 
                if (retValue == 0)
                {
                    retValue = 13;
                }
            }

            return retValue;
        }

        /// <summary>
        /// Same folder and base name as the reader's file with a resource extension, e.g. in\a.x
        /// gives in\a followed by that extension; empty when that file does not exist or the path
        /// is invalid.
        /// </summary>
        private String getPDFFileName(Fileformat format)
        {
            String retName = "";
            try
            {
                retName = Path.Combine(Path.GetDirectoryName(format.FileName), Path.GetFileNameWithoutExtension(format.FileName) + Multilanguage.StringResource.getStringResource(null, 4118));
                if (!File.Exists(retName))
                {
                    retName = "";
                }
            }
            catch
            {
                retName = "";
            }

            return retName;
        }

        /// <summary>
        /// Returns the path the test file has in the data folders. A file already inside the type
        /// folder is used in place; otherwise it is copied to a new name in the date subfolder, or
        /// over the stored file of an existing row when the extensions agree. A file name without a
        /// folder part returns an empty string and copies nothing.
        /// </summary>
        private String copyFileToFilesDir(int fileType, String fileName, bool bTestFileExist, String fileNameDb, String reportFileName, DateTime testDate)
        {

            String retName = "";
            String fName = "";
            String fExt = "";
            String fExt1 = "";

            String testFilesDir = "";

            bool dbTest = true;

            try
            {
                getDataDirPath(fileType, this.m_dirPath, ref retName);
                fName = Path.GetDirectoryName(fileName);

                if (!fName.Equals(""))
                {
                    fExt1 = Path.GetExtension(fileName);
                    fExt1 = fExt1.ToUpper();

                    // Type 9 XMLTAG files are swapped for their data file: the last four
                    // characters of the path are replaced with
                    // Common.DEFAULTTESTTYPE_HOLTER_DESCRIPTION, and if that file is missing the
                    // report file's base name is tried in the same folder. The fallback is skipped
                    // for an empty reportFileName, since every string contains the empty string.
                    if ((Common.DEFAULTTESTTYPE_HOLTER_XMLTAG_DESCRIPTION.ToUpper().Equals(fExt1)) && (fileType == 9))
                    {
                        fileName = fileName.Substring(0, fileName.Length - 4) + Common.DEFAULTTESTTYPE_HOLTER_DESCRIPTION;

                        if (!fileName.Contains(reportFileName))
                        {
                            if (!File.Exists(fileName))
                            {
                                fileName = Path.Combine((Path.GetDirectoryName(fileName)), Path.GetFileNameWithoutExtension(reportFileName) + Common.DEFAULTTESTTYPE_HOLTER_DESCRIPTION);

                            }
                        }
                    }

                    // String.Contains test: the source counts as already stored when its folder
                    // text includes the type folder's path.
                    if (!fName.Contains(retName))
                    {

                        if (!fileNameDb.Equals(""))
                        {
                            fExt = Path.GetExtension(fileNameDb);
                            fExt = fExt.ToUpper();
                            // An incoming extension that differs from the stored one forces a new
                            // name instead of overwriting the stored file.
                            if ((!fExt1.Equals("")) && (!fExt.Equals(fExt1)))
                            {
                                dbTest = false;
                            }
                        }

                        testFilesDir = Common.getDirPathSubfolders(retName, testDate);

                        if ((bTestFileExist == false) || (!dbTest))
                        {
                            fName = checkCopyFileName(fileName, fileType, testFilesDir);
                        }
                        else
                        {
                            // A stored name that starts with the resource text loses its first
                            // character, and it is joined to the type folder itself, not the date
                            // subfolder, so the existing row keeps its path.
                            if (fileNameDb.StartsWith(Multilanguage.StringResource.getStringResource(null, 2440)))
                            {
                                fileNameDb = fileNameDb.Substring(1);
                            }

                            fName = Path.Combine(retName, fileNameDb);
                        }

                        // Overwriting is allowed only for an existing row; for a new row an
                        // existing target makes File.Copy throw, which ends the save with 13.
                        File.Copy(fileName, fName, bTestFileExist);

                        if (!File.Exists(fName))
                        {
                            throw (new Exception(Multilanguage.StringResource.getStringResource(null, 4954) + fName + Multilanguage.StringResource.getStringResource(null, 4976)));
                        }
                        else
                        {
                            FileAttributes attributes = File.GetAttributes(fName);


                            // The copy loses its read-only flag so later updates can write to it.
                            attributes = attributes & ~FileAttributes.ReadOnly;

                            File.SetAttributes(fName, attributes);
                        }

                    }
                    else
                    {
                        fName = fileName;
                    }
                }


            }
            catch (Exception ex)
            {
                throw ex;
            }

            return fName;
        }

        /// <summary>
        /// Builds the target path in folder txt1 from the source's bare name, with
        /// Common.removeServiceChars applied, and passes it through Common.getNewFileName. The
        /// per-type extension matters only when m_dbFileName is set: the name then becomes
        /// m_dbFileName's base name plus that extension in lower case, or m_dbFileName's own
        /// extension for unlisted types.
        /// </summary>
        private String checkCopyFileName(String fileName, int fileType, String txt1)
        {
            String strTestName = "";
            String strExt = "";
            String strExt1 = "";

            try
            {
                strTestName = Path.GetFileName(fileName);

                EvdaTix.Common.removeServiceChars(ref strTestName);

                switch (fileType)
                {
                    case 0:
                        strExt = Multilanguage.StringResource.getStringResource(null, 2446);
                        break;
                    case 1:
                        strExt = Multilanguage.StringResource.getStringResource(null, 4250);
                        break;
                    case 2:
                        strExt = Multilanguage.StringResource.getStringResource(null, 27966);
                        break;
                    case 3:
                        strExt = Multilanguage.StringResource.getStringResource(null, 4286);
                        break;
                    case 4:
                        strExt = Multilanguage.StringResource.getStringResource(null, 4270);
                        break;
                    case 6:
                        strExt = Multilanguage.StringResource.getStringResource(null, 4240);
                        break;
                    case 7:
                    case 12:
                    case 21:
                        strExt = Multilanguage.StringResource.getStringResource(null, 4118);
                        break;
                    case 11:
                        strExt = Multilanguage.StringResource.getStringResource(null, 28036);
                        break;
                    case 9:
                        strExt = Multilanguage.StringResource.getStringResource(null, 28048);
                        break;
                    case 8:
                        strExt = Multilanguage.StringResource.getStringResource(null, 4300);
                        break;
                    case 18:
                        strExt = Multilanguage.StringResource.getStringResource(null, 28072);
                        break;
                    case 20:
                        strExt = Multilanguage.StringResource.getStringResource(null, 28000);
                        break;
                    case 17:
                        strExt = Multilanguage.StringResource.getStringResource(null, 4318);
                        break;
                    case 25:
                        strExt = Multilanguage.StringResource.getStringResource(null, 4320);
                        break;
                    case 28:
                        strExt = Multilanguage.StringResource.getStringResource(null, 4290);
                        break;
                    case 31:
                        strExt = Multilanguage.StringResource.getStringResource(null, 4352);
                        break;
                }

                if (!m_dbFileName.Equals(""))
                {
                    strExt1 = Path.GetExtension(m_dbFileName);
                    strExt1 = strExt1.ToLower();
                    strExt = strExt.ToLower();

                    if (strExt.Equals(""))
                    {
                        strExt = strExt1;
                    }

                    // E.g. m_dbFileName x.old with type 0 becomes x plus type 0's extension, and
                    // that name is also stored back in m_dbFileName.
                    m_dbFileName = Path.GetFileNameWithoutExtension(m_dbFileName) + strExt;
                    strTestName = m_dbFileName;
                }

                txt1 = Path.Combine(txt1, strTestName);

                txt1 = EvdaTix.Common.getNewFileName(txt1);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return txt1;
        }

        /// <summary>
        /// Concatenates dirPath and Common.getDirType(fileType) without adding a separator, so one
        /// of them must supply it; type 8 uses the type folder alone. Creates the folder when
        /// missing, returns true and lets exceptions propagate.
        /// </summary>
        public static Boolean getDataDirPath(int fileType, String dirPath, ref String path)
        {
            try
            {
                String reportDir = EvdaTix.Common.getDirType(fileType);

                if (fileType == 8)
                {
                    dirPath = "";
                }

                path = dirPath + reportDir;

                if (Directory.Exists(path) == false)
                {
                    Directory.CreateDirectory(path);
                }

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Queries the tests of patient PID for Type plus related types: 11 also matches 9, 25 and
        /// 6, while 9 or 25 also match 11, 6 and 18. It looks for a row with exactly the same test
        /// time and returns 0, or 2 if anything throws.
        /// </summary>
        private int findTest(ref bool bTestRecExist, ref bool bTestFileExist, DateTime filedt, ref String fileNameDb, UInt32 PID, ref UInt32 TID, int Type, DateTime TestDateTime, ref String reportingPhys, ref UInt32 backup, ref int status, ref DateTime printedDate, ref DateTime exportedDate, DateTime reportDt, ref int TType,ref EvdaTix.Test tt, ref UInt32 customerID,short reportNumber)
        {
            int retValue = 0;
            String strSql;
            TID = 0;
            try
            {
                strSql = String.Format(Multilanguage.StringResource.getStringResource(null, 4992), m_db.getSQLForTest(PID, Type));

                if (Type == 11)
                {
                    strSql += String.Format(Multilanguage.StringResource.getStringResource(null, 5170), m_db.getSQLForTest(PID, 9));
                    strSql += String.Format(Multilanguage.StringResource.getStringResource(null, 5170), m_db.getSQLForTest(PID, 25));
                    strSql += String.Format(Multilanguage.StringResource.getStringResource(null, 5204), m_db.getSQLForTest(PID, 6));
                }

                if ((Type == 9) ||(Type == 25))
                {
                    strSql += String.Format(Multilanguage.StringResource.getStringResource(null, 5170), m_db.getSQLForTest(PID, 11));
                    strSql += String.Format(Multilanguage.StringResource.getStringResource(null, 5170), m_db.getSQLForTest(PID, 6));
                    strSql += String.Format(Multilanguage.StringResource.getStringResource(null, 5170), m_db.getSQLForTest(PID, 18));
                }

                m_db.searchTests(strSql);

                foreach (EvdaTix.ObjectDB obj in m_db)
                {

                    EvdaTix.Test t1 = obj as EvdaTix.Test;

                    // Rows with another test time are skipped; each same-time row sets the first
                    // flag, fileNameDb and tt.
                    if (!TestDateTime.Equals(t1.TestDateTime))
                    {
                        continue;
                    }
                    
                    bTestRecExist = true;

                    fileNameDb = t1.FileName;

                    tt = t1;

                    // A same-time row without a file name does not end the loop, so a later
                    // same-time row with a file can replace fileNameDb and tt.
                    if (!fileNameDb.Equals(""))
                    {
                        TType = t1.Type;

                        // When the file's report number is higher than the stored one, the stored
                        // backup, status, dates, physician and customer ID are carried over, and
                        // the row is reused only if both report dates are unset or equal; a
                        // mismatch leaves TID 0 and the second flag false. Connection strings
                        // containing m_strBikuroServerDebug skip the date test.
                        if (!this.isTestFileExist(reportNumber, t1.ReportNumber))                                                                                                   
                        {
                            backup = t1.Backup;
                            status = t1.Status;
                            printedDate = t1.PrintDate;
                            exportedDate = t1.ExportDate;
                            reportingPhys = t1.ReportPhysician;

                            customerID = t1.CustomerID;

                            if (!m_db.ConnectionString.Contains(EMSDB_dll.DataBaseClass.m_strBikuroServerDebug))
                            {
                                if (!((reportDt.Year == Common.DEFAULTDATETIME.Year && t1.ReportDate.Year == Common.DEFAULTDATETIME.Year) ||
                                    (reportDt.Year != Common.DEFAULTDATETIME.Year && (t1.ReportDate.Equals(reportDt)))))
                                {
                                    bTestFileExist = false;
                                    break;
                                }
                            }


                            bTestFileExist = true;
                            TID = t1.ID;
                            break;
                        }
                        else
                        {
                            // A report number not above the stored one reuses the row as it is,
                            // without copying its status fields.
                            bTestFileExist = true;
                            TID = t1.ID;
                        }

                        break;

                    }
                }
            }
            catch
            {
                retValue = 2;
            }


            return retValue;
        }

        /// <summary>
        /// True when the file's report number is not above the stored one, e.g. 2 against 3 or 3
        /// against 3; 4 against 3 gives false.
        /// </summary>
        private Boolean isTestFileExist(short reportNumberInFile, short reportNumberInDB)
        {
            if (reportNumberInFile <= reportNumberInDB)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Writes export files for a saved test into m_outboxPath, named from the test time as
        /// dd.MM.yyyy,HH.mm plus resource suffixes: a copy of the PDF when PDF_B is on, an XMLTAG
        /// file when XMLTAG is on, and with compression a zip of both that then replaces them.
        /// Failures are logged, not thrown.
        /// </summary>
        private void createZipPackage(Fileformat format, String pdfname ,EvdaTix.Test t,  String Compression,String XMLTAG, String PDF_B)
        {
            String ptPath = "";
            String name = "";
            String nameDoc = "";
            String[] files = new String[2];
            String strComment = "";

            try
            {                
                files = new String[2];
                
                ptPath = format.TestDateTime.ToString("dd.MM.yyyy,HH.mm");

                name = ptPath +Multilanguage.StringResource.getStringResource(null, 4708 );
                nameDoc = ptPath +Multilanguage.StringResource.getStringResource(null, 5558);

                ptPath += Multilanguage.StringResource.getStringResource(null, 5180);

                ptPath = Path.Combine(m_outboxPath, ptPath);

                name = Path.Combine(m_outboxPath, name);
                nameDoc = Path.Combine(m_outboxPath, nameDoc);


                if (Compression.Equals(EvdaTix.Common.DEFAULTCOMPRESSION_VALUE))
                {                     
                    // Path.Combine returns its second argument when that is rooted, so these two
                    // paths move under pth only when m_outboxPath is empty or relative; the zip
                    // path is never moved.
                    String pth = Path.Combine(this.m_dirPath, Multilanguage.StringResource.getStringResource(null, 3548));
                    
                    ptPath = Path.Combine(pth, ptPath);
                    nameDoc = Path.Combine(pth, nameDoc);
                }

                

                if (PDF_B.Equals(EvdaTix.Common.DEFAULTCOMPRESSION_VALUE))
                {
                    if (File.Exists(pdfname))
                    {
                        File.Copy(pdfname, nameDoc, true);
                    }
                    else
                    {
                        // Without the PDF, nameDoc is emptied, so the XMLTAG file gets an empty
                        // PDF name.
                        nameDoc = "";
                    }
                }


                EvdaTix.Patient patient = format.Patient.clone();
                EvdaTix.Test tt = t.clone();

                if (XMLTAG.Equals(EvdaTix.Common.DEFAULTCOMPRESSION_VALUE))
                {
                    // The writer gets clones of patient and test, the PDF copy's bare name, the
                    // reader and an empty comment; its file name is then set to ptPath.
                    FileFormatXMLTAG frmt = new FileFormatXMLTAG(ptPath, 18, patient, tt, Path.GetFileName(nameDoc), null, format, strComment);
                    frmt.FileName = ptPath;
                    frmt.writeFile();
                }

                
                if (Compression.Equals(EvdaTix.Common.DEFAULTCOMPRESSION_VALUE))
                {
                    if (File.Exists(nameDoc))
                    {
                        // A missing file leaves its slot null in the array given to zipFiles.
                        files[0] = nameDoc;
                    } 
                    if (File.Exists(ptPath))
                    {
                        files[1] = ptPath;
                    }

                    EvdaTix.Common.zipFiles(files,name);

                    // Both inputs are deleted once the zip is written.
                    File.Delete(ptPath);
                    File.Delete(nameDoc);
                }
            }
            catch (Exception ex)
            {
                WindowsLogHelper.WriteToWindowsLog(Multilanguage.StringResource.getStringResource(null, 29322) + name + Multilanguage.StringResource.getStringResource(null, 29362) + ex.Message, true);
            }

        }


        /// <summary>
        /// Returns the file's MD5 as 32 lower-case hex characters, two per byte through the x2
        /// format, or an empty string when the file is missing or cannot be read, in which case the
        /// error is logged.
        /// </summary>
        public String checkMD5(String filename)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                if (!File.Exists(filename))
                {
                    return "";
                }

                using (MD5 md5 = MD5.Create())
                {
                    Byte[] retVal = null;
                    using (FileStream stream = File.OpenRead(filename))
                    {
                        retVal = md5.ComputeHash(stream);
                    }
                    for (int i = 0; i < retVal.Length; i++)
                    {
                        sb.Append(retVal[i].ToString("x2"));
                    }
                }

                return sb.ToString();
            }
            catch (Exception ex)
            {
                WindowsLogHelper.WriteToWindowsLog(Multilanguage.StringResource.getStringResource(null, 5274) + ex.Message, true);
                return "";
            }

            
        }

        

        /// <summary>
        /// Replaces the diary rows of test tid with the reader's m_diaryArray. Returns true without
        /// changes for a null or empty array or a tid of 0; if deleting the old rows fails it logs
        /// and returns true without inserting; each failed row save is logged and the others go on;
        /// an exception returns false.
        /// </summary>
        private bool insertDiary(Fileformat format, UInt32 tid)
        {
            try
            {
                if (format.m_diaryArray == null)
                {
                    return true;
                }

                if ((format.m_diaryArray.Length < 1) || (tid == 0))
                {
                    return true;
                }

                if (m_db.deleteDiary(tid) == false)
                {
                    WindowsLogHelper.WriteToWindowsLog(Multilanguage.StringResource.getStringResource(null, 5320) + tid.ToString(), true);
                    return true;
                }
                else
                {
                    foreach (EvdaTix.DiaryObject obj in format.m_diaryArray)
                    {
                        obj.TID = tid;


                        if (obj.saveToDB(m_db.ConnectionString) == false)
                        {
                            WindowsLogHelper.WriteToWindowsLog(Multilanguage.StringResource.getStringResource(null, 5390) + obj.RowID.ToString(), true);
                        }
                    } 
                }
            }
            catch (Exception ex)
            {
                WindowsLogHelper.WriteToWindowsLog(Multilanguage.StringResource.getStringResource(null, 5474) + ex.Message, true);
                return false;
            }

            
            
            return true;
        }

        /// <summary>
        /// Fills the reader's empty or zero fields from the stored test testDB and replaces its
        /// diary with the stored diary objects; a null testDB leaves the reader untouched.
        /// </summary>
        private void initDataForExport(ref Fileformat format, EvdaTix.Test testDB)
        {
            if (testDB != null)
            {
                int i = 0;

                if (format.Tachycardia == 0)
                {
                    format.Tachycardia = testDB.Tachycardia;
                }
                if (format.Bradycardia == 0)
                {
                    format.Bradycardia = testDB.Bradycardia;
                }
                if (format.Pause == 0)
                {
                    format.Pause = testDB.Pause;
                }
                if (format.Medications.Equals(""))
                {
                    format.Medications = testDB.Medications;
                }
                if (format.Indications.Equals(""))
                {
                    format.Indications = testDB.Indications;
                }
                if (format.HospDoctor.Equals(""))
                {
                    format.HospDoctor = testDB.Physician;
                }
                if (format.RefPhys.Equals(""))
                {
                    format.RefPhys = testDB.RefPhysician;
                }
                if (format.ReportPhys.Equals(""))
                {
                    format.ReportPhys = testDB.ReportPhysician;
                }
                // TimeSpan.Seconds is only the seconds part (0 to 59), so a duration of exactly 5
                // minutes also counts as unset and is replaced.
                if (format.TestDuration.Seconds == 0)
                {
                    format.TestDuration = testDB.TestDuration;
                }
                if (format.TestEstimatedDuration.Seconds == 0)
                {
                    format.TestEstimatedDuration = testDB.TestEstimatedDuration;
                }
                if (format.AnalyzingTechnician.Equals(""))
                {
                    format.AnalyzingTechnician = testDB.AnalyzingTechnician;
                }
                if (format.CustomerID == 0)
                {
                    format.CustomerID = testDB.CustomerID;
                }

                if (format.HospName.Equals(""))
                {
                    format.HospName = testDB.Location;
                }

                m_db.searchDiaryObjects(testDB.ID);
                // The array is sized from m_db.Count() and filled by enumerating m_db; an item
                // that is not a DiaryObject is stored as null.
                format.m_diaryArray = new EvdaTix.DiaryObject[m_db.Count()];

                foreach (EvdaTix.ObjectDB obj in m_db)
                {
                    EvdaTix.DiaryObject dairyObj = obj as EvdaTix.DiaryObject;
                    format.m_diaryArray[i++] = dairyObj;
                }
            }
        }

    }
}
