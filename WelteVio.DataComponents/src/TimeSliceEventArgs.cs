using WelteVio.Helper;
using System;

namespace WelteVio.DataComponents
{
    /// <summary>
    /// TimeSlice Event arguement
    /// </summary>
    public class TimeSliceEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the TimeSliceTimeRange
        /// </summary>
        public TimeRange TimeSliceTimeRange { get; set; }
    }
}
