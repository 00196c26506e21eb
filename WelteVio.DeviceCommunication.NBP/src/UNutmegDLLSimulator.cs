/*
 * Stands in for the monitor library behind IUNutmegdllWrapper and answers every call without
 * hardware. Most methods return fixed success values, and the collection getters other than
 * GetBpData return empty collections. OpenPort and ClosePort toggle a port flag that GetBpData
 * checks, so records are produced only between those calls. WakeUpDevice reports the record count
 * fixed at construction, while GetBpData generates as many synthetic readings as its argument
 * asks. The configuration is a static field shared by all instances, so UploadConfig on one
 * instance changes what DownLoadConfig returns on every other.
 */
using System;
using System.Collections.ObjectModel;

// ReSharper disable once CheckNamespace
namespace WelteVio.DeviceCommunication.NBP
{
    public class UNutmegdllSimulator : IUNutmegdllWrapper, IDisposable
    {

        /// <summary>
        /// Set by OpenPort and cleared by ClosePort; while it is false, GetBpData returns an empty
        /// collection.
        /// </summary>
        private bool m_PortOpen;
        private readonly ushort m_BPCount;
        /// <summary>
        /// Static, so one configuration is seen by every instance; each run of the parameterless
        /// constructor overwrites it with defaults.
        /// </summary>
        private static TM250Params m_Configuration;


        /// <summary>
        /// Leaves the shared configuration untouched, so DownLoadConfig returns whatever an earlier
        /// instance or upload stored.
        /// </summary>
        public UNutmegdllSimulator(ushort bpcount)
        {
            m_BPCount = bpcount;
        }

        public UNutmegdllSimulator()
        {
            m_BPCount = 500;
            CreateDefaultConfiguration();
        }


        public int Initalize(IntPtr windowHandle, int message)
        {
            const int returnOk = 1;
            return returnOk;
        }

        public ushort OpenPort(ushort portNumber)
        {
            m_PortOpen = true;
            const ushort returnOk = 1;
            return returnOk;

        }

        /// <summary>
        /// Reports the count given to the constructor (500 by default), not the number GetBpData
        /// will produce, which depends only on its own argument.
        /// </summary>
        public ushort WakeUpDevice(ref ushort bpCnt)
        {
            bpCnt = m_BPCount;
            const ushort returnOk = 1;
            return returnOk;
        }

        public bool IsCbpEnabled()
        {
            const bool returnOk = true;
            return returnOk;
        }

        public Collection<TM250BPRec> GetBpData(ushort bpCount)
        {
            var bpRecords = new Collection<TM250BPRec>();
            if (m_PortOpen)
            {
                // Readings start on day 1, month 1, year 14 and advance 30 minutes each; the first
                // record is stamped 00:30 because the step is added before the record is built.
                byte min = 0, hour = 0, day = 1, month = 1, year = 14;

                var rand = new Random();
                var index = 0u;

                while (index < bpCount)
                {
                    // rand.Next() is non-negative, so each adjustment is 0 to 8; systolic
                    // therefore ranges from 117 to 125 and diastolic from 68 to 76.
                    short sysAdj = (short)(rand.Next() % 9);
                    short diaAdj = (short)(rand.Next() % 9);
                    short cSysAdj = (short)(rand.Next() % 9);
                    short cDiaAdj = (short)(rand.Next() % 9);

                    min += 30;

                    // Reaching 60 rolls into the next hour and resets minutes to 0, so the second
                    // record is at 01:00 and the third at 01:30.
                    if (min >= 60)
                    {
                        hour++;

                        if (hour >= 24)
                        {
                            day++;

                            // February rolls over at day 28 and every other month at day 30; the
                            // month wraps back to 1 when it reaches 12, and the year advances.
                            if ((month == 2 && day >= 28)
                                || (day >= 30))
                            {
                                month++;

                                if (month >= 12)
                                {
                                    year++;
                                    // At year 99 generation stops early and the records built so
                                    // far are returned, even if there are fewer than bpCount.
                                    if (year >= 99)
                                    {
                                        //End of Year no more records
                                        return bpRecords;
                                    }

                                    month = 1;
                                }

                                day = 1;
                            }

                            hour = 0;
                        }
                        min = 0;
                    }

                    // Index is cast to byte, so it wraps past 255 and record 256 gets Index 0;
                    // EndTime is 53 seconds after StartTime.
                    var bp = new TM250BPRec
                    {
                        CbpNumber = 0,
                        CRC = 0xAEE62523,
                        Index = (byte)index,
                        IsBpRetry = 0,
                        IsBpValid = 1,
                        IsCbpRetry = 0,
                        IsCbpValid = 1,
                        Source = 1,
                        StartTime = {Year = year, Month = month, Day = day, Hour = hour, Minute = min, Second = 0},
                        EndTime = {Year = year, Month = month, Day = day, Hour = hour, Minute = min, Second = 53}
                    };


                    bp.Command = new byte[6];
                    bp.Command[0] = 0x3a;
                    bp.Command[1] = 0x96;
                    bp.Command[2] = 1;
                    bp.Command[3] = 3;
                    bp.Command[4] = 1;
                    bp.Command[5] = 0x2b;

                    bp.BbpData.BTC = 67;
                    bp.BbpData.crc_good = 1;
                    bp.BbpData.dia = (short)(68 + diaAdj);
                    bp.BbpData.err_code = 0;
                    bp.BbpData.event_flags = 0;
                    bp.BbpData.hrt = 79;
                    bp.BbpData.mean = 84;
                    bp.BbpData.Status = 1;
                    bp.BbpData.sys = (short)(117 + sysAdj);

                    // These fields are constant except cSYS (111 to 119) and cDIA (73 to 81),
                    // which take the random adjustments, and cIndex, which follows the record
                    // index.
                    bp.CbpData.cAIx = 9999;
                    bp.CbpData.cAIxAt75 = 9999;
                    bp.CbpData.cAP = 9999;
                    bp.CbpData.cBPS = 1;
                    bp.CbpData.cDIA = (short)(73 + cDiaAdj);
                    bp.CbpData.cEC = 0;
                    bp.CbpData.cHR = 83;
                    bp.CbpData.cIndex = (byte)index;
                    bp.CbpData.cMAP = 93;
                    bp.CbpData.cPP = 38;
                    bp.CbpData.cQC = 0;
                    bp.CbpData.cSP1 = 0;
                    bp.CbpData.cSP2 = 0;
                    bp.CbpData.cSYS = (short)(111 + cSysAdj);
                    bp.CbpData.cTC = 0;
                    bp.CbpData.spare1 = 0;
                    bp.CbpData.spare2 = 0;
                    bp.CbpData.spare3 = 0;

                    bpRecords.Add(bp);

                    index++;
                }

                return bpRecords;

            }

            return bpRecords;
        }


        /// <summary>
        /// Stores the parameters in the static field, so afterwards DownLoadConfig on any instance
        /// returns them.
        /// </summary>
        public bool UploadConfig(TM250Params configurationParameters)
        {
            m_Configuration = configurationParameters;
            const bool returnOk = true;
            return returnOk;


        }


        public TM250Params DownLoadConfig()
        {
            return m_Configuration;

        }

        public ushort ClosePort()
        {
            m_PortOpen = false;
            const ushort PortClosed = 1;
            return PortClosed;
        }

        public bool IsPortOpen()
        {
            return m_PortOpen;
        }


        public Collection<TM250Event> GetEventCodes()
        {
            var retCodes = new Collection<TM250Event>();
            return retCodes;

        }

        public Collection<TM250Comment> GetComments()
        {
            var retComments = new Collection<TM250Comment>();
            return retComments;

        }

        public Collection<TcbpDataflashReadingRec> GetCBpWaveFormData()
        {
            var retCbpWaveFormData = new Collection<TcbpDataflashReadingRec>();
            return retCbpWaveFormData;

        }

        public bool EraseStudyFromMonitor(ushort portNumber)
        {
            const bool returnOk = true;
            return returnOk;
        }


        public bool EnableLogging(bool enable)
        {
            const bool returnOk = true;
            return returnOk;
        }

        public bool SetLogFilePath(string logfilePath)
        {
            const bool returnOk = true;
            return returnOk;
        }

        public bool IsDeviceCurrentlyConnected()
        {
            const bool returnOk = true;
            return returnOk;

        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Stamps the clock with the current UTC month, day and time but a fixed year of 14, the
        /// same year GetBpData starts from.
        /// </summary>
        private void CreateDefaultConfiguration()
        {
            m_Configuration = new TM250Params();

            m_Configuration.CRC = 0x729f;
            var dt = DateTime.UtcNow;
            m_Configuration.clock.year = 14;
            m_Configuration.clock.month = (byte)dt.Month;
            m_Configuration.clock.day = (byte)dt.Day;
            m_Configuration.clock.hour = (byte)dt.Hour;
            m_Configuration.clock.minutes = (byte)dt.Minute;
            m_Configuration.clock.secs = (byte)dt.Second;
            m_Configuration.scheduler_on = 0x01;


            m_Configuration.uploadParams.Minimum_Time_Between_Readings = 4;
            m_Configuration.uploadParams.beeper_mode = 1;
        }


        /// <summary>
        /// Cancel the current action
        /// </summary>
        /// <returns></returns>
        public bool Cancel()
        {
            // There is nothing in progress to cancel, so it reports success at once.
            return true;
        }



    }
}
