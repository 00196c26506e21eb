using System;

namespace WelteVio.DataComponents
{
    /// <summary>
    /// Represents a TimeSlice
    /// </summary>
    public class TimeSlice
    {
        /// <summary>
        /// Gets or sets TimeSliceID
        /// </summary>
        public Guid TimeSliceId { get; set; }

        /// <summary>
        /// Gets or sets StartDate
        /// </summary>
        public DateTime StartDateTime { get; set; }

        /// <summary>
        /// Gets or sets EndDate
        /// </summary>
        public DateTime EndDateTime { get; set; }

        /// <summary>
        /// Gets or sets TimeSlice Name
        /// </summary>
        public string TimeSliceName { get; set; }

        /// <summary>
        /// Gets TimeSlice Display Name
        /// </summary>
        public string TimeSliceDisplayName
        {
            get
            {
                // Uses 24-hour time with a literal colon, so the culture's time separator is never
                // used. For example, 22:30 to 06:00 named Night shows "22:30 - 06:00, Night".
                // Dates are dropped, and a null name leaves a trailing ", ".
                return
                    StartDateTime.ToString("HH") + ":" + StartDateTime.ToString("mm") + " - "
                    + EndDateTime.ToString("HH") + ":" + EndDateTime.ToString("mm") + ", "
                    + TimeSliceName;
            }
        }

        /// <summary>
        /// Gets or sets PatientProgramTimeSliceID
        /// </summary>
        public Int64 PatientProgramTimeSliceID { get; set; }

    }
}
