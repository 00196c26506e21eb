/*
 * Implements IUNutmegdllWrapper without any device by answering every call from memory. Port state
 * changes only through OpenPort and ClosePort, and GetBpData generates readings only while the
 * port is open. The reading count that WakeUpDevice reports comes from the constructor. The
 * configuration that UploadConfig stores and DownLoadConfig returns lives in a static field shared
 * by every instance. Most other calls return a fixed success value or a new empty collection.
 */
using System;
using System.Collections.ObjectModel;
using System.Timers;
using WelteVio.Data;

namespace WelteVio.DeviceCommunication
{
    public class UNutmegdllSimulator : IUNutmegdllWrapper, IDisposable
    {
        /// <summary>
        /// Set by OpenPort and cleared by ClosePort. GetBpData returns an empty collection while
        /// this is false.
        /// </summary>
        private bool m_PortOpen;
        private readonly UInt16 m_BPCount;
        /// <summary>
        /// Static, so a configuration stored through UploadConfig on one instance is what
        /// DownLoadConfig returns on every other instance. Each parameterless construction
        /// overwrites it with the defaults.
        /// </summary>
        private static TM250Params m_Configuration;

        /// <summary>
        /// Only sets the count reported by WakeUpDevice. Unlike the parameterless constructor, it
        /// leaves the shared configuration as it was.
        /// </summary>
        public UNutmegdllSimulator(UInt16 bpcount)
        {
            m_BPCount = bpcount;
        }

        /// <summary>
        /// Reports 500 readings and resets the shared configuration to the values built by
        /// CreateDefaultConfiguration.
        /// </summary>
        public UNutmegdllSimulator()
        {
            m_BPCount = 500;
            CreateDefaultConfiguration();
        }

        public int Initalize(IntPtr windowHandle, int message)
        {
            const int result = 1;
            return result;
        }

        /// <summary>
        /// The port number is ignored: any value opens the simulated port and returns 1.
        /// </summary>
        public UInt16 OpenPort(UInt16 portNumber)
        {
            m_PortOpen = true;
            const UInt16 result = 1;
            return result;
        }

        public UInt16 WakeUpDevice(ref UInt16 bpCnt)
        {
            // Reports the count given to the constructor, 500 by default, through the ref
            // argument.
            bpCnt = m_BPCount;
            const UInt16 result = 1;
            return result;
        }

        public bool IsCbpEnabled()
        {
            const bool result = true;
            return result;
        }

        /// <summary>
        /// Builds up to bpCount synthetic readings spaced 30 minutes apart. The pressures get small
        /// random offsets and every other field is fixed. Nothing is generated unless OpenPort has
        /// been called without a later ClosePort.
        /// </summary>
        public Collection<TM250BPRec> GetBpData(UInt16 bpCount)
        {
            var recordCollection = new Collection<TM250BPRec>();
            if (m_PortOpen)
            {
                byte currentMinute = 0;
                byte currentHour = 0;
                byte currentDay = 1;
                byte currentMonth = 1;
                byte currentYear = 14;

                // Created once per call. Each of the four offsets below is Next() % 9, a value
                // from 0 to 8. So systolic ranges from 117 to 125, diastolic from 68 to 76,
                // central systolic from 111 to 119 and central diastolic from 73 to 81.
                var random = new Random();
                for (uint j = 0; j < bpCount; j++)
                {
                    short sysOffset = (short) (random.Next()%9);
                    short diaOffset = (short) (random.Next()%9);
                    short cSysOffset = (short) (random.Next()%9);
                    short cDiaOffset = (short) (random.Next()%9);

                    // The clock advances before each record is built, so the first reading is
                    // stamped 00:30. For the second, minute 30 plus 30 reaches 60, which raises
                    // the hour and resets the minute to 0, giving 01:00.
                    currentMinute += 30;
                    if (currentMinute >= 60)
                    {
                        currentHour++;
                        // Reaching hour 24 moves on to the next day at hour 0. The day and month
                        // checks below roll the date forward the same way.
                        if (currentHour >= 24)
                        {
                            currentDay++;
                            if ((currentMonth == 2 && currentDay >= 28) || currentDay >= 30)
                            {
                                currentMonth++;
                                if (currentMonth >= 12)
                                {
                                    currentYear++;
                                    // Generation stops here, so the returned collection can hold
                                    // fewer than bpCount records.
                                    if (currentYear >= 99) return recordCollection;
                                    currentMonth = 1;
                                }
                                currentDay = 1;
                            }
                            currentHour = 0;
                        }
                        currentMinute = 0;
                    }

                    var record = new TM250BPRec();

                    record.CbpNumber = 0;
                    record.CRC = 0xAEE62523;
                    // The cast keeps only the low eight bits of the loop counter, so record 256
                    // gets index 0 again. cIndex below is filled the same way.
                    record.Index = (byte)j;
                    record.IsBpRetry = 0;
                    record.IsBpValid = 1;
                    record.IsCbpRetry = 0;
                    record.IsCbpValid = 1;
                    record.Source = 1;
                    // Start and end share the same date, hour and minute; only the seconds differ,
                    // 0 and 53.
                    record.StartTime.Year = currentYear;
                    record.StartTime.Month = currentMonth;
                    record.StartTime.Day = currentDay;
                    record.StartTime.Hour = currentHour;
                    record.StartTime.Minute = currentMinute;
                    record.StartTime.Second = 0;
                    record.EndTime.Year = currentYear;
                    record.EndTime.Month = currentMonth;
                    record.EndTime.Day = currentDay;
                    record.EndTime.Hour = currentHour;
                    record.EndTime.Minute = currentMinute;
                    record.EndTime.Second = 53;
                    // Every record carries the same six command bytes.
                    record.Command = new byte[6];
                    record.Command[0] = 0x3A;
                    record.Command[1] = 0x96;
                    record.Command[2] = 0x01;
                    record.Command[3] = 0x03;
                    record.Command[4] = 0x01;
                    record.Command[5] = 0x2B;
                    record.BbpData.BTC = 0x43;
                    record.BbpData.crc_good = 1;
                    // Only sys, dia, cSYS and cDIA vary between records. Heart rate, mean and the
                    // remaining central values are the same constants in each record.
                    record.BbpData.dia = (short) (68 + diaOffset);
                    record.BbpData.err_code = 0;
                    record.BbpData.event_flags = 0;
                    record.BbpData.hrt = 0x4F;
                    record.BbpData.mean = 0x54;
                    record.BbpData.Status = 1;
                    record.BbpData.sys = (short) (117 + sysOffset);
                    record.CbpData.cAIx = 0x270F;
                    record.CbpData.cAIxAt75 = 0x270F;
                    record.CbpData.cAP = 0x270F;
                    record.CbpData.cBPS = 1;
                    record.CbpData.cDIA = (short) (73 + cDiaOffset);
                    record.CbpData.cEC = 0;
                    record.CbpData.cHR = 0x53;
                    record.CbpData.cIndex = (byte) j;
                    record.CbpData.cMAP = 0x5d;
                    record.CbpData.cPP = 0x26;
                    record.CbpData.cQC = 0;
                    record.CbpData.cSP1 = 0;
                    record.CbpData.cSP2 = 0;
                    record.CbpData.cSYS = (short) (111 + cSysOffset);
                    record.CbpData.cTC = 0;
                    record.CbpData.spare1 = 0;
                    record.CbpData.spare2 = 0;
                    record.CbpData.spare3 = 0;

                    recordCollection.Add(record);
                }
            }
            return recordCollection;
        }

        /// <summary>
        /// Stores the argument in the static field, replacing the configuration seen by all
        /// instances, and always reports success.
        /// </summary>
        public bool UploadConfig(TM250Params configurationParameters)
        {
            m_Configuration = configurationParameters;
            const bool result = true;
            return result;
        }

        public TM250Params DownLoadConfig()
        {
            var result = m_Configuration;
            return result;
        }

        public UInt16 ClosePort()
        {
            m_PortOpen = false;
            const UInt16 result = 1;
            return result;
        }

        public bool IsPortOpen()
        {
            bool result = m_PortOpen;
            return result;
        }

        /// <summary>
        /// Event codes, comments and waveform data are not simulated; each of these methods returns
        /// a new empty collection.
        /// </summary>
        public Collection<TM250Event> GetEventCodes()
        {
            var result = new Collection<TM250Event>();
            return result;
        }

        public Collection<TM250Comment> GetComments()
        {
            var comments = new Collection<TM250Comment>();
            return comments;
        }

        public Collection<TcbpDataflashReadingRec> GetCBpWaveFormData()
        {
            var waveForms = new Collection<TcbpDataflashReadingRec>();
            return waveForms;
        }

        public bool EraseStudyFromMonitor(UInt16 portNumber)
        {
            const bool result = true;
            return result;
        }

        public bool EnableLogging(bool enable)
        {
            const bool result = true;
            return result;
        }

        public bool SetLogFilePath(string logfilePath)
        {
            const bool result = true;
            return result;
        }

        public bool IsDeviceCurrentlyConnected()
        {
            const bool result = true;
            return result;
        }

        /// <summary>
        /// No resources are held, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
            
        }

        /// <summary>
        /// Stamps the clock with the current UTC month, day, hour, minute and second but a fixed
        /// year value of 14. It also turns the scheduler on and sets two upload parameters. The CRC
        /// is assigned a constant rather than computed from the fields.
        /// </summary>
        private void CreateDefaultConfiguration()
        {
            m_Configuration = new TM250Params();
            m_Configuration.CRC = 29343;
            DateTime now = DateTime.UtcNow;
            m_Configuration.clock.year =  14;
            m_Configuration.clock.month = (byte)now.Month;
            m_Configuration.clock.day = (byte)now.Day;
            m_Configuration.clock.hour = (byte)now.Hour;
            m_Configuration.clock.minutes = (byte)now.Minute;
            m_Configuration.clock.secs = (byte)now.Second;
            m_Configuration.scheduler_on = 1;
            m_Configuration.uploadParams.Minimum_Time_Between_Readings = 4;
            m_Configuration.uploadParams.beeper_mode = 1;
        }

        public bool Cancel()
        {
            const bool result = true;
            return result;
        }
    }
}
