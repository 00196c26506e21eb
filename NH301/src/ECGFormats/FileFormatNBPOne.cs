/*
 * Loads and saves a blood-pressure recording file as a fixed sequence of BinaryFormatter objects:
 * a version string, a patient block, device BP records, device events, report fields, medication
 * and history lists, measurement points and an optional remark. The read path fills the raw device
 * collections and, when the file held no measurement points, builds BPlist from those records and
 * from selected events. It then sorts BPlist by time and takes the earliest time as the test time.
 * Write emits the same sequence in the same order so that read can consume it, and copyFields and
 * setData replace the raw collections these methods share.
 */
using System.Collections.Generic;
using System.Linq;
namespace ECGFormats
{
    using System;
    using System.IO;
    using EvdaTix;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using WelteVio.DeviceCommunication.NBP;
    using WelteVio.DeviceCommunication;

    /// <summary>
    /// Keeps the raw device records and events in the private collections at the end of the class;
    /// BPlist, the medication lists and the report fields come from FileFormatBP.
    /// </summary>
    public class FileFormatNBPOne : FileFormatBP
    {
        /// <summary>
        /// Sizes ErrorDescription to the number of ERROR values and fills indexes 0 to 17, so ERROR
        /// needs at least 18 members or these assignments throw IndexOutOfRangeException.
        /// </summary>
        public FileFormatNBPOne(string fileName, int fileType)
            : base(fileName, fileType)
        {
            int iItemsCount = System.Enum.GetValues(typeof(ERROR)).Length;
            this.ErrorDescription = new string[iItemsCount];
            this.ErrorDescription[0] = "Эхо-сигнал отсутствует";
            this.ErrorDescription[1] = "Артификат/помеха: давление пухт ‹суффиксы›";
            this.ErrorDescription[2] = "Артификат/помеха: нестабильное эхо-сигнал, пульс";
            this.ErrorDescription[3] = "Вычесленные ПД не совпадают с УД";
            this.ErrorDescription[4] = "Артификат/помеха: Верхнее и нижнее давление поза для малого пульса ‹нет отношения?, пробный вариант, вычесление›";
            this.ErrorDescription[5] = "Необычно высокое артериальное давление / пульс в покое, повтор";
            this.ErrorDescription[6] = "Модель давление: ‹написать подробное описание›";
            this.ErrorDescription[7] = "Необычно низкое артериальное давление / пульс в покое, повтор";
            this.ErrorDescription[8] = "Артификат/помеха: ПД не может быть установлено, повтор";
            this.ErrorDescription[9] = "Регистрация";
            this.ErrorDescription[10] = "Модель пульса: пульс больше допустимого, повтор";
            this.ErrorDescription[11] = "Общее время измерения превысило предел. Давление возможно, не вычесленно";
            this.ErrorDescription[12] = "Ручной ввод";
            this.ErrorDescription[13] = "Максимальное число повторов превысило предел";
            this.ErrorDescription[14] = "Прозванивание";
            this.ErrorDescription[15] = "Выпуск";
            this.ErrorDescription[16] = "Модель давления не может быть вычеслена, повтор";
            this.ErrorDescription[17] = "Вменяемая пульсовая волна ‹нет конкретного объяснения на русском›";
            // Starting with empty lists lets read append and copyFields clear without null checks;
            // setData may later swap in caller collections.
            this.m_array = new List<TM250BPRec>();
            this.m_array_event = new List<TM250Event>();

        }


        /// <summary>
        /// Ignores br and param and opens its own FileStream on FileName. The version, patient
        /// block and BP record list have no local catch, so a failure there propagates to the
        /// caller. Every later block has its own try/catch, so a shorter file stops quietly, and
        /// any field whose read throws keeps its earlier value.
        /// </summary>
        protected override void read(BinaryReader br, int param)
        {
            string strError = "";
            string[] customDescriptions = new string[1];

            try
            {
                IFormatter formatter = new BinaryFormatter();
                // The binder decides which types the stored objects are bound to while they are
                // deserialized.
                formatter.Binder = new RecordBinder();
                Stream stream = new FileStream(FileName,
                                FileMode.Open, FileAccess.Read);
                Patient_Info p = new Patient_Info(924);
                FileVer = (string)formatter.Deserialize(stream);

                p = (Patient_Info)formatter.Deserialize(stream);
                try
                {
                    // A patient block that initData cannot apply is ignored, so the rest of the
                    // file still loads.
                    initData(p.m_Array);
                }
                catch { }
             
                // Each list is stored as an int count followed by that many objects; read and
                // write must keep the same order and types.
                int nSize = (int)formatter.Deserialize(stream);
                for (int i = 0; i < nSize; i++)
                {
                    TM250BPRec t;
                    t = (TM250BPRec)formatter.Deserialize(stream);
                    m_array.Add(t);
                }
                try
                {
                    // Events, report fields and the later lists are optional: a missing or
                    // unreadable entry ends that block without failing the load.
                    nSize = (int)formatter.Deserialize(stream);
                    for (int i = 0; i < nSize; i++)
                    {
                        TM250Event t;
                        t = (TM250Event)formatter.Deserialize(stream);
                        m_array_event.Add(t);
                    }
                }
                catch { }
                try
                {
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
                    ReportPhys = (string)formatter.Deserialize(stream);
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
                    int iMedCount = (int)formatter.Deserialize(stream);
                    // The medication list is cleared only after its count has been read, so a file
                    // without this block leaves the current list unchanged.
                    m_MedList.Clear();
                    for (int i = 0; i < iMedCount; i++)
                    {
                        Medication m1 = (Medication)formatter.Deserialize(stream);
                        m_MedList.Add(m1);
                    }
                }
                catch { }
                try
                {
                    int iMedHistCount = (int)formatter.Deserialize(stream);
                    m_MedHistList.Clear();
                    for (int i = 0; i < iMedHistCount; i++)
                    {
                        MedicalHistory m2 = (MedicalHistory)formatter.Deserialize(stream);
                        m_MedHistList.Add(m2);
                    }
                }
                catch { }

                try
                {
                    int iMeasCount = (int)formatter.Deserialize(stream);
                    // BPlist is replaced only when the stored count is positive; with a zero count
                    // the list is kept, and the rebuild below runs if it is still empty.
                    if (iMeasCount > 0)
                    {
                        BPlist.Clear();
                        for (int i = 0; i < iMeasCount; i++)
                        {
                            MeasPoint meas_point = (MeasPoint)formatter.Deserialize(stream);
                            BPlist.Add(meas_point);
                        }
                    }
                }
                catch { }

                try
                {
                    string str = (string)formatter.Deserialize(stream);
                    // An empty stored remark leaves TestRem as it was.
                    if (!str.Equals(""))
                    {
                        TestRem = str;
                    }
                }
                catch 
                {
                
                }
			    
                int count = 0;

                // Rebuilds points only when the file supplied none. For example, 3 BP records plus
                // events with codes 106 and 200 give 4 points, because code 200 matches neither
                // the listed codes nor the 1 to 99 range.
                if (BPlist.Count() == 0)
                {
                    foreach (TM250BPRec item in m_array.ToList())
                    {
                        DateTime dt;
                        MeasPoint meas_point;
                        TM250BPRec rec = item;
                        TM250ReadingTime tim = rec.StartTime;
                        dt = convertDateTimeFromTM250ReadingTime(tim);
                        strError = "";
                        // An error code of 0 leaves the description empty.
                        if (rec.BbpData.err_code > 0)
                        {
                            strError = getErrorDescription(rec.BbpData.err_code);
                        }
                        if (customDescriptions.Count() > 1)
                        {
                            if (count < customDescriptions.Count())
                            {
                                if (!customDescriptions[count].Equals(""))
                                {
                                    strError = customDescriptions[count];
                                }
                            }
                        }

                        // The counter runs across both loops, so event points continue the
                        // numbering that the BP records started.
                        count++;

                        // Records with Source 1 use the constructor overload that also stores the
                        // source; all other records leave it out.
                        if (rec.Source == 1)
                        {
                            meas_point = new MeasPoint((UInt16)rec.BbpData.sys, (UInt16)rec.BbpData.dia, dt, (UInt16)rec.BbpData.hrt, (UInt16)rec.BbpData.err_code, strError, (Int16)rec.Source, (UInt16)rec.BbpData.mean);
                        }
                        else
                        {
                            meas_point = new MeasPoint((UInt16)rec.BbpData.sys, (UInt16)rec.BbpData.dia, dt, (UInt16)rec.BbpData.hrt, (UInt16)rec.BbpData.err_code, strError, (UInt16)rec.BbpData.mean);
                        }

                        BPlist.Add(meas_point);
                    }
                    foreach (TM250Event item in m_array_event.ToList())
                    {
                        TM250Event rec = item;
                        // Only events with codes 106, 107, 110, 111 or 112, or codes 1 to 99,
                        // become points. They carry zero pressure, pulse and mean and keep the
                        // event code.
                        if (rec.DeviceData.Code == 106 || rec.DeviceData.Code == 107 || rec.DeviceData.Code == 110 || rec.DeviceData.Code == 111 || rec.DeviceData.Code == 112
                            ||(rec.DeviceData.Code > 0 && rec.DeviceData.Code <= 99))
                        {
                            DateTime dt;
                            MeasPoint meas_point;
                            TM250ReadingTime tim;
                            // Copies the event's date fields into a TM250ReadingTime so that event
                            // points go through the same year conversion as BP records.
                            tim = new TM250ReadingTime();
                            tim.Day = rec.DeviceData.DateTime.Day;
                            tim.Month = rec.DeviceData.DateTime.Month;
                            tim.Year = rec.DeviceData.DateTime.Year;
                            tim.Hour = rec.DeviceData.DateTime.Hour;
                            tim.Minute = rec.DeviceData.DateTime.Minute;
                            tim.Second = rec.DeviceData.DateTime.Second;
                            dt = convertDateTimeFromTM250ReadingTime(tim);
                            strError = "";

                            // Only codes 1 to 99 get a text from getErrorDescription; the other
                            // listed codes keep an empty description.
                            if (rec.DeviceData.Code > 0 && rec.DeviceData.Code <= 99)
                            {
                                strError = getErrorDescription(rec.DeviceData.Code);
                            }
                            if (customDescriptions.Count() > 1)
                            {
                                if (count < customDescriptions.Count())
                                {
                                    if (!customDescriptions[count].Equals(""))
                                    {
                                        strError = customDescriptions[count];
                                    }
                                }
                            }
                            count++;
                            meas_point = new MeasPoint((UInt16)0, (UInt16)0, dt, (UInt16)0, (UInt16)rec.DeviceData.Code, strError, (UInt16)0);
                            BPlist.Add(meas_point);
                        }
                    }

                }
                // Sorting covers both stored and rebuilt points. TestDateTime becomes the earliest
                // time and stays unchanged when the list is empty.
                BPlist = BPlist.OrderBy(bpobj => bpobj.MeasDateTime).ToList();
                MeasPoint m = BPlist.FirstOrDefault();
                if (m != null)
                {
                    TestDateTime = m.MeasDateTime;
                }
                stream.Close();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds 2000 to the stored year, so the device year is an offset from 2000. A combination
        /// that is not a valid date, such as month 0 or day 31 in a 30-day month, makes the
        /// DateTime constructor throw, and the exception is rethrown. When this happens inside
        /// read's rebuild it ends the whole load.
        /// </summary>
        private DateTime convertDateTimeFromTM250ReadingTime(TM250ReadingTime t)
        {
            int day = 1;
            int month = 1;
            int year = 0;
            int hour = 0;
            int minute = 0;
            int second = 0;
            try
            {
                year = Convert.ToInt32(t.Year) + 2000;
                month = Convert.ToInt32(t.Month);
                day = Convert.ToInt32(t.Day);
                hour = Convert.ToInt32(t.Hour);
                minute = Convert.ToInt32(t.Minute);
                second = Convert.ToInt32(t.Second);
                return new DateTime(year, month, day, hour, minute, second);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Casts fFormat to FileFormatNBPOne, so any other type throws InvalidCastException. It
        /// clears this object's lists and then appends the source's entries, which leaves each side
        /// with its own collection objects.
        /// </summary>
        public override void copyFields(Fileformat fFormat)
        {
            base.copyFields(fFormat);
            m_Awake = ((FileFormatNBPOne)fFormat).m_Awake;
            m_Asleep = ((FileFormatNBPOne)fFormat).m_Asleep;
            m_array.Clear();
            m_array_event.Clear();
            BPlist.Clear();
            m_MedList.Clear();
            m_MedHistList.Clear();

		
            // ToList takes a snapshot of the source list before this object's list is filled.
            foreach (TM250BPRec item in ((FileFormatNBPOne)fFormat).m_array.ToList())
            {
                m_array.Add(item);
            }
            foreach (TM250Event item in ((FileFormatNBPOne)fFormat).m_array_event.ToList())
            {
                m_array_event.Add(item);
            }
            foreach (MeasPoint item in ((FileFormatNBPOne)fFormat).BPlist)
            {
                BPlist.Add(item);
            }
			
             foreach (MedicalHistory item  in ((FileFormatBP)fFormat).m_MedHistList)
            {
                m_MedHistList.Add(item);
            }
            foreach (Medication item in ((FileFormatBP)fFormat).m_MedList)
            {
                m_MedList.Add(item);
            }
        }

        /// <summary>
        /// Closes the writer it is given, then reopens FileName with FileMode.Create, which
        /// truncates the file. The fields are then written in exactly the order read expects them.
        /// </summary>
        protected override void write(BinaryWriter wr, bool rewrite)
        {
            try
            {
                wr.Close();
                Stream stream;
                IFormatter formatter;
                try
                {
                    formatter = new BinaryFormatter();
                    stream = new FileStream(FileName,
                                          FileMode.Create, FileAccess.Write);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                // A fresh patient block is filled from the current data by saveDataToArray before
                // it is serialized.
                Patient_Info p = new Patient_Info(924);
                formatter.Serialize(stream, FileVer);
                saveDataToArray(ref p.m_Array);
                formatter.Serialize(stream, p);

                // Writes each count before its items, because read loops exactly that many times.
                formatter.Serialize(stream, m_array.Count);
                foreach (TM250BPRec rec in m_array.ToList())
                {
                    formatter.Serialize(stream, rec);
                }
                formatter.Serialize(stream, m_array_event.Count);
                foreach (TM250Event rec in m_array_event.ToList())
                {
                    formatter.Serialize(stream, rec);
                }

                // The report fields are written in the same order that read's separate try blocks
                // consume them.
                formatter.Serialize(stream, ReportNumber);
                formatter.Serialize(stream, ReportDate);
                formatter.Serialize(stream, ReportPhys);
                formatter.Serialize(stream, AnalyzingTechnician);
                formatter.Serialize(stream, RefDepart);
                formatter.Serialize(stream, Category);

                formatter.Serialize(stream, m_MedList.Count);
                foreach (Medication m in m_MedList)
                {
                    formatter.Serialize(stream, m);
                }

                formatter.Serialize(stream, m_MedHistList.Count);
                foreach (MedicalHistory m in m_MedHistList)
                {
                    formatter.Serialize(stream, m);
                }

                try
                {
                    // BPlist is written in its current order; read sorts it by time again after
                    // loading.
                    formatter.Serialize(stream, BPlist.Count);
                    foreach (MeasPoint meas in BPlist)
                    {
                        if (meas != null)
                            formatter.Serialize(stream, meas);
                    }
                }
                catch { }

                // The remark is written only when it is longer than 100 characters. Otherwise
                // nothing follows the points, and read's last try block leaves TestRem unchanged.
                if (TestRem.Count() > 100)
                {
                    formatter.Serialize(stream, TestRem);
                }

                stream.Close();
            }
            catch (System.Exception str)
            {
                throw str;
            }
        }

        /// <summary>
        /// Stores the caller's collection references directly, so later Add and Clear calls in read
        /// and copyFields act on the caller's collections.
        /// </summary>
        public void setData(ICollection<TM250BPRec> array, ICollection<TM250ScheduleTableEntry> array_shedule , ICollection<TM250Event> array_event)
        {
            try
            {
                this.m_array = array;
                this.m_array_shedule = array_shedule;
                this.m_array_event = array_event;
            }
            catch (System.Exception str)
            {
                throw str;
            }
        }

        /// <summary>
        /// Raw device BP records in file order; each one becomes one rebuilt point.
        /// </summary>
        private ICollection<TM250BPRec> m_array;
        private ICollection<TM250ScheduleTableEntry> m_array_shedule;
        /// <summary>
        /// Raw device events; only the codes listed in read turn into points.
        /// </summary>
        private ICollection<TM250Event> m_array_event;
    }
}
