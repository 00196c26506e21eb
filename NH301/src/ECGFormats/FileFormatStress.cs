/*
 * Reads and writes a binary stress-test ECG record, extending Fileformat with protocol, stage,
 * event, trend-point and averaged-beat data. The text tag read after the patient block is mapped
 * by setVersion to a number from 1 to 24, or 0 when unknown. That number gates every optional
 * field in read, write and the per-record readers, so the byte order of fields must stay in step
 * with those checks. read walks the header and may stop early for header-only callers; otherwise
 * it calls readStage, readEvent and readPostPoint in that order, reads remarks, times and
 * settings, optionally calls readAvgPoints, and ends with three fixed averaged-beat blocks. Text
 * is converted between one-byte and Unicode form by convertData after reading and inside write
 * before writing, and getDescr builds Description from the loaded values.
 */
using System;
using System.IO;
using System.ComponentModel;

namespace ECGFormats
{
    /// <summary>
    /// Stress test file class
    /// </summary>
    public class FileFormatStress : Fileformat
    {
        /// <summary>
        /// Sets defaults and allocates buffers so an object that was never read still has usable
        /// arrays and non-null strings; any field that a file's version does not carry keeps the
        /// value set here after read.
        /// </summary>
        public FileFormatStress(string fileName, int fileType) : base(fileName, fileType)
        {
            m_LastVersion   = 507;
            
            // Strings start empty rather than null because convertData, write and getDescr call
            // Equals on them directly.
            m_ProtocolName  = "";
            m_RemarkEndTest = "";
            m_RemarkConclus = "";
            m_Medications   = "";
            m_TimeBeg  = DateTime.Now;
            m_TimeRec  = DateTime.Now;
            m_TimeStop = DateTime.Now;
            m_TimeBegStress = DateTime.Now;

            m_FileVerStress = 0;     //Версия формата файла Stress-теста (0 - старый формат)
            m_MetsFormat = 0;

            m_ST_J          = 60;
            m_Lead6 = 0;        // свинцты-NEW формат

            m_MaxHRInd  = 0;    // расширеный формат результатов
            m_MaxSTInd1 = 0;
            m_MaxSTInd2 = 0;
            m_MaxSTInd3 = 0;
            m_fSaveFormat = 0;

            m_BorgType = 0;     // version 17 - BORG type
            m_BorgTarget = 0;   // version 17 - BORG target
            m_Event        = new byte[10000];
            m_Postpoint    = new byte[10000];
            m_Stage        = new byte[10000];

            m_TestStrPermiss = new short[30];    // NEW!!!  - тест  OFF declined     
            // These 9600-byte buffers are replaced in read by buffers of space10ssize bytes, so
            // their length here matters only for an object that was never read.
            m_AvDataMaxHR  = new byte[9600];
            m_AvDataMaxST1 = new byte[9600];
            m_AvDataMaxST2 = new byte[9600];

            m_Ramp = 0;
            m_ZeroStg = 0;
            m_HalfStg = 0;

            // Eight conclusion strings, filled only from files of version 22 and later; for older
            // files the entries stay null.
            m_strConclTot = new string[8];

            m_TimeBegSample = 0;
        }

        #region Private Variables

        /// <summary>
        /// Numeric form of FileVer as set by setVersion; 0 marks an unknown tag, which read rejects
        /// before decoding any versioned field.
        /// </summary>
        private int m_FileVerStress;
        private int m_MetsFormat;
        
        public byte[] m_Event;
        public byte[] m_Postpoint;
        public byte[] m_Stage;

        /// <summary>
        /// Overwritten by read from every file, right after the three remark strings.
        /// </summary>
        private int m_ST_J;              //NEW! -point for ST - process
        private int m_Lead6;            // свинцты-NEW формат

        private int m_MaxHRInd;         // расширеный формат результатов
        private int m_MaxSTInd1;
        private int m_MaxSTInd2;
        private int m_MaxSTInd3;
        private int m_fSaveFormat;

        private DateTime m_TimeBeg;
        private DateTime m_TimeRec;
        private DateTime m_TimeStop;
        private DateTime m_TimeBegStress;

        private string  m_ProtocolName;
        private string m_RemarkEndTest;
        private string m_RemarkConclus;

        private double m_Distance;

        private int  m_BorgType;        // version 17 - BORG type
        private int  m_BorgTarget;      // version 17 - BORG target

        /// <summary>
        /// Thirty flags, read as 16-bit values from version 12 and later; for older files read only
        /// sets the ST entry to 1.
        /// </summary>
        private short[] m_TestStrPermiss;    // NEW!!!  - тест  OFF declined

        private byte[] m_AvDataMaxHR;
        private byte[] m_AvDataMaxST1;
        private byte[] m_AvDataMaxST2;

        /// <summary>
        /// Filled by readPostPoint, readAvgPoints, readStage and readEvent. m_ArrayAvgPoint stays
        /// unset for files before version 18, and m_ArrayPostPoint stays unset when the file
        /// reports no trend points.
        /// </summary>
        public PostPoint[] m_ArrayPostPoint;
        public AvgPoint[] m_ArrayAvgPoint;
        public Stage[] m_ArrayStage;
        public Event[] m_ArrayEvent;

        /// <summary>
        /// Read and written only for version 15 and later; older files keep the zeros from the
        /// constructor.
        /// </summary>
        public int m_Ramp;
        public int m_ZeroStg;
        public int m_HalfStg;

        private string[] m_strConclTot;

        /// <summary>
        /// Read as an unsigned 32-bit value, together with the sample rate, only for version 23 and
        /// later.
        /// </summary>
        public uint m_TimeBegSample;
        #endregion

        /// <summary>
        /// One trend record per time point; the ST level and slope arrays are sized by the lead
        /// count passed in, and readPostPoint always passes 12.
        /// </summary>
        [Serializable]
        public class PostPoint
        {
            public double   m_Mets;
            public double   m_Speed;        // Скорость вращения ленты тредила
            public double   m_Grade;        // Наклон ленты тредмила
            public double[] m_ST;           // Уровень ST в данной точке
            public double[] m_Slp;          // Наклон ST в данной точке

            public int      m_Sec;          // Время от начала теста
            public int      m_HR;           // ЧСС
            public int      m_BP1;          // Давление систолическое
            public int      m_BP2;          // Давление диастолическое
            public int      m_Stg;          // Стадия
            public int      m_Ev;           // Событие
            public int      m_ISOVal;
            public int      m_STVal;        // Usuge for compatibilitenbsp; 2100
            public int      m_RPM;          // обороты в минуту исполоьзуется в режиме велоэргометра
            public int      m_MedWatt;      // мвт исполоьзуется в режиме велоэргометра  (версия 502)
            public int      m_VPBrate;      // скорость вращения педалей
            public int      m_SmpAver;      // количество отсчетов в ECG таблице
            public int      m_SpO2;         // SpO2 measurement
            /// <summary>
            /// Fields that older versions do not carry keep these values after readPostPoint, so
            /// Speed and Grade remain -1 for files before version 20 and SmpAver remains 0 before
            /// version 23.
            /// </summary>
            public PostPoint(int leadcount) {
                m_Sec       = 0;     
                m_HR        = 0;
                m_BP1       = 0;     
                m_BP2       = 0;
                m_Stg       = 0;
                m_Ev        = 0;
                m_ISOVal    = 0;
                m_STVal     = 0;
                m_Mets      = 0;
                m_Speed     = -1d;      // нет данных
                m_Grade     = -1d;
                m_ST        = new double[leadcount];
                m_Slp       = new double[leadcount];
                m_VPBrate   = 0;
                m_SmpAver   = 0;
                m_SpO2      = 0;
            }
        }

        /// <summary>
        /// One averaged beat with its timing, good-point bounds, three filter settings, ST and
        /// J-point values and the raw bytes of 12 leads.
        /// </summary>
        [Serializable]
        public class AvgPoint
        {
            public int      m_Sec;
            public int      m_EndSMP;
            public int      m_FirstGoodPoint;
            public int      m_LastGoodPoint;
            public int[]    m_Filters;
            public int      m_STVal;
            public int      m_IsoVal;
            public int      m_JPoint;
            public double   m_JPlus;
            public byte[]   m_AverageData;
            public int      m_Borg;
            public int      m_SmpAver;
            /// <summary>
            /// The defaults of 400 samples and a 9600-byte buffer agree: 400 samples × 12 leads × 2
            /// bytes = 9600. readAvgPoints keeps both for files before version 23, which store no
            /// per-point count, and reads straight into this buffer.
            /// </summary>
            public AvgPoint() {

                m_Sec           = 0;
                m_EndSMP        = 0;
                m_FirstGoodPoint= 0;
                m_LastGoodPoint = 0;
                m_STVal         = 0;
                m_IsoVal        = 0;
                m_JPoint        = 0;
                m_JPlus         = 0;
                m_SmpAver       = 400;
                // Stays -1 for files before version 19, where readAvgPoints reads no Borg value.
                m_Borg          = -1;           // -1 means undefined
                m_AverageData   = new byte[9600];
                m_Filters       = new int[3];
                for(int i=0;i<3;i++)
                    m_Filters[i] = 0;
            }
        }

        /// <summary>
        /// One protocol stage; readStage fills the identifiers, speed, grade, power and coded time,
        /// plus the seconds value from version 2 and the names from version 22.
        /// </summary>
        [Serializable]
        public class Stage
        {
            public int      m_PrtID;            // ID протокола
            public int      m_PrtType;          // Тип протокола
            public int      m_OrdNum;           // целый бит — уровень нагрузки: исполоьзуется в режиме велоэргометра   (версия 502)
            public int      m_Type;             // 10001*10000 — номер стадии: (версия 502)
            public double   m_Speed;            // Скорость вращения ленты тредила
            public double   m_SpeedRamp;        // скоростной RAMP
            public double   m_GradeRamp;        // наклонный RAMP
            public double   m_Grade;            // Наклон ленты тредмила       
            public int      m_Power;            // мощность : исполоьзуется в режиме велоэргометра  (версия 502)
            public int      m_PowerRamp;        // мощностной RAMP исполоьзуется в режиме велоэргометра  (версия 502)
            public int      m_Time;             // ВРЕМЯ: code: минуты + 1/10 секунды переведенные в целое число 
            public int      m_TimeSec;          // - secunds in integer format           
            public DateTime m_BeginTime;        // Время начала

            public string m_ProtocolName;
            public string m_StageName;

            public Stage() {
                m_PrtID  = 0;
                m_PrtType= 0;
                m_OrdNum = 0;
                m_Type   = 0;
                m_Speed  = 0;
                m_SpeedRamp = 0;
                m_Grade  = 0;
                m_GradeRamp  = 0;
                m_Power  = 0;
                m_PowerRamp  = 0;
                m_Time   = 0;
                m_TimeSec= 0;
                // Replaced by readTime for each stage that is read from a file.
                m_BeginTime = DateTime.Now;
            }
        }
        /// <summary>
        /// One recorded event with its remark, a raw multi-lead strip and an averaged beat, sized
        /// from the sample rate in readEvent.
        /// </summary>
        [Serializable]
        public class Event
        {
            public int      m_EvType;
            public DateTime m_Time;
            public string   m_Rem;
            public string   m_RestName;
            public double   m_Mets;

            public byte[]   m_Lead;
            public byte[]   m_AvData;
            public int      m_VPBrate;

            public int      m_MAXSMP;
            public int      m_SMPAVER;

            public int      m_FramePos;     // video frame position in ms

            public Event() {
                m_Mets = 0;
                m_RestName = "";
                m_Rem = "";
                m_Time = DateTime.Now;
                m_EvType = 0;
                // These defaults equal what readEvent derives for a rate of 500: 500 × 10 = 5000
                // strip samples and 500 × 0.8 = 400 averaged samples.
                m_MAXSMP = 5000; //10 sec
                m_SMPAVER = 400;
                m_FramePos = 0;
                // Twelve leads of 2-byte samples: 12 × 5000 × 2 = 120000 bytes for the strip and
                // 12 × 400 × 2 = 9600 bytes for the averaged beat; readEvent replaces each buffer
                // only when the file flags that data as present.
                m_Lead   = new byte[12*m_MAXSMP*2];
                m_AvData = new byte[12 * m_SMPAVER * 2];
                m_VPBrate = 0;
            }
        }



        #region Public Properties
        public string ProtocolName
        {
            get { return m_ProtocolName; }
            set { m_ProtocolName = value; }
        }

        public DateTime TimeBeg
        {
            get { return m_TimeBeg; }
            set { m_TimeBeg = value; }
        }
        public DateTime TimeRec
        {
            get { return m_TimeRec; }
            set { m_TimeRec = value; }
        }
        public DateTime TimeStop
        {
            get { return m_TimeStop; }
            set { m_TimeStop = value; }
        }

        public int Lead6
        {
            get { return m_Lead6; }
            set { m_Lead6 = value; }
        }


        #endregion
        /// <summary>
        /// Builds Description from the base remarks, the protocol name, the test duration and the
        /// three remark fields; any exception while building leaves Description empty instead of
        /// propagating.
        /// </summary>
        protected override void getDescr()
        {
            string str = "";
            try
            {
                str = getRemarks();
                str = str + @" Protocol Name: " + ProtocolName;

                // The duration is added only when stop is after begin, which keeps the TimeSpan
                // positive; new DateTime rejects negative ticks.
                if (TimeStop > TimeBeg)
                {
                    TimeSpan TimeStress = TimeStop.Subtract(TimeBeg);
                    // The duration is wrapped in a DateTime only to use its format strings: 1 h 5
                    // min 30 s prints "01:05:30" and 12 min 5 s prints "12:05". Only the hour
                    // component is checked and shown, so whole days in a longer duration are
                    // dropped.
                    DateTime time = new DateTime(TimeStress.Ticks);
                    str += @" Test Time: ";
                    if (TimeStress.Hours != 0)
                        str += time.ToString("HH:mm:ss");
                    else
                        str += time.ToString("mm:ss");
                }

                // TestRem is appended straight after the preceding text with no separator, while
                // the end-of-test and conclusion remarks each begin a new indented line.
                if (!this.TestRem.Equals(""))
                {
                    str = str + "Remarks: " + TestRem;
                }
                if (!this.m_RemarkEndTest.Equals(""))
                {
                    str = str + ";   \r\n    Remarks after test: " + m_RemarkEndTest;
                }
                if (!this.m_RemarkConclus.Equals(""))
                {
                    str = str + ";   \r\n    Remarks about conclusion: " + m_RemarkConclus;
                }

                Description = str;
            }
            catch
            {
                Description = "";
            }

        }

        /// <summary>
        /// Reads one record from br in file order. param 0, FF_BASE and FF_ECGCODE stop after the
        /// header; any other value goes on through the sections, times, settings and averaged-beat
        /// blocks and then rebuilds Description.
        /// </summary>
        protected override void read(BinaryReader br, int param)
        {
            double k = 1;
            int i = 0;
            string s = "";

            // The patient block comes first, then the version tag, which must be known before any
            // later field can be decoded.
            Patient = readPatient(0, br); //fields p. 1 
            FileVer = this.ReadCString(br);

            setVersion(FileVer);
            // setVersion gave 0 for an unrecognised tag, so reading stops before fields whose
            // layout cannot be known.
            if (m_FileVerStress == 0) throw (new Exception("Wrong  Stress test file version"));

            if (m_FileVerStress >= 6)
                Patient.Weight = br.ReadDouble();
            // ProtocolName is read with BinaryReader.ReadString, which takes a 7-bit encoded
            // length prefix, unlike the ReadCString fields around it.
            ProtocolName = br.ReadString();

            if (m_FileVerStress >= 2)
            {
                HospName = ReadCString(br);
                HospAddr = ReadCString(br);
                HospDoctor = ReadCString(br);
            }
            // Fields sit in stream order, not version order: the version 9 physician comes before
            // the version 4 technician name, and write keeps the same order.
            if (m_FileVerStress >= 9)
            {
                RefPhys = ReadCString(br);  //refering physician
            }
            if (m_FileVerStress >= 4)
            {
                TechName = ReadCString(br);
            }

            if (m_FileVerStress >= 5)
            {
                m_Lead6 = br.ReadInt32();
            }
            if (m_FileVerStress >= 8)
            {
                m_MetsFormat = br.ReadInt32();
            }
            // In the version 13 block the report date is stored as text and parsed exactly as
            // dd.MM.yyyy with the invariant culture. An empty string leaves ReportDate unchanged,
            // and a string in another form makes ParseExact throw a FormatException.
            if (m_FileVerStress >= 13)
            {
                ReportPhys = ReadCString(br);
                s = ReadCString(br);
                RefDepart = ReadCString(br);
                Priority = br.ReadInt16();
                Archive = br.ReadInt16();
                if (!s.Equals(""))
                { 
                    ReportDate = DateTime.ParseExact(s, "dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);
                }
                ModalityName = ReadCString(br);
                DevString = ReadCString(br);
                Category = ReadCString(br);
                if (m_FileVerStress >= 14)
                {
                    ReportNumber = br.ReadInt16();
                }
            }
            if (m_FileVerStress >= 15)
            {
                m_Ramp = br.ReadInt32();
                m_ZeroStg = br.ReadInt32();
                m_HalfStg = br.ReadInt32();

                if (m_FileVerStress >= 16)
                {
                    m_PatHeight = br.ReadInt32();
                    Patient.Height = m_PatHeight;
                    m_strAppVer = ReadCString(br);
                }
                // Version 17 adds an order number and a count of parameter strings. The strings
                // are read only when the count is at most 100; with a count of 120, none are read
                // and the stream moves straight on to the next field.
                if (m_FileVerStress >= 17)
                {
                    m_orderNumber = ReadCString(br);
                    m_strNum = br.ReadInt16();
                    if (m_strNum <= 100)
                    {
                        for (i = 0; i < m_strNum; i++)
                        {
                            m_strParams[i] = ReadCString(br);
                        }
                    }
                }
            }

            // ***THIS SECTION IS FOR NET studio version that uses data without any modification
            // and for updateFile (param 0), which copies the rest of the file after the header
            if ((param == 0) || (param == (int)FileFormatOf.FF_BASE) || (param == (int)FileFormatOf.FF_ECGCODE))
            {
                // Header-only callers still get converted text, but Description is not rebuilt on
                // this path because getDescr runs only at the end of the full read.
                convertData();
                return;             // the rest of the procedure is not requered for Browser 
            }

            if (m_FileVerStress >= 23)
            {
                // From version 23 the file carries its own sample rate; older files leave
                // m_SampleRate at its existing value.
                m_SampleRate = br.ReadInt32();
                m_TimeBegSample = br.ReadUInt32();
            }

            // k scales the averaged-beat size by the sample rate relative to 500. The cast below
            // truncates, so a rate of 1000 gives 2, while 750 gives 1.5 and then 1.
            k = (double)SampleRate / 500d;

            // Byte size of each of the three averaged-beat blocks read at the end: SMPAVER ×
            // (int)k × 12 leads × 2 bytes. With SMPAVER 400 and a rate of 1000 that is 400 × 2 ×
            // 12 × 2 = 19200 bytes.
            int space10ssize = SMPAVER * (int)k * 12 * 2;

            // Each of these sections has a variable length and starts where the previous one
            // ended, so the three calls must keep this order.
            readStage(br);
            readEvent(br);
            readPostPoint(br);

            TestRem = ReadCString(br);
            m_RemarkEndTest = ReadCString(br);
            m_RemarkConclus = ReadCString(br);

            m_ST_J = br.ReadInt32();         //NEW! -point for ST - process

            // Begin, record and stop times follow in fixed order; TestDateTime then takes the
            // begin time.
            TimeBeg = readTime(m_FileVerStress, 1, br);
            TimeRec = readTime(m_FileVerStress, 1, br);
            TimeStop = readTime(m_FileVerStress, 1, br);

            TestDateTime = TimeBeg;

            if (m_FileVerStress >= 2)
            {
                m_Distance = br.ReadDouble();
            }
            if (m_FileVerStress >= 3)
            {
                EcgFlt50 = br.ReadInt32();
                EcgFltHigh = br.ReadInt32();
                EcgFltLow = br.ReadInt32();
            }
            if (m_FileVerStress >= 10)
            {
                ECGAmpl = (Int32)br.ReadInt32();

            }
            if (m_FileVerStress >= 11)
            {
                m_Medications = ReadCString(br);
            }
            // The ST entry defaults to 1 for files before version 12; from version 12 all 30
            // entries, this one included, are replaced by values from the file.
            m_TestStrPermiss[(int)TestStr.TEST_ST_INDEX] = 1;
            if (m_FileVerStress >= 12)
            {
                for (i = 0; i < 30; i++)
                {
                    m_TestStrPermiss[i] = br.ReadInt16();
                }
            }

            if (m_FileVerStress >= 18)
            {
                readAvgPoints(br);
            }

            if (m_FileVerStress >= 19)
            {
                m_BorgType = br.ReadInt32();
                m_BorgTarget = br.ReadInt32();
            }
            if (m_FileVerStress >= 22)
            {
                // The size prefix is read and discarded; the eight conclusion strings and the
                // stress begin time are then parsed field by field.
                br.ReadInt32();     // size of the next storage
                for (i = 0; i < 8; i++)
                {
                    m_strConclTot[i] = this.ReadCString(br);
                }
                m_TimeBegStress = readTime(m_FileVerStress, 1, br);
            }

            // These four indices are read for every version, directly before the averaged-beat
            // blocks.
            m_MaxHRInd = br.ReadInt32();
            m_MaxSTInd1 = br.ReadInt32();
            m_MaxSTInd2 = br.ReadInt32();
            m_MaxSTInd3 = br.ReadInt32();

            // Checks that all three blocks fit in the remaining stream before allocating. A
            // corrupt SMPAVER or sample rate therefore fails with InvalidDataException instead of
            // sizing buffers from bad data.
            checkBlockSize(br, 3L * space10ssize);
            m_AvDataMaxHR = new byte[space10ssize];     // may be set by SMPRATE product
            m_AvDataMaxST1 = new byte[space10ssize];    // may be set by SMPRATE product 
            m_AvDataMaxST2 = new byte[space10ssize];    // may be set by SMPRATE product 

            br.Read(m_AvDataMaxHR, 0, (space10ssize));
            br.Read(m_AvDataMaxST1, 0, (space10ssize));
            br.Read(m_AvDataMaxST2, 0, (space10ssize));

            m_fSaveFormat = br.ReadInt32();

            // On the full path, text is converted first so that getDescr builds Description from
            // the converted strings.
            convertData();
            getDescr();
        }

        /// <summary>
        /// converts data from ASCII format
        /// </summary>
        private void convertData()
        {
            // Runs only when checkIfConvert reports that conversion is needed. Empty strings are
            // skipped, and convertPatient and convertTest convert the remaining text fields.
            if(checkIfConvert())
            {
                convertPatient();
                // required to be converted - because they can include FirstName, LastName etc.
                if (!this.m_ProtocolName.Equals(""))
                    m_ProtocolName = ConvertAsciiToUnicode(m_ProtocolName);
                if (!this.m_RemarkEndTest.Equals(""))
                    m_RemarkEndTest = ConvertAsciiToUnicode(m_RemarkEndTest);
                if (!this.m_RemarkConclus.Equals(""))
                    m_RemarkConclus = ConvertAsciiToUnicode(m_RemarkConclus);
                if (!this.m_Medications.Equals(""))
                    m_Medications = ConvertAsciiToUnicode(m_Medications);

                this.convertTest();
            }
        }

        /// <summary>
        /// Checks a byte count taken from the file before it is used. Negative counts always throw.
        /// A count larger than the bytes left throws only when the stream can seek, since Length
        /// and Position are used for that test. For example, with 1000 bytes left and a count of
        /// 57600, it throws.
        /// </summary>
        private static void checkBlockSize(BinaryReader br, long count)
        {
            if (count < 0 || (br.BaseStream.CanSeek && count > br.BaseStream.Length - br.BaseStream.Position))
                throw new InvalidDataException("Wrong Stress test file data size");
        }

        /// <summary>
        /// Exact, case-sensitive match of the tags "ST01" to "ST24" to the numbers 1 to 24. Any
        /// other string, lower case or a tag above ST24 included, gives 0. write also calls this,
        /// so output is gated by the loaded file's tag.
        /// </summary>
        private void setVersion(string FileVer)
        {
            if (FileVer.Equals("ST01"))
            {
                m_FileVerStress = 1;
            }
            else if (FileVer.Equals("ST02"))
            {
                m_FileVerStress = 2;
            }
            else if (FileVer.Equals("ST03"))
            {
                m_FileVerStress = 3;
            }
            else if (FileVer.Equals("ST04"))
            {
                m_FileVerStress = 4;
            }
            else if (FileVer.Equals("ST05"))
            {
                m_FileVerStress = 5;
            }
            else if (FileVer.Equals("ST06"))
            {
                m_FileVerStress = 6;
            }
            else if (FileVer.Equals("ST07"))
            {
                m_FileVerStress = 7;
            }
            else if (FileVer.Equals("ST08"))
            {
                m_FileVerStress = 8;
            }
            else if (FileVer.Equals("ST09"))
            {
                m_FileVerStress = 9;
            }
            else if (FileVer.Equals("ST10"))
            {
                m_FileVerStress = 10;
            }
            else if (FileVer.Equals("ST11"))
            {
                m_FileVerStress = 11;
            }
            else if (FileVer.Equals("ST12"))
            {
                m_FileVerStress = 12;
            }
            else if (FileVer.Equals("ST13"))
            {
                m_FileVerStress = 13;
            }
            else if (FileVer.Equals("ST14"))
            {
                m_FileVerStress = 14;
            }
            else if (FileVer.Equals("ST15"))
            {
                m_FileVerStress = 15;
            }
            else if (FileVer.Equals("ST16"))
            {
                m_FileVerStress = 16;
            }
            else if (FileVer.Equals("ST17"))
            {
                m_FileVerStress = 17;
            }
            else if (FileVer.Equals("ST18"))
            {
                m_FileVerStress = 18;
            }
            else if (FileVer.Equals("ST19"))
            {
                m_FileVerStress = 19;
            }
            else if (FileVer.Equals("ST20"))
            {
                m_FileVerStress = 20;
            }
            else if (FileVer.Equals("ST21"))
            {
                m_FileVerStress = 21;
            }
            else if (FileVer.Equals("ST22"))
            {
                m_FileVerStress = 22;
            }
            else if (FileVer.Equals("ST23"))
            {
                m_FileVerStress = 23;
            }
            else if (FileVer.Equals("ST24"))
            {
                m_FileVerStress = 24;
            }
            else
                m_FileVerStress = 0;
        }

        /// <summary>
        /// Writes the patient block and the header fields in the same order and with the same
        /// version gates that read uses. When checkIfConvert holds, the text fields are first
        /// converted in place to one-byte form, so the object keeps those converted strings after
        /// writing.
        /// </summary>
        protected override void write(BinaryWriter wr, bool rewrite) // запись файла (промежуточнного) 
        {
            // m_LastVersion is passed to writePatient as its version number, separate from the
            // stress tag that gates the fields below.
            Int32 FilVer = m_LastVersion;
            Int32 i = 0;
            string FailFormat = "";

            FailFormat = FileVer;
            if (this.checkIfConvert())
            {
                this.convertToOneByteFormat();
                // required to be converted - because they can include FirstName, LastName etc.
                if (!this.m_ProtocolName.Equals(""))
                    m_ProtocolName = ConvertUnicodeToAscii(m_ProtocolName);
                if (!this.m_RemarkEndTest.Equals(""))
                    m_RemarkEndTest = ConvertUnicodeToAscii(m_RemarkEndTest);
                if (!this.m_RemarkConclus.Equals(""))
                    m_RemarkConclus = ConvertUnicodeToAscii(m_RemarkConclus);
                if (!this.m_Medications.Equals(""))
                    m_Medications = ConvertUnicodeToAscii(m_Medications);
            }
            // m_FileVerStress is re-derived from the tag written just below, so the field gates
            // here match what a reader of the output will expect.
            setVersion(FailFormat);
            writePatient(FilVer, wr, Patient);

            wr.Write(FailFormat);

            if (m_FileVerStress >= 6)
            {
                wr.Write(Patient.Weight);
            }

            // The protocol name is written for any recognised version; read rejects version 0
            // before reaching this field.
            if (m_FileVerStress > 0)
            {
                WriteCString(wr, ProtocolName);
            }
            if (m_FileVerStress >= 2)
            {
                WriteCString(wr, HospName);
                WriteCString(wr, HospAddr);
                WriteCString(wr, HospDoctor);
            }
            if (m_FileVerStress >= 9)
            {
                WriteCString(wr, RefPhys);   //refering physician
            }
            if (m_FileVerStress >= 4)
            {
                WriteCString(wr, TechName);
            }
            if (m_FileVerStress >= 5)
            {
                wr.Write(m_Lead6);
            }
            if (m_FileVerStress >= 8)
            {
                wr.Write(m_MetsFormat);
            }
            if (m_FileVerStress >= 13)
            {
                string str = "";
                WriteCString(wr, ReportPhys);
                // A ReportDate still equal to the default sentinel is written as an empty string;
                // read turns that back into "no date". Any other date uses the same dd.MM.yyyy
                // form that read parses.
                if (!ReportDate.Equals(EvdaTix.Common.DEFAULTDATETIME))
                {
                    wr.Write(ReportDate.ToString("dd.MM.yyyy"));
                }
                else
                {
                    WriteCString(wr, str);
                }
                WriteCString(wr, RefDepart);
                wr.Write(Priority);
                wr.Write(Archive);

                WriteCString(wr, ModalityName);
                WriteCString(wr, DevString);
                WriteCString(wr, Category);
                if (m_FileVerStress >= 14)
                {
                    wr.Write(ReportNumber);
                }
            }
            if (m_FileVerStress >= 15)
            {
                wr.Write(m_Ramp);
                wr.Write(m_ZeroStg);
                wr.Write(m_HalfStg);

                if (m_FileVerStress >= 16)
                {
                    // The height is copied into m_PatHeight before writing, so the field and
                    // Patient agree after the write.
                    m_PatHeight = (Int32)Patient.Height;
                    wr.Write(m_PatHeight);
                    WriteCString(wr, m_strAppVer);
                }
                if (m_FileVerStress >= 17)
                {
                    WriteCString(wr, m_orderNumber);
                    wr.Write(m_strNum);
                    // Mirrors read: the parameter strings are written only when their count is at
                    // most 100, although the count itself is always written.
                    if (m_strNum <= 100)
                    {
                        for (i = 0; i < m_strNum; i++)
                        {
                            WriteCString(wr, m_strParams[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the stage section: a count from getCount, then one record per stage. Each record
        /// has fixed fields plus a seconds value from version 2 and protocol and stage names from
        /// version 22.
        /// </summary>
        private void readStage(BinaryReader br)
        {
            int size = 0;
            int i;
            byte[] space2 = new byte[2];
            Stage stage = null;

            size = getCount(27, 13, br);
            m_ArrayStage = new Stage[size];
            for (i = 0; i < size; i++)
            {
                stage = new Stage();

                stage.m_PrtID   = br.ReadInt32();
                stage.m_PrtType = br.ReadInt32();
                stage.m_OrdNum  = br.ReadInt32();
                stage.m_Type    = br.ReadInt32();
                stage.m_Speed   = br.ReadDouble();
                stage.m_Grade   = br.ReadDouble();
                stage.m_Power   = br.ReadInt32();
                stage.m_Time    = br.ReadInt32();
                if (m_FileVerStress >= 2)
                {
                    stage.m_TimeSec = br.ReadInt32();
                }
                stage.m_BeginTime = readTime(m_FileVerStress, 1, br);
                if (m_FileVerStress >= 22)
                {
                    stage.m_ProtocolName    = this.ReadCString(br);
                    stage.m_StageName       = this.ReadCString(br);
                }
                // A 2-byte separator lies between records but not after the last, so 3 stages
                // consume 2 separators. Dropping this read would shift every later field.
                if (i < (size - 1)) br.Read(space2, 0, 2);
                m_ArrayStage[i] = stage;
            }
        }

        /// <summary>
        /// Reads the event section, sizing each event's buffers from a sample rate. That rate is
        /// DEFSMPRATE for files before version 23 and is read per event from version 23 on.
        /// </summary>
        private void readEvent(BinaryReader br)
        {
            int  size = 0;
            int  i, j, t, s;
            int  len = DEFSMPRATE;
            short count = 0;
            string[] str = new string[100];
            byte[] space2 = new byte[2];
            Event evt = null;
            byte[] fr = null;

            size = getCount(19, 2, br);
            m_ArrayEvent = new Event[size];
            for (j = 0; j < size; j++)
            {
                evt = new Event();

                evt.m_Time = readTime(m_FileVerStress, 1, br);
                evt.m_EvType = br.ReadInt32();
                evt.m_Rem = this.ReadCString(br);
                evt.m_RestName = this.ReadCString(br);
                if (m_FileVerStress >= 23)
                {
                    // Replaces len for this and later events; older files keep DEFSMPRATE for
                    // every event.
                    len = br.ReadInt32();   // read fake if we already have right value for Sample Rate
                    
                    evt.m_FramePos = br.ReadInt32();

                    count = br.ReadInt16();
                    for (s = 0; s < count; s++)
                    {
                        if (s >= 100) break;
                        str[s] = ReadCString(br);
                    }
                }

                // The strip holds 10 seconds and the averaged beat 0.8 of the rate: len 500 gives
                // 5000 and 400, and len 1000 gives 10000 and 800.
                evt.m_MAXSMP = len * 10;
                evt.m_SMPAVER = (int)(len * 0.8);


                // A positive integer flags that the raw strip follows; otherwise the constructor's
                // 5000-sample buffer is kept, whatever len is.
                if (br.ReadInt32() > 0)
                { 
                    // Only 8 of the 12 lead frames are stored, so 8 × len × 10 × 2 bytes must
                    // remain; for len 500 that is 80000 bytes.
                    checkBlockSize(br, 8L * len * 10 * 2);
                    evt.m_Lead  = new byte[12 * evt.m_MAXSMP * 2];
                    for (t = 0; t < 12; t++)
                    {
                        // Frames 2 to 5 are absent from the file, and their part of the 12-frame
                        // buffer stays zero. Each stored frame lands at offset t × m_MAXSMP × 2,
                        // so every lead keeps its own position.
                        if (t >= 2 && t <= 5)   // those frames are empty
                            continue;
                        br.Read(evt.m_Lead, (t * evt.m_MAXSMP * 2), evt.m_MAXSMP * 2);
                    }
                }
                // A second flag governs the averaged beat. When it is not positive, the
                // constructor's 9600-byte buffer is kept even if m_SMPAVER was recomputed above.
                if (br.ReadInt32() > 0)
                {
                    checkBlockSize(br, 12L * evt.m_SMPAVER * 2);
                    evt.m_AvData    = new byte[12 * evt.m_SMPAVER * 2];
                    br.Read(evt.m_AvData, 0, 12 * evt.m_SMPAVER * 2);   // it may be set by SampleRate
                }
                
                if (m_FileVerStress >= 8)
                {
                    evt.m_Mets = br.ReadDouble();
                }
                if (m_FileVerStress >= 22)
                {
                    evt.m_VPBrate = br.ReadInt32();
                }
                // Same 2-byte separator rule as in readStage: between records only.
                if (j < (size - 1)) 
                    br.Read(space2, 0, 2);
                m_ArrayEvent[j] = evt;
            }
        }

        #region GDT
        /// <summary>
        /// parses string with comments
        /// </summary>
        /// <returns></returns>
        public override string getGDTComments()
        {
            // Delegates to getParamStrings with the fixed arguments 16 and 29.
            return getParamStrings(16, 29);
        }
        #endregion

        /// <summary>
        /// Reads the averaged-point section, which exists only from version 18 on. From version 23
        /// each point stores its own sample count; before that the AvgPoint defaults of 400 samples
        /// and 9600 bytes are used.
        /// </summary>
        private void readAvgPoints(BinaryReader br)
        {
            int size = 0;
            int i;
            byte[] space2 = new byte[2];
            AvgPoint ap = null;

            size = getCount(23, 2, br);
            m_ArrayAvgPoint = new AvgPoint[size];
            for (i = 0; i < size; i++)
            {
                ap = new AvgPoint();
                if (m_FileVerStress >= 23)
                {
                    ap.m_SmpAver = br.ReadInt32();
                    // The point's data must fit in the remaining stream before the buffer is
                    // resized; for example, a count of 800 needs 800 × 12 × 2 = 19200 bytes.
                    checkBlockSize(br, (long)ap.m_SmpAver * 12 * 2);
                    ap.m_AverageData = new byte[ap.m_SmpAver * 12 * 2];
                }

                ap.m_Sec = br.ReadInt32();
                ap.m_EndSMP = br.ReadInt32();
                ap.m_FirstGoodPoint = br.ReadInt32();

                ap.m_LastGoodPoint = br.ReadInt32();
                for (int k = 0; k < 3; k++)
                {
                    ap.m_Filters[k] = br.ReadInt32();
                }

                ap.m_STVal = br.ReadInt32();
                ap.m_IsoVal = br.ReadInt32();
                ap.m_JPoint = br.ReadInt32();
                ap.m_JPlus = br.ReadDouble();
                // The averaged data follows the fixed fields, and its length comes from m_SmpAver,
                // either stored in the file or the default of 400.
                br.Read(ap.m_AverageData, 0, ap.m_SmpAver * 12 * 2);        // it may be set by SampleRate

                if (m_FileVerStress >= 19)
                {
                    ap.m_Borg = br.ReadInt32();
                }

                // The 2-byte separator is read only between records, as in the other section
                // readers.
                if (i < (size - 1)) br.Read(space2, 0, 2);
                m_ArrayAvgPoint[i] = ap;
            }
        }

        /// <summary>
        /// Reads the trend-point section with a fixed 12 leads. Each lead's ST level is followed
        /// directly by its slope, and later fields are added by version up to 24.
        /// </summary>
        private void readPostPoint(BinaryReader br)
        {
            int size = 0;
            int i = 0, j;
            short count = 0;
            string[] str = new string[100];

            byte[] space2 = new byte[2];
            size = getCount(20, 2, br);
            PostPoint pp = null;
            // With a count of 0 no array is created, the loop does not run, and m_ArrayPostPoint
            // keeps its previous value.
            if (size > 0)
            {
                m_ArrayPostPoint = new PostPoint[size];
            }
            for (i = 0; i < size; i++)
            {
                pp = new PostPoint(12);
                pp.m_Sec = br.ReadInt32();
                pp.m_HR = br.ReadInt32();
                pp.m_BP1 = br.ReadInt32();
                pp.m_BP2 = br.ReadInt32();

                for (j = 0; j < 12; j++) // LeadCount
                {
                    pp.m_ST[j] = br.ReadDouble();
                    // read has already rejected version 0, so these version-above-zero conditions
                    // always hold here.
                    if (m_FileVerStress > 0)
                        pp.m_Slp[j] = br.ReadDouble();
                }
                pp.m_Stg = br.ReadInt32();
                pp.m_Ev = br.ReadInt32();
                if (m_FileVerStress > 0) pp.m_ISOVal = br.ReadInt32();
                if (m_FileVerStress > 0) pp.m_STVal  = br.ReadInt32();
                if (m_FileVerStress >= 9) pp.m_Mets = br.ReadDouble();
                if (m_FileVerStress >= 20)
                {
                    pp.m_Speed = br.ReadDouble();
                    pp.m_Grade = br.ReadDouble();
                }
                if (m_FileVerStress >= 21)
                {
                    pp.m_MedWatt = br.ReadInt32();
                    pp.m_RPM = br.ReadInt32();
                }
                if (m_FileVerStress >= 22)
                {
                    pp.m_VPBrate = br.ReadInt32();
                }
                if (m_FileVerStress >= 23)
                {
                    pp.m_SmpAver = br.ReadInt32();
                }
                if (m_FileVerStress >= 24)
                {
                    pp.m_SpO2   = br.ReadInt32();

                    // Version 24 adds a 16-bit count of strings after SpO2; at most 100 of them
                    // are read.
                    count = br.ReadInt16();
                    for (j = 0; j < count; j++)
                    {
                        if (j >= 100) break;
                        str[j] = ReadCString(br);
                    }
                }
                // The 2-byte separator is read only between records; the last point is followed
                // directly by the remark strings that read takes next.
                if (i < (size - 1))
                    br.Read(space2, 0, 2);
                m_ArrayPostPoint[i] = pp;
            }
        }
    }
}
