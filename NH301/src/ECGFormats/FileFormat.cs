/*
 * Holds the header, patient data and up to twelve leads of ECG samples for one recorded test, and
 * supplies the shared binary reading and writing plumbing that derived formats build on. Callers
 * set FileName; readFile or readPartial then open the file and hand a BinaryReader to the virtual
 * read, and writeFile or updateFile hand a BinaryWriter to the virtual write. The base class
 * leaves read, write and the database hooks empty. updateFile writes to a temporary file first,
 * then moves it over the original or next to it. Helper methods cover length-prefixed strings, OLE
 * dates, code page conversion of text fields, derived limb leads, label/value lines for printing
 * and resampling.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using EMSDB_dll;
using System.IO;
using System.Globalization;
using EvdaTix;

namespace ECGFormats
{
    /// <summary>
    /// Base test record: the fields below are reset by initAllFields, copied by copyFields and read
    /// or written by the virtual read and write of derived formats.
    /// </summary>
    public class Fileformat
    {
        //****** String Parameters index ******
        public const int NR_UUID = 32;
        public const int MAXNUMPARAM = 35;
        /// <summary>
        /// Size of m_strParams; initAllFields allocates this many empty strings and copyFields
        /// copies every one of them.
        /// </summary>
        public const int MAX_STR_PARAM = 100;

        /// <summary>
        /// First whitespace-separated token of the locale string read in checkIfConvert. It is
        /// empty until that call runs, and convertUnicodeToAscii switches to code page 437 only
        /// when it equals "ko".
        /// </summary>
        protected string m_sysLang;

        protected string m_Race;
        protected int m_RaceID;
        
        //Properties
        private Patient m_pat;              //Пациент
        protected int m_LastVersion;
        private string m_fileName;          //имя файла
        private string m_FileVer;           //Версия. 
        private string m_HospName;          //название клиники
        private string m_HospAddr;          //Адрес клиники
        private string m_HospDoctor;        //Рефер врач   
        private string m_PhysName;          //Интерпретирующий врач   
        private string m_TechName;          //Лаборант   
        private string m_BPSys;             //Давление, mmHg высокое
        private string m_BPDiast;           //Давление, mmHg низкое
        private string m_TestRem;           //Описание   
        private string m_Descr;             //Описание
        private DateTime m_time;             //Дата и время теста
        private DateTime m_ReportDate;
        /// <summary>
        /// Set to -1 by the one-argument constructor; copyFields copies it from the source object.
        /// </summary>
        private int m_FileType;             //Тип файла   
        private int m_EcgFlt50;             //50 Hz Filter   
        private int m_EcgFltLow;            //Low-pass Filter   
        private int m_EcgFltHigh;           //High-pass Filter   
        /// <summary>
        /// Number of valid samples per lead; calculateLeads processes the smaller of this and
        /// m_smp_10_sec.
        /// </summary>
        private int m_TestSmp;
        protected int m_SampleRate;         //Частота записи    
        private int m_TotalLeadNum;         //Общее кол-во отведений   
        private int m_StartLead;            //Первое отведение в режиме стрипа   
        private int m_bAmpl_10mV;           //Амплитуда запись
        protected int m_Confirm;            //Confirmation data
        private string m_RefPhys;           //Рефер. врач   
        private string m_RefDepart;         //Рефер.отделение    
        private string m_Category;          //Classification
        private string m_ReportPhys;        //Signature for report
        private string m_ModalityName;      //Название датчика
        private string m_DevString;         //Стринга параметров устройства
        private string m_RecorderSerial;
  
        private short m_Priority;           //Priority
        private short m_Archive;            //Archive            
        private short m_ReportNumber;      
        
        private uint m_CustomerID;         //customer ID
        protected string m_orderNumber;     //number of order
        public short m_strNum;             //Количество строковых параметров
        /// <summary>
        /// Set to "J" plus the assembly version in initAllFields; getVersionNumbers reads the part
        /// after an underscore.
        /// </summary>
        protected string m_strAppVer;       //Строка версии Resting
        protected int m_PatHeight;               //Рост пациента

        #region Public declarations

        public string m_CaseID;             //Case ID
        public uint m_SerialNumber;       //прибора
        /// <summary>
        /// Jagged array indexed [lead][sample]; initAllFields allocates MAXLEAD rows of
        /// m_smp_10_sec samples, and calculateLeads fills rows 2 to 5 from rows 0 and 1.
        /// </summary>
        public short[][] m_ECGData;

        public const int MAXLEAD = 12;        //максимальное количество отведений
        /// <summary>
        /// 5000 samples is ten seconds at DEFSMPRATE (5000 / 500 = 10), which is why it seeds
        /// m_smp_10_sec; updateFile also uses it as the byte chunk size when copying the tail of a
        /// file.
        /// </summary>
        public const int MAXSMP = 5000;
        public const int DEFSMPRATE = 500;     //500 sample/sec
        public const int SMPAVER = 400;

        public string m_reportFileName; 
        // parameters id
        public string[] m_strParams;

        // Formuls    
        public const int QTCFORMULA = 1;  /* QTc Formula */
        /// <summary>
        /// Positions in m_strParams for measured values; getParamString reads the array with the
        /// same numbers, for example slot 10 (RAXIS) for the QRS axis line and slot 9 (PAXIS) for
        /// the P axis line.
        /// </summary>
        public const int HR = 5; /* HR */
        public const int QRS = 6; /* QRS Duration */
        public const int P = 7; /* P Duration */
        public const int PQ = 8; /* PR Interval */
        public const int PAXIS = 9; /* P Axis */
        public const int RAXIS = 10;/* R Axis */
        public const int TAXIS = 11;/* T Axis */
        public const int QT = 12;/* QT Interval */
        public const int QTC = 13;/* QTc */
        public const int RACE = 14;/* Race */
        public const int STRIP_LEAD = 16;/* Strip Lead */
        public const int R_R = 17;/* R-R */

        public const int QTCFORMULA2 = 28; /* QTc Formula 2 */
        public const int QTC2 = 29;/* QTc 2 */
        #endregion

        #region Parameter indexes
        //Parameter string indexes
        protected const int NV = 0; //Номер версии файла
        /// <summary>
        /// Indexes 0 to 29 serve both as slots in m_valueNames and as the ind argument of
        /// getParamString; each one labels one printable line.
        /// </summary>
        protected const int IDNUM = 1;     //Patient
        protected const int LASTNAME = 2;  //
        protected const int FIRSTNAME = 3; //    
        protected const int BIRTHDAY = 4;  //
        protected const int SEX = 5;       //
        protected const int HEIGHT = 6;    //
        protected const int WEIGHT = 7;    //
        protected const int ADDRESS = 8;   //        
        protected const int ACCESSION = 9;       //   
        protected const int CASEID = 10;          //
        protected const int EMPLOYEE = 11;        //
        protected const int TESTNAME = 12;        //
        protected const int TESTDATE = 13;
        protected const int TESTTIME = 14;        //
        protected const int TECHNICIAN = 15;      //
        public const int T_QRSAXIS = 16;       // QRS Axis           5 - ось + 8 - Технич. + 11 - Врач               
        public const int T_PAXIS= 17;          // P           
        public const int T_TAXIS = 18;         // T            
        public const int T_QRS = 19;            // QRS Duration   
        public const int T_P = 20;              // P Duration                     
        public const int T_PR = 21;             // PR Int 
        public const int T_QT = 22;             // QT 
        public const int T_QTCB = 23;           // QTcB (Bazett’s equation)  формула (7)
        public const int T_QTCF = 24;           // QTcF (Fridericia’s equation)  формула (1)
        public const int T_QTCL = 25;          // QTcL(Fridericia’‘s low key value)
        public const int T_QTCH = 26;         // QTcH(Fridericia’s high key value)
        public const int T_RR = 27;            // R_R     
        /// <summary>
        /// Same value as QTCFORMULA2 (28), so slot 28 of m_valueNames gets the QTc formula 2 label
        /// and getParamString(28) takes the QTCFORMULA2 branch.
        /// </summary>
        public const int T_HR = 28;            //             
        public const int NOTES = 29;            //Test remark                       
        /// <summary>
        /// Length of m_valueNames; getParamStrings accepts an end index only below this.
        /// </summary>
        public const int MAXVALNUM = 30;
        protected string[] m_valueNames;

        protected string m_TestName;        //название теста
        protected string m_TmpfileName;
        protected string m_RR;
        protected string m_QTC3;
        protected string m_QTC4;
        public int m_LeadSyst;             //Lead system
        //Phase II Additions
        public string m_Study;              //Study
        public string m_Site;               //Site / Country 
        public string m_planIndex;          //Reference number for the study
        public int m_Subject_ID;
        public int m_Site_ID;
        public int m_Study_ID;        
        public PlanTest m_plan_Test;            // Phase II test type                
        public DateTime m_planDate;             //        

        // II Data Collect
        protected TimeSpan m_testDuration;
        protected TimeSpan m_estimatedTestDuration;
        /// <summary>
        /// initAllFields sets this, m_Bradycardia and m_Pause to -1; they keep that value until
        /// assigned, and copyFields carries them over as they are.
        /// </summary>
        protected int m_Tachycardia;            //total HR > specified (bpm)
        protected int m_Bradycardia;            //total HR < specified (bpm)
        protected double m_Pause;               //RR > 2000 msec
        public DiaryObject[] m_diaryArray;      //diary

        // post Date Collect
        protected string m_AnalysisHospName;    //Analysis Facility
        protected string m_AnalyzingTech;       //name of analyzing technician
        protected string m_Indications;         //indications
        protected string m_Medications;         //Subject Medications
        public string m_RawDataFileHash;        //get Hash По данным !!!  (Обеспечить защиту калькуляционного файла)
        private Guid m_GID;                      //glogal ID for subject tests       
        #endregion

        #region Public calculation field
        public short m_nNumChannels;
        public short m_nResolution;
        /// <summary>
        /// Samples per lead held in m_ECGData; copyFields copies this many samples per lead and
        /// calculateLeads caps its loop at it.
        /// </summary>
        public short m_smp_10_sec;
        public short m_Status;
        public bool m_convertFormat;
        /// <summary>
        /// Static, so one value is shared by every instance; getTmpWriter stores the temporary path
        /// here during updateFile, and updateFile later moves that file into place.
        /// </summary>
        public static string tmpfilename = "";
        #endregion


        /// <summary>
        /// Stores the path used by readFile, readPartial, writeFile and updateFile, then resets
        /// every other field through initAllFields.
        /// </summary>
        public Fileformat(string fileName, int fileType)
        {
            m_sysLang = "";
            m_fileName = fileName;
            m_FileType = fileType;
            initAllFields();
        }

        /// <summary>
        /// Passes -1 as the file type.
        /// </summary>
        public Fileformat(string fileName) : this(fileName, -1)
        {
        }

        /// <summary>
        /// Leaves FileName null, so it must be assigned before any of the file methods are called.
        /// </summary>
        public Fileformat()
        {
            m_sysLang = "";
            initAllFields();
           
        }
        
        /// <summary>
        /// Gives every field a known starting value. Both constructors depend on it, and the sizes
        /// it picks (MAXLEAD rows of MAXSMP samples, MAX_STR_PARAM strings, MAXVALNUM labels) are
        /// the sizes copyFields and getParamString later index into.
        /// </summary>
        private void initAllFields()
        {
            int i = 0;
            m_EcgFlt50 = 0;
            m_EcgFltLow = 0;
            m_EcgFltHigh = 0;
            m_TotalLeadNum = MAXLEAD;
            m_pat = new Patient();
            m_FileVer = "";
            m_HospName = "";
            m_HospAddr = "";
            m_HospDoctor = "";
            m_PhysName = "";
            m_TechName = "";
            m_BPSys = "";
            m_BPDiast = "";           
            m_TestRem = "";
            m_Descr = "";
            m_RefPhys = "";
            m_RefDepart = "";
            m_ReportPhys = "";          
            m_Category = "";
            m_ModalityName = "";
            m_DevString = "";
            m_orderNumber = "";
            m_Priority = 0;
            m_Archive = 0;           
            // Current local time with milliseconds dropped, so a new test is stamped to the whole
            // second.
            m_time = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);           
            m_ReportDate = Common.DEFAULTDATETIME;

            m_TestSmp = MAXSMP;
            m_SampleRate = DEFSMPRATE;
            m_StartLead = 0;
            m_bAmpl_10mV = 0;
            m_PatHeight = 0;
            m_smp_10_sec = MAXSMP;

            // Twelve leads of 5000 zero samples. copyFields writes into these rows, and replaces
            // them only when the source sample rate is above 500.
            m_ECGData = new short[MAXLEAD][];
            for (i = 0; i < MAXLEAD; i++)
            {
                m_ECGData[i] = new short[m_smp_10_sec];
                for (int j = 0; j < m_smp_10_sec; j++)
                {
                    m_ECGData[i][j] = 0;
                }
            }
            m_CustomerID = 0;
            m_ReportNumber = 0;
            // Version text of the assembly containing this class, prefixed with "J".
            m_strAppVer = "J" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            m_strNum = 0;
            m_SerialNumber = 0;
            m_CaseID = "";
            m_reportFileName = "";

            m_strParams = new string[MAX_STR_PARAM];
            for (i = 0; i < MAX_STR_PARAM; i++)
            {
                m_strParams[i] = "";
            }
            m_Race = "";
            
            m_RaceID = 0;           

            m_valueNames = new string[MAXVALNUM];            
            // Must follow the allocation above, because initValueNames writes into m_valueNames by
            // index.
            initValueNames();

            m_TmpfileName = "";
           
            m_RR = "";           
            m_LeadSyst = 0;
            //Phase II Additions        
            m_Study = "";              //Study
            m_Site = "";               //Site / Country 
            m_planIndex = "";          //Reference number for the study
            
            m_Subject_ID = 0;
            m_Site_ID = 0;
            m_Study_ID = 0;       
            m_plan_Test = null;            // Phase II test type                
            m_planDate = Common.DEFAULTDATETIME;             //
            m_Tachycardia = -1;            //total HR > specified (bpm)
            m_Bradycardia = -1;           //total HR < specified (bpm)
            m_Pause = -1;              //RR > 2000 msec

            // post Date Collect
            m_AnalysisHospName = "";   //Analysis Facility
            m_AnalyzingTech = "";      //name of analyzing technician
            m_Indications = "";        //indications
            m_Medications ="";
            m_RawDataFileHash = "";       //get Hash По данным !!!  (Обеспечить защиту калькуляционного файла)
            m_Status = 0;
            m_GID = new Guid();                          //glogal ID for subject tests       
            m_QTC3 = "";
            m_QTC4 = "";

            // With true, checkIfConvert decides by system language alone; setting it to false
            // turns the conversion in writeFile off.
            m_convertFormat = true;
            m_RecorderSerial = "";
        }

        /// <summary>
        /// Fills the printable label for each index through Translation.getIDstring, so labels
        /// follow the current translation table; T_PAXIS is the one fixed English label. Slot 28 is
        /// written through QTCFORMULA2, which shares its number with T_HR.
        /// </summary>
        protected void initValueNames()
        {
            m_valueNames[NV] = Translation.getIDstring(68);          
            m_valueNames[IDNUM] = Translation.getIDstring(69);
            m_valueNames[LASTNAME] = Translation.getIDstring(58);            
            m_valueNames[FIRSTNAME] = Translation.getIDstring(59);           
            m_valueNames[BIRTHDAY] = Translation.getIDstring(63);            
            m_valueNames[SEX] = Translation.getIDstring(64);            
            m_valueNames[HEIGHT] = Translation.getIDstring(70);        
            m_valueNames[WEIGHT] = Translation.getIDstring(71);            
            m_valueNames[ADDRESS] = Translation.getIDstring(77);           
            m_valueNames[ACCESSION] = Translation.getIDstring(102);           
            m_valueNames[CASEID] = Translation.getIDstring(103);           
            m_valueNames[EMPLOYEE] = Translation.getIDstring(78);           
            m_valueNames[TESTNAME] = Translation.getIDstring(48);            
            m_valueNames[TESTDATE] = Translation.getIDstring(61);           
            m_valueNames[TESTTIME] = Translation.getIDstring(62);           
            m_valueNames[TECHNICIAN] = Translation.getIDstring(75);           
            m_valueNames[T_QRSAXIS] = Translation.getIDstring(83);            
            m_valueNames[T_PAXIS] = "P Axis";
            m_valueNames[T_TAXIS] = Translation.getIDstring(84);            
            m_valueNames[T_QRS] = Translation.getIDstring(85);            
            m_valueNames[T_P] = Translation.getIDstring(86);            
            m_valueNames[T_PR] = Translation.getIDstring(87);            
            m_valueNames[T_QT] = Translation.getIDstring(88);            
            m_valueNames[T_QTCB] = Translation.getIDstring(89);           
            m_valueNames[T_QTCF] = Translation.getIDstring(90);            
            m_valueNames[T_QTCL] = Translation.getIDstring(252);            
            m_valueNames[T_QTCH] = Translation.getIDstring(253);            
            m_valueNames[T_RR] = Translation.getIDstring(50);            
            m_valueNames[QTCFORMULA2] = Translation.getIDstring(94);            
            m_valueNames[NOTES] = Translation.getIDstring(67);
        }

        public string RecorderSerialNumber
        {
            get { return m_RecorderSerial; }
            set { m_RecorderSerial = value; }
        }

        /// <summary>
        /// Copies test, patient and sample data from fFormat into this object. convertToFileFormat
        /// uses it to carry this record into a new format, and updateFile uses it to lay edits over
        /// a record just read. The patient is cloned, not shared. Race, the Phase II plan and study
        /// fields, the diary, m_TestName and m_LeadSyst are not copied and keep their current
        /// values.
        /// </summary>
        public virtual void copyFields(Fileformat fFormat)
        {
            int i = 0;
            m_FileType = fFormat.m_FileType;
            m_EcgFlt50 = fFormat.m_EcgFlt50;
            m_EcgFltLow = fFormat.m_EcgFltLow;
            m_EcgFltHigh = fFormat.m_EcgFltHigh;
            m_TotalLeadNum = fFormat.m_TotalLeadNum;
            m_pat = fFormat.m_pat.clone();
            m_FileVer = fFormat.m_FileVer;
            m_HospName = fFormat.m_HospName;
            m_HospAddr = fFormat.m_HospAddr;
            m_HospDoctor = fFormat.m_HospDoctor;
            m_PhysName = fFormat.m_PhysName;
            m_TechName = fFormat.m_TechName;
            m_BPSys = fFormat.m_BPSys;
            m_BPDiast = fFormat.m_BPDiast;            
            m_TestRem = fFormat.m_TestRem;
            m_Descr = fFormat.m_Descr;
            m_RefPhys = fFormat.m_RefPhys;
            m_RefDepart = fFormat.m_RefDepart;
            m_ReportPhys = fFormat.m_ReportPhys;
            m_time = fFormat.m_time;
            m_ReportDate = fFormat.m_ReportDate;
            m_TestSmp = fFormat.m_TestSmp;
            m_SampleRate = fFormat.m_SampleRate;
            m_StartLead = fFormat.m_StartLead;
            m_bAmpl_10mV = fFormat.m_bAmpl_10mV;
            m_Category = fFormat.m_Category;
            m_orderNumber = fFormat.m_orderNumber;
            m_Confirm = fFormat.m_Confirm;
            m_ReportNumber = fFormat.m_ReportNumber;
            m_strNum = fFormat.m_strNum;
            m_ModalityName = fFormat.ModalityName;
            m_DevString = fFormat.m_DevString;
            m_CustomerID = fFormat.m_CustomerID;
            m_PatHeight = fFormat.m_PatHeight;
            m_Priority = fFormat.m_Priority;
            m_Archive = fFormat.m_Archive;
            m_SerialNumber = fFormat.m_SerialNumber;
            m_RecorderSerial = fFormat.m_RecorderSerial;
            m_smp_10_sec = fFormat.m_smp_10_sec;
            m_CaseID = fFormat.m_CaseID;
            for (i = 0; i < MAXLEAD; i++)
            {
                // m_SampleRate and m_smp_10_sec were copied from fFormat just above, so a fresh
                // row of the source length is made when the rate is above 500. Otherwise samples
                // go into the existing rows, which, like fFormat's rows, must hold at least
                // m_smp_10_sec entries.
                if (m_SampleRate > DEFSMPRATE)
                {
                    m_ECGData[i] = new short[m_smp_10_sec];
                }
                for (int j = 0; j < m_smp_10_sec; j++)
                {
                    m_ECGData[i][j] = fFormat.m_ECGData[i][j];
                }
            }
            m_reportFileName = fFormat.m_reportFileName;
            for (i = 0; i < MAX_STR_PARAM; i++)
            {
                // Strings are immutable, so assigning each slot is enough to detach this array's
                // contents from fFormat.
                m_strParams[i] = fFormat.m_strParams[i];
            }            
            m_TmpfileName = fFormat.m_TmpfileName;
            m_testDuration = fFormat.m_testDuration;
            m_estimatedTestDuration = fFormat.m_estimatedTestDuration;
            m_Tachycardia = fFormat.m_Tachycardia;
            m_Bradycardia = fFormat.m_Bradycardia;
            m_Pause = fFormat.m_Pause;
            m_AnalysisHospName = fFormat.m_AnalysisHospName;   
            m_AnalyzingTech = fFormat.m_AnalyzingTech;
            m_Indications = fFormat.m_Indications;
            m_Medications = fFormat.m_Medications;
            m_RawDataFileHash = fFormat.m_RawDataFileHash;
            m_convertFormat = fFormat.m_convertFormat;           
            m_RR = fFormat.m_RR;
            m_QTC3 = fFormat.m_QTC3;
            m_QTC4 = fFormat.m_QTC4;
            m_Status = fFormat.m_Status;
            m_GID = fFormat.m_GID;         
        }

        #region Write and Read methods
        /// <summary>
        /// Hook through which derived formats parse the file; param carries the read mode: readFile
        /// passes 0x0001, readPartial 0x0063 and updateFile 0x0000. The base version reads nothing.
        /// </summary>
        protected virtual void read(BinaryReader br, int param)
        {
        }

        public virtual int saveTests(DataBaseClass db, string fileName, uint tID)
        {
            // The base has no database work to do and returns 0.
            return 0;
        }

        public virtual void findTest(ref bool bTestFileExist, DataBaseClass db, string dbpath)
        {
        }

        /// <summary>
        /// Hook that writes the whole file through wr; rewrite is passed on unchanged from
        /// writeFile or updateFile. The base writes nothing, so a plain Fileformat produces an
        /// empty file.
        /// </summary>
        protected virtual void write(BinaryWriter wr, bool rewrite)
        {
        }

        public virtual void updateData(DataBaseClass db)
        {
        }
        #endregion
        
        /// <summary>Чтение из файла</summary>
        /// <returns>int</returns>
        public int readFile()
        {
            // The error text is discarded; only the return code reaches the caller.
            string errText ="";
            return readFile(ref errText);
        }

        public int readFile(ref string errText)
        {
            // Return codes: 0x0009 if the file cannot be opened, 0x0000 if read finishes, 0x0007
            // if read throws after opening. errText receives the exception message in both failure
            // cases.
            int retVal = 0x0009;
            try
            {
                using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read))
                {
                    using (BinaryReader br = new BinaryReader(fs))
                    {
                        // Switched to 0 only after the stream and reader exist, so the catch can
                        // tell a failure to open from a failure to parse.
                        retVal = 0x0000;
                        read(br, 0x0001);                        
                    }
                }
            }
            catch (Exception ex)
            {
                errText = ex.Message;
                if (retVal == 0x0000)
                {
                    retVal = 0x0007;
                }
            }
            return retVal;
        }

        /// <summary>проверка необходимости/возможности конвертации</summary>
        /// <returns>true - да, false - нет </returns>
        public bool checkIfConvert()
        {
            StringBuilder strBuild;
            bool bConvert = true;            

            strBuild = new StringBuilder(1024);
            // Queries a locale string into the buffer. The first whitespace-separated token is
            // kept in m_sysLang, which convertUnicodeToAscii reads later. The method returns false
            // when that token contains "ru" or m_convertFormat is false, and true otherwise.
            Win32.GetLocaleInfo(2048, 114, strBuild, 1024);
            m_sysLang = strBuild.ToString();
            string[] strLang = m_sysLang.Split();
            if (strLang[0] != null)
            {
                m_sysLang = strLang[0];
            }
            if (m_sysLang.Contains("ru") || !m_convertFormat)
            {
                bConvert = false;
            }
            return bConvert;
        }

        /// <summary>
        /// Reinterprets the patient ID and names, read as one-byte characters, as text in the
        /// system ANSI code page; empty fields are left alone. writeFile calls it after writing
        /// when checkIfConvert is true, so only the object in memory holds converted text.
        /// </summary>
        public void convertPatient()
        {
            if (!Patient.IDNumber.Equals(""))
            {
                Patient.IDNumber = ConvertAsciiToUnicode(Patient.IDNumber);
            }

            if (!Patient.LastName.Equals(""))
            {
                Patient.LastName = ConvertAsciiToUnicode(Patient.LastName);
            }

            if (!Patient.FirstName.Equals(""))
            {
                Patient.FirstName = ConvertAsciiToUnicode(Patient.FirstName);
            }
        }

        /// <summary>
        /// Applies the same conversion to the test's text fields, skipping empty ones.
        /// </summary>
        public void convertTest()
        {
            if (!TechName.Equals(""))
            {
                TechName = ConvertAsciiToUnicode(TechName);
            }

            if (!TestRem.Equals(""))
            {
                TestRem = ConvertAsciiToUnicode(TestRem);
            }

            if (!HospName.Equals(""))
            {
                HospName = ConvertAsciiToUnicode(HospName);
            }

            if (!RefPhys.Equals(""))
            {
                RefPhys = ConvertAsciiToUnicode(RefPhys);
            }

            if (!HospDoctor.Equals(""))
            {
                HospDoctor = ConvertAsciiToUnicode(HospDoctor);
            }

            if (!HospAddr.Equals(""))
            {
                HospAddr = ConvertAsciiToUnicode(HospAddr);
            }

            if (!ReportPhys.Equals(""))
            {
                ReportPhys = ConvertAsciiToUnicode(ReportPhys);
            }

            if (!RefDepart.Equals(""))
            {
                RefDepart = ConvertAsciiToUnicode(RefDepart);
            }

            if (!ModalityName.Equals(""))
            {
                ModalityName = ConvertAsciiToUnicode(ModalityName);
            }

            if (!DevString.Equals(""))
            {
                DevString = ConvertAsciiToUnicode(DevString);
            }

            if (!Category.Equals(""))
            {
                Category = ConvertAsciiToUnicode(Category);
            }

            if (!Order.Equals(""))
            {
                Order = ConvertAsciiToUnicode(Order);
            }
            // Rebuilds Description afterwards, since it is made from TestRem, which may just have
            // changed.
            getDescr();
        }

        /// <summary>
        /// Reverse of convertPatient and convertTest: each text field becomes a string of one-byte
        /// code page characters that WriteCString can write. Patient ID and names are converted
        /// even when empty, which simply yields empty strings.
        /// </summary>
        public void convertToOneByteFormat()
        {            
            Patient.IDNumber = ConvertUnicodeToAscii(Patient.IDNumber);
            Patient.FirstName = ConvertUnicodeToAscii(Patient.FirstName);
            Patient.LastName = ConvertUnicodeToAscii(Patient.LastName);          

            if (!TechName.Equals(""))
            {               
                TechName = ConvertUnicodeToAscii(TechName);               
            }

            if (!TestRem.Equals(""))
            {
                TestRem = ConvertUnicodeToAscii(TestRem);                
            }

            if (!HospName.Equals(""))
            {
                HospName = ConvertUnicodeToAscii(HospName);               
            }

            if (!RefPhys.Equals(""))
            {
                RefPhys = ConvertUnicodeToAscii(RefPhys);               
            }

            if (!HospDoctor.Equals(""))
            {
                HospDoctor = ConvertUnicodeToAscii(HospDoctor);                
            }

            if (!HospAddr.Equals(""))
            {
                HospAddr = ConvertUnicodeToAscii(HospAddr);                
            }

            if (!ReportPhys.Equals(""))
            {
                ReportPhys = ConvertUnicodeToAscii(ReportPhys);                
            }

            if (!RefDepart.Equals(""))
            {
                RefDepart = ConvertUnicodeToAscii(RefDepart);                
            }

            if (!ModalityName.Equals(""))
            {
                ModalityName = ConvertUnicodeToAscii(ModalityName);                
            }

            if (!DevString.Equals(""))
            {
                DevString = ConvertUnicodeToAscii(DevString);                
            }

            if (!Category.Equals(""))
            {
                Category = ConvertUnicodeToAscii(Category);               
            }

            if (!Order.Equals(""))
            {
                Order = ConvertUnicodeToAscii(Order);
            }
            getDescr();
        }

        protected string ConvertAsciiToUnicode(string theAsciiString)
        {
            char[] tempAscArray = theAsciiString.ToCharArray();
            return convertAsciiToUnicode(tempAscArray, 8);
        }

        public string ConvertAsciiToUnicode(char[] AsciiChars)
        {
            return convertAsciiToUnicode(AsciiChars, 8);
        }

        /// <summary>
        /// The 16 variants change only the intermediate encoding to UTF-16; for valid input they
        /// give the same string as the 8 variants.
        /// </summary>
        public string ConvertAsciiToUnicode16(char[] AsciiChars)
        {
            return convertAsciiToUnicode(AsciiChars, 16);
        }

        public string ConvertAsciiToUnicode16(string theAsciiString)
        {
            char[] tempAscArray = theAsciiString.ToCharArray();
            return convertAsciiToUnicode(tempAscArray, 16);
        }

        /// <summary>
        /// Each char is cut to its low byte. The bytes are decoded in the system ANSI code page by
        /// converting them to UTF-8 or UTF-16 and decoding that, so the result holds the characters
        /// those bytes stand for. Under code page 1252, for example, a char with value 0xE9 becomes
        /// 'é'. A UTF_num other than 8 or 16, or any exception, gives an empty string; exceptions
        /// are also traced and written to the Windows log.
        /// </summary>
        private string convertAsciiToUnicode(char[] AsciiChars, int UTF_num)
        {
            string strResult = "";
            System.Text.Encoding utfEncode;
            try
            {
                Encoding asciiEncoding = getEncoding();

                if (UTF_num == 8)
                {
                    utfEncode = System.Text.Encoding.UTF8;
                }
                else if (UTF_num == 16)
                {
                    utfEncode = System.Text.Encoding.Unicode;
                }
                else
                {
                    return strResult;
                }

                byte[] asciiBytes = new byte[AsciiChars.Length];

                for (int j = 0; j < AsciiChars.Length; j++)
                {
                    // Chars above 255 lose their high byte here.
                    asciiBytes[j] = (byte)AsciiChars[j];
                }
                byte[] utf8Bytes = System.Text.Encoding.Convert(asciiEncoding, utfEncode, asciiBytes);
                char[] utf8Chars = new char[utfEncode.GetCharCount(utf8Bytes, 0, utf8Bytes.Length)];
                utfEncode.GetChars(utf8Bytes, 0, utf8Bytes.Length, utf8Chars, 0);
                strResult = new String(utf8Chars);              

            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.Message);
                WindowsLogHelper.WriteToWindowsLog(ex.Message, true);
            }        
            return strResult;
        }

        /// <summary>
        /// Maps the system default locale ID to a culture and takes that culture's ANSI code page,
        /// keeping 1252 if the lookup yields null. An exception here reaches the caller's catch,
        /// which then returns an empty string.
        /// </summary>
        private System.Text.Encoding getEncoding()
        {
            int codePage = 1252; //default code page
            CultureInfo ci = CultureInfo.GetCultureInfo((int)Convert.ToUInt16(Win32.GetSystemDefaultLCID()));
            if (ci != null)
            {
                codePage = ci.TextInfo.ANSICodePage;
            }
            return Encoding.GetEncoding(codePage);
        }

        /// <summary>
        /// Counts bytes up to the first zero byte, copies exactly that many from native memory and
        /// decodes them as UTF-8. The pointer must address a zero-terminated buffer, and the
        /// terminator is not part of the result.
        /// </summary>
        public string StringFromNativeUtf8(IntPtr nativeUtf8)
        {
            int len = 0;
            while (System.Runtime.InteropServices.Marshal.ReadByte(nativeUtf8, len) != 0) ++len;
            byte[] buffer = new byte[len];
            System.Runtime.InteropServices.Marshal.Copy(nativeUtf8, buffer, 0, buffer.Length);
            return Encoding.UTF8.GetString(buffer);
        }

        /// <summary>конвертация в формат файла из другого формата</summary>
        /// <param name="fileName">имя файла</param>
        /// <param name="type">тип исходного файла</param>
        /// <returns>имя созданного файла</returns>
        public string convertToFileFormat(string fileName, int type)
        {
            // Only type 0 is handled, by building a FileFormatRest at the same path; for any other
            // type no format is made, nothing is written and fileName is returned unchanged.
            string newFileName = fileName;
            try
            {
                Fileformat format = null;                

                if (type == 0)
                {
                    format = new FileFormatRest(fileName, 0);
                }
                if (format != null)
                {
                    // The new format takes all of this object's fields before it saves
                    // measurements and writes.
                    format.copyFields(this);

                    try
                    {
                        // The outcome of saveGlobalMeas_Interpr is only logged; writing goes ahead
                        // either way.
                        if (format.saveGlobalMeas_Interpr(fileName))
                        {
                            WindowsLogHelper.WriteToWindowsLog("File converted: " + fileName, false);
                        }
                        else
                        {
                            WindowsLogHelper.WriteToWindowsLog("Failed convert file: " + fileName, true);
                        }
                    }
                    catch (Exception ex)
                    {
                        WindowsLogHelper.WriteToWindowsLog("Failed convert file: " + fileName + ": " + ex.Message, true);
                    }
                   
                    format.FileName = fileName;
                    // writeFile reports I/O errors by throwing, and the outer catch turns that
                    // into an empty result. On success the QTc values the new format worked out
                    // are copied back so getParamString can show them.
                    if (format.writeFile(false) != 0)
                    {
                        newFileName = "";
                    }
                    else
                    {
                        m_QTC3 = format.m_QTC3;
                        m_QTC4 = format.m_QTC4;
                    }
                }
            }
            catch (Exception ex)
            {
                newFileName = "";
                WindowsLogHelper.WriteToWindowsLog("Failed convert file: " + fileName + ": " + ex.Message, true);
                return newFileName;
            }
            if (newFileName.Equals(""))
            {
                WindowsLogHelper.WriteToWindowsLog("Failed convert file: " + fileName, true);
            }

            return newFileName;
        }

        /// <summary>Сохранение глобальных параметров и интерпретации</summary>
        /// <param name="fileName">файл из которого возбходимо будет прочитать данные</param>
        protected virtual bool saveGlobalMeas_Interpr(string fileName)
        {
            // The base has nothing to save and reports false, which convertToFileFormat logs as a
            // failed conversion.
            return false;
        }

        /// <summary>
        /// ConvertUnicodeToAscii  - converts a SOURCE UTF-8 encoded string into an ASCII string.
        /// </summary>
        /// <param name="theUnicodeString">THE ENCODED SOURCE TEXT</param>
        /// <returns>THE ASCII STRING </returns>
        public string ConvertUnicodeToAscii(string theUnicodeString)
        {
            char[] tempUtf8Array = theUnicodeString.ToCharArray();
            return convertUnicodeToAscii(tempUtf8Array, 8);
        }

        public string ConvertUnicodeToAscii(char[] theUnicode)
        {
            return convertUnicodeToAscii(theUnicode, 8);
        }

        public string ConvertUnicode16ToAscii(string theUnicodeString)
        {
            char[] tempUtf8Array = theUnicodeString.ToCharArray();
            return convertUnicodeToAscii(tempUtf8Array, 16);
        }

        public string ConvertUnicode16ToAscii(char[] theUnicode)
        {
            return convertUnicodeToAscii(theUnicode, 16);
        }

        /// <summary>
        /// Encodes the text as UTF-8 or UTF-16 and converts those bytes to the system ANSI code
        /// page, or to code page 437 when m_sysLang is "ko". Each resulting byte is then widened to
        /// one char, so WriteCString can write the string one byte per char. Under 1252, for
        /// example, 'é' becomes a single char with value 0xE9. Other UTF_num values, or an
        /// exception, give an empty string.
        /// </summary>
        private string convertUnicodeToAscii(char[] theUnicode, int UTF_num)
        {
            System.Text.Encoding asciiEncoding;
            string strResult = "";
            try
            {
                asciiEncoding = getEncoding();
                // m_sysLang is set only by checkIfConvert, so this branch needs that call to have
                // run first.
                if (m_sysLang.Equals("ko"))
                {
                    asciiEncoding = System.Text.Encoding.GetEncoding(437); // Multilingual(DOS) system
                }    
                
                System.Text.Encoding utfEncode;
                if (UTF_num == 8)
                {
                    utfEncode = System.Text.Encoding.UTF8;
                }
                else if (UTF_num == 16)
                {
                    utfEncode = System.Text.Encoding.Unicode;
                }
                else
                {
                    return strResult;
                }
                byte[] ascii16bytes = utfEncode.GetBytes(theUnicode);
                byte[] asciibytes = System.Text.Encoding.Convert(utfEncode, asciiEncoding, ascii16bytes);
                char[] asciichars = new char[asciibytes.Length];
                for (int i = 0; i < asciibytes.Length; i++)
                {
                    asciichars[i] = (char)asciibytes[i];
                }
                strResult = new string(asciichars);
              

            }
            catch (Exception ex)
            {

                Trace.WriteLine(ex.Message);
                WindowsLogHelper.WriteToWindowsLog(ex.Message, true);
            }
            
            return strResult;
        }

        #region read write file
        /// <summary>Частичное чтение (только метаданные)</summary>
        /// <returns>int</returns>
        public int readPartial()
        {
            string errText = "";
            return readPartial(ref errText);
        }

        /// <summary>Частичное чтение (только метаданные)</summary>
        /// <returns>int</returns>
        public int readPartial(ref string errorTxt)
        {
            // Returns 0 on success and 1 on any exception, with the message in errorTxt. Unlike
            // readFile, it does not tell an open failure from a read failure.
            int retVal = 0x0000;

            try
            {
                using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read))
                {
                    using (BinaryReader br = new BinaryReader(fs))
                    {
                        // Passes mode 0x0063 to read instead of readFile's 0x0001.
                        read(br, 0x0063);                        
                    }
                }
            }
            catch (Exception ex)
            {
                errorTxt = ex.Message;
                retVal = 0x0001;
            }

            return retVal;
        }

        public int writeFile()
        {
            // Overwrites in place by passing rewrite = true.
            return writeFile(true);
        }

        /// <summary>запись данных текущего теста в файл</summary>
        /// <param name="rewrite">true - запись с перезаписью файла;
        ///                       false - если переименование файла не запрещено, то новый файл с новым именем</param>
        /// <returns>0 - успешное завершение</returns>
        public int writeFile(bool rewrite)
        {
            // FileMode.Create makes or truncates FileName before write runs, so a write that
            // throws can leave a partial file. Exceptions go back to the caller; whenever the
            // method returns normally, the result is 0.
            int retVal = 0x0000;
            try
            {
                using (FileStream fs = new FileStream(FileName, FileMode.Create))
                {
                    using (BinaryWriter wr = new BinaryWriter(fs))
                    {
                        write(wr, rewrite);
                        wr.Close();
                        fs.Close();
                        // Conversion runs after the bytes are flushed and closed, so it changes
                        // only the patient in memory, not this file.
                        if (checkIfConvert())
                        {
                            convertPatient(); // переведем номер осмотра в utf-8, чтоб не было ошибок в EGC
                        }
                        
                    }
                }

                return retVal;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Rewrites a file with edited fields. It reads the current file into this object, lays
        /// fFormat's fields over it and writes a new header to a temporary file. Then it appends
        /// the bytes read left unread and moves the result over or beside the original. It returns
        /// 0 on success, and 1 on any exception, which is also logged.
        /// </summary>
        public int updateFile(Fileformat fFormat, bool rewrite)
        {
            int retVal = 0x0000;
            string tmpFilename;
            string newDir = "";
            string fileName = "";

            try
            {
              
                using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read))
                {
                    using (BinaryReader br = new BinaryReader(fs))
                    {
                        using (FileStream wfs = getTmpWriter(ref tmpfilename))
                        {
                            using (BinaryWriter wr = new BinaryWriter(wfs))
                            {
                                // Whatever read leaves unread from this reader is copied unchanged
                                // by writeDataToTmpFile below.
                                read(br, 0x0000);
                                copyFields(fFormat);                              
                                // FileName points at the temporary file while write runs, so write
                                // sees that path, and is restored right after.
                                tmpFilename = FileName;
                                FileName = wfs.Name;
                                write(wr, rewrite);                                
                                FileName = tmpFilename;
                                // The raw tail copy is skipped for a plain Fileformat: its read
                                // consumes nothing, so the copy would append the whole original.
                                if (wfs.CanWrite && !GetType().Name.Equals("Fileformat"))
                                {
                                    retVal = writeDataToTmpFile(br, wr, MAXSMP);
                                }
                                wr.Close();
                                wfs.Close();
                            }
                        }                        
                        br.Close();
                        fs.Close();
                    }
                }
                // With rewrite the original is deleted and the temporary file takes its name.
                // Otherwise the name comes from Common.getNewFileName and is moved into fFormat's
                // directory when that path has one.
                if (rewrite)
                {
                    File.Delete(FileName);
                }
                else
                {
                    FileName = Common.getNewFileName(FileName);
                    newDir = Path.GetDirectoryName(fFormat.FileName);
                    if (!newDir.Equals(""))
                    {
                        fileName = Path.GetFileName(FileName);
                        FileName = Path.Combine(newDir, fileName);
                    }                                      
                }
                // tmpfilename is the static field getTmpWriter filled above; FileName now holds
                // the final path.
                File.Move(tmpfilename, FileName);
              
            }
            catch (Exception ex)
            {
                WindowsLogHelper.WriteToWindowsLog(ex.Message, true);
                retVal = 0x0001;
            }
            return retVal;
        }

        /// <summary>
        /// Takes a unique name from Path.GetTempFileName, which also creates an empty file of that
        /// name in the temp folder. It then opens a file of the same name in a Rest subfolder,
        /// creating the folder if needed. The chosen path goes back through tmpfilename; on failure
        /// the error is logged and rethrown.
        /// </summary>
        public FileStream getTmpWriter(ref string tmpfilename)
        {
            try
            {
                tmpfilename = Path.GetTempFileName();
                string newDir = Path.GetDirectoryName(tmpfilename);
                string filename = Path.GetFileName(tmpfilename);
                newDir = Path.Combine(newDir, "Rest");
                if (!Directory.Exists(newDir))
                {
                    Directory.CreateDirectory(newDir);
                }
                tmpfilename = Path.Combine(newDir, filename);
                return new FileStream(tmpfilename, FileMode.Create);
            }
            catch(Exception ex)
            {
                WindowsLogHelper.WriteToWindowsLog("Error create tmp file: " + tmpfilename + ": " + ex.Message, true);
                throw;
            }
        }

        /// <summary>чтение данных из файла и запись в другой файл</summary>
        /// <param name="br">ссылка BinaryReader на читаемый файл</param>
        /// <param name="filename">имя записываемого файла</param>
        /// <param name="bytesToRead">размер порции данных для чтения и записи</param>
        public int writeDataToTmpFile(BinaryReader br, ref string filename, int bytesToRead)
        {
            // filename receives the path of the new temporary file, which the caller can then move
            // or read.
            using (FileStream fs = getTmpWriter(ref filename))
            using (BinaryWriter wr = new BinaryWriter(fs))
            {
                int retVal = writeDataToTmpFile(br, wr, bytesToRead);
                fs.Close();
                return retVal;
            }
        }

        /// <summary>чтение данных из файла и запись в другой файл</summary>
        /// <param name="br">ссылка BinaryReader на читаемый файл</param>
        /// <param name="wr">ссылка BinaryWriter на запись</param>
        /// <param name="bytesToRead">размер порции данных для чтения и записи</param>
        public int writeDataToTmpFile(BinaryReader br, BinaryWriter wr, int bytesToRead)
        {
            // Copies from the reader's current position to the end in chunks of bytesToRead,
            // stopping when Read returns 0; a short last chunk writes only the bytes read. A tail
            // of 12000 bytes with chunks of 5000, for example, goes out as 5000, 5000 and 2000.
            // Returns 0, or 1 if any read or write throws.
            int bytes = 0;
            int retVal = 0;
            byte[] rbytes = new byte[bytesToRead];

            try
            {
                do
                {
                    bytes = br.Read(rbytes, 0, bytesToRead);
                    if (bytes != 0)
                    {
                        wr.Write(rbytes, 0, bytes);
                    }
                }
                while (bytes != 0);

                // Closing the writer also closes its stream, so callers must not write through wr
                // afterwards.
                wr.Close();
            }
            catch (Exception )
            {
                retVal = 1;
            }
            return retVal;
        }
        #endregion
        
        #region Properties
        public int Confirm
        {
            get { return m_Confirm; }
            set { m_Confirm = value; }
        }

        public int FileType
        {
            get { return m_FileType; }
            set { m_FileType = value; }
        }

        public string TmpFileName
        {
            get { return m_TmpfileName; }
            set { m_TmpfileName = value; }
        }

        public int ECGAmpl
        {
            get { return this.m_bAmpl_10mV; }
            set { this.m_bAmpl_10mV = value; }
        }

        public int SampleRate
        {
            get { return this.m_SampleRate; }
            set { this.m_SampleRate = value; }
        }

        public int StartLead
        {
            get { return this.m_StartLead; }
            set { this.m_StartLead = value; }
        }

        public int TotalLeadNum
        {
            get { return this.m_TotalLeadNum; }
            set { this.m_TotalLeadNum = value; }
        }

        /// <summary>
        /// Path used by every read and write method; after updateFile it holds the final path of
        /// the rewritten file.
        /// </summary>
        public string FileName
        {
            get { return this.m_fileName; }
            set { m_fileName = value;}
        }

        public string BPSistolic
        {
            get { return this.m_BPSys; }
            set { this.m_BPSys = value; }
        }

        public string BPDiastolic
        {
            get { return this.m_BPDiast; }
            set { this.m_BPDiast = value; }
        }

        public string Description
        {
            get { return this.m_Descr; }
            set { this.m_Descr = value; }
        }

        public string ModalityName
        {
            get { return this.m_ModalityName; }
            set { this.m_ModalityName = value; }
        }

        public string DevString
        {
            get { return this.m_DevString; }
            set { this.m_DevString = value; }
        }

        public string CaseID
        {
            get { return m_CaseID; }
            set { m_CaseID = value; }
        }

        public string Category
        {
            get { return this.m_Category; }
            set { this.m_Category = value; }
        }

        public string HospName
        {
            get { return this.m_HospName; }
            set { this.m_HospName = value; }
        }

        public int EcgFlt50
        {
            get { return m_EcgFlt50; }
            set { this.m_EcgFlt50 = value; }
        }

        public int EcgFltLow
        {
            get { return m_EcgFltLow; }
            set { this.m_EcgFltLow = value; }
        }

        public int TestSmp
        {
            get { return m_TestSmp; }
            set { this.m_TestSmp = value; }
        }

        public int EcgFltHigh
        {
            get { return m_EcgFltHigh; }
            set { this.m_EcgFltHigh = value; }
        }

        public string HospAddr
        {
            get { return this.m_HospAddr; }
            set { this.m_HospAddr = value; }
        }

        public string HospDoctor
        {
            get { return this.m_HospDoctor; }
            set { this.m_HospDoctor = value; }
        }

        public string TechName
        {
            get { return this.m_TechName; }
            set { this.m_TechName = value; }
        }

        public string PhysName
        {
            get { return this.m_PhysName; }
            set { this.m_PhysName = value; }
        }

        public short ReportNumber
        {
            get { return this.m_ReportNumber; }
            set { this.m_ReportNumber = value; }
        }

        public string Order
        {
            get { return this.m_orderNumber; }
            set { this.m_orderNumber = value; }
        }

        public string FileVer
        {
            get { return this.m_FileVer; }
            set { this.m_FileVer = value; }
        }

        public string TestRem
        {
            get { return this.m_TestRem; }
            set { this.m_TestRem = value; }
        }

        public DateTime TestDateTime
        {
            get { return this.m_time; }
            set { this.m_time = value; }
        }

        public DateTime ReportDate
        {
            get { return this.m_ReportDate; }
            set { this.m_ReportDate = value; }
        }

        /// <summary>
        /// The setter stores the given reference as is, while copyFields stores a clone.
        /// </summary>
        public Patient Patient
        {
            get { return this.m_pat; }
            set { this.m_pat = value; }
        }

        public string RefPhys
        {
            get { return this.m_RefPhys; }
            set { this.m_RefPhys = value; }
        }

        public string RefDepart
        {
            get { return this.m_RefDepart; }
            set { this.m_RefDepart = value; }
        }

        public string ReportPhys
        {
            get { return this.m_ReportPhys; }
            set { this.m_ReportPhys = value; }
        }
        public short Priority
        {
            get { return this.m_Priority; }
            set { this.m_Priority = value; }
        }
        public short Archive
        {
            get { return this.m_Archive; }
            set { this.m_Archive = value; }
        }

        public uint CustomerID
        {
            get { return this.m_CustomerID; }
            set { this.m_CustomerID = value; }
        }

        public PlanTest PlanTest
        {
            get { return m_plan_Test; }
            set { m_plan_Test = value; }
        }       
       
        public TimeSpan TestDuration
        {
            get { return m_testDuration; }
            set { m_testDuration = value; }
        }

        public TimeSpan TestEstimatedDuration
        {
            get { return m_estimatedTestDuration; }
            set { m_estimatedTestDuration = value; }
        }
        
        public string AnalysisHospName
        {
            get { return m_AnalysisHospName; }
            set { m_AnalysisHospName = value; }
        }

        public string AnalyzingTechnician
        {
            get { return m_AnalyzingTech; }
            set { m_AnalyzingTech = value; }
        }

        public int Tachycardia
        {
            get { return m_Tachycardia; }
            set { m_Tachycardia = value; }
        }

        public int Bradycardia
        {
            get { return m_Bradycardia; }
            set { m_Bradycardia = value; }
        }       
       
        public double Pause
        {
            get { return m_Pause; }
            set { m_Pause = value; }
        }

        public string Indications
        {
            get { return m_Indications; }
            set { m_Indications = value; }
        }

        public string Medications
        {
            get { return m_Medications; }
            set { m_Medications = value; }
        }

        public Guid GID
        {
            get { return m_GID; }
            set { m_GID = value; }
        }
        #endregion
                
        /// <summary>Считывание с учетом версии и типа файл</summary>
        /// <param name="VerNum">номер версии</param>
        /// <param name="type">тип файла</param>
        /// <param name="br">BinaryReader</param>        
        public DateTime readTime(int VerNum, int type, BinaryReader br)
        {
            // Two layouts are read. For version 3060 or later, or version 2 or later with type 1,
            // the field is a skipped 4-byte integer followed by an OLE date double. Otherwise it
            // is a 4-byte count of seconds from the base date built below; 86400, for example,
            // gives one day after it.
            DateTime date = new DateTime();
            double cdate =0;           
                       
            if (VerNum >= 3060 || ((VerNum >= 2) && (type == 1)))
            {
                // The skipped integer matches the utcBias value writeTime writes ahead of the
                // double.
                br.ReadInt32();                
                cdate = br.ReadDouble();
                date = convertCOleDateTimeToDateTime(cdate);
            }
            else
            {
                TimeSpan ts = TimeSpan.FromTicks((long)br.ReadInt32() * 10000000);               
                date = new DateTime(1970, 1, 1).Add(ts);
            }
            return date;
        }

        /// <summary>Запись даты с учетом версии</summary>
        /// <param name="VerNum">Номер версии файла</param>
        /// <param name="dt">Записываемая дата</param>
        /// <param name="wr">BinaryWriter</param>
        public void writeTime(int VerNum, DateTime dt, BinaryWriter wr)
        {
            // Writes a zero integer and the date as an OLE day count when VerNum is 306 or more or
            // equals 6; for any other version nothing is written.
            int utcBias=0;
            if (VerNum >= 3060 || VerNum >= 306 || VerNum == 6)
            {
                double tmpdate = convertDateTimeToCOleDateTime(dt);                
                wr.Write(utcBias);
                wr.Write(tmpdate);
            }
        }

        /// <summary>чтение данных пациента</summary>
        /// <param name="VerNum">номер версии</param>
        /// <param name="br">ссылка на чтение</param>
        /// <returns>сформированный Patient</returns>
        public Patient readPatient(int VerNum, BinaryReader br)
        {
            // Reads three length-prefixed strings (ID, last name, first name), a skipped integer
            // and an OLE birth date, then sex and weight. Weight is first read as an integer; from
            // version 4350 a following double replaces it.
            string patientID = "";
            string lastName = "";
            string firstName = "";

            patientID = ReadCString(br);
            lastName = ReadCString(br);
            firstName = ReadCString(br);

            // Read and discarded; it takes the slot writeTime fills with utcBias.
            int time = br.ReadInt32();
            double DblDateTime = br.ReadDouble();

            DateTime bDate = convertCOleDateTimeToDateTime(DblDateTime);

            int pSex = br.ReadInt32();
            // A negative code becomes 2, which getParamString prints with its default sex label.
            if (pSex < 0)
                pSex = 2;

            double NWeight = (double)br.ReadInt32();
            if (VerNum >= 4350)
                NWeight = br.ReadDouble();

            Patient patient = new Patient();
            patient.setPatient(patientID, firstName, lastName, bDate, (uint)pSex, NWeight);

            return patient;
        }

        /// <summary>запись данных пациента</summary>
        /// <param name="VerNum">номер версии файла</param>
        /// <param name="wr">ссылка на запись</param>
        /// <param name="pat">записываемые данные</param>
        public void writePatient(int VerNum, BinaryWriter wr, Patient pat)
        {
            // Writes the fields in the order readPatient reads them; the birth date goes through
            // writeTime, so whether it is written depends on VerNum. Weight is written cut to an
            // integer and, from version 4350, also as the full double.
            int pctmp = 0;

            WriteCString(wr, pat.IDNumber);
            WriteCString(wr, pat.LastName);
            WriteCString(wr, pat.FirstName);
            writeTime(VerNum, pat.BirthDate, wr);
            wr.Write(pat.Sex);
            pctmp = (int)pat.Weight;
            wr.Write(pctmp);
            if (VerNum >= 4350)
            {
                wr.Write(pat.Weight);
            }
        }

        /// <summary>Запись строки длиной:
        /// 0-254 одного байта длины и последующие 0-254 байтов строки;
        /// 255-65534 одного байта 255, затем два байта длины, затем байты строки;
        /// 65535-4294967294 одного байта 255 и двух байт 65535, затем 4-х байтовая длина и байты строки;</summary>
        /// <param name="wr">поток записи</param>
        /// <param name="str">записываемая строка</param>
        public void WriteCString(BinaryWriter wr, string str)
        {
            // Each char is cut to one byte, so text should first pass through
            // convertToOneByteFormat or ConvertUnicodeToAscii. A 300-char string, for example,
            // goes out as byte 255, ushort 300, then 300 bytes. ReadStringLength decodes the same
            // prefixes.
            byte[] rbytes;
            byte maxVal = 0;
            ushort maxUshort = 0;
            uint maxUint = 0;
            char[] schars;
            schars = str.ToCharArray();
            rbytes = new byte[schars.Length];
            for (int i = 0; i < schars.Length; i++)
            {
                rbytes[i] = (byte)schars[i];
            }

            if (schars.Length < 255)
            {
                maxVal = (byte)schars.Length;
                wr.Write(maxVal);
            }
            else if (schars.Length >= 255 && schars.Length < 65535)
            {
                maxVal = 255;
                wr.Write(maxVal);
                maxUshort = (ushort)schars.Length;
                wr.Write(maxUshort);
            }
            else
            {
                maxVal = 255;
                wr.Write(maxVal);
                maxUshort = 65535;
                wr.Write(maxUshort);
                maxUint = (uint)schars.Length;
                wr.Write(maxUint);
            }
            wr.Write(rbytes);
        }

        public void WriteAsciiString(BinaryWriter wr, string str)
        {
            // Same byte truncation as WriteCString but with no length prefix, so the reader must
            // already know the length.
            byte[] rbytes;
            char[] schars;
            schars = str.ToCharArray();
            rbytes = new byte[schars.Length];
            for (int i = 0; i < schars.Length; i++)
            {
                rbytes[i] = (byte)schars[i];
            }
            wr.Write(rbytes);
        }
        
        protected string getRemarks()
        {
            // Empty in this class, so getDescr builds Description from TestRem alone.
            return "";
        }
        
        public virtual string getGDTComments()
        {
            return "";
        }
            
        /// <summary>
        /// Clamps to -32767..32766, one inside the short range at each end, so the cast to short in
        /// calculateLeads cannot wrap. For example 40000 becomes 32766 and -40000 becomes -32767.
        /// </summary>
        public double checkOverFlow(double num)
        {
            if (num >= 32767)
            {
                num = 32766;
            }
            if (num <= -32768)
            {
                num = -32767;
            }
            return num;
        }

        /// <summary>
        /// Builds Description from getRemarks followed by TestRem; convertTest and
        /// convertToOneByteFormat call it after changing TestRem.
        /// </summary>
        protected virtual void getDescr()
        {
            string descr = "";
            descr = getRemarks();
            if (!TestRem.Equals(""))
            {
                descr += TestRem;
            }
            Description = descr;
        }
              
        /// <summary>Вычисляет значения отведений</summary>
        public void calculateLeads()
        {
            // Derives four leads from lead I (row 0) and lead II (row 1), sample by sample: row 2
            // = II - I, row 3 = -(I + II) / 2, row 4 = I - II / 2, row 5 = II - I / 2, with the
            // halves taken by an arithmetic shift. With I = 100 and II = 300: III = 200, aVR =
            // -200, aVL = 100 - 150 = -50, aVF = 300 - 50 = 250.
            int nSamples = m_smp_10_sec;
            double dVal12;
            if (TestSmp < m_smp_10_sec)
            {
                nSamples = TestSmp;
            }

            for (short i = 0; i < nSamples; i++)
            {
                dVal12 = (double)(m_ECGData[1][i] - m_ECGData[0][i]);
                dVal12 = checkOverFlow(dVal12);
                m_ECGData[2][i] = (short)dVal12;   //вычисляем отведение III
                // The shift rounds toward negative infinity: I + II = 401 gives -401 >> 1 = -201.
                // This result is not passed through checkOverFlow.
                m_ECGData[3][i] = (short)(-(m_ECGData[1][i] + m_ECGData[0][i]) >> 1);          //вычисляем отведение AVR
                dVal12 = (double)(m_ECGData[0][i] - (m_ECGData[1][i] >> 1));
                dVal12 = checkOverFlow(dVal12);
                m_ECGData[4][i] = (short)dVal12; //вычисляем отведение AVL
                dVal12 = (double)(m_ECGData[1][i] - (m_ECGData[0][i] >> 1));
                dVal12 = checkOverFlow(dVal12);
                m_ECGData[5][i] = (short)dVal12; //вычисляем отведение AVF
            }
        }

        #region EGC methonds     
        public DateTime convertCOleDateTimeToDateTime(double time)
        {            
            // OLE dates count days, fraction included, from the base set here; 2.25 gives two days
            // and six hours after it.
            DateTime dt = new DateTime(1899, 12, 30, 0, 0, 0);
            TimeSpan ts = TimeSpan.FromDays(time);
            return dt.Add(ts);           
        }

        public double convertDateTimeToCOleDateTime(DateTime date)
        {            
            // Inverse of the conversion above: the days, with fraction, from the same base.
            DateTime first = new DateTime(1899, 12, 30, 0, 0, 0);
            return date.Subtract(first).TotalDays;
        }

        public string ReadCString(BinaryReader br)
        {
            // Reads a string in the prefixed layout WriteCString produces. If the first length is
            // the marker that ReadStringLength returns as uint.MaxValue, a second length follows
            // and each character takes two bytes, low byte first. A second marker yields an empty
            // string.
            string sbuf = "";
            int bIsAscii = 1;

            uint stringLength = ReadStringLength(br);
            if (stringLength == UInt32.MaxValue)
            {
                bIsAscii = 1 - bIsAscii;
                stringLength = ReadStringLength(br);
                if (stringLength == UInt32.MaxValue)
                {
                    return sbuf;    // возвращаем пустоту
                }
            }

            uint bytesLength = stringLength;
            // Doubles the byte count for two-byte text: with length 3, bIsAscii 0 gives 3 + 3 * 1
            // = 6 bytes and bIsAscii 1 gives 3 + 3 * 0 = 3.
            bytesLength = (uint)(stringLength + bytesLength * (1 - bIsAscii));

            if (stringLength != 0)
            {
                byte[] bytes = br.ReadBytes((int)bytesLength);
                StringBuilder buf = new StringBuilder();

                if (bIsAscii != 0)
                {
                    for (int i = 0; i < stringLength; i++)
                    {
                        buf.Append((char)bytes[i]);
                    }
                }
                else
                {
                    for (int i = 0; i < stringLength; i++)
                    {
                        buf.Append((char)(bytes[i * 2] + bytes[i * 2 + 1] * 256));
                    }
                }

                sbuf = buf.ToString();
            }
            return sbuf;
        }

        /// <summary>
        /// Reads a count stored inside a block. First index + 2 bytes are read, and start is the
        /// byte at index. When that byte and the next are both zero, 0 is returned with only those
        /// bytes consumed. Otherwise the block is read up to bytes in total, and the next byte
        /// becomes the high byte, so 0x10 then 0x02 give 0x0210 = 528.
        /// </summary>
        public int getCount(int bytes, int index, BinaryReader br)
        {
            int start = 0;
            byte[] buf = new byte[bytes + 4];
            br.Read(buf, 0, index + 2);
            start = buf[index];

            if ((start != 0) || ((start == 0) && (buf[index + 1] != 0)))
            {
                br.Read(buf, index + 2, bytes - (index + 2));

                if (buf[index + 1] > 0)
                {
                    start |= ((int)buf[index + 1]) << 8;
                }

                // 0xFFFF means a wider count follows in the next bytes; each higher byte is added
                // only when it passes its check, and four more bytes are read afterwards.
                if (start == 0xFFFF)
                {
                    start = buf[index + 2];
                    if ((buf[index + 2] > 0) && (buf[index + 3] < 255))
                    {
                        start |= ((int)buf[index + 3]) << 8;
                    }

                    if ((buf[index + 4] > 0) && (buf[index + 4] < 255))
                    {
                        start |= ((int)buf[index + 4]) << 16;
                    }

                    if ((buf[index + 5] > 0) && (buf[index + 5] < 255))
                    {
                        start |= ((int)buf[index + 5]) << 24;
                    }
                    br.Read(buf, 0, 4);
                }
            }

            return start;
        }

        private uint ReadStringLength(BinaryReader br)
        {
            // A byte below 255 is the length itself. Byte 255 is followed by a ushort: 0xFFFE
            // returns uint.MaxValue as the two-byte-text marker ReadCString checks, 0xFFFF means a
            // uint length follows, and any other value is the length.
            byte lenChar = br.ReadByte();
            if (lenChar < 255)
            {
                return ((uint)lenChar);
            }
            else
            {
                ushort lenShort = br.ReadUInt16();
                if (lenShort == 0xFFFE)
                {
                    return (uint.MaxValue);
                }
                if (lenShort == 0xFFFF)
                {
                    return br.ReadUInt32();
                }
                return ((uint)lenShort);
            }
        }        
        #endregion

        #region Print parametrs
        //Data time        
        public string getParamString(int ind)
        {
            // Builds one printable line "label: value" for index ind. The label comes from
            // m_valueNames and the value from the patient, the test fields or m_strParams. Any ind
            // from NV to NOTES returns a line even when its value is empty; any other ind returns
            // an empty string.
            string strParams = "";
            string paramValue = "";
            // Default sex label, kept when Sex is neither 0 nor 1.
            string sexFmt = Translation.getIDstring(17);
            switch (ind)
            {
                case ECGFormats.Fileformat.NV:
                    paramValue = getVersionNumbers(); //Номер версии
                    break;
                case ECGFormats.Fileformat.IDNUM:
                    paramValue = Patient.IDNumber;   //Индификация
                    break;                
                case ECGFormats.Fileformat.LASTNAME:
                    paramValue = Patient.LastName; //Фамилия Имя Отчество
                    break;                
                case ECGFormats.Fileformat.FIRSTNAME:
                    paramValue = Patient.FirstName;
                    break;                
                case ECGFormats.Fileformat.BIRTHDAY:
                    // "d" and "t" below are the current culture's short date and short time
                    // patterns.
                    paramValue = Patient.BirthDate.ToString("d"); //День рождения
                    break;                    
                case ECGFormats.Fileformat.SEX:
                    if (Patient.Sex == 0) //Женский пол
                    {
                        sexFmt = Translation.getIDstring(19); 
                    }
                    else if (Patient.Sex == 1) //Пол
                    {
                        sexFmt = Translation.getIDstring(18);
                    }
                    paramValue = sexFmt;
                    break;                
                case ECGFormats.Fileformat.HEIGHT:
                    paramValue = Patient.Height.ToString(); //Рост
                    break;                    
                case ECGFormats.Fileformat.WEIGHT:
                    // Weight is printed with one decimal place, for example 72.5.
                    paramValue = String.Format("{0,0:f1}", Patient.Weight); //Масса
                    break;                    
                case ECGFormats.Fileformat.ADDRESS:
                    paramValue = Patient.Address; //Адрес
                    break;                    
                case ECGFormats.Fileformat.ACCESSION:
                    paramValue = "";
                    break;                 
                case ECGFormats.Fileformat.CASEID:
                    paramValue = CaseID;//Номер осмотра
                    break;                  
                case ECGFormats.Fileformat.EMPLOYEE:
                    paramValue = "";
                    break;                
                case ECGFormats.Fileformat.TESTNAME://Название теста
                     paramValue = m_TestName;
                    break;                  
                case ECGFormats.Fileformat.TESTDATE:
                    paramValue = TestDateTime.ToString("d"); //Дата обследования
                    break;                  
                case ECGFormats.Fileformat.TESTTIME:
                    paramValue = TestDateTime.ToString("t"); //Время обслед.
                    break;                 
                case ECGFormats.Fileformat.TECHNICIAN:                  
                    paramValue = TechName; //Имя лаборанта
                    break;                  
                case ECGFormats.Fileformat.T_QRSAXIS:                   
                    paramValue = m_strParams[10];
                    break;                    
                case ECGFormats.Fileformat.T_PAXIS:
                    paramValue = m_strParams[9];
                    break;                    
                case ECGFormats.Fileformat.T_TAXIS:
                    paramValue = m_strParams[11];
                    break;                    
                case ECGFormats.Fileformat.T_QRS:
                    paramValue = m_strParams[6]; //QRS
                    break;                    
                case ECGFormats.Fileformat.T_P:
                    paramValue = m_strParams[7]; //P-длит.
                    break;                   
                case ECGFormats.Fileformat.T_PR:
                    paramValue = m_strParams[8]; //PQ-интерв.
                    break;                    
                case ECGFormats.Fileformat.T_QT:
                    paramValue = m_strParams[12];//QT-интерв.
                    break;                    
                case ECGFormats.Fileformat.T_QTCB:
                    // QTc lines append translated text 243 after the value, separated by a space.
                    paramValue = m_strParams[13] + " " + Translation.getIDstring(243);
                    break;                    
                case ECGFormats.Fileformat.T_QTCF:
                    // The QTcF line takes slot 29, the QTC2 position, while the QTcB line takes
                    // slot 13, the QTC position.
                    paramValue = m_strParams[29] + " " + Translation.getIDstring(243);
                    break;                    
                case ECGFormats.Fileformat.T_QTCL:
                    // m_QTC3 and m_QTC4 are filled only through copyFields or the copy-back in
                    // convertToFileFormat, and are empty otherwise.
                    paramValue = m_QTC3 + " " + Translation.getIDstring(243);
                    break;                    
                case ECGFormats.Fileformat.T_QTCH:
                    paramValue = m_QTC4 + " " + Translation.getIDstring(243);
                    break;
                case ECGFormats.Fileformat.T_RR:
                    paramValue = m_strParams[17];//R-R
                    break;
                // This case also serves T_HR, which has the same value, 28.
                case ECGFormats.Fileformat.QTCFORMULA2:
                    paramValue = m_strParams[5];
                    break;
                case ECGFormats.Fileformat.NOTES:
                    paramValue = m_Descr; //Notes
                    break;
            }
            if ((ind >= ECGFormats.Fileformat.NV) && (ind <= Fileformat.NOTES))
            {
                    strParams = m_valueNames[ind] + ": " + paramValue;
            }
            return strParams;
        }

        /// <summary>Генерирует строку для печати из элементов массива strValues по выбранным строкам таблицы</summary>
        /// <param name="indBeg">Начало индекса в массиве strVales</param>
        /// <param name="indEnd">Конец индекса в массиве strVales</param>
        /// <returns>Строка для печати текущего теста</returns>    
        public string getParamStrings(int indBeg, int indEnd)
        {
            // Joins the non-empty lines for indexes indBeg to indEnd with CRLF, with no trailing
            // break. Out-of-range bounds (indBeg below 0, or indEnd 30 or more) return an empty
            // string. For example, (1, 3) gives the ID, last name and first name lines on three
            // rows.
            string paramStrings = "";
            string paramString = "";
            if ((indBeg >= NV) && (indEnd < MAXVALNUM))
            {
                for (int i = indBeg; i <= indEnd; i++)
                {
                    paramString = getParamString(i);
                    if (!paramString.Equals(""))
                    {
                        if (!paramStrings.Equals(""))
                        {
                            paramStrings = paramStrings + "\r\n";
                        }
                        paramStrings = paramStrings + paramString;
                    }
                }
            }

            return paramStrings;
        }
               
        /// <summary>формат номера версии на английском языка</summary>
        /// <returns>номер версии</returns>
        private string getVersionNumbers()
        {
            // Takes the text after the first underscore in m_strAppVer and drops its dots, so a
            // value of the form "A_B.C" gives "BC". Text after a second underscore is ignored, and
            // with no underscore, or nothing after it, the result is empty.
            string[] strValue;
            string value = "";
            strValue = m_strAppVer.Split('_');
            if (strValue.Length > 1 && !strValue[1].Equals(""))
            {
                strValue = strValue[1].Split('.');
                foreach (string strVal in strValue)
                {
                    value += strVal;
                }
            }
            return value;
        }
        #endregion

        public virtual bool compareOther(Fileformat format)
        {           
            // The base adds no checks beyond the patient comparison in compare.
            return true;
        }

        public bool compare(Fileformat format)
        {
            // True only when Patient.compare with false accepts the other patient and compareOther
            // also agrees.
            if (Patient.compare(format.Patient, false))
            {
                if (compareOther(format))
                    return true;
                else
                    return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Resamples by linear interpolation. The output length is floor((sourceLength - 1) * Dest
        /// / Source) + 1, and output i sits at source position i * Source / Dest. For example, 5
        /// samples from 500 to 1000 give floor(4 * 2) + 1 = 9 outputs; output 3 lies at 1.5,
        /// halfway between Source[1] and Source[2].
        /// </summary>
        protected short[] linearResample(short[] Source, short DestSampleRate, short SourceSampleRate, int sourceLength)
        {
            short[] res;
            int resSize, ind;
            int i;
            double indf;

            resSize = (int)(Math.Floor((double)(sourceLength - 1) * (double)DestSampleRate / SourceSampleRate) + 1);
            res = new short[resSize];

            for (i = 0; i < resSize; i++)
            {
                indf = (double)i * SourceSampleRate / DestSampleRate;
                ind = (int)Math.Floor(indf);
                // Keeps ind + 1 inside the source; a position on the last sample copies it
                // directly, as output 8 does in the example above.
                if (ind < (sourceLength - 1))
                {
                    res[i] = (short)Math.Round((double)Source[ind] + (double)(Source[ind + 1] - Source[ind]) * (indf - ind));
                }
                else
                {
                    res[i] = Source[ind];
                }
            }
            return res;
        }

        /// <summary>
        /// Cubic spline resampling. Source positions are expressed in output units (index * Dest /
        /// Source), spline finds second derivatives with natural ends (the 1.0E30 arguments), and
        /// splint evaluates the curve at each whole output index. For 5000 samples from 500 to
        /// 1000, the result holds 9999 values, Size is 10000, and indexes 0 to 9998 are filled.
        /// </summary>
        protected short[] Interpolate(short[] Source, short DestSampleRate, short SourceSampleRate, int Length)
        {
            int index, Size;
            double[] Y2 = new double[Length];
            double[] tmpY = new double[Length];
            double[] PosY = new double[Length];

            double y = 0;

            short[] returnedData = new short[(int)Math.Floor((double)(Length - 1) * (double)DestSampleRate / SourceSampleRate) + 1];

            for (index = 0; index < Length; index++)
            {
                tmpY[index] = Source[index];                
                PosY[index] = (double)index  * DestSampleRate / SourceSampleRate;
            }

            spline(PosY, tmpY, Length, 1.0E30, 1.0E30, Y2);
            // Integer arithmetic; the index < Size - 1 test below leaves the last index of Size
            // unevaluated.
            Size = (Length  * DestSampleRate) / SourceSampleRate;
           
            for (index = 0; index < Size; index++)
            {
                try
                {
                    if (index < Size - 1)
                    {
                        // If splint reports a zero-width interval, the array is returned as it
                        // stands and the remaining values stay zero; exceptions for a single point
                        // are swallowed and the loop goes on.
                        if (splint(PosY, tmpY, Y2, Length, index, ref y) == -1)
                        {
                            return returnedData;
                        }
                        returnedData[index] = (short)y;
                    }
                }
                catch
                {
                   
                }
            }
            return returnedData;
        }

        /// <summary>
        /// Finds the second derivatives y2 of a cubic spline through (x, y) by solving a
        /// tridiagonal system: a forward sweep keeps partial results in u, then back substitution.
        /// Arrays are handled from index 1. A yp1 or ypn above 0.99E30 sets that end's second
        /// derivative to zero.
        /// </summary>
        protected void spline(double[] x, double[] y, int n, double yp1, double ypn, double[] y2)
        {
            int i, k;
            double p, qn, sig, un;

            double[] u = new double[n];
            if (yp1 > 0.99E30)
            {
                // Zero start, the natural boundary that Interpolate selects with 1.0E30.
                y2[1] = u[1] = 0;
            }
            else
            {
                y2[1] = -0.5;
                u[1] = (3 / (x[2] - x[1])) * ((y[2] - y[1]) / (x[2] - x[1]) - yp1);
            }

            try
            {
                for (i = 2; i < n - 1; i++)
                {
                    sig = (x[i] - x[i - 1]) / (x[i + 1] - x[i - 1]);
                    p = sig * y2[i - 1] + 2;
                    y2[i] = (sig - 1) / p;
                    u[i] = (y[i + 1] - y[i]) / (x[i + 1] - x[i]) - (y[i] - y[i - 1]) / (x[i] - x[i - 1]);
                    u[i] = (6 * u[i] / (x[i + 1] - x[i - 1]) - sig * u[i - 1]) / p;
                }
            }
            catch
            {
            }
            if (ypn > 0.99E30)
            {
                // With the natural end qn and un are zero, so y2[n - 1] below comes out as 0.
                qn = un = 0;
            }
            else
            {
                qn = 0.5;
                un = (3 / (x[n] - x[n - 1])) * (ypn - (y[n] - y[n - 1]) / (x[n] - x[n - 1]));
            }
            y2[n - 1] = (un - qn * u[n - 2]) / (qn * y2[n - 2] + 1);
            // Back substitution: each y2[k] is finished from y2[k + 1].
            for (k = n - 2; k >= 1; k--)
            {
                y2[k] = y2[k] * y2[k + 1] + u[k];
            }
        }

        /// <summary>
        /// Evaluates the spline at x. Bisection narrows klo and khi until they are adjacent with
        /// xa[klo] &lt;= x &lt; xa[khi]; the two end values are then blended with weights a and b,
        /// plus the cubic correction from y2a. It returns -1 if two positions coincide (h = 0), and
        /// 1 otherwise with the value in y.
        /// </summary>
        protected int splint(double[] xa, double[] ya, double[] y2a, int n, double x, ref double y)
        {
            int k;
            int khi = n;
            int klo = 1;
            while (khi - klo > 1)
            {
                k = ((khi + klo) >> 1);
                if (xa[k] > x)
                {
                    khi = k;                    
                }
                else
                {
                    klo = k;                    
                }
                
            }
            double h = xa[khi] - xa[klo];
            if (h == 0)
            {
               return -1;
            }
            double b, a = (xa[khi] - x) / h;
            b = (x - xa[klo]) / h;
            // At the midpoint a = b = 0.5, so each a³ - a term is -0.375 and the correction is
            // -0.375 * (y2a[klo] + y2a[khi]) * h² / 6.
            y = a * ya[klo] + b * ya[khi] + ((a * a * a - a) * y2a[klo] + (b * b * b - b) * y2a[khi]) * (h * h) / 6;

            return 1;
        }
    }
}
