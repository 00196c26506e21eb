/*
 * Carries one patient's identifiers, referring and interpreting physicians, test reason, day and
 * night switch flags, and four times of day held as TimeSpan values. Each property reads and
 * writes its backing field directly with no checks. Null strings or physicians, and any TimeSpan
 * (including negative spans or spans over 24 hours), are kept exactly as given. Unlike
 * AWPPhysician and AWPPatientProgram, this class carries no Serializable attribute.
 */
using System;

namespace WelteVio.DataComponents
{
    public class AwpPatientInformation
    {
        private string _externalPatientId;
        private long _awpPatientId;
        /// <summary>
        /// Both physician fields start null because nothing here creates them, unlike the
        /// AWPPatientProgram constructor.
        /// </summary>
        private DataComponents.AWPPhysician _referringPhysician;
        private DataComponents.AWPPhysician _interpretingPhysician;
        private string _testReason;
        private bool _daySwitch;
        private bool _nightSwitch;
        /// <summary>
        /// TimeSpan fields hold TimeSpan.Zero until set, so an unset awake or asleep time looks the
        /// same as midnight.
        /// </summary>
        private TimeSpan _awakeTime;
        private TimeSpan _asleepTime;
        /// <summary>
        /// The programmed times are stored separately from AwakeTime and AsleepTime, and the class
        /// never keeps the two pairs in sync.
        /// </summary>
        private TimeSpan _programmedAwakeTime;
        private TimeSpan _programmedAsleepTime;

        public string ExternalPatientId
        {
            get { return _externalPatientId; }
            set { _externalPatientId = value; }
        }
        public long AwpPatientId
        {
            get { return _awpPatientId; }
            set { _awpPatientId = value; }
        }
        public DataComponents.AWPPhysician ReferringPhysician
        {
            get { return _referringPhysician; }
            set { _referringPhysician = value; }
        }
        public DataComponents.AWPPhysician InterpretingPhysician
        {
            get { return _interpretingPhysician; }
            set { _interpretingPhysician = value; }
        }
        public string TestReason
        {
            get { return _testReason; }
            set { _testReason = value; }
        }
        public bool IsDaySwitch
        {
            get { return _daySwitch; }
            set { _daySwitch = value; }
        }
        public bool IsNightSwitch
        {
            get { return _nightSwitch; }
            set { _nightSwitch = value; }
        }
        public TimeSpan AwakeTime
        {
            get { return _awakeTime; }
            set { _awakeTime = value; }
        }
        public TimeSpan AsleepTime
        {
            get { return _asleepTime; }
            set { _asleepTime = value; }
        }
        public TimeSpan ProgrammedAwakeTime
        {
            get { return _programmedAwakeTime; }
            set { _programmedAwakeTime = value; }
        }
        public TimeSpan ProgrammedAsleepTime
        {
            get { return _programmedAsleepTime; }
            set { _programmedAsleepTime = value; }
        }
    }
}
