/*
 * Holds one blood-pressure reading, the hour and minute it was taken, and its status values as
 * plain settable integers. The class does no checking or conversion. The o2dllprj wrapper's
 * GetBPData fills one instance for each native record it reads successfully and returns them as a
 * list.
 */
namespace WelteVio.DeviceCommunication
{
    
    public class ProgramMonitorBPRecord
    {

        private int systolic;
        private int diastolic;
        private int meanArterialPressure;
        private int heartRate;
        private int hour;
        private int minute;
        private int errorCode;
        private int eventFlags;
        /// <summary>
        /// Copied straight from the native record's crc_good field during GetBPData. Nothing here
        /// interprets or checks it.
        /// </summary>
        private int crcGood;

        public int Systolic
        {
            get { return systolic; }
            set { systolic = value; }
        }

        public int Diastolic
        {
            get { return diastolic; }
            set { diastolic = value; }
        }

        public int MeanArterialPressure
        {
            get { return meanArterialPressure; }
            set { meanArterialPressure = value; }
        }

        public int HeartRate
        {
            get { return heartRate; }
            set { heartRate = value; }
        }

        public int Hour
        {
            get { return hour; }
            set { hour = value; }
        }

        public int Minute
        {
            get { return minute; }
            set { minute = value; }
        }

        public int ErrorCode
        {
            get { return errorCode; }
            set { errorCode = value; }
        }

        public int EventFlags
        {
            get { return eventFlags; }
            set { eventFlags = value; }
        }

        public int CrcGood
        {
            get { return crcGood; }
            set { crcGood = value; }
        }
    }
}
