/*
 * Holds one test record's fields in memory, fills them from a row of a DataSet, and writes them
 * back through the ObjectDB base's m_db helper. Each constructor runs initAllFields first, so
 * every field starts at a known default: Common.DEFAULTDATETIME for dates, empty strings, and 0 or
 * -1 for numbers. The DataSet constructor then lays row values over those defaults, either through
 * initFields for a test row or along a shorter path for a patient row. saveToDB chooses update or
 * insert, and each database method calls initDB with the connection string before it uses m_db.
 * clone builds a fresh Test, copies the fields across and duplicates the patient through
 * Patient.clone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace EvdaTix
{
    [Serializable]
    public partial class Test : ObjectDB
    {
        /// <summary>
        /// Puts every stored field at its empty value: zero IDs and sizes, empty strings,
        /// Common.DEFAULTDATETIME for each date, and -1 for Type, upload status, Tachycardia,
        /// Bradycardia, Pause and TypeReal, so those read as unset rather than as a real zero. It
        /// does not touch m_olddb or BPlist; both constructors assign BPlist just before calling
        /// this.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initAllFields()
        {
            ID = 0;
            m_PatientID = 0;
            m_BackupID = 0;
            m_TestDate = Common.DEFAULTDATETIME;
            m_TestEndDate = Common.DEFAULTDATETIME;
            m_TestEstimatedEndDate = Common.DEFAULTDATETIME;
            m_FileDate = Common.DEFAULTDATETIME;
            m_FileSize = 0;
            m_Type = -1;
            m_Status = 0;
            m_EmergStatus = 0;
            m_FileName = "";
            m_Description = "";
            m_Category = "";
            m_TechName = "";
            m_Location = "";
            m_SupervisingPhys = "";
            m_RefPhys = "";
            m_RefDepart = "";
            m_ReportPhys = "";
            m_PDFReportName = "";
            m_Order = "";
            // A new Patient is created here instead of leaving m_Pat null, so PatientProp and
            // clone can use m_Pat on a test that was never loaded from a row.
            m_Pat = new Patient();
            m_ReportedDate = Common.DEFAULTDATETIME;
            m_PrintedDate = Common.DEFAULTDATETIME;
            m_ExportedDate = Common.DEFAULTDATETIME;
            m_AlertDate = Common.DEFAULTDATETIME;
            m_UploadedDate = Common.DEFAULTDATETIME;
            m_Archive = 0;
            m_ReportNum = 0;
            m_uploadStatus = -1;
            m_CustomerID = 0;
            m_Tachycardia = -1;
            m_Bradycardia = -1;
            m_Pause = -1;
            m_AnalysisCenter = "";
            m_AnalyzingTechnician = "";
            m_Medications = "";
            m_Indications = "";
            m_VisitNumber = ""; 
            m_TypeReal= -1;
        }
        /// <summary>
        /// Builds the copy through the parameterless constructor, so it gets its own empty BPlist
        /// and MainWindow.m_TEST as its base table argument, whatever table the source came from.
        /// Each data field is then copied by assignment. Strings are immutable and DateTimes are
        /// values, so sharing them does not link the two objects. m_Pat is duplicated through
        /// Patient.clone. m_olddb is not copied and stays false in the copy, and BPlist entries are
        /// not carried over.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Test clone()
        {
            Test retTest = new Test
            {
                ID = this.ID,
                m_PatientID = this.m_PatientID,
                m_uploadStatus = this.m_uploadStatus,
                m_UploadedDate = this.m_UploadedDate,
                m_Status = this.m_Status,
                m_BackupID = this.m_BackupID,
                m_PrintedDate = this.m_PrintedDate,
                m_ExportedDate = this.m_ExportedDate,
                m_FileName = this.m_FileName,
                m_TestDate = this.m_TestDate,
                m_TestEndDate = this.m_TestEndDate,
                m_TestEstimatedEndDate = this.m_TestEstimatedEndDate,
                m_FileDate = this.m_FileDate,
                m_Type = this.m_Type,
                m_EmergStatus = this.m_EmergStatus,
                m_Description = this.m_Description,
                m_TechName = this.m_TechName,
                m_FileSize = this.m_FileSize,
                m_Location = this.m_Location,
                m_Pat = this.m_Pat.clone(),
                m_SupervisingPhys = this.m_SupervisingPhys,
                m_RefPhys = this.m_RefPhys,
                m_RefDepart = this.m_RefDepart,
                m_ReportPhys = this.m_ReportPhys,
                m_ReportedDate = this.m_ReportedDate,
                m_AlertDate = this.m_AlertDate,
                m_Archive = this.m_Archive,
                m_Order = this.m_Order,
                m_Tachycardia = this.m_Tachycardia,
                m_Bradycardia = this.m_Bradycardia,
                m_Pause = this.m_Pause,
                m_AnalysisCenter = this.m_AnalysisCenter,
                m_AnalyzingTechnician = this.m_AnalyzingTechnician,
                m_CustomerID = this.m_CustomerID,
                m_Medications = this.m_Medications,
                m_Indications = this.m_Indications,
                m_Category = this.m_Category,
                m_ReportNum = this.m_ReportNum,
                m_PDFReportName = this.m_PDFReportName,
                m_VisitNumber = this.m_VisitNumber,
                m_TypeReal = this.m_TypeReal
            };
            return retTest;
        }
        /// <summary>
        /// Creates an empty test for MainWindow.m_TEST with an empty BPlist and every field at its
        /// initAllFields default; clone starts its copy from this constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Test():base("",MainWindow.m_TEST)
        {
            BPlist = new List<MeasPoint>();
            initAllFields();
        }
        /// <summary>
        /// Reads only ds.Tables[0].Rows[row], after the defaults are set, so any column the chosen
        /// path skips, or finds empty, keeps its default. The path depends on m_table: a test table
        /// goes through initFields, and a patient table fills the patient plus four test fields
        /// directly. Any other table name leaves the object at its defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Test(DataSet ds, int row, bool olddb, string tableName):base("",tableName)
        {
            BPlist = new List<MeasPoint>();
            initAllFields();

            if (m_table.Equals(MainWindow.m_TEST))
            {
                // m_olddb is recorded only on the test-table path; on the other paths it keeps
                // false.
                m_olddb = olddb;
                initFields(ds, row);
            }
            else if (m_table.Equals(MainWindow.m_PATIENT))
            {
                // Patient reads its own columns from the same row; the checks below then pick up
                // the test-level values a patient row may also carry.
                m_Pat = new Patient(ds, row, m_table);

                // The ID column is required here, because the DataRow indexer throws if it is
                // missing. An empty or DBNull cell gives "" from ToString, which skips the parse
                // and leaves ID at 0.
                if (!ds.Tables[0].Rows[row]["ID"].ToString().Equals(""))
                {
                    ID = Convert.ToUInt32(ds.Tables[0].Rows[row]["ID"].ToString());
                }
                if (ds.Tables[0].Columns.Contains("Pic_Num1"))
                {
                    m_Order = ds.Tables[0].Rows[row]["Pic_Num1"].ToString();
                }
                if (ds.Tables[0].Columns.Contains("Location"))
                {
                    m_Location = ds.Tables[0].Rows[row]["Location"].ToString();
                }
                // The column is checked for both presence and emptiness before the cast, because
                // casting DBNull to DateTime throws InvalidCastException.
                if (ds.Tables[0].Columns.Contains("Test_Date") && !ds.Tables[0].Rows[row]["Test_Date"].ToString().Equals(""))
                {
                    m_TestDate = (DateTime)ds.Tables[0].Rows[row]["Test_Date"];
                }
            }
        }
        #region attribute
        private uint m_PatientID;
        private string m_FileName;
        private uint m_BackupID;
        private DateTime m_TestDate;
        private DateTime m_TestEndDate;
        private DateTime m_FileDate;
        private uint m_FileSize;
        /// <summary>
        /// -1 until a non-empty File_Type cell is parsed into it.
        /// </summary>
        private int m_Type;
        private int m_Status;

        private string m_Description;
        private string m_TechName;
        private Patient m_Pat;
        private string m_Location;
        private string m_SupervisingPhys;
        private string m_RefPhys;
        private string m_RefDepart;
        private string m_ReportPhys;
        private string m_Category;
        private string m_PDFReportName;
        private string m_Order;
        /// <summary>
        /// Loaded from the Urgent column as a 16-bit value.
        /// </summary>
        private Int16 m_EmergStatus;
        private DateTime m_ReportedDate;
        private DateTime m_PrintedDate;
        private DateTime m_ExportedDate;
        private DateTime m_UploadedDate;
        private DateTime m_AlertDate;
        private Int16 m_Archive;
        private Int16 m_ReportNum;
        /// <summary>
        /// -1 both by default and when the Upload_Status cell exists but is empty.
        /// </summary>
        private int m_uploadStatus;
        /// <summary>
        /// Set only by the DataSet constructor on the test-table path.
        /// </summary>
        private bool m_olddb;
        private uint m_CustomerID;

        /// <summary>
        /// m_Tachycardia and m_Bradycardia hold the integer values of the Pic_Height and Pic_Weight
        /// columns, and stay -1 when those cells are absent or empty.
        /// </summary>
        private int m_Tachycardia;
        private int m_Bradycardia;
        /// <summary>
        /// Holds the Pic_Update column parsed as a double; -1 when it is not loaded.
        /// </summary>
        private double m_Pause;
        private string m_AnalysisCenter;
        private string m_AnalyzingTechnician;
        private string m_Indications;
        private string m_Medications;
        private string m_VisitNumber;
        /// <summary>
        /// initFields does not reset this date, unlike the other dates. When the row lacks
        /// Pic_Estimated_End_Test_Date, it keeps whatever value it held before the call.
        /// </summary>
        private DateTime m_TestEstimatedEndDate;
        /// <summary>
        /// Every constructor creates this list empty, and clone does not copy its entries.
        /// </summary>
        public List<MeasPoint> BPlist;
        private int m_TypeReal;
        
        public int Status
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Status; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Status = value; }
        }
        public int UploadStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_uploadStatus; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_uploadStatus = value; }
        }
        public uint Size
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_FileSize; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_FileSize = value; }
        }
        public uint CustomerID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_CustomerID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_CustomerID = value; }
        }
        /// <summary>
        /// Exposes m_EmergStatus, which initFields loads from the Urgent column.
        /// </summary>
        public Int16 EmergensyStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_EmergStatus; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_EmergStatus = value; }
        }
        public uint Backup
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_BackupID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_BackupID = value; }
        }
        public string FileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_FileName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_FileName = value; }
        }
        public string PDFReportName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_PDFReportName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_PDFReportName = value; }
        }
        public string Order
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Order; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Order = value; }
        }
        public string Location
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Location; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Location = value; }
        }
        /// <summary>
        /// Reads and writes m_SupervisingPhys, which initFields loads from Pic_Doctor.
        /// </summary>
        public string Physician
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_SupervisingPhys; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_SupervisingPhys = value; }
        }
        public string Category
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Category; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Category = value; }
        }
        public string RefPhysician
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_RefPhys; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_RefPhys = value; }
        }
        public string ReportPhysician
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_ReportPhys; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_ReportPhys = value; }
        }
        public string RefDepartment
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_RefDepart; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_RefDepart = value; }
        }

        public uint PatientID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            { return m_PatientID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_PatientID = value; }
        }
        /// <summary>
        /// Wraps m_Type, loaded from File_Type; -1 means no value was read.
        /// </summary>
        public int Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Type = value; }
        }
        public Int16 Archive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Archive; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Archive = value; }
        }
        public Int16 ReportNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_ReportNum; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_ReportNum = value; }
        }
        public DateTime TestDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_TestDate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_TestDate = value;
            }
        }
        public DateTime TestEndDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_TestEndDate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_TestEndDate = value;
            }
        }

        public DateTime TestEstimatedEndDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_TestEstimatedEndDate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_TestEstimatedEndDate = value;
            }
        }

        /// <summary>
        /// Gives the planned length of the test, measured from TestDateTime to
        /// TestEstimatedEndDate.
        /// </summary>
        public TimeSpan TestEstimatedDuration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { 
                // An end date with a year later than the default year counts as set. For example,
                // a start of 14:00 and an estimated end of 08:00 the next day give 18:00:00. The
                // start is not checked, so a set end with an unset start measures from the default
                // date.
                if (TestEstimatedEndDate.Year> Common.DEFAULTDATETIME.Year   )
                {
                    return m_TestEstimatedEndDate.Subtract( TestDateTime);
                }
                // An unset end, or one that falls in the default year itself, gives a zero span.
                return new TimeSpan(0);}
        }
        public TimeSpan TestDuration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Follows the same rule as TestEstimatedDuration, using TestEndDateTime. A start
                // of 09:00 and an end of 09:00 two days later give 2.00:00:00. The result is not
                // clamped, so an end earlier than the start gives a negative span.
                if (TestEndDateTime.Year > Common.DEFAULTDATETIME.Year)
                {
                    return TestEndDateTime.Subtract(TestDateTime);
                }
                return new TimeSpan(0);
            }
        }

        public DateTime UploadDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_UploadedDate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_UploadedDate = value;
            }
        }
        public string Description
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Description; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Description = value; }
        }
        public string Technician
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_TechName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_TechName = value; }
        }

        public DateTime FileDateTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_FileDate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_FileDate = value;
            }
        }

        public DateTime ReportDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_ReportedDate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_ReportedDate = value; }
        }
        public DateTime PrintDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_PrintedDate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_PrintedDate = value; }
        }
        public DateTime ExportDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_ExportedDate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_ExportedDate = value; }
        }
        public DateTime AlertDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_AlertDate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_AlertDate = value;

            }
        }
        /// <summary>
        /// Returns the stored Patient reference, not a copy, so changes made through it alter this
        /// test's patient. Setting it to null makes a later clone throw NullReferenceException at
        /// m_Pat.clone().
        /// </summary>
        public Patient PatientProp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Pat; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Pat = value; }
        }

        public string AnalysisCenter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_AnalysisCenter; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_AnalysisCenter = value; }
        }

        public int Tachycardia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Tachycardia; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Tachycardia = value; }
        }
        public int Bradycardia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Bradycardia; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Bradycardia = value; }
        }
        public double Pause
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Pause; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Pause = value; }
        }

        public string AnalyzingTechnician
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_AnalyzingTechnician; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_AnalyzingTechnician = value; }
        }

        public string Indications
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Indications; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Indications = value; }
        }

        public string Medications
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_Medications; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_Medications = value; }
        }
        public string VisitNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_VisitNumber; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_VisitNumber = value; }
        }

        /// <summary>
        /// initFields reads no column into this value; it stays -1 unless it is set here or copied
        /// by clone.
        /// </summary>
        public int TypeReal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_TypeReal; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_TypeReal = value; }
        }
        #endregion

        /// <summary>
        /// Exist says whether the record already exists, for example as found by isExists. True
        /// routes to update and false to insert, and the int returned by the m_db call comes back
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int saveToDB(bool Exist, string connstring)
        {
            if (Exist)
            {
                return update(connstring);
            }
            else
            {
                return insert(connstring);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int insert(string connstring)
        {
            // initDB is called with this connection string before m_db is used. update, delete and
            // isExists repeat the same pair with their own strings.
            initDB(connstring);
            return m_db.insertTest(this);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int update(string connstring)
        {
            initDB(connstring);
            // Passes this whole object to m_db, so every property must already hold the values to
            // be written.
            return m_db.updateTest(this);
        }

        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool delete(string connstring)
        {
            initDB(connstring);
            // Returns whatever bool m_db.deleteTest reports for this object.
            return m_db.deleteTest(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool isExists(string connstring, string sqlstring)
        {
            initDB(connstring);
            // Passes sqlstring through unchanged with this test; m_db.isTestExist decides how the
            // two are used.
            return m_db.isTestExist(this, sqlstring);
        }

        /// <summary>
        /// Lays row 'row' of the first table over this object. The patient and all dates except the
        /// estimated end are reset first, so a reload does not keep a previous row's values there.
        /// Other fields are not reset and keep their current values when an optional column is
        /// missing or empty. These columns are required, and the DataRow indexer throws
        /// ArgumentException without them: ID, File_Date, Bup_ID, File_Size, File_Type, Pic_Status,
        /// File_Name, Pic_Comment and Pic_Technician.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool initFields(DataSet ds, int row)
        {
            string strTmp = "";
            string strSex = "";
            try
            {
                // The new Patient is assigned before any Pat_ column is read, so patient fields
                // missing from this row stay at their defaults instead of keeping older values.
                PatientProp = new Patient();
                m_ReportedDate = Common.DEFAULTDATETIME;
                m_PrintedDate = Common.DEFAULTDATETIME;
                m_ExportedDate = Common.DEFAULTDATETIME;
                m_AlertDate = Common.DEFAULTDATETIME;
                m_TestDate = Common.DEFAULTDATETIME;
                m_FileDate = Common.DEFAULTDATETIME;
                m_UploadedDate = Common.DEFAULTDATETIME;
                m_TestEndDate = Common.DEFAULTDATETIME;
                if (!ds.Tables[0].Rows[row]["ID"].ToString().Equals(""))
                {
                    ID = Convert.ToUInt32(ds.Tables[0].Rows[row]["ID"].ToString());
                }
                
                // The start time comes from Pic_Record_DT when that column exists, otherwise from
                // Pic_Record_Time. The fallback column is read without a presence check, so a row
                // with neither column throws.
                strTmp = "Pic_Record_DT";
                if (!ds.Tables[0].Columns.Contains(strTmp)) { strTmp = "Pic_Record_Time"; }

                if (!ds.Tables[0].Rows[row][strTmp].ToString().Equals(""))
                {
                    m_TestDate = (DateTime)ds.Tables[0].Rows[row][strTmp];
                }
                
                // End_Test_Time is optional. When it is absent or empty, the reset default stays
                // in place and TestDuration returns zero.
                if (ds.Tables[0].Columns.Contains("End_Test_Time") && !ds.Tables[0].Rows[row]["End_Test_Time"].ToString().Equals(""))
                {
                    m_TestEndDate = (DateTime)ds.Tables[0].Rows[row]["End_Test_Time"];
                }
                if (ds.Tables[0].Columns.Contains("Pic_Estimated_End_Test_Date") && !ds.Tables[0].Rows[row]["Pic_Estimated_End_Test_Date"].ToString().Equals(""))
                {
                    m_TestEstimatedEndDate = (DateTime)ds.Tables[0].Rows[row]["Pic_Estimated_End_Test_Date"];
                }


                // File_Date has no presence check, unlike the end dates above, so the table must
                // include it.
                if (!ds.Tables[0].Rows[row]["File_Date"].ToString().Equals(""))
                {
                    m_FileDate = (DateTime)ds.Tables[0].Rows[row]["File_Date"];
                }
                


                // Uses the same fallback scheme as the start time: Pat_Num when present, otherwise
                // Pic_Pat_Num, read unchecked.
                strTmp = "Pat_Num";
                if (!ds.Tables[0].Columns.Contains(strTmp)) { strTmp = "Pic_Pat_Num"; }
                if (!ds.Tables[0].Rows[row][strTmp].ToString().Equals(""))
                {
                    // Convert.ToUInt32 throws on text that is not a non-negative whole number; for
                    // example, "-5" raises OverflowException and "12a" raises FormatException.
                    m_PatientID = Convert.ToUInt32(ds.Tables[0].Rows[row][strTmp].ToString());
                }

                if (!ds.Tables[0].Rows[row]["Bup_ID"].ToString().Equals(""))
                {
                    m_BackupID = Convert.ToUInt32(ds.Tables[0].Rows[row]["Bup_ID"].ToString());
                }
                if (!ds.Tables[0].Rows[row]["File_Size"].ToString().Equals(""))
                {
                    m_FileSize = Convert.ToUInt32(ds.Tables[0].Rows[row]["File_Size"].ToString());
                }
                if (!ds.Tables[0].Rows[row]["File_Type"].ToString().Equals(""))
                {
                    // File_Type, and Pic_Status below, accept negative numbers because they are
                    // parsed as int.
                    m_Type = Convert.ToInt32(ds.Tables[0].Rows[row]["File_Type"].ToString());
                }
                if (!ds.Tables[0].Rows[row]["Pic_Status"].ToString().Equals(""))
                {
                    m_Status = Convert.ToInt32(ds.Tables[0].Rows[row]["Pic_Status"].ToString());
                }
                
                // These three values come straight from ToString, so an empty or DBNull cell
                // becomes "" instead of being skipped.
                m_FileName = ds.Tables[0].Rows[row]["File_Name"].ToString();
                m_Description = ds.Tables[0].Rows[row]["Pic_Comment"].ToString();
                m_TechName = ds.Tables[0].Rows[row]["Pic_Technician"].ToString();

                

                // Patient columns are optional but have no empty check, so the patient receives
                // empty text as it stands when the column exists.
                if (ds.Tables[0].Columns.Contains("Pat_Id")) { PatientProp.IDNumber = ds.Tables[0].Rows[row]["Pat_Id"].ToString(); }
                if (ds.Tables[0].Columns.Contains("Pat_MRN")) { PatientProp.MRNNumber = ds.Tables[0].Rows[row]["Pat_MRN"].ToString(); }
                if (ds.Tables[0].Columns.Contains("Pat_LName")) { PatientProp.LastName = ds.Tables[0].Rows[row]["Pat_LName"].ToString();}
                if (ds.Tables[0].Columns.Contains("Pat_FName")) { PatientProp.FirstName = ds.Tables[0].Rows[row]["Pat_FName"].ToString(); }
                // Cast directly to DateTime, so when Pat_DOB exists its cell must hold a date; a
                // DBNull there throws InvalidCastException.
                if (ds.Tables[0].Columns.Contains("Pat_DOB")) { PatientProp.BirthDate = (DateTime)ds.Tables[0].Rows[row]["Pat_DOB"]; }
                // strSex is only captured here; it is mapped to a numeric code further down, after
                // the other reads.
                if (ds.Tables[0].Columns.Contains("Pat_Sex")) { strSex = ds.Tables[0].Rows[row]["Pat_Sex"].ToString(); }
                // An empty Pic_Height cell, and likewise Pic_Weight and Pic_Update below, leaves
                // the -1 default in place.
                if (ds.Tables[0].Columns.Contains("Pic_Height") && !ds.Tables[0].Rows[row]["Pic_Height"].ToString().Equals("")) {
                    m_Tachycardia = Convert.ToInt32( ds.Tables[0].Rows[row]["Pic_Height"].ToString()); }
                if (ds.Tables[0].Columns.Contains("Pic_Weight") && !ds.Tables[0].Rows[row]["Pic_Weight"].ToString().Equals("")) {
                    m_Bradycardia = Convert.ToInt32( ds.Tables[0].Rows[row]["Pic_Weight"].ToString()); }
                if (ds.Tables[0].Columns.Contains("Pic_Update") && !ds.Tables[0].Rows[row]["Pic_Update"].ToString().Equals("")) {
                    m_Pause = Convert.ToDouble( ds.Tables[0].Rows[row]["Pic_Update"].ToString()); }
                // The Pic_Ext columns overwrite a field only when their cell is non-empty. The
                // Location group further down copies empty text as well.
                if (ds.Tables[0].Columns.Contains("Pic_Ext1") && !ds.Tables[0].Rows[row]["Pic_Ext1"].ToString().Equals("")) {
                    m_AnalysisCenter= ds.Tables[0].Rows[row]["Pic_Ext1"].ToString(); }
                if (ds.Tables[0].Columns.Contains("Pic_Ext2") && !ds.Tables[0].Rows[row]["Pic_Ext2"].ToString().Equals("")) {
                    m_AnalyzingTechnician = ds.Tables[0].Rows[row]["Pic_Ext2"].ToString(); }
                if (ds.Tables[0].Columns.Contains("Pic_Ext5") && !ds.Tables[0].Rows[row]["Pic_Ext5"].ToString().Equals("")) {
                    m_Indications = ds.Tables[0].Rows[row]["Pic_Ext5"].ToString(); }
                if (ds.Tables[0].Columns.Contains("Pic_Ext6") && !ds.Tables[0].Rows[row]["Pic_Ext6"].ToString().Equals("")) {
                    m_Medications = ds.Tables[0].Rows[row]["Pic_Ext6"].ToString(); }
                if (ds.Tables[0].Columns.Contains("Pic_Ext8") && !ds.Tables[0].Rows[row]["Pic_Ext8"].ToString().Equals("")) {
                    m_VisitNumber = ds.Tables[0].Rows[row]["Pic_Ext8"].ToString(); }

                // Produces 0 for "M" or "男", 1 for "F" or "女", and 2 for anything else. Because
                // the comparison is exact, "m", "M " and a missing Pat_Sex column (strSex stays
                // "") all give 2.
                uint iSex = 2;
                if (strSex == "M") { iSex = 0; }
                else if (strSex == "F") { iSex = 1; }
                else if (strSex == "男") { iSex = 0; }
                else if (strSex == "女") { iSex = 1; }
                

                // Assigned on every call, so a row with no recognised sex value sets the patient's
                // Sex to 2.
                PatientProp.Sex = iSex;

                
                // These text columns are copied whenever they exist, even when the cell is empty.
                if (ds.Tables[0].Columns.Contains("Location")) { m_Location = ds.Tables[0].Rows[row]["Location"].ToString(); }
                if (ds.Tables[0].Columns.Contains("Pic_Doctor")) { m_SupervisingPhys = ds.Tables[0].Rows[row]["Pic_Doctor"].ToString(); }
                if (ds.Tables[0].Columns.Contains("Ref_Doctor")) { m_RefPhys = ds.Tables[0].Rows[row]["Ref_Doctor"].ToString(); }
                if (ds.Tables[0].Columns.Contains("Ref_Part")) { m_RefDepart = ds.Tables[0].Rows[row]["Ref_Part"].ToString(); }
                if (ds.Tables[0].Columns.Contains("Rep_Doctor")) { m_ReportPhys = ds.Tables[0].Rows[row]["Rep_Doctor"].ToString(); }
                if (ds.Tables[0].Columns.Contains("Part")) { m_Category = ds.Tables[0].Rows[row]["Part"].ToString(); }
                if (ds.Tables[0].Columns.Contains("Pic_Num1")) { m_Order = ds.Tables[0].Rows[row]["Pic_Num1"].ToString(); }
                if (ds.Tables[0].Columns.Contains("Urgent") && !ds.Tables[0].Rows[row]["Urgent"].ToString().Equals("")) {
                    // Convert.ToInt16 throws OverflowException for values outside -32768 to 32767.
                    m_EmergStatus =Convert.ToInt16( ds.Tables[0].Rows[row]["Urgent"].ToString()); }
                if (ds.Tables[0].Columns.Contains("Rep_DT") && !ds.Tables[0].Rows[row]["Rep_DT"].ToString().Equals("")) {
                    // The report, print, export and alert dates replace the reset defaults only
                    // when their cell is present and non-empty.
                    m_ReportedDate= (DateTime)ds.Tables[0].Rows[row]["Rep_DT"];} 
                if (ds.Tables[0].Columns.Contains("Prt_DT") && !ds.Tables[0].Rows[row]["Prt_DT"].ToString().Equals("")) {
                    m_PrintedDate = (DateTime)ds.Tables[0].Rows[row]["Prt_DT"];} 
                if (ds.Tables[0].Columns.Contains("Exp_DT") && !ds.Tables[0].Rows[row]["Exp_DT"].ToString().Equals("")) {
                    m_ExportedDate =(DateTime)ds.Tables[0].Rows[row]["Exp_DT"]; } 
                if (ds.Tables[0].Columns.Contains("Alt_DT") && !ds.Tables[0].Rows[row]["Alt_DT"].ToString().Equals("")) {
                    m_AlertDate = (DateTime)ds.Tables[0].Rows[row]["Alt_DT"]; }
                if (ds.Tables[0].Columns.Contains("Rep_Cnt") && !ds.Tables[0].Rows[row]["Rep_Cnt"].ToString().Equals("")) {
                    m_ReportNum =Convert.ToInt16( ds.Tables[0].Rows[row]["Rep_Cnt"].ToString()); }
                // Copied even when empty, so an existing Rep_File column always overwrites the
                // previous name.
                if (ds.Tables[0].Columns.Contains("Rep_File")) { m_PDFReportName = ds.Tables[0].Rows[row]["Rep_File"].ToString(); }
                // Upload data is read only when the Upload_Status column exists. An empty status
                // cell sets -1 explicitly. Upload_DT has no presence check of its own, so a table
                // with Upload_Status must also carry Upload_DT.
                if (ds.Tables[0].Columns.Contains("Upload_Status")) {
                    if (!ds.Tables[0].Rows[row]["Upload_Status"].ToString().Equals(""))
                    {
                        m_uploadStatus = Convert.ToInt16(ds.Tables[0].Rows[row]["Upload_Status"].ToString());
                    }
                    else { m_uploadStatus = -1; }

                    if (!ds.Tables[0].Rows[row]["Upload_DT"].ToString().Equals(""))
                    {
                        m_UploadedDate = (DateTime)ds.Tables[0].Rows[row]["Upload_DT"];
                    }
                }

                // Cus_ID is optional; when it is absent or empty, the current m_CustomerID stays
                // as it is.
                if (ds.Tables[0].Columns.Contains("Cus_ID") && !ds.Tables[0].Rows[row]["Cus_ID"].ToString().Equals("")) {
                    m_CustomerID = Convert.ToUInt32(ds.Tables[0].Rows[row]["Cus_ID"].ToString()); }
            }
            catch (Exception e) { throw e; }

            // Reached only when no read threw, because exceptions go back to the caller; the
            // method never returns false.
            return true;
        }
        
    }
}
