using System;

namespace WelteVio.DataComponents
{
    /// <summary>
    /// The time range of a time slice (TimeSliceEventArgs.TimeSliceTimeRange).
    /// </summary>
    [Serializable]
    public class TimeRange
    {
    }
}
