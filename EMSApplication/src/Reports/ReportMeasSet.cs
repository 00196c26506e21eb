using EvdaTix;
using System.Collections.Generic;

namespace EMSApplication.Reports
{
    public class ReportMeasSet
    {
        public List<MeasPoint> MeasArr { get; set; }
        /// <summary>
        /// Defaults are systolic 140 day and 120 night, diastolic 90 day and 80 night.
        /// </summary>
        private int m_BPLimitSysDay = 140;
        private int m_BPLimitSysNight = 120;
        private int m_BPLimitDiaDay = 90;
        private int m_BPLimitDiaNight = 80;

        public ReportMeasSet(params int[] reps)
        {
            MeasArr = new List<MeasPoint>();
            // Only exactly four values override the defaults, in the order systolic day, systolic
            // night, diastolic day, diastolic night. Any other count keeps all four defaults.
            if (reps.Length == 4)
            {
                m_BPLimitSysDay = reps[0];
                m_BPLimitSysNight = reps[1];
                m_BPLimitDiaDay = reps[2];
                m_BPLimitDiaNight = reps[3];
            }
        }

        public void Add(MeasPoint meas)
        {
            MeasArr.Add(meas);
        }

        public int BPSysDay
        {
            get { return m_BPLimitSysDay; }
        }
        public int BPSysNight
        {
            get { return m_BPLimitSysNight; }
        }
        public int BPDiaDay
        {
            get { return m_BPLimitDiaDay; }
        }
        public int BPDiaNight
        {
            get { return m_BPLimitDiaNight; }
        }
    }
}
