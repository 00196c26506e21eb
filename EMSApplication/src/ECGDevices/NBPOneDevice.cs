using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using WelteVio.DeviceCommunication.NBP;
using WelteVio.DeviceCommunication;
using btFy13pd5uf4WC4h18;

namespace EMSApplication.ECGDevices
{
    /// <summary>
    /// Blood-pressure recorder driven through UNutmegdllWrapper. readData must run before
    /// writeFile, because writeFile reads the event list that readData stores.
    /// </summary>
    public class NBPOneDevice : BPDevice
    {
        private UNutmegdllWrapper m_wrapper;
        private TM250Params m_prms;
        private ICollection<TM250BPRec> m_array;
        private ICollection<TM250Event> m_array_event;
        private string m_version;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public NBPOneDevice(string extfile, Form dev) : base(extfile, dev)
        {
            this.m_prms = default(TM250Params);
            this.m_prms.uploadParams = default(TM250UploadParams);
            this.m_prms.clock = default(TM250TimeStampEntry);
            // initDataForDevice writes entries 0 to 29, so the schedule must stay 30 entries long.
            this.m_prms.schedule = new TM250ScheduleTableEntry[30];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void initDevice(ref bool flagdevice, bool download_flag)
        {
            try
            {
                // Start from success so that any failing step below, including an exception, is
                // what turns the probe into a miss.
                flagdevice = true;
                this.m_wrapper = new UNutmegdllWrapper();
                // Close a port left open by an earlier instance before opening it again.
                if (this.m_wrapper.IsPortOpen())
                {
                    this.m_wrapper.ClosePort();
                }
                this.m_wrapper.OpenPort(64250);
                if (flagdevice)
                {
                    this.m_fileFormat = new ECGFormats.FileFormatNBPOne("", 31);
                    this.m_wrapper.Initalize(this.m_form.Handle, 0x00008000);
                    // With download_flag, a config without a version counts as no device attached.
                    // Without it, opening and initializing the port is enough.
                    if (download_flag && this.m_wrapper.DownLoadConfig().downloadParams.version == null)
                    {
                        flagdevice = false;
                    }
                    this.initErrorDescription();
                }
            }
            catch (Exception)
            {
                // Errors become a failed probe instead of propagating, so the factory moves on to
                // its next candidate.
                flagdevice = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool sendMessage()
        {
            bool result;
            try
            {
                result = this.m_wrapper.Cancel();
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int readData(ref string errorText)
        {
            // Returns 0 on success and 1 on any failure.
            ushort num = 0;
            try
            {
                string text = "";
                int num3;
                int num4;
                TM250Params tm250Params = default(TM250Params);
                TM250BPRec tm250BPRec = default(TM250BPRec);
                TM250BPRec tm250BPRec2 = default(TM250BPRec);
                // A wake-up result other than 1, or a record count of 0, ends the read before
                // anything is downloaded.
                if (this.m_wrapper.WakeUpDevice(ref num) != 1 || num == 0)
                {
                    return 1;
                }
                this.Records = (ushort)num;
                tm250Params = this.m_wrapper.DownLoadConfig();
                if (tm250Params.downloadParams.version == null)
                {
                    return 1;
                }
                // The first 7 version characters, with trailing NUL characters removed. An all-NUL
                // version becomes empty and fails the read.
                text = this.convertToString(tm250Params.downloadParams.version, 0, 7).TrimEnd(new char[1]);
                if (text.Equals(""))
                {
                    return 1;
                }
                // Skips a 3-character prefix and parses the rest as a number. A string shorter
                // than 3 characters, or non-digits, throws into the outer catch.
                text = text.Substring(3, text.Length - 3);
                int num2 = Convert.ToInt32(text);
                // The number splits into major, the middle two digits, and the last digit. For
                // example, 1234 gives 1, 23 and 4.
                num3 = num2 / 1000;
                text = num3.ToString();
                int num5 = num2 % 1000;
                num3 = num5 / 10;
                num4 = num5 % 10;
                this.m_fileFormat.FileVer = (this.m_version = string.Concat(new string[]
                {
                    text,
                    kgbOBx7BanbFa22Hp9.ol99ukmDA(91674),
                    num3.ToString(),
                    kgbOBx7BanbFa22Hp9.ol99ukmDA(91674),
                    num4.ToString()
                }));
                ((ECGFormats.FileFormatBP)this.m_fileFormat).initData(tm250Params.TO250ScratchpadEx);
                this.m_array = this.m_wrapper.GetBpData(num);
                if (this.m_array == null)
                {
                    return 1;
                }
                int num6 = 0;
                // Keeps the first and the last record. With one record, both refer to the same
                // entry.
                foreach (TM250BPRec tm250BPRec3 in this.m_array)
                {
                    if (num6 == 0)
                    {
                        tm250BPRec = tm250BPRec3;
                    }
                    if (num6 == this.m_array.Count - 1)
                    {
                        tm250BPRec2 = tm250BPRec3;
                    }
                    num6++;
                }
                try
                {
                    // The test spans from the first record's start to the last record's end.
                    DateTime dateTime = this.m_fileFormat.TestDateTime = this.convertToDateTime(tm250BPRec.StartTime);
                    DateTime d = this.convertToDateTime(tm250BPRec2.EndTime);
                    this.m_fileFormat.TestDuration = d.Subtract(dateTime);
                }
                catch (Exception)
                {
                    // Returns quietly here, unlike the outer catch, which shows a message.
                    return 1;
                }
                this.m_array_event = this.m_wrapper.GetEventCodes();
                // The port is closed only on this success path. The early returns above leave it
                // open.
                this.m_wrapper.ClosePort();
                ((ECGFormats.FileFormatNBPOne)this.m_fileFormat).setData(this.m_array, tm250Params.schedule, this.m_array_event);
                return 0;
            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message);
            }
            return 1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private DateTime convertToDateTime(TM250ReadingTime time)
        {
            // Any field that DateTime rejects, such as month 0 or 31 April, makes the method
            // return the current local time instead.
            DateTime now = DateTime.Now;
            int year = 0;
            int month = 1;
            int day = 1;
            int hour = 0;
            int minute = 0;
            int second = 0;
            try
            {
                // The device stores the year as an offset from 2000, so 24 becomes 2024.
                year = Convert.ToInt32(time.Year) + 2000;
                month = Convert.ToInt32(time.Month);
                day = Convert.ToInt32(time.Day);
                hour = Convert.ToInt32(time.Hour);
                minute = Convert.ToInt32(time.Minute);
                second = Convert.ToInt32(time.Second);
                now = new DateTime(year, month, day, hour, minute, second);
            }
            catch
            {
            }
            return now;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool prepareRecorder()
        {
            bool result = false;
            try
            {
                // Nothing is uploaded unless OpenPort returns 1.
                if (this.m_wrapper.OpenPort(64250) == 1)
                {
                    // The 792-character block is copied to the front of the 924-character
                    // scratchpad. The remaining 132 characters stay NUL. A longer block would make
                    // Array.Copy throw, and the method would return false.
                    char[] array = new char[792];
                    this.m_prms.TO250ScratchpadEx = new char[924];
                    ((ECGFormats.FileFormatNBPOne)this.m_fileFormat).initTime(new TimeSpan((int)this.m_prms.schedule[0].hour, (int)this.m_prms.schedule[0].minutes, 0), new TimeSpan((int)this.m_prms.schedule[1].hour, (int)this.m_prms.schedule[1].minutes, 0));
                    ((ECGFormats.FileFormatNBPOne)this.m_fileFormat).saveDataToArray(ref array);
                    Array.Copy(array, this.m_prms.TO250ScratchpadEx, array.Length);
                    result = this.m_wrapper.UploadConfig(this.m_prms);
                }
            }
            catch (Exception)
            {
                return result;
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void writeFile(string fname)
        {
            try
            {
                string str = "";
                string str4 = "";
                string arg6 = "";
                string str2 = kgbOBx7BanbFa22Hp9.ol99ukmDA(125508);
                string str3 = kgbOBx7BanbFa22Hp9.ol99ukmDA(125508);
                bool flag = false;
                TimeSpan timeSpan = new TimeSpan(0, 0, 0);
                TimeSpan timeSpan2 = new TimeSpan(0, 0, 0);
                arg6 = Program.m_FormResources.GetString(kgbOBx7BanbFa22Hp9.ol99ukmDA(126948));
                str = string.Format(kgbOBx7BanbFa22Hp9.ol99ukmDA(126980), ((ECGFormats.FileFormatBP)this.m_fileFormat).AwakeTime.Hours, ((ECGFormats.FileFormatBP)this.m_fileFormat).AwakeTime.Minutes);
                str4 = string.Format(kgbOBx7BanbFa22Hp9.ol99ukmDA(126980), ((ECGFormats.FileFormatBP)this.m_fileFormat).AsleepTime.Hours, ((ECGFormats.FileFormatBP)this.m_fileFormat).AsleepTime.Minutes);
                // Event code 112 supplies the awake time and code 111 the asleep time. If an event
                // code repeats, the last one wins.
                foreach (TM250Event tm250Event in this.m_array_event)
                {
                    TM250Event tm250Event2 = tm250Event;
                    if (tm250Event2.DeviceData.Code == 112 || tm250Event2.DeviceData.Code == 111)
                    {
                        if (tm250Event2.DeviceData.Code == 111)
                        {
                            timeSpan2 = new TimeSpan((int)tm250Event2.DeviceData.DateTime.Hour, (int)tm250Event2.DeviceData.DateTime.Minute, 0);
                            str3 = string.Format(kgbOBx7BanbFa22Hp9.ol99ukmDA(126980), tm250Event2.DeviceData.DateTime.Hour, tm250Event2.DeviceData.DateTime.Minute);
                        }
                        if (tm250Event2.DeviceData.Code == 112)
                        {
                            timeSpan = new TimeSpan((int)tm250Event2.DeviceData.DateTime.Hour, (int)tm250Event2.DeviceData.DateTime.Minute, 0);
                            str2 = string.Format(kgbOBx7BanbFa22Hp9.ol99ukmDA(126980), tm250Event2.DeviceData.DateTime.Hour, tm250Event2.DeviceData.DateTime.Minute);
                        }
                        flag = true;
                    }
                }
                // The dialog appears only if at least one such event exists. It shows the current
                // times next to the event times.
                if (flag)
                {
                    arg6 = string.Format(arg6, new object[]
                    {
                        str,
                        str4,
                        str2,
                        str3
                    });
                    if (MessageBox.Show(arg6, Program.m_FormResources.GetString(kgbOBx7BanbFa22Hp9.ol99ukmDA(33172)), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        // An event time of 00:00 is treated as absent and leaves the current value
                        // in place.
                        if (timeSpan.Hours != 0 || timeSpan.Minutes != 0)
                        {
                            ((ECGFormats.FileFormatBP)this.m_fileFormat).AwakeTime = timeSpan;
                        }
                        if (timeSpan2.Hours != 0 || timeSpan2.Minutes != 0)
                        {
                            ((ECGFormats.FileFormatBP)this.m_fileFormat).AsleepTime = timeSpan2;
                        }
                    }
                }
                // Output goes to a subfolder of the temp directory. An empty fname falls back to a
                // fixed default name.
                string text = Path.GetTempPath() + kgbOBx7BanbFa22Hp9.ol99ukmDA(32612);
                if (!Directory.Exists(text))
                {
                    Directory.CreateDirectory(text);
                }
                if (fname.Equals(""))
                {
                    fname = kgbOBx7BanbFa22Hp9.ol99ukmDA(56344);
                }
                string fileName = Path.Combine(text, fname);
                this.m_fileFormat.FileName = fileName;
                // A nonzero result from the format writer means failure. Clearing FileName signals
                // it to callers.
                if (this.m_fileFormat.writeFile(false) != 0)
                {
                    this.m_fileFormat.FileName = "";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int getRecordsCount()
        {
            // Returns 0 when the wake-up result is not 1.
            ushort num = 0;
            ushort num2 = 0;
            if (this.m_wrapper.WakeUpDevice(ref num) == 1)
            {
                num2 = num;
            }
            return (int)num2;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void initErrorDescription()
        {
            // Fills description slots 0 to 17. Any exception, such as a failed cast or a shorter
            // array, leaves the later slots unset and is ignored, so it cannot fail initDevice.
            try
            {
                if (this.m_fileFormat != null)
                {
                    ((ECGFormats.FileFormatNBPOne)this.m_fileFormat).ErrorDescription[0] = Program.m_FormResources.GetString(kgbOBx7BanbFa22Hp9.ol99ukmDA(33324));
                    ((ECGFormats.FileFormatNBPOne)this.m_fileFormat).ErrorDescription[1] = Program.m_FormResources.GetString(kgbOBx7BanbFa22Hp9.ol99ukmDA(33356));
                    ((ECGFormats.FileFormatNBPOne)this.m_fileFormat).ErrorDescription[2] = Program.m_FormResources.GetString(kgbOBx7BanbFa22Hp9.ol99ukmDA(33388));
                    ((ECGFormats.FileFormatNBPOne)this.m_fileFormat).ErrorDescription[3] = Program.m_FormResources.GetString(kgbOBx7BanbFa22Hp9.ol99ukmDA(33420));
                    ((ECGFormats.FileFormatNBPOne)this.m_fileFormat).ErrorDescription[4] = Program.m_FormResources.GetString(kgbOBx7BanbFa22Hp9.ol99ukmDA(33452));
                    ((ECGFormats.FileFormatNBPOne)this.m_fileFormat).ErrorDescription[5] = Program.m_FormResources.GetString(kgbOBx7BanbFa22Hp9.ol99ukmDA(33484));
                    ((ECGFormats.FileFormatNBPOne)this.m_fileFormat).ErrorDescription[6] = Program.m_FormResources.GetString(kgbOBx7BanbFa22Hp9.ol99ukmDA(33516));
                    ((ECGFormats.FileFormatNBPOne)this.m_fileFormat).ErrorDescription[7] = Program.m_FormResources.GetString(kgbOBx7BanbFa22Hp9.ol99ukmDA(33548));
                    ((ECGFormats.FileFormatNBPOne)this.m_fileFormat).ErrorDescription[8] = Program.m_FormResources.GetString(kgbOBx7BanbFa22Hp9.ol99ukmDA(33580));
                    ((ECGFormats.FileFormatNBPOne)this.m_fileFormat).ErrorDescription[9] = Program.m_FormResources.GetString(kgbOBx7BanbFa22Hp9.ol99ukmDA(33612));
                    ((ECGFormats.FileFormatNBPOne)this.m_fileFormat).ErrorDescription[10] = Program.m_FormResources.GetString(kgbOBx7BanbFa22Hp9.ol99ukmDA(33644));
                    ((ECGFormats.FileFormatNBPOne)this.m_fileFormat).ErrorDescription[11] = Program.m_FormResources.GetString(kgbOBx7BanbFa22Hp9.ol99ukmDA(33676));
                    ((ECGFormats.FileFormatNBPOne)this.m_fileFormat).ErrorDescription[12] = Program.m_FormResources.GetString(kgbOBx7BanbFa22Hp9.ol99ukmDA(33708));
                    ((ECGFormats.FileFormatNBPOne)this.m_fileFormat).ErrorDescription[13] = Program.m_FormResources.GetString(kgbOBx7BanbFa22Hp9.ol99ukmDA(33740));
                    ((ECGFormats.FileFormatNBPOne)this.m_fileFormat).ErrorDescription[14] = Program.m_FormResources.GetString(kgbOBx7BanbFa22Hp9.ol99ukmDA(33772));
                    ((ECGFormats.FileFormatNBPOne)this.m_fileFormat).ErrorDescription[15] = Program.m_FormResources.GetString(kgbOBx7BanbFa22Hp9.ol99ukmDA(33804));
                    ((ECGFormats.FileFormatNBPOne)this.m_fileFormat).ErrorDescription[16] = Program.m_FormResources.GetString(kgbOBx7BanbFa22Hp9.ol99ukmDA(33836));
                    ((ECGFormats.FileFormatNBPOne)this.m_fileFormat).ErrorDescription[17] = Program.m_FormResources.GetString(kgbOBx7BanbFa22Hp9.ol99ukmDA(33868));
                }
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void initDataForDevice(string[] str_array)
        {
            try
            {
                // Expected layout: indexes 0 to 6 are byte settings, 7 is dithering text, and 8 is
                // maximum pressure. Index 10 is the first schedule time with its interval at 13,
                // and 12 is the second time with its interval at 11. Index 9 is not read.
                this.m_prms.uploadParams.display_enable = Convert.ToByte(str_array[0]);
                this.m_prms.uploadParams.buttonA_mode = Convert.ToByte(str_array[1]);
                this.m_prms.uploadParams.beeper_mode = Convert.ToByte(str_array[2]);
                this.m_prms.uploadParams.buttonB_mode = Convert.ToByte(str_array[3]);
                this.m_prms.uploadParams.buttonC_mode = Convert.ToByte(str_array[4]);
                this.m_prms.uploadParams.bp_retry_mode = Convert.ToByte(str_array[5]);
                this.m_prms.scheduler_on = Convert.ToByte(str_array[6]);
                // Text matching neither resource string leaves dithering_mode unchanged.
                if (str_array[7].Trim().Equals(Program.m_FormResources.GetString(kgbOBx7BanbFa22Hp9.ol99ukmDA(77086))))
                {
                    this.m_prms.uploadParams.dithering_mode = 0;
                }
                else
                {
                    if (str_array[7].Trim().Equals(Program.m_FormResources.GetString(kgbOBx7BanbFa22Hp9.ol99ukmDA(77118))))
                    {
                        this.m_prms.uploadParams.dithering_mode = 1;
                    }
                }
                // Blank text keeps the previous max_pressure.
                if (!str_array[8].Trim().Equals(""))
                {
                    this.m_prms.uploadParams.max_pressure = Convert.ToUInt16(str_array[8]);
                }
                // The clock is stamped when this method runs, not when prepareRecorder uploads.
                DateTime now = DateTime.Now;
                this.m_prms.clock.year = (ushort)now.Year;
                this.m_prms.clock.month = (ushort)now.Month;
                this.m_prms.clock.day = (ushort)now.Day;
                this.m_prms.clock.hour = (ushort)now.Hour;
                this.m_prms.clock.minutes = (ushort)now.Minute;
                this.m_prms.clock.secs = (ushort)now.Second;
                string[] array = str_array[10].TrimEnd(new char[0]).Split(new char[]
                {
                    ':'
                });
                // Split never returns null, so both blocks always run. A time without a ':' part
                // throws on array[1], and the error is rethrown.
                if (array != null)
                {
                    this.m_prms.schedule[0].hour = Convert.ToByte(array[0]);
                    this.m_prms.schedule[0].minutes = Convert.ToByte(array[1]);
                    byte intervalIndex = this.getIntervalIndex(str_array[13]);
                    this.m_prms.schedule[0].interval = intervalIndex;
                    this.m_prms.schedule[0].flags = 1;
                    array = str_array[12].TrimEnd(new char[0]).Split(new char[]
                    {
                        ':'
                    });
                    if (array != null)
                    {
                        this.m_prms.schedule[1].hour = Convert.ToByte(array[0]);
                        this.m_prms.schedule[1].minutes = Convert.ToByte(array[1]);
                        intervalIndex = this.getIntervalIndex(str_array[11]);
                        this.m_prms.schedule[1].interval = intervalIndex;
                        this.m_prms.schedule[1].flags = 0;
                        // Entry 2 at hour 24 closes the day using the interval from index 13.
                        this.m_prms.schedule[2].hour = 24;
                        this.m_prms.schedule[2].minutes = 0;
                        intervalIndex = this.getIntervalIndex(str_array[13]);
                        this.m_prms.schedule[2].interval = intervalIndex;
                        this.m_prms.schedule[2].flags = 0;
                        // Only hours are compared. For 08:00 and 22:00, entry 2 gets flags 1. For
                        // 22:00 and 07:00, it keeps flags 0.
                        if ((int)this.m_prms.schedule[0].hour < (int)this.m_prms.schedule[1].hour)
                        {
                            intervalIndex = this.getIntervalIndex(str_array[13]);
                            this.m_prms.schedule[2].interval = intervalIndex;
                            this.m_prms.schedule[2].flags = 1;
                        }
                    }
                    // Entries 3 to 29 are filled with hour 24 and interval 255.
                    for (int i = 3; i < 30; i++)
                    {
                        this.m_prms.schedule[i].hour = 24;
                        this.m_prms.schedule[i].interval = byte.MaxValue;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
