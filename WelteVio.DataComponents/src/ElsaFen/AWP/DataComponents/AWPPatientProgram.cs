/*
 * Gathers one patient's program into a single object: demographics and address, study and QC
 * fields, thresholds, physicians, monitor settings, and lists of brachial, central and waveform
 * blood-pressure readings, event codes, time slices and dose-response sequences. Many values are
 * strings, so dates, measurements, percentages and times stay in whatever text form the caller
 * supplies. The class is Serializable, but the four NonSerialized fields are dropped by formatter
 * serialization. After deserialization both ids read 0 and the interpretive summary and
 * DosageResponseSequences read null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ElsaFen.AWP.DataComponents
{
    [Serializable()]
    public class AWPPatientProgram
    {
        [NonSerialized()]
        private long _awpPatientId;

        [NonSerialized()]
        private long _patientProgramId;
        [NonSerialized()]
        private string _interpretiveSummary;
        [NonSerialized()]
        private Collection<WelteVio.DataComponents.DosageResponseSequence> _dosageResponseSequenceCollection;

        #region Public Properties

        public string PatientFirstName { get; set; }

        public string PatientLastName { get; set; }

        public string PatientMiddleName { get; set; }

        /// <summary>
        /// BirthDate and TestDate are plain strings, and no parsing or format check happens here.
        /// </summary>
        public string BirthDate { get; set; }

        public string TestDate { get; set; }

        public string StudyStartDateDate { get; set; }

        public long PatientProgramID
        {
            get { return _patientProgramId; }
            set { _patientProgramId = value; }
        }

        public string InterpretiveSummary 
        {
            get { return _interpretiveSummary; }
            set { _interpretiveSummary = value; }
        }
        public long AwpPatientID
        {
            get { return _awpPatientId; }
            set { _awpPatientId = value; }
        }

        public string ExternalPatientID { get; set; }

        /// <summary>
        /// These lists are typed as IList, so callers may assign any implementation. Only
        /// BrachialBPData, CentralBPData and TimeSlices get an empty List from the constructor, so
        /// the waveform, event-code and time-period lists need a null check before use.
        /// </summary>
        public IList<WelteVio.DataComponents.AWPBPData> BrachialBPData { get; set; }
        public IList<WelteVio.DataComponents.AWPCentralBPData> CentralBPData { get; set; }
        public IList<WelteVio.DataComponents.AWPCentralWaveformBPData> CentralWaveformData { get; set; }
        public IList<WelteVio.DataComponents.AWPEventCode> BPDataEventCodes { get; set; }
        public IList<WelteVio.DataComponents.AWPTimeSlice> TimeSlices { get; set; }
        public IList<WelteVio.Helper.SpecialTimePeriod> AdditionalTimePeriods { get; set; }

        public string GroupName { get; set; }
        public string History { get; set; }
        public string ThresholdType { get; set; }
        public string ThresholdAwakeTime { get; set; }
        public string ThresholdSleepTime { get; set; }
        public string StudyName { get; set; }
        public string StudyNumber { get; set; }
        public string SiteNumber { get; set; }
        public string Note1 { get; set; }
        public string Note2 { get; set; }
        public string QCReviewPeriodStart { get; set; }
        public string QCReviewPeriodEnd { get; set; }
        /// <summary>
        /// The QC capture figures are strings, so callers must format and parse percentages and
        /// per-hour counts themselves.
        /// </summary>
        public string QCReadingCapturePercent { get; set; }
        public string QCReadingCapturePerHour { get; set; }
        public string QCHourContainingReadings { get; set; }
        /// <summary>
        /// AwakeTime and SleepTime are text here, unlike the TimeSpan properties of
        /// AwpPatientInformation, so moving values between the two classes needs a conversion.
        /// </summary>
        public string AwakeTime { get; set; }
        public string SleepTime { get; set; }
        public string InsuranceID { get; set; }
        public string Gender { get; set; }
        /// <summary>
        /// Address exists alongside Address1 to Address3 and City, State, PostalCode and Country.
        /// Nothing here joins or splits them, so the two sets can hold different values.
        /// </summary>
        public string Address { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Race { get; set; }
        public string Height { get; set; }
        public string Weight { get; set; }
        public string TestReason { get; set; }
        public long PatientProgramRawDataID { get; set; }
        public string PhysicianIntepretations { get; set; }
        public string CurrentMedication { get; set; }

        public WelteVio.DataComponents.AWPPhysician ReferringPhysician { get; set; }
        public WelteVio.DataComponents.AWPPhysician InterpretingPhysician { get; set; }
        public WelteVio.DataComponents.BPThreshold BrachialThreshold { get; set; }
        public WelteVio.DataComponents.BPThreshold CentralThreshold { get; set; }

        public WelteVio.DataComponents.AWPMonitorConfigurationSettings MonitorConfigurationSettings { get; set; }

        /// <summary>
        /// Two dose-response collections of different types coexist. DoseResponseSequences is
        /// serialized and starts null, while DosageResponseSequences is NonSerialized and starts as
        /// an empty collection.
        /// </summary>
        public Collection<WelteVio.Helper.AWPDoseResponseSequence> DoseResponseSequences { get; set; }
        public Collection<WelteVio.DataComponents.DosageResponseSequence> DosageResponseSequences
        {
            get { return _dosageResponseSequenceCollection; }
            set { _dosageResponseSequenceCollection = value; }
        }

        /// <summary>
        /// Age is stored independently of BirthDate, and nothing computes one from the other.
        /// </summary>
        public int Age { get; set; }
        public Collection<WelteVio.DataComponents.AWPPreStudyBPReading> AwpPreStudyBpReadings { get; set; }
        public string InsuranceStatus { get; set; }

        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }

        #endregion Public Properties

        #region Constructor
        
        /// <summary>
        /// Pre-filling these collections and both physicians lets callers add readings or set names
        /// right after construction without null checks. Formatter deserialization does not run
        /// this constructor.
        /// </summary>
        public AWPPatientProgram()
        {
            BrachialBPData = new List<WelteVio.DataComponents.AWPBPData>();
            CentralBPData = new List<WelteVio.DataComponents.AWPCentralBPData>();
            // Each program gets its own physician instances, so editing one does not affect
            // another program unless a caller assigns a shared object.
            ReferringPhysician = new WelteVio.DataComponents.AWPPhysician();
            InterpretingPhysician = new WelteVio.DataComponents.AWPPhysician();
            TimeSlices = new List<WelteVio.DataComponents.AWPTimeSlice>();
            _dosageResponseSequenceCollection = new Collection<WelteVio.DataComponents.DosageResponseSequence>();
            AwpPreStudyBpReadings = new Collection<WelteVio.DataComponents.AWPPreStudyBPReading>();
        }
        #endregion Constructor
    }
}
