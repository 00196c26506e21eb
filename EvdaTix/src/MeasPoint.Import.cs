using System;

namespace EvdaTix
{
    // The constructors the blood-pressure readers (NH301 FileFormatBP / FileFormatNBPOne) build a reading with.
    public partial class MeasPoint
    {
        /// <summary>
        /// A reading (or a recorder event, with zero values) at time: systolic, diastolic, heart
        /// rate, error code, its description, the source of the reading and the mean pressure.
        /// </summary>
        public MeasPoint(ushort sys, ushort dia, DateTime time, ushort hr, ushort errorCode, string comment, short source, ushort mean)
            : this(sys, dia, time, hr, errorCode, comment, mean)
        {
            m_Source = source;
        }

        /// <summary>
        /// As above, for a scheduled reading.
        /// </summary>
        public MeasPoint(ushort sys, ushort dia, DateTime time, ushort hr, ushort errorCode, string comment, ushort mean)
            : this()
        {
            m_BPSys = sys;
            m_BPDiast = dia;
            m_dateTime_start = time;
            m_dateTime_end = time;
            m_HR = hr;
            m_ErrorCode = errorCode;
            m_Comment = comment;
            m_Mean = mean;
        }
    }
}
