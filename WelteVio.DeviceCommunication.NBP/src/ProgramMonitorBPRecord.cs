namespace WelteVio.DeviceCommunication.NBP
{
    /// <summary>
    /// Program Monitor Blood pressure record
    /// </summary>
    public class ProgramMonitorBPRecord
    {
        /// <summary>
        /// Systolic blood pressure
        /// </summary>
        public int Systolic
        {
            get;
            set;
        }

        /// <summary>
        /// Diastolic blood pressure
        /// </summary>
        public int Diastolic
        {
            get;
            set;
        }

        /// <summary>
        /// Mean arterial pressure
        /// </summary>
        public int MeanArterialPressure
        {
            get;
            set;
        }

        /// <summary>
        /// Heart rate
        /// </summary>
        public int HeartRate
        {
            get;
            set;
        }

        /// <summary>
        /// Hour of reading
        /// </summary>
        public int Hour
        {
            // Only hour and minute are held; the record has no date, so readings taken on
            // different days at the same time carry equal time fields.
            get;
            set;
        }

        /// <summary>
        /// Minute of reading
        /// </summary>
        public int Minute
        {
            get;
            set;
        }

        /// <summary>
        /// Device-provided error code
        /// </summary>
        public int ErrorCode
        {
            // ErrorCode, EventFlags and CrcGood are plain ints with no range check, so any value
            // set is kept as given.
            get;
            set;
        }

        /// <summary>
        /// Event flag
        /// </summary>
        public int EventFlags
        {
            get;
            set;
        }

        /// <summary>
        /// Crc good flag
        /// </summary>
        public int CrcGood
        {
            get;
            set;
        }
    }
}
