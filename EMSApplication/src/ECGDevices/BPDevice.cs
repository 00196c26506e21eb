using System;
using System.Collections.Generic;
using System.Text;
using ECGFormats;
using System.IO;
using WelteVio.DeviceCommunication;
using WelteVio.DeviceCommunication.NBP;
using System.Windows.Forms;
using System.Reflection;
using EvdaTix;

namespace EMSApplication.ECGDevices
{
    /// <summary>
    /// Works through UNutmegdllWrapper. initDevice must run with flagdevice true before the read
    /// and prepare paths, because they cast m_fileFormat to FileFormatBP.
    /// </summary>
    public class BPDevice : Device
    {

        UNutmegdllWrapper m_wrapper = null;
        TM250Params m_prms;
        ICollection<TM250BPRec> m_array = null;
        ICollection<TM250Event> m_array_event = null;
        string m_version = null;

        protected ushort m_Records;

        public BPDevice(string extfile, System.Windows.Forms.Form dev)
            : base(extfile, dev)
        {
            m_prms = new TM250Params();
            m_prms.uploadParams = new TM250UploadParams();
            m_prms.clock = new TM250TimeStampEntry();
            // The table always has 30 entries. initDataForDevice fills 0 to 2 and stamps 3 to 29
            // with hour 24 and interval 0xFF.
            m_prms.schedule = new TM250ScheduleTableEntry[30];
            m_Records = 0;
        }

        public override void initDevice(ref bool flagdevice, bool download_flag)
        {
            try
            {
                m_wrapper = new UNutmegdllWrapper();
                // Any port still open is closed first, so OpenPort starts from a closed state.
                if(m_wrapper.IsPortOpen())
                {
                    m_wrapper.ClosePort();
                }
                m_wrapper.OpenPort(64250);
                if (flagdevice)
                {
                    // The file format is created only when the caller passes flagdevice as true.
                    // Other methods cast it to FileFormatBP.
                    m_fileFormat = new ECGFormats.FileFormatBP("", 28);
                    m_wrapper.Initalize(this.m_form.Handle, 32768);
                    if (download_flag)
                    {
                        // A null version from the configuration download clears flagdevice.
                        if (m_wrapper.DownLoadConfig().downloadParams.version == null)
                        {
                            flagdevice = false;
                        }
                    }
                    initErrorDescription();
                }
            }
            catch (Exception ex)
            {
                // Any failure during setup is reported through flagdevice, never thrown.
                flagdevice = false;
            }
        }

        /// <summary>
        /// Cancels the wrapper's current operation. Any exception is reported as false.
        /// </summary>
        public override bool sendMessage()
        {
            bool flag = false;
            try
            {
                flag = m_wrapper.Cancel();
            }
            catch (Exception)
            {
                return false;
            }
            return flag;
        }


        public ushort Records
        {
            get { return m_Records; }
            set { m_Records = value; }
        }

        public void initialize(Form f)
        {
        }


        /// <summary>
        /// Gives 0 whenever WakeUpDevice does not return 1, so 0 cannot tell a failed wake-up from
        /// an empty recorder.
        /// </summary>
        public override int getRecordsCount()
        {
            ushort records = 0;
            ushort ret_ushort = 0;

            if (m_wrapper.WakeUpDevice(ref records) == 1)
            {
                ret_ushort = records;
            }
            return ret_ushort;
        }


        /// <summary>
        /// Every failure path below returns 1. An exception is shown in a message box, then also
        /// gives 1.
        /// </summary>
        public override int readData(ref string errorText)
        {
            ushort records = 0;
            try
            {
                string version = "";
                int level0 = 0, level1 = 0, level2 = 0;
                DateTime start_time;
                DateTime end_time;
                int i = 0;
                TM250Params prms = new TM250Params();
                TM250BPRec first = new TM250BPRec();
                TM250BPRec last = new TM250BPRec();

                if (m_wrapper.WakeUpDevice(ref records) == 1)
                {
                    if (records > 0)
                    {
                        Records = records;
                        prms = m_wrapper.DownLoadConfig();
                        if (prms.downloadParams.version != null)
                        {
                            // Only the first 7 characters are used, with trailing NULs removed.
                            version = convertToString(prms.downloadParams.version, 0, 7).TrimEnd('\0');
                            if (!version.Equals(""))
                            {
                                // The first 3 characters are dropped and the rest must parse as an
                                // integer, or the outer catch returns 1. For example "2105" gives
                                // 2105/1000 = 2, 105/10 = 10 and 105%10 = 5, so the version is
                                // "2.10.5".
                                version = version.Substring(3, version.Length - 3);
                                int value = Convert.ToInt32(version);
                                level0 = value / 1000;
                                version = level0.ToString();
                                int z1 = value % 1000;
                                level1 = z1 / 10;
                                level2 = z1 % 10;
                                m_fileFormat.FileVer = m_version = version + "." + level1.ToString() + "." + level2.ToString();
                                ((FileFormatBP)m_fileFormat).initData(prms.TO250ScratchpadEx);
                                m_array = m_wrapper.GetBpData(records);
                                if(m_array != null)
                                {
                                    // An ICollection has no indexer, so the first and last records
                                    // are picked while iterating. With a single record both refer
                                    // to it.
                                    foreach (TM250BPRec i_array in m_array)
                                    {
                                        if (i == 0)
                                        {
                                            first = i_array;
                                        }
                                        if (i == m_array.Count - 1)
                                        {
                                            last = i_array;
                                        }
                                        i++;
                                    }
                                    try
                                    {
                                        // The test spans from the first record's start to the last
                                        // record's end.
                                        start_time = m_fileFormat.TestDateTime = convertToDateTime( first.StartTime );
                                        end_time = convertToDateTime(last.EndTime);
                                        m_fileFormat.TestDuration = end_time.Subtract( start_time );
                                    }
                                    catch(Exception ex)
                                    {
                                        return 1;
                                    }
                                }
                                else
                                {
                                    return 1;
                                }
                                // Event codes are fetched while the port is still open. Only this
                                // success path closes the port.
                                m_array_event = m_wrapper.GetEventCodes();
                                m_wrapper.ClosePort();
                                ((FileFormatBP)m_fileFormat).setData(m_array, prms.schedule, m_array_event);
                                return 0;
                            }
                            else
                            {
                                return 1;
                            }
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 1;
            }
        }

        /// <summary>
        /// The device year is an offset from 2000. If any field is out of range, the DateTime
        /// constructor throws, and the method silently returns the current local time instead.
        /// </summary>
        private DateTime convertToDateTime( TM250ReadingTime time )
        {
            DateTime date = DateTime.Now;
            int year    = 0;
            int month   = 1;
            int day     = 1;
            int hour    = 0;
            int minutes = 0;
            int sec     = 0;
            try
            {
                year = Convert.ToInt32( time.Year  ) + 2000;
                month = Convert.ToInt32( time.Month );
                day = Convert.ToInt32( time.Day );
                hour = Convert.ToInt32( time.Hour );
                minutes = Convert.ToInt32( time.Minute );
                sec = Convert.ToInt32( time.Second );
                date = new DateTime( year, month, day, hour, minutes, sec );
            }
            catch
            {
                
            }
            return date;
        }

        /// <summary>
        /// Returns true or throws. Array.Copy throws if the converted text does not fit in
        /// charArray after index.
        /// </summary>
        private bool copyToCharArray(string str_param, char[] charArray, int index)
        {
            try
            {
                char[] asciiArray = m_fileFormat.ConvertUnicodeToAscii( str_param ).ToCharArray();
                int asciiLen = asciiArray.Length;
                Array.Copy( asciiArray, 0, charArray, index, asciiLen );
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Throws when index plus len runs past the end of charArray.
        /// </summary>
        protected string convertToString( char[] charArray, int index, int len)
        {
            char[] tmpArray = new char[len];
            try
            {
                Array.Copy(charArray, index, tmpArray, 0, len);
                m_fileFormat.ConvertUnicodeToAscii(tmpArray);
                return new string(tmpArray);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Needs initDataForDevice to have filled schedule entries 0 and 1 first, because their
        /// times feed initTime. Any exception gives false.
        /// </summary>
        public override bool prepareRecorder()
        {
            bool flag = false;
            try
            {
                // Only a return of 1 from OpenPort goes on to upload.
                if (1 == m_wrapper.OpenPort(64250))
                {
                    char[] charArray = new char[792];
                    // saveDataToArray fills the first 792 characters. The remaining 132 of the 924
                    // stay '\0'.
                    m_prms.TO250ScratchpadEx = new char[924];
                    ((FileFormatBP)m_fileFormat).initTime(new TimeSpan( (int)m_prms.schedule[0].hour, (int)m_prms.schedule[0].minutes, 0 ), new TimeSpan((int)m_prms.schedule[1].hour, (int)m_prms.schedule[1].minutes, 0 ) );
                    ((FileFormatBP)m_fileFormat).saveDataToArray(ref charArray);                    
                    Array.Copy(charArray, m_prms.TO250ScratchpadEx, charArray.Length);
                    flag = m_wrapper.UploadConfig(m_prms);
                }
            }
            catch (Exception)
            {
                return flag;
            }
            return flag;
        }

        public override void writeFile(string fname)
        {
            // Output goes into a BPFiles folder under the user's temp path, which is created on
            // demand.
            string path_name = System.IO.Path.GetTempPath() +  @"BPFiles\";
            if( false == Directory.Exists(path_name )  )
            {
                Directory.CreateDirectory(path_name );
            }
            if (fname.Equals(""))
            {
                // An empty name falls back to this fixed file name.
                fname = @"unkown.tonika";
            }
            string fullname = System.IO.Path.Combine(path_name, fname);
            m_fileFormat.FileName = fullname;
            if (m_fileFormat.writeFile(false) != 0)
            {
                // A non-zero result from writeFile clears FileName, so callers can tell no file
                // was written.
                m_fileFormat.FileName = "";
            }
        }

        /// <summary>
        /// Slots 13, 14 and 16 are not set here. A failed lookup is swallowed and leaves the
        /// remaining slots unset.
        /// </summary>
        private void initErrorDescription()
        {
            try
            {
                if (m_fileFormat != null)
                {
                    ((FileFormatBP)m_fileFormat).ErrorDescription[0] = Program.m_FormResources.GetString("invalid_file_format");
                    ((FileFormatBP)m_fileFormat).ErrorDescription[1] = Program.m_FormResources.GetString("init_device");
                    ((FileFormatBP)m_fileFormat).ErrorDescription[2] = Program.m_FormResources.GetString("file_is_correct");
                    ((FileFormatBP)m_fileFormat).ErrorDescription[3] = Program.m_FormResources.GetString("file_is_not_found");
                    ((FileFormatBP)m_fileFormat).ErrorDescription[4] = Program.m_FormResources.GetString("memory_invalid_page_error");
                    ((FileFormatBP)m_fileFormat).ErrorDescription[5] = Program.m_FormResources.GetString("flash_not_erased");
                    ((FileFormatBP)m_fileFormat).ErrorDescription[6] = Program.m_FormResources.GetString("memory_cannot_erase");
                    ((FileFormatBP)m_fileFormat).ErrorDescription[7] = Program.m_FormResources.GetString("bp_clear_ok");
                    ((FileFormatBP)m_fileFormat).ErrorDescription[8] = Program.m_FormResources.GetString("bp_task_terminated");
                    ((FileFormatBP)m_fileFormat).ErrorDescription[9] = Program.m_FormResources.GetString("bp_task_1si");
                    ((FileFormatBP)m_fileFormat).ErrorDescription[10] = Program.m_FormResources.GetString("bp_task_1di");
                    ((FileFormatBP)m_fileFormat).ErrorDescription[11] = Program.m_FormResources.GetString("bp_task_1s");
                    ((FileFormatBP)m_fileFormat).ErrorDescription[12] = Program.m_FormResources.GetString("bp_task_1d");
                    ((FileFormatBP)m_fileFormat).ErrorDescription[15] = Program.m_FormResources.GetString("bp_task_no_bp");
                    ((FileFormatBP)m_fileFormat).ErrorDescription[17] = Program.m_FormResources.GetString("device_not_compatible");
                }
            }
            catch(Exception ex)
            {
                
            }
        }

        /// <summary>
        /// The device codes are not ordered by duration. Only exact English labels match, and any
        /// other text maps to 0, the same code as "15 minutes".
        /// </summary>
        protected byte getIntervalIndex(string interval)
        {
            byte ret_value = 0;
            try
            {
                switch (interval)
                {
                    case "15 minutes":
                        ret_value = 0;
                        break;
                    case "Once":
                        ret_value = 1;
                        break;
                    case "1 hour":
                        ret_value = 2;
                        break;
                    case "6 hours":
                        ret_value = 3;
                        break;
                    case "2 hours":
                        ret_value = 4;
                        break;
                    case "3 hours":
                        ret_value = 5;
                        break;
                    case "30 minutes":
                        ret_value = 6;
                        break;
                    case "4 hours":
                        ret_value = 7;
                        break;
                    case "8 hours":
                        ret_value = 8;
                        break;
                    default:
                        ret_value = 0;
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret_value;
        }

        /// <summary>
        /// str_array must hold at least 14 entries. Entries 0 to 5 are upload flags and 6 is
        /// scheduler_on. Entry 7 is the dithering label, 8 the maximum pressure and 9 the clock
        /// flag. Entries 10 and 12 are start times as "hh:mm", with intervals taken from 13 and 11.
        /// </summary>
        public override void initDataForDevice(string[] str_array)
        {
            string[] str_values;
            byte interval_val = 0;
            try
            {
                m_prms.uploadParams.display_enable = Convert.ToByte(str_array[0]);
                m_prms.uploadParams.buttonA_mode = Convert.ToByte(str_array[1]);
                m_prms.uploadParams.beeper_mode = Convert.ToByte(str_array[2]);
                m_prms.uploadParams.buttonB_mode = Convert.ToByte(str_array[3]);
                m_prms.uploadParams.buttonC_mode = Convert.ToByte(str_array[4]);
                m_prms.uploadParams.bp_retry_mode = Convert.ToByte(str_array[5]);
                m_prms.scheduler_on = Convert.ToByte(str_array[6]);
                // The label is compared to the localized resource text. Enable maps to 0 and
                // disable to 1, and any other text keeps the previous mode.
                if (str_array[7].Trim().Equals(Program.m_FormResources.GetString("dithering_enable")))
                {
                    m_prms.uploadParams.dithering_mode = 0;
                }
                else if (str_array[7].Trim().Equals(Program.m_FormResources.GetString("dithering_disable")))
                {
                    m_prms.uploadParams.dithering_mode = 1;
                }
                // A blank maximum pressure keeps the previous value.
                if (!str_array[8].Trim().Equals(""))
                {
                    m_prms.uploadParams.max_pressure = Convert.ToUInt16(str_array[8]);
                }

                // A value of 1 sets the device clock to local time now. Any other value leaves the
                // clock as it was.
                if (Convert.ToByte(str_array[9]) == 1)
                {
                    DateTime date = DateTime.Now;
                    m_prms.clock.year = (ushort)date.Year;
                    m_prms.clock.month = (ushort)date.Month;
                    m_prms.clock.day = (ushort)date.Day;
                    m_prms.clock.hour = (ushort)date.Hour;
                    m_prms.clock.minutes = (ushort)date.Minute;
                    m_prms.clock.secs = (ushort)date.Second;
                }

                // Split never returns null, so this check always passes. Text without ':' throws
                // on index 1.
                str_values = str_array[10].TrimEnd().Split( new char[] { ':' } );
                if (str_values != null)
                {
                    m_prms.schedule[0].hour = Convert.ToByte(str_values[0]);
                    m_prms.schedule[0].minutes = Convert.ToByte(str_values[1]);
                    interval_val = getIntervalIndex(str_array[13]);
                    m_prms.schedule[0].interval = interval_val;
                    m_prms.schedule[0].flags = 0x01;

                    str_values = str_array[12].TrimEnd().Split(new char[] { ':' });
                    if (str_values != null)
                    {
                        m_prms.schedule[1].hour = Convert.ToByte(str_values[0]);
                        m_prms.schedule[1].minutes = Convert.ToByte(str_values[1]);
                        interval_val = getIntervalIndex(str_array[11]);
                        m_prms.schedule[1].interval = interval_val;
                        m_prms.schedule[1].flags = 0x00;

                        // Entry 2 uses hour 24 with the entry 13 interval. It gets flag 0x01 only
                        // when the first start hour is earlier than the second.
                        m_prms.schedule[2].hour = 24;
                        m_prms.schedule[2].minutes = 0;
                        interval_val = getIntervalIndex(str_array[13]);
                        m_prms.schedule[2].interval = interval_val;
                        m_prms.schedule[2].flags = 0x00;
                        if (m_prms.schedule[0].hour < m_prms.schedule[1].hour)
                        {
                            interval_val = getIntervalIndex(str_array[13]);
                            m_prms.schedule[2].interval = interval_val;
                            m_prms.schedule[2].flags = 0x01;
                        }


                    }
                    // Minutes and flags of these entries are left as they were.
                    for (int i = 3; i < 30; i++)
                    {
                        m_prms.schedule[i].hour = 24;
                        m_prms.schedule[i].interval = 0xFF;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Resolves the file against the application's startup folder. Any load failure returns
        /// null.
        /// </summary>
        private Assembly loadDll(string dllfile)
        {            
            try
            {
                return Assembly.LoadFile(Path.Combine(Application.StartupPath, dllfile));
            }
            catch
            {                
            }
            return null;
        }
    }
}
