/*
 * Reads and writes a blood-pressure recording file as a sequence of BinaryFormatter objects, and
 * turns its device records into a time-sorted list of measurement points. write stores these in a
 * fixed order: a version string, a 924-char Patient_Info block of fixed-width text fields, the
 * record and event lists each with a leading count, the report fields, the medication and history
 * lists, and the measurement list. read takes them back in the same order through RecordBinder.
 * saveDataToArray packs the patient and device text and initData unpacks it, using matching field
 * widths. getErrorDescription maps device error codes to the ErrorDescription table that the
 * constructor builds.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections;
using WelteVio.DeviceCommunication;
using System.Globalization;
using EvdaTix;
using EMSDB;

namespace ECGFormats
{
    public class FileFormatBP : Fileformat
    {
        /// <summary>
        /// Each member's name ends, after the underscore, in a device error code, which
        /// getErrorDescription parses. The member's ordinal indexes ErrorDescription, so Error_85
        /// has code 85 but ordinal 6.
        /// </summary>
        public enum ERROR
        {
            Error_1, // 1
            Error_2, // 2
            Error_3, // 3
            Error_4, // 4
            Error_5, // 5
            Error_6, // 6
            Error_85, // 85
            Error_86, // 86
            Error_87, // 87
            Error_88, // 88
            Error_89, // 89
            Error_90,	// 90
            Error_91, // 91
            Error_94,	// 94
            Error_96, // 96
            Error_97, // 97
            Error_98, // 98
            Error_99  // 99
        };
        /// <summary>
        /// Measurement points, in time order after read. They are written as the last list of the
        /// file, and read rebuilds them from the raw records and events when a file has none.
        /// </summary>
        public List<MeasPoint> BPlist;
        /// <summary>
        /// Medications, stored after the report fields; read clears and refills this list only when
        /// its section is present in the file.
        /// </summary>
        public ICollection<EvdaTix.Medication> m_MedList;
        public ICollection<EvdaTix.MedicalHistory> m_MedHistList;
        #region Historodata
        /// <summary>
        /// Raw device records. setData replaces this with the caller's own collection, so changes
        /// made through either are seen by both.
        /// </summary>
        private ICollection<TM250BPRec> m_array;
        private ICollection<TM250ScheduleTableEntry> m_array_shedule;
        /// <summary>
        /// Device events. read turns those with user or night-change codes into zero-valued
        /// measurement points.
        /// </summary>
        private ICollection<TM250Event> m_array_event;
        /// <summary>
        /// Description text indexed by ERROR ordinal, not by numeric code; the constructor sizes it
        /// to the enum's member count.
        /// </summary>
        public string[] ErrorDescription;
        /// <summary>
        /// A fixed-size char block holding the patient, test and device text fields. write creates
        /// it with 924 chars, saveDataToArray fills it and initData reads it back.
        /// </summary>
        [Serializable]
        public class Patient_Info
        {
            public char[] m_Array;
            public Patient_Info(int num)
            {
                m_Array = new char[num];
            }
        }
        /// <summary>
        /// Lets the readers build only the types write stores in a record file, with the types of
        /// their members; a file holding any other type is refused.
        /// </summary>
        protected class RecordBinder : SerializationBinder
        {
            private static readonly Type[] m_Types = { typeof(Patient_Info), typeof(Int32), typeof(Int16), typeof(DateTime),
                typeof(TM250BPRec), typeof(TM250ReadingTime), typeof(TM250BracialBp), typeof(TM250CentralBp),
                typeof(TM250Event), typeof(TM250DeviceEvent), typeof(TM250TimeValue),
                typeof(Medication), typeof(MedicalHistory), typeof(MeasPoint), typeof(Ecg) };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // Matches on the full type name alone and ignores assemblyName. Any name not in
                // m_Types stops deserialization with a SerializationException carrying that name.
                Type type = m_Types.FirstOrDefault(t => t.FullName == typeName);
                if (type == null)
                    throw new SerializationException(typeName);
                return type;
            }
        }
        /// <summary>
        /// Wake and sleep times of day. The constructor sets defaults, initData replaces them with
        /// the stored hour and minute fields, and saveDataToArray writes them back.
        /// </summary>
        protected TimeSpan m_Awake;
        protected TimeSpan m_Asleep;

        #endregion

        /// <summary>
        /// Event codes that read turns into measurement points when a file carries no measurement
        /// list; EVENT_CHANGE_TO_DAY (112) is not among them.
        /// </summary>
        public const int USEREVENT = 106;
        public const int USEREVENT1 = 107;
        public const int USEREVENT2 = 110;
        public const int EVENT_CHANGE_TO_NIGHT = 111;
        public const int EVENT_CHANGE_TO_DAY = 112;
        #region Historydobyl
        public FileFormatBP(string fileName, Int32 fileType)
            : base(fileName, fileType)
        {
            try
            {
                // The defaults of 22:00 asleep and 06:30 awake hold until initData or initTime
                // replaces them.
                m_Asleep = new TimeSpan(22, 0, 0);
                m_Awake = new TimeSpan(6, 30, 0);
                DevString = "";
                RecorderSerialNumber = "";
                m_convertFormat = false;
                // The table gets one slot per ERROR member (18), so every member's ordinal is a
                // valid index.
                int size = Enum.GetValues(typeof(ERROR)).Length;
                ErrorDescription = new string[size];
                ErrorDescription[(int)ERROR.Error_1] = "Power loss (exhausted / missing battery)";
                ErrorDescription[(int)ERROR.Error_2] = "System OK but no valid blood pressure";
                ErrorDescription[(int)ERROR.Error_3] = "Interruption by manual Stop or Stat function";
                ErrorDescription[(int)ERROR.Error_4] = "Technical problems during cuff  calibration ";
                ErrorDescription[(int)ERROR.Error_5] = "Cuff pressure too high during determination";
                ErrorDescription[(int)ERROR.Error_6] = "Failure during cuff inflation";
                ErrorDescription[(int)ERROR.Error_85] = "Failure of internal voltage power supply";
                ErrorDescription[(int)ERROR.Error_86] = "Technical problems during determination";
                ErrorDescription[(int)ERROR.Error_87] = "Pressure measurement error";
                ErrorDescription[(int)ERROR.Error_88] = "High air leakage during determination (cuff)";
                ErrorDescription[(int)ERROR.Error_89] = "Low battery";
                ErrorDescription[(int)ERROR.Error_90] = "ECG Error";
                ErrorDescription[(int)ERROR.Error_91] = "High heart rate";
                // Codes 94 to 99 are known to getErrorDescription, but their descriptions are
                // empty strings.
                ErrorDescription[(int)ERROR.Error_94] = "";
                ErrorDescription[(int)ERROR.Error_96] = "";
                ErrorDescription[(int)ERROR.Error_97] = "";
                ErrorDescription[(int)ERROR.Error_98] = "";
                ErrorDescription[(int)ERROR.Error_99] = "";
                m_array = new List<TM250BPRec>();
                m_array_event = new List<TM250Event>();
                BPlist = new List<MeasPoint>();
                m_MedList = new List<Medication>();
                m_MedHistList = new List<MedicalHistory>();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
        /// <summary>
        /// Makes this object a copy of another FileFormatBP: the base fields, the day and night
        /// times, and the lists, which are cleared and refilled with the other object's item
        /// references, so items are shared rather than cloned. A fFormat of any other type throws
        /// InvalidCastException at the first cast.
        /// </summary>
        public override void copyFields(Fileformat fFormat)
        {
            int i = 0;
            base.copyFields(fFormat);
            m_Awake = ((FileFormatBP)fFormat).m_Awake;
            m_Asleep = ((FileFormatBP)fFormat).m_Asleep;
            m_array.Clear();
            m_array_event.Clear();
            BPlist.Clear();
            m_MedList.Clear();
            m_MedHistList.Clear();
            foreach (var item in ((FileFormatBP)fFormat).m_array)
            {
                m_array.Add(item);
            }
            foreach (var item in ((FileFormatBP)fFormat).m_array_event)
            {
                m_array_event.Add(item);
            }
            foreach (var item in ((FileFormatBP)fFormat).BPlist)
            {
                BPlist.Add(item);
            }
            // ErrorDescription is overwritten slot by slot. Both tables have the same size because
            // both are sized from the same enum.
            foreach (var item in ((FileFormatBP)fFormat).ErrorDescription)
            {
                ErrorDescription[i++] = item;
            }
            foreach (var item in ((FileFormatBP)fFormat).m_MedHistList)
            {
                m_MedHistList.Add(item);
            }
            foreach (var item in ((FileFormatBP)fFormat).m_MedList)
            {
                m_MedList.Add(item);
            }
            
        }

        /// <summary>
        /// Rebuilds the object by deserializing FileName itself, not br, in the order write stores
        /// objects. The version, the Patient_Info block and the record list must be present or the
        /// exception propagates. Each later section has its own try, so a file that ends early
        /// keeps what was already read and leaves the rest at its defaults. Afterwards the
        /// measurement list is rebuilt from records and events if the file had none, then sorted by
        /// time, and its first point sets TestDateTime.
        /// </summary>
        protected override void read(BinaryReader br, int param)
        {
            int num_items;
            try
            {
                string[] temp = new string[1];

                IFormatter formatter = new BinaryFormatter();
                // RecordBinder restricts the types the formatter may build to those write stores.
                formatter.Binder = new RecordBinder();
                Stream stream = new FileStream(FileName, FileMode.Open, FileAccess.Read);
                FileVer = (string)formatter.Deserialize(stream);

                Patient_Info p_info = (Patient_Info)formatter.Deserialize(stream);
				// A malformed patient block is ignored, so the measurement data still loads.
				try
				{
					initData(p_info.m_Array);
				}
				catch { }
                // The record count precedes the records; a count larger than the number of records
                // actually present throws out of read.
                num_items = (Int32)formatter.Deserialize(stream);
                for (int i = 0; i < num_items; i++)
                {
                    TM250BPRec BPrec = (TM250BPRec)formatter.Deserialize(stream);
                    m_array.Add(BPrec);
                }
                try
                {
                    num_items = (Int32)formatter.Deserialize(stream);
                    for (int i = 0; i < num_items; i++)
                    {
                        TM250Event evt = (TM250Event)formatter.Deserialize(stream);
                        m_array_event.Add(evt);
                    }
                }
                catch { }
                try
                {
                    // The report number is stored as Int16; any other stored type fails the cast,
                    // and the number keeps its current value.
                    ReportNumber = (Int16)formatter.Deserialize(stream);
                }
                catch { }
                try
                {
                    ReportDate = (DateTime)formatter.Deserialize(stream);
                }
                catch { }

                try
                {
                    ReportPhys =  (string)formatter.Deserialize(stream);
                }
                catch { }
                try
                {
                    AnalyzingTechnician = (string)formatter.Deserialize(stream);
                }
                catch { }
                try
                {
                    RefDepart = (string)formatter.Deserialize(stream);
                }
                catch { }
                try
                {
                    Category = (string)formatter.Deserialize(stream);
                }
                catch { }
                try
                {
                    num_items = (Int32)formatter.Deserialize(stream);
                    m_MedList.Clear();
                    for (int i = 0; i < num_items; i++)
                    {
                        Medication obj = (Medication)formatter.Deserialize(stream);
                        m_MedList.Add(obj);
                    }
                }
                catch { }
                try
                {
                    num_items = (Int32)formatter.Deserialize(stream);
                    m_MedHistList.Clear();
                    for (int i = 0; i < num_items; i++)
                    {
                        MedicalHistory obj = (MedicalHistory)formatter.Deserialize(stream);
                        m_MedHistList.Add(obj);
                    }
                }
                catch { }
                try
                {
                    num_items = (Int32)formatter.Deserialize(stream);
                    // A zero count leaves BPlist untouched, so the fallback below builds it from
                    // the raw records when it is empty.
                    if (num_items > 0)
                    {
                        BPlist.Clear();
                        for (int i = 0; i < num_items; i++)
                        {
                            MeasPoint obj = (MeasPoint)formatter.Deserialize(stream);
                            BPlist.Add(obj);
                        }
                    }
                }
                catch { }
                try
                {
                    // A trailing remark exists only when write found TestRem longer than 100
                    // chars. An empty one keeps the remark already taken from the patient block.
                    string str = (string)formatter.Deserialize(stream);
                    if (!str.Equals(""))
                    {
                        TestRem = str;
                    }
                }
                catch { }

                int idx = 0;
                // Files without stored measurement points get them built here: one per record,
                // then one per matching event, before the sort.
                if (BPlist.Count() == 0)
                {
                    foreach (var record in m_array)
                    {
                        TM250BPRec bpv = record;
                        TM250ReadingTime d = bpv.StartTime;
                        DateTime t = convertDateTimeFromTM250ReadingTime(d);
                        string errordesc = "";
                        // An error code of zero leaves the description empty; other codes go
                        // through the table, and codes without an ERROR member also give empty
                        // text.
                        if (bpv.BbpData.err_code > 0)
                        {
                            errordesc = getErrorDescription((int)bpv.BbpData.err_code);
                        }
                        if (temp.Count() > 1 && idx < temp.Count() && !temp[idx].Equals(""))
                        {
                            errordesc = temp[idx];
                        }
                        idx++;
                        MeasPoint obj;
                        // Source 1 uses the constructor that also keeps the source value; every
                        // other source uses the one without it.
                        if (bpv.Source == 1)
                        {
                            obj = new MeasPoint((UInt16)bpv.BbpData.sys, (UInt16)bpv.BbpData.dia, t, (UInt16)bpv.BbpData.hrt, (UInt16)bpv.BbpData.err_code, errordesc, (Int16)bpv.Source, (UInt16)bpv.BbpData.mean);
                        }
                        else
                        {
                            obj = new MeasPoint((UInt16)bpv.BbpData.sys, (UInt16)bpv.BbpData.dia, t, (UInt16)bpv.BbpData.hrt, (UInt16)bpv.BbpData.err_code, errordesc, (UInt16)bpv.BbpData.mean);
                        }
                        BPlist.Add(obj);
                    }
                    foreach (var evtv in m_array_event)
                    {
                        TM250Event evt = evtv;

                        if ((evt.DeviceData.Code == USEREVENT) || (evt.DeviceData.Code == USEREVENT1) || (evt.DeviceData.Code == USEREVENT2) || (evt.DeviceData.Code == EVENT_CHANGE_TO_NIGHT))
                        {
                            // The event time is copied field by field into a TM250ReadingTime, so
                            // records and events go through the same conversion with its year
                            // offset of 2000.
                            TM250ReadingTime d = new TM250ReadingTime();
                            d.Day = evt.DeviceData.DateTime.Day;
                            d.Month = evt.DeviceData.DateTime.Month;
                            d.Year = evt.DeviceData.DateTime.Year;
                            d.Hour = evt.DeviceData.DateTime.Hour;
                            d.Minute = evt.DeviceData.DateTime.Minute;
                            d.Second = evt.DeviceData.DateTime.Second;
                            DateTime t = convertDateTimeFromTM250ReadingTime(d);
                            string errordesc = "";
                            if (evt.DeviceData.Code > 0 && evt.DeviceData.Code <= 99)
                            {
                                errordesc = getErrorDescription((int)evt.DeviceData.Code);
                            }
                            if (temp.Count() > 1 && idx < temp.Count() && !temp[idx].Equals(""))
                            {
                                errordesc = temp[idx];
                            }
                            idx++;
                            MeasPoint obj;
                            // Event points carry zero for pressures, heart rate and mean, with the
                            // event code in the error field.
                            obj = new MeasPoint((UInt16)0, (UInt16)0, t, (UInt16)0, (UInt16)evt.DeviceData.Code, "", (UInt16)0);
                            BPlist.Add(obj);
                        }
                    }
                }
                // Sorting merges records and events into time order. OrderBy is stable, so equal
                // times keep records ahead of events.
                BPlist = BPlist.OrderBy(bpobj => bpobj.MeasDateTime).ToList();
                // An empty list leaves TestDateTime unchanged.
                MeasPoint bp = BPlist.FirstOrDefault();
                if (bp != null)
                {
                    TestDateTime = bp.MeasDateTime;
                }
                stream.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The reading time stores the year as an offset from 2000. Out-of-range fields, such as
        /// month 13 or day 31 in a 30-day month, make the DateTime constructor throw
        /// ArgumentOutOfRangeException, which is rethrown and aborts read.
        /// </summary>
        private DateTime convertDateTimeFromTM250ReadingTime(TM250ReadingTime t)
        {
            int Month=1, Day=1, Hour=0, Min=0, Sec=0;

            try
            {
                int Year = Convert.ToInt32(t.Year) + 2000;
                Month = Convert.ToInt32(t.Month);
                Day = Convert.ToInt32(t.Day);
                Hour = Convert.ToInt32(t.Hour);
                Min = Convert.ToInt32(t.Minute);
                Sec = Convert.ToInt32(t.Second);

                return new DateTime(Year, Month, Day, Hour, Min, Sec);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Closes the writer it is given and recreates FileName from scratch with FileMode.Create.
        /// It then serializes the sections in the order read expects: version, Patient_Info,
        /// counted records, counted events, six report fields, counted medications, counted history
        /// entries, counted measurement points and, when it is long enough, the remark. Changing
        /// this order, or inserting a section anywhere but the end, breaks reading of files in the
        /// other layout.
        /// </summary>
        protected override void write(BinaryWriter wr, bool rewrite)
        {
            try
            {
                wr.Close();
                IFormatter formatter;
                Stream stream;
                try
                {
                    formatter = new BinaryFormatter();
                    stream = new FileStream(FileName, FileMode.Create, FileAccess.Write);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                // 924 chars hold the 792-char text region plus the 15-char device string and
                // 20-char serial number that saveDataToArray places after it.
                Patient_Info p_info = new Patient_Info(924);
                formatter.Serialize(stream, FileVer);
                saveDataToArray(ref p_info.m_Array);
                formatter.Serialize(stream, p_info);
                formatter.Serialize(stream, m_array.Count);
                foreach (var record in m_array)
                {
                    formatter.Serialize(stream, record);
                }
                formatter.Serialize(stream, m_array_event.Count);
                foreach (var evt in m_array_event)
                {
                    formatter.Serialize(stream, evt);
                }
                formatter.Serialize(stream, ReportNumber);
                formatter.Serialize(stream, ReportDate);
                formatter.Serialize(stream, ReportPhys);
                formatter.Serialize(stream, AnalyzingTechnician);
                formatter.Serialize(stream, RefDepart);
                formatter.Serialize(stream, Category);
                formatter.Serialize(stream, m_MedList.Count);
                foreach (var o in m_MedList)
                {
                    formatter.Serialize(stream, o);
                }
                formatter.Serialize(stream, m_MedHistList.Count);
                foreach (var o in m_MedHistList)
                {
                    formatter.Serialize(stream, o);
                }
                formatter.Serialize(stream, BPlist.Count);
                try
                {
                    foreach (var o in BPlist)
                    {
                        // Null entries in BPlist are skipped when the list is written.
                        if (o != null)
                        {
                            formatter.Serialize(stream, o);
                        }
                    }
                }
                catch { }
                // Remarks of up to 100 chars already sit in the Patient_Info block; only longer
                // ones are also stored whole at the end, where read picks them up.
                if (TestRem.Count() > 100)
                {
                    formatter.Serialize(stream, TestRem);
                }
                stream.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #region Historyzemlya
        /// <summary>
        /// Stores the given collections themselves, not copies. write later serializes whatever the
        /// caller holds at that time, and copyFields on this object clears the caller's record and
        /// event collections.
        /// </summary>
        public void setData(ICollection<TM250BPRec> array, ICollection<TM250ScheduleTableEntry> array_shedule, ICollection<TM250Event> array_event)
        {
            try
            {
                m_array = array;
                m_array_shedule = array_shedule;
                m_array_event = array_event;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
        /// <summary>
        /// Sets the wake and sleep times; saveDataToArray stores their hours and minutes in the
        /// patient block.
        /// </summary>
        public void initTime(TimeSpan aw, TimeSpan assl)
        {
            try
            {
                m_Awake = aw;
                m_Asleep = assl;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Walks the ERROR members, parses the number after each underscore and, on a match,
        /// returns the description at that member's ordinal. For 88 it finds Error_88 at ordinal 9
        /// and returns the air-leakage text. A code with no matching member returns an empty
        /// string.
        /// </summary>
        public string getErrorDescription(int errorcode)
        {
            string retval = "";
            try
            {
                var err = Enum.GetValues(typeof(ERROR));
                string[] errarr;
                short perrcode;
                foreach (ERROR value in err)
                {
                    errarr = value.ToString().Split('_');
                    if (!errarr[1].Equals(""))
                    {
                        perrcode = Convert.ToInt16(errarr[1]);
                        if (errorcode == perrcode)
                        {
                            retval = ErrorDescription[(int)value];
                            break;
                        }
                    }
                }

            }
            catch (Exception e)
            {
                throw e;
            }
            return retval;
        }
        #region data maip

        /// <summary>
        /// Unpacks the patient block read from the file. Fixed-width text fields are taken in turn
        /// from index 0, and none may end past 792. The device string (15 chars) and serial number
        /// (20 chars) start at 792 and may run to the array's end. Widths and order must match
        /// saveDataToArray exactly.
        /// </summary>
        public void initData(char[] test_params)
        {
            int idxbase = 792;
            int idx = 0;
            int len;
            try
            {
                len = idxbase;
                Patient.IDNumber = convertToString(test_params, ref idx, (int)30, len);
                Patient.MRNNumber = convertToString(test_params, ref idx, 30, len);
                Patient.FirstName = convertToString(test_params, ref idx, 30, len);
                Patient.LastName = convertToString(test_params, ref idx, 30, len);
                // A failing conversion, such as Convert.ToUInt16 on an empty three-char pressure
                // field, abandons the rest of this group. The device fields are still read because
                // they sit outside this try.
                try
                {
                    RefPhys = convertToString(test_params, ref idx, 30, len);
                    HospDoctor = convertToString(test_params, ref idx, 30, len);
                    TechName = convertToString(test_params, ref idx, 30, len);

                    HospName = convertToString(test_params, ref idx, 30, len);
                    Patient.Address = convertToString(test_params, ref idx, 100, len);
                    Patient.Phone1 = convertToString(test_params, ref idx, 15, len);
                    Patient.EMail = convertToString(test_params, ref idx, 30, len);
                    // Pressure limits are stored as up to three digits, matching the {0:##0}
                    // format saveDataToArray uses.
                    Patient.BPSysDay = Convert.ToUInt16(convertToString(test_params, ref idx, 3, len));
                    Patient.BPDiaDay = Convert.ToUInt16(convertToString(test_params, ref idx, 3, len));
                    Patient.BPSysNight = Convert.ToUInt16(convertToString(test_params, ref idx, 3, len));
                    Patient.BPDiaNight = Convert.ToUInt16(convertToString(test_params, ref idx, 3, len));
                    Order = convertToString(test_params, ref idx, 30, len);
                    string bd = convertToString(test_params, ref idx, 8, len);
                    // A bad birth date skips only the date; Sex and the later fields are still
                    // read.
                    try
                    {
                        CultureInfo provider = CultureInfo.InvariantCulture;
                        Patient.BirthDate = DateTime.ParseExact(bd, "yyyyMMdd", provider);
                    }
                    catch (Exception)
                    {
                    }
                    Patient.Sex = Convert.ToUInt32(convertToString(test_params, ref idx, 1, len));
                    // Weight is written with one decimal, for example 72.5, and read through
                    // Common.convertStringToDouble; Height is a whole number of up to three
                    // digits.
                    Patient.Weight = Common.convertStringToDouble(convertToString(test_params, ref idx, 5, len));
                    Patient.Height = Convert.ToDouble(convertToString(test_params, ref idx, 3, len));
                    {
                        // The remark field holds 100 chars; read takes longer remarks from the end
                        // of the file.
                        TestRem = convertToString(test_params, ref idx, 100, len);
                        Description = TestRem;

                        // The wake time is two two-char fields, hours then minutes, so "06" and
                        // "30" give 06:30.
                        UInt16 byte1 = Convert.ToUInt16(convertToString(test_params, ref idx, 2, len));
                        UInt16 byte2 = Convert.ToUInt16(convertToString(test_params, ref idx, 2, len));
                        if (byte1 >= 0 || byte2 >= 0)
                        {
                            TimeSpan awake = new TimeSpan(byte1, byte2, 0);
                            m_Awake = awake;
                        }
                        // The sleep time follows in the same two-field hour and minute layout.
                        byte1 = Convert.ToUInt16(convertToString(test_params, ref idx, 2, len));
                        byte2 = Convert.ToUInt16(convertToString(test_params, ref idx, 2, len));
                        if (byte1 >= 0 || byte2 >= 0)
                        {
                            TimeSpan asleep = new TimeSpan(byte1, byte2, 0);
                            m_Asleep = asleep;
                        }


                    }
                }
                catch { }

                // The device fields use the fixed base of 792 and the full array length as their
                // limit, however far the text fields reached.
                idx = idxbase;
                len = test_params.Count();
                DevString = convertToString(test_params, ref idx, 15, len);
                RecorderSerialNumber = convertToString(test_params, ref idx, 20, len);

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Packs patient, test and device text into the layout initData reads. Each field goes at
        /// the running index, which then advances by the field's full width, so on the fresh array
        /// from write a shorter value leaves trailing NULs that reading trims. The text fields fill
        /// 552 chars of the 792-char region. A null array, or one shorter than 792, is left
        /// untouched.
        /// </summary>
        public void saveDataToArray(ref Char[] charArray)
        {
            int idx = 0;
            int idxbase = 792;

            try
            {
                if (charArray != null)
                {
                    if (charArray.Count() < idxbase)
                    {
                        return;
                    }

                    initCharArray(ref charArray, Patient.IDNumber, ref idx, idxbase, 30);
                    initCharArray(ref charArray, Patient.MRNNumber, ref idx, idxbase, 30);
                    initCharArray(ref charArray, Patient.FirstName, ref idx, idxbase, 30);
                    initCharArray(ref charArray, Patient.LastName, ref idx, idxbase, 30);
                    initCharArray(ref charArray, RefPhys, ref idx, idxbase, 30);
                    initCharArray(ref charArray, HospDoctor, ref idx, idxbase, 30);
                    initCharArray(ref charArray, TechName, ref idx, idxbase, 30);
                    initCharArray(ref charArray, HospName, ref idx, idxbase, 30);
                    initCharArray(ref charArray, Patient.Address, ref idx, idxbase, 100);
                    initCharArray(ref charArray, Patient.Phone1, ref idx, idxbase, 15);
                    initCharArray(ref charArray, Patient.EMail, ref idx, idxbase, 30);
                    initCharArray(ref charArray, String.Format("{0:##0}", Patient.BPSysDay), ref idx, idxbase, 3);
                    initCharArray(ref charArray, String.Format("{0:##0}", Patient.BPDiaDay), ref idx, idxbase, 3);
                    initCharArray(ref charArray, String.Format("{0:##0}", Patient.BPSysNight), ref idx, idxbase, 3);
                    initCharArray(ref charArray, String.Format("{0:##0}", Patient.BPDiaNight), ref idx, idxbase, 3);
                    initCharArray(ref charArray, Order, ref idx, idxbase, 30);
                    initCharArray(ref charArray, Patient.BirthDate.ToString("yyyyMMdd"), ref idx, idxbase, 8);
                    initCharArray(ref charArray, Patient.Sex.ToString(), ref idx, idxbase, 1);
                    initCharArray(ref charArray, String.Format("{0:#0.0}", Patient.Weight), ref idx, idxbase, 5);
                    initCharArray(ref charArray, String.Format("{0:##0}", Patient.Height), ref idx, idxbase, 3);

                    initCharArray(ref charArray, TestRem, ref idx, idxbase, 100);

                    // Hours and minutes are zero-padded to two digits to fit their 2-char fields;
                    // the TimeSpan's days are not stored.
                    initCharArray(ref charArray, String.Format("{0:00}", m_Awake.Hours), ref idx, idxbase, 2);
                    initCharArray(ref charArray, String.Format("{0:00}", m_Awake.Minutes), ref idx, idxbase, 2);
                    initCharArray(ref charArray, String.Format("{0:00}", m_Asleep.Hours), ref idx, idxbase, 2);
                    initCharArray(ref charArray, String.Format("{0:00}", m_Asleep.Minutes), ref idx, idxbase, 2);

                    int len = charArray.Count();
                    idx = idxbase;
                    // The device string and serial number are written only if the array reaches
                    // 807 and 827 chars respectively; the 924-char block from write holds both.
                    if (len >= idx + 15)
                    {
                        copyToCharArray(DevString, charArray, idx);
                        idx += 15;
                    }
                    if (len >= idx + 20)
                    {
                        copyToCharArray(RecorderSerialNumber, charArray, idx);
                        idx += 20;
                    }
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Writes str at bcount only when the whole field width fits within max_byte_count. bcount
        /// then advances by the width, not the string length, which keeps later fields at fixed
        /// offsets. When the field does not fit, neither the array nor bcount changes.
        /// </summary>
        private void initCharArray(ref Char[] charArray, string str, ref int bcount, int max_byte_count, int max_char_count)
        {
            if (max_byte_count >= bcount + max_char_count)
            {
                copyToCharArray(str, charArray, bcount);
                bcount += max_char_count;
            }
        }

        /// <summary>
        /// Reads len chars from index when they end at or before max_byte, trims trailing NULs and
        /// advances index. Otherwise, or if the copy fails, it returns an empty string and leaves
        /// index where it was.
        /// </summary>
        private String convertToString(char[] charArray, ref int index, int len, int max_byte)
        {
            char[] temp = new char[len];
            string retval = "";
            try
            {
                if (index + len <= max_byte)
                {
                    Array.Copy(charArray, index, temp, 0, len);
                    retval = new string(temp);
                    retval = retval.TrimEnd('\0');
                    index = index + len;
                }
            }
            catch { }
            return retval;
        }

        /// <summary>
        /// Reads len chars from index, keeps the low byte of each and reads them in the machine's
        /// byte order: 1 char as a byte, 2 as UInt16, 4 as UInt32, 8 as Double. Any other length,
        /// including 3, and any failure give a boxed int 0.
        /// </summary>
        private Object convertToNum(Char[] charArray, int index, int len)
        {
            char[] temp;
            byte[] btemp;
            Object retval = 0;
            try
            {
                if (len > 0)
                {
                    temp = new char[len];
                    btemp = new byte[len];
                    Array.Copy(charArray, index, temp, 0, len);
                    btemp = charArrayToByteArray(temp, len);
                    switch (len)
                    {
                        case 1:
                            retval = btemp[0];
                            break;
                        case 2:
                            retval = BitConverter.ToUInt16(btemp, 0);
                            break;
                        case 4:
                            retval = BitConverter.ToUInt32(btemp, 0);
                            break;
                        case 8:
                            retval = BitConverter.ToDouble(btemp, 0);
                            break;
                        case 3:
                            break;
                    }

                    return retval;
                }
            }
            catch
            {
                return retval;
            }
            return retval;
        }

        /// <summary>
        /// Copies the whole string into charArray at index. A null string, or one that would run
        /// past the array's end, gives false with nothing copied.
        /// </summary>
        private bool copyToCharArray(string str_param, Char[] charArray, Int32 index)
        {
            try
            {
                Char[] temp = str_param.ToCharArray();
                int len = temp.Length;
                Array.Copy(temp, 0, charArray, index, len);
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Converts num to the given width and copies that many bytes of its machine-order
        /// representation into charArray at index. For width 1 the byte is first widened to a
        /// short, and only its first byte is copied. Width 3 copies three zero bytes from the
        /// initial buffer. Widths outside 1 to 8 give false.
        /// </summary>
        private bool copyNumtoArray(Object num, Char[] charArray, Int32 index, int byte_num)
        {
            int len;
            byte[] b = new byte[8];
            try
            {
                switch (byte_num)
                {
                    case 1:
                        b = BitConverter.GetBytes((short)Convert.ToByte(num));
                        break;
                    case 2:
                        b = BitConverter.GetBytes(Convert.ToUInt16(num));
                        break;
                    case 4:
                        b = BitConverter.GetBytes(Convert.ToUInt32(num));
                        break;
                    case 8:
                        b = BitConverter.GetBytes(Convert.ToDouble(num));
                        break;
                    case 3: //do not work
                        break;
                }

                len = byte_num;
                if (len > 0 && len <= 8)
                {
                    Array.Copy(b, 0, charArray, index, len);
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Keeps the low 8 bits of each of the first len chars. A len of zero or less, or more than
        /// the array holds, gives null.
        /// </summary>
        private static byte[] charArrayToByteArray(char[] c_array, int len)
        {
            try
            {
                if (len > 0)
                {
                    byte[] result = new byte[len];
                    for (int i = 0; i < len; i++)
                    {
                        result[i] = (byte)((0xff) & c_array[i]);
                    }
                    return result;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region Accessors

        /// <summary>
        /// Holds the same value initTime sets and saveDataToArray stores as hours and minutes.
        /// </summary>
        public TimeSpan AwakeTime
        {
            get
            {
                return m_Awake;
            }
            set
            {
                m_Awake = value;
            }
        }

        public TimeSpan AsleepTime
        {
            get
            {
                return m_Asleep;
            }

            set
            {
                m_Asleep = value;
            }
        }
        #endregion
    }
}
