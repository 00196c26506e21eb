using System;
using System.Data;

namespace EMSApplication.Reports
{
    /// <summary>
    /// Holds one ABPM report's summary values, split into All, Awake and Asleep periods, plus
    /// helpers that turn raw numbers and times into display text. Means are kept as preformatted
    /// strings, while loads, sample counts, extremes and MAP/PP are ints, except MeanMAPAwake,
    /// which is a string unlike its All and Asleep siblings.
    /// </summary>
    public class ABPMRecord
    {
        private string m_RecordTime;
        private string m_RecordTimeAwake;
        private string m_RecordTimeAsleep;
        private string m_MeanSystolAll;
        private string m_MeanSystolAwake;
        private string m_MeanSystolAsleep;
        private string m_MeanDiastoleAll;
        private string m_MeanDiastoleAwake;
        private string m_MeanDiastoleAsleep;
        private string m_MeanHeartRateAll;
        private string m_MeanHeartRateAwake;
        private string m_MeanHeartRateAsleep;

        private int m_BPLoadSysAll;
        private int m_BPLoadSysAwake;
        private int m_BPLoadSysAsleep;
        private int m_BPLoadDiaAll;
        private int m_BPLoadDiaAwake;
        private int m_BPLoadDiaAsleep;
        private int m_Samples;
        private int m_SamplesAwake;
        private int m_SamplesAsleep;
        private string m_AsleepDip;
        private int m_ValidSamples;
        private int m_ValidSamplesAwake;
        private int m_ValidSamplesAsleep;
        private string m_BPLoadSummary;
        private int m_MeanMAPAll;
        private string m_MeanMAPAwake;
        private int m_MeanMAPAsleep;
        private int m_MeanPPAll;
        private int m_MeanPPAwake;
        private int m_MeanPPAsleep;
        private string m_AsleepDip_Summary;

        private int m_MaxSysValueAll;
        private int m_MaxSysValueAwake;
        private int m_MaxSysValueAsleep;
        private int m_MinSysValueAll;
        private int m_MinSysValueAwake;
        private int m_MinSysValueAsleep;
        private int m_MaxDiaValueAll;
        private int m_MaxDiaValueAwake;
        private int m_MaxDiaValueAsleep;
        private int m_MinDiaValueAll;
        private int m_MinDiaValueAwake;
        private int m_MinDiaValueAsleep;

        /// <summary>
        /// Every string field starts as "" and every int as 0, so a value that is never set reads
        /// as empty text or zero rather than null.
        /// </summary>
        public ABPMRecord()
        {
            try
            {
                m_RecordTime = "";
                m_RecordTimeAwake = "";
                m_RecordTimeAsleep = "";
                m_MeanSystolAll = "";
                m_MeanSystolAwake = "";
                m_MeanSystolAsleep = "";
                m_MeanDiastoleAll = "";
                m_MeanDiastoleAwake = "";
                m_MeanDiastoleAsleep = "";
                m_MeanHeartRateAll = "";
                m_MeanHeartRateAwake = "";
                m_MeanHeartRateAsleep = "";

                m_BPLoadSysAll = 0;
                m_BPLoadSysAwake = 0;
                m_BPLoadSysAsleep = 0;
                m_BPLoadDiaAll = 0;
                m_BPLoadDiaAwake = 0;
                m_BPLoadDiaAsleep = 0;
                m_Samples = 0;
                m_SamplesAwake = 0;
                m_SamplesAsleep = 0;
                m_AsleepDip = "";
                m_ValidSamples = 0;
                m_ValidSamplesAwake = 0;
                m_ValidSamplesAsleep = 0;
                m_BPLoadSummary = "";
                m_MeanMAPAll = 0;
                m_MeanMAPAwake = "";
                m_MeanMAPAsleep = 0;
                m_MeanPPAll = 0;
                m_MeanPPAwake = 0;
                m_MeanPPAsleep = 0;
                m_AsleepDip_Summary = "";

                m_MaxSysValueAll = 0;
                m_MaxSysValueAwake = 0;
                m_MaxSysValueAsleep = 0;
                m_MinSysValueAll = 0;
                m_MinSysValueAwake = 0;
                m_MinSysValueAsleep = 0;
                m_MaxDiaValueAll = 0;
                m_MaxDiaValueAwake = 0;
                m_MaxDiaValueAsleep = 0;
                m_MinDiaValueAll = 0;
                m_MinDiaValueAwake = 0;
                m_MinDiaValueAsleep = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A mean of exactly 0 is treated as no data and gives "N/A". A space in ch prints the mean
        /// alone. Any other ch is placed between mean and max and again after max, e.g. 120.5, 140,
        /// '/' gives "120.5 / 140 /". Doubles print in the current culture, and a formatting
        /// failure leaves the result "".
        /// </summary>
        public string initStringData(double meanValue, int maxValue, char ch)
        {
            string ret = "";
            try
            {
                if (meanValue == 0)
                {
                    ret = "N/A";
                }
                else
                {
                    if (ch != ' ')
                    {
                        ret = string.Format("{0} {1} {2} {1}", meanValue, ch, maxValue);
                    }
                    else
                    {
                        ret = string.Format("{0}", meanValue);
                    }
                }
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// Zero in either input means missing. Both set gives "118.4 (9.2)", std 0 gives "N/A
        /// (118.4)", mean 0 gives "(9.2)/N/A", and both 0 gives "N/A (N/A)". The comparison with 0
        /// is exact, so any tiny non-zero value counts as present.
        /// </summary>
        public string initStringData(double meanValue, double std_Dev)
        {
            string ret = "";
            try
            {
                // Inside this branch the three tests are mutually exclusive, so exactly one of
                // them assigns ret.
                if ((std_Dev == 0) || (meanValue == 0))
                {
                    if ((std_Dev == 0) && meanValue != 0)
                    {
                        ret = string.Format("N/A ({0})", meanValue);
                    }

                    if (std_Dev == 0 && meanValue == 0)
                    {
                        ret = "N/A (N/A)";
                    }

                    if (std_Dev != 0 && meanValue == 0)
                    {
                        ret = string.Format("({0})/N/A", std_Dev);
                    }
                }
                else
                {
                    ret = string.Format("{0} ({1})", meanValue, std_Dev);
                }
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// Builds "HH:mm-HH:mm" running from awake to asleep, optionally followed by the duration,
        /// e.g. 07:00 and 22:30 give "07:00-22:30 (15:30)". Only the Hours, Minutes and Seconds
        /// components of each TimeSpan are used, so whole days are dropped. A negative span makes
        /// the DateTime constructor throw, and the method then returns "".
        /// </summary>
        public string getAwakePeriod(TimeSpan tsAwake, TimeSpan tsAsleep, bool duration)
        {
            int hours = 0, minutes = 0;
            string sRet = "";
            try
            {
                // The fixed date only gives both times a common day so getPeriod can compare them.
                // It never appears in the output.
                DateTime dtawake = new DateTime(1899, 1, 1, tsAwake.Hours, tsAwake.Minutes, tsAwake.Seconds);
                DateTime dtasleep = new DateTime(1899, 1, 1, tsAsleep.Hours, tsAsleep.Minutes, tsAsleep.Seconds);
                getPeriod(dtawake, dtasleep, ref hours, ref minutes);

                if (duration)
                {
                    sRet = string.Format("{0:00}:{1:00}-{2:00}:{3:00} ({4:00}:{5:00})", tsAwake.Hours, tsAwake.Minutes, tsAsleep.Hours, tsAsleep.Minutes, hours, minutes);
                }
                else
                {
                    sRet = string.Format("{0:00}:{1:00}-{2:00}:{3:00}", tsAwake.Hours, tsAwake.Minutes, tsAsleep.Hours, tsAsleep.Minutes);
                }
            }
            catch
            {
                return "";
            }
            return sRet;
        }

        /// <summary>
        /// Same as getAwakePeriod with the ends swapped: the span runs from asleep to awake. It
        /// normally crosses midnight and takes the wrap branch of getPeriod, e.g. 22:30 and 07:00
        /// give "22:30-07:00 (08:30)".
        /// </summary>
        public string getAsleepPeriod(TimeSpan tsAwake, TimeSpan tsAsleep, bool duration)
        {
            int hours = 0, minutes = 0;
            string sRet = "";
            try
            {
                DateTime dtawake = new DateTime(1899, 1, 1, tsAwake.Hours, tsAwake.Minutes, tsAwake.Seconds);
                DateTime dtasleep = new DateTime(1899, 1, 1, tsAsleep.Hours, tsAsleep.Minutes, tsAsleep.Seconds);
                getPeriod(dtasleep, dtawake, ref hours, ref minutes);

                if (duration)
                {
                    sRet = string.Format("{0:00}:{1:00}-{2:00}:{3:00} ({4:00}:{5:00})", tsAsleep.Hours, tsAsleep.Minutes, tsAwake.Hours, tsAwake.Minutes, hours, minutes);
                }
                else
                {
                    sRet = string.Format("{0:00}:{1:00}-{2:00}:{3:00}", tsAsleep.Hours, tsAsleep.Minutes, tsAwake.Hours, tsAwake.Minutes);
                }
            }
            catch
            {
                return "";
            }

            return sRet;
        }

        /// <summary>
        /// Only positive dips are printed, and zero or negative leaves that slot empty. If neither
        /// dip is positive the text is "N= no". If only one is positive, the other slot stays
        /// blank, e.g. "S= &lt;sys&gt; D= ". Any exception returns "".
        /// </summary>
        public string getAsleepDip(double sysDip, double diaDip)
        {
            try
            {
                string sysResult = "";
                string diaResult = "";
                if (sysDip > 0)
                {
                    sysResult = EvdaTix.Common.convertDoubleToString(sysDip);
                }
                if (diaDip > 0)
                {
                    diaResult = EvdaTix.Common.convertDoubleToString(diaDip);
                }

                if (sysResult.Equals("") && diaResult.Equals(""))
                {
                    return "N= no";
                }

                return string.Format("S= {0} D= {1}", sysResult, diaResult);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Formats "HH:mm-HH:mm (hh:mm)" using the private overload for the duration, and any
        /// exception returns "". Hours can exceed 24 when the dates differ and end's hour is later
        /// than start's.
        /// </summary>
        public string getPeriod(DateTime dtstart, DateTime dtend)
        {
            int hours = 0, minutes = 0;
            string sFormat = "";
            DateTime dtsplit = new DateTime(1899, 1, 1, 23, 59, 59);
            try
            {
                getPeriod(dtstart, dtend, ref hours, ref minutes);

                sFormat = string.Format("{0}-{1} ({2:00}:{3:00})", dtstart.ToString("HH:mm"), dtend.ToString("HH:mm"), hours, minutes);
                return sFormat;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Writes the duration from start to end into hours and minutes. When end's hour is later
        /// than start's, plain subtraction is used, and whole days between the dates count.
        /// Otherwise the period is treated as wrapping past midnight, and only the time of day
        /// matters.
        /// </summary>
        private void getPeriod(DateTime dtstart, DateTime dtend, ref int hours, ref int minutes)
        {
            TimeSpan ts;
            DateTime dtsplit = new DateTime(1899, 1, 1, 23, 59, 59);
            try
            {
                if (dtend.Hour > dtstart.Hour)
                {
                    ts = dtend.Subtract(dtstart);
                    hours = ts.Hours;
                    minutes = ts.Minutes;

                    // Whole days are folded into hours, e.g. 2 days 2 hours becomes 50.
                    if (ts.Days > 0)
                    {
                        hours = (ts.Days * 24) + hours;
                    }
                }
                else
                {
                    // The wrap is measured to 23:59:59 instead of midnight. The time left before
                    // that point is added to end's time of day, and the +1 on minutes restores the
                    // missing second. Example 22:30 to 07:00: 01:29:59 added to 07:00 gives
                    // 08:29:59, read as 08 and 29+1, so 08:30. Seconds in start are truncated.
                    ts = dtsplit.Subtract(dtstart);
                    dtsplit = dtend.Add(ts);
                    // Only Hour and Minute of the sum are read, so its date is ignored. When end
                    // is at or after start within the same hour the sum passes midnight, e.g.
                    // 07:00 to 07:45 gives 00:45.
                    hours = dtsplit.Hour;
                    minutes = dtsplit.Minute + 1;
                    // Equal start and end land on 23:59:59, so minutes reaches 60 and the result
                    // rolls to 24:00, a full day rather than zero.
                    if (minutes == 60)
                    {
                        hours = hours + 1;
                        minutes = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Like getPeriod, but each time is prefixed with the "StringPeriod_From" resource. That
        /// resource is used as a composite format string with the DateTime as argument 0, so its
        /// text decides how the date appears. A missing resource or a bad format falls into the
        /// catch and returns "".
        /// </summary>
        public string getPeriodFormat(DateTime dtstart, DateTime dtend)
        {
            int hours = 0, minutes = 0;
            string sFormat = "";
            try
            {
                getPeriod(dtstart, dtend, ref hours, ref minutes);

                sFormat = string.Format("{0} {1}-{2} {3} ({4:00}:{5:00})", string.Format(Program.m_FormResources.GetString("StringPeriod_From"), dtstart), dtstart.ToString("HH:mm"),
                    string.Format(Program.m_FormResources.GetString("StringPeriod_From"), dtend),
                    dtend.ToString("HH:mm"), hours, minutes);
                return sFormat;
            }
            catch
            {
                return "";
            }
        }

        //GET/ SET
        //Time ABPM Result Measured
        public string RecordTime
        {
            get
            {
                return m_RecordTime;
            }
            set
            {
                m_RecordTime = value;
            }
        }

        public string RecordTimeAwake
        {
            get
            {
                return m_RecordTimeAwake;
            }
            set
            {
                m_RecordTimeAwake = value;
            }
        }

        public string RecordTimeAsleep
        {
            get
            {
                return m_RecordTimeAsleep;
            }
            set
            {
                m_RecordTimeAsleep = value;
            }
        }

        //Mean Systol ABPM Result Measured
        public string MeanSystolAll
        {
            get
            {
                return m_MeanSystolAll;
            }
            set
            {
                m_MeanSystolAll = value;
            }
        }

        public string MeanSystolAwake
        {
            get
            {
                return m_MeanSystolAwake;
            }
            set
            {
                m_MeanSystolAwake = value;
            }
        }

        public string MeanSystolAsleep
        {
            get
            {
                return m_MeanSystolAsleep;
            }
            set
            {
                m_MeanSystolAsleep = value;
            }
        }

        //Mean Diastole ABPM Result Measured
        public string MeanDiastoleAll
        {
            get
            {
                return m_MeanDiastoleAll;
            }
            set
            {
                m_MeanDiastoleAll = value;
            }
        }

        public string MeanDiastoleAwake
        {
            get
            {
                return m_MeanDiastoleAwake;
            }
            set
            {
                m_MeanDiastoleAwake = value;
            }
        }

        public string MeanDiastoleAsleep
        {
            get
            {
                return m_MeanDiastoleAsleep;
            }
            set
            {
                m_MeanDiastoleAsleep = value;
            }
        }

        //Mean HeartRate ABPM Result Measured
        public string MeanHeartRateAll
        {
            get
            {
                return m_MeanHeartRateAll;
            }
            set
            {
                m_MeanHeartRateAll = value;
            }
        }

        public string MeanHeartRateAwake
        {
            get
            {
                return m_MeanHeartRateAwake;
            }
            set
            {
                m_MeanHeartRateAwake = value;
            }
        }

        public string MeanHeartRateAsleep
        {
            get
            {
                return m_MeanHeartRateAsleep;
            }
            set
            {
                m_MeanHeartRateAsleep = value;
            }
        }

        public int BPLoadSysAll
        {
            get
            {
                return m_BPLoadSysAll;
            }
            set
            {
                m_BPLoadSysAll = value;
            }
        }

        public int BPLoadSysAwake
        {
            get
            {
                return m_BPLoadSysAwake;
            }
            set
            {
                m_BPLoadSysAwake = value;
            }
        }

        public int BPLoadSysAsleep
        {
            get
            {
                return m_BPLoadSysAsleep;
            }
            set
            {
                m_BPLoadSysAsleep = value;
            }
        }

        public int BPLoadDiaAll
        {
            get
            {
                return m_BPLoadDiaAll;
            }
            set
            {
                m_BPLoadDiaAll = value;
            }
        }

        public int BPLoadDiaAwake
        {
            get
            {
                return m_BPLoadDiaAwake;
            }
            set
            {
                m_BPLoadDiaAwake = value;
            }
        }

        public int BPLoadDiaAsleep
        {
            get
            {
                return m_BPLoadDiaAsleep;
            }
            set
            {
                m_BPLoadDiaAsleep = value;
            }
        }

        /// <summary>
        /// Samples of ABPM Result Measured
        /// </summary>
        public int Samples
        {
            get
            {
                return m_Samples;
            }
            set
            {
                m_Samples = value;
            }
        }

        public int SamplesAwake
        {
            get
            {
                return m_SamplesAwake;
            }
            set
            {
                m_SamplesAwake = value;
            }
        }

        public int SamplesAsleep
        {
            get
            {
                return m_SamplesAsleep;
            }
            set
            {
                m_SamplesAsleep = value;
            }
        }

        /// <summary>
        /// Asleep Dip BP of ABPM Result Measured
        /// </summary>
        public string AsleepDip
        {
            get
            {
                return m_AsleepDip;
            }
            set
            {
                m_AsleepDip = value;
            }
        }

        /// <summary>
        /// Valid Samples of ABPM Result Measured
        /// </summary>
        public int ValidSamples
        {
            get
            {
                return m_ValidSamples;
            }
            set
            {
                m_ValidSamples = value;
            }
        }

        public int ValidSamplesAwake
        {
            get
            {
                return m_ValidSamplesAwake;
            }
            set
            {
                m_ValidSamplesAwake = value;
            }
        }

        public int ValidSamplesAsleep
        {
            get
            {
                return m_ValidSamplesAsleep;
            }
            set
            {
                m_ValidSamplesAsleep = value;
            }
        }

        /// <summary>
        /// BPLoad Summary of ABPM Result Measured
        /// </summary>
        public string BPLoadSummary
        {
            get
            {
                return m_BPLoadSummary;
            }
            set
            {
                m_BPLoadSummary = value;
            }
        }

        /// <summary>
        /// Mean MAP of ABPM Result Measured
        /// </summary>
        public int MeanMAPAll
        {
            get
            {
                return m_MeanMAPAll;
            }
            set
            {
                m_MeanMAPAll = value;
            }
        }

        public string MeanMAPAwake
        {
            get
            {
                return m_MeanMAPAwake;
            }
            set
            {
                m_MeanMAPAwake = value;
            }
        }

        public int MeanMAPAsleep
        {
            get
            {
                return m_MeanMAPAsleep;
            }
            set
            {
                m_MeanMAPAsleep = value;
            }
        }

        /// <summary>
        /// Mean PP of ABPM Result Measured
        /// </summary>
        public int MeanPPAll
        {
            get
            {
                return m_MeanPPAll;
            }
            set
            {
                m_MeanPPAll = value;
            }
        }

        public int MeanPPAwake
        {
            get
            {
                return m_MeanPPAwake;
            }
            set
            {
                m_MeanPPAwake = value;
            }
        }

        public int MeanPPAsleep
        {
            get
            {
                return m_MeanPPAsleep;
            }
            set
            {
                m_MeanPPAsleep = value;
            }
        }

        public string AsleepDip_Summary
        {
            get
            {
                return m_AsleepDip_Summary;
            }
            set
            {
                m_AsleepDip_Summary = value;
            }
        }

        /// <summary>
        /// Max Systol ABPM Result Measured
        /// </summary>
        public int MaxSysValueAll
        {
            get
            {
                return m_MaxSysValueAll;
            }
            set
            {
                m_MaxSysValueAll = value;
            }
        }

        public int MaxSysValueAwake
        {
            get
            {
                return m_MaxSysValueAwake;
            }
            set
            {
                m_MaxSysValueAwake = value;
            }
        }

        public int MaxSysValueAsleep
        {
            get
            {
                return m_MaxSysValueAsleep;
            }
            set
            {
                m_MaxSysValueAsleep = value;
            }
        }

        /// <summary>
        /// Min Systol ABPM Result Measured
        /// </summary>
        public int MinSysValueAll
        {
            get
            {
                return m_MinSysValueAll;
            }
            set
            {
                m_MinSysValueAll = value;
            }
        }

        public int MinSysValueAwake
        {
            get
            {
                return m_MinSysValueAwake;
            }
            set
            {
                m_MinSysValueAwake = value;
            }
        }

        public int MinSysValueAsleep
        {
            get
            {
                return m_MinSysValueAsleep;
            }
            set
            {
                m_MinSysValueAsleep = value;
            }
        }

        /// <summary>
        /// Max Diastol ABPM Result Measured
        /// </summary>
        public int MaxDiaValueAll
        {
            get
            {
                return m_MaxDiaValueAll;
            }
            set
            {
                m_MaxDiaValueAll = value;
            }
        }

        public int MaxDiaValueAwake
        {
            get
            {
                return m_MaxDiaValueAwake;
            }
            set
            {
                m_MaxDiaValueAwake = value;
            }
        }

        public int MaxDiaValueAsleep
        {
            get
            {
                return m_MaxDiaValueAsleep;
            }
            set
            {
                m_MaxDiaValueAsleep = value;
            }
        }

        /// <summary>
        /// Min Diastol ABPM Result Measured
        /// </summary>
        public int MinDiaValueAll
        {
            get
            {
                return m_MinDiaValueAll;
            }
            set
            {
                m_MinDiaValueAll = value;
            }
        }

        public int MinDiaValueAwake
        {
            get
            {
                return m_MinDiaValueAwake;
            }
            set
            {
                m_MinDiaValueAwake = value;
            }
        }

        public int MinDiaValueAsleep
        {
            get
            {
                return m_MinDiaValueAsleep;
            }
            set
            {
                m_MinDiaValueAsleep = value;
            }
        }
    }
}
