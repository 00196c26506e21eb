/*
 * Declares the shared enumerations of the helper library, each mapping names to fixed integer
 * values. Members given explicit values keep those integers whatever their order. Members without
 * them are numbered from zero in declaration order, so inserting or reordering such members
 * changes the integers they cast to. Several enums attach DescriptionAttribute text, readable
 * through reflection, which can differ from the member name that ToString returns.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace WelteVio.Helper
{
    /// <summary>
    /// This file contain all the enumerators
    /// </summary>

    public enum GenderEnum
    {
        /// <summary>
        /// The Description text is separate from the name: GenderEnum.PreferNotToSay.ToString()
        /// returns "PreferNotToSay", while its DescriptionAttribute holds "Prefer not to Say".
        /// </summary>
        [Description("Female")]
        Female = 0,
        [Description("Male")]
        Male = 1,
        [Description("Prefer not to Say")]
        PreferNotToSay = 2

    }

    public enum UnitEnum
    {
        cm = 0,
        inch = 1,
        ftinch = 2,
    }

    /// <summary>
    /// There are no explicit values here, so Fill is 0 and CandleStick is 1 by position, and adding
    /// a member before Fill would shift both.
    /// </summary>
    public enum GraphType
    {
        Fill,
        CandleStick
    }

    public enum Interval
    {
        Fixed,
        Standard
    }

    public enum QualityControlParameter
    {
        MinimumOverallPercentageOfValidReadings = 0,
        MinimumNumberOfValidReadingsRequiredPerHour = 1,
        MinimumNumberOfHoursContainingValidReadings = 2,
    }
    public enum Percentile
    {
        /// <summary>
        /// Each value equals the percentile it names, so (int)Percentile.Percentile90 yields 90 and
        /// can be used directly as a number.
        /// </summary>
        Percentile50 = 50,
        Percentile90 = 90,
        Percentile95 = 95,
    }

    public enum PediatricBpReference
    {
        Soergel,
        Wuhl
    }

    public enum PediatricBpClassification
    {
        [Description("Normal")]
        Normal = 0,
        [Description("Prehypertension")]
        Prehypertension = 1,
        [Description("Hypertension")]
        Hypertension = 2,
        [Description("Severe Hypertension")]
        SevereHypertension = 3,
        /// <summary>
        /// Default is 4, numerically above SevereHypertension, so an ordering test such as value
        /// &gt;= Hypertension also holds for Default.
        /// </summary>
        [Description("Default")]
        Default = 4
    }

    public enum PediatricBpStauts
    {
        within,
        above
    }

    public enum PermanentTagEventCode
    {
        /// <summary>
        /// The values are not contiguous, so casting an arbitrary code can produce an unnamed
        /// value; Enum.IsDefined tells them apart, for example 0x32 maps to EC_50 but 0x33 is
        /// undefined.
        /// </summary>
        EC_TIME_LIMIT_EXCEEDED = 0x04,
        EC_RELEASE_INTERVAL_VIOALATION = 0x06,
        EC_50 = 0x32,
        EC_BP_BLOCKED_VALVE = 0x55,
        EC_BP_USER_ABORT = 0x56,
        EC_SAFETY_PRESSURE_TIMEOUT = 0x58,
        EC_SAFETY_CUFF_OVERPRESSURE = 0x59,
        EC_SR_GENERAL_HARDWARE_ERROR = 0x5a,
        EC_SR_AUTO_ZERO_FAILURE = 0x5b,
        EC_DIAGNOSTIC_1 = 0x5c,
        EC_DIAGNOSTIC_2 = 0x5d,
        EC_LOW_BATTERY = 0x5e,
        EC_SR_TRANSDUCER_RANGE = 0x5f,
        EC_SR_A_TO_D_FAILURE = 0x60,
        EC_SR_CRC_ERROR = 0x61,
        EC_SR_CALIBRATION_ERROR = 0x62,
        EC_MOSFET_ERROR = 0x63,
    }

    public enum SummaryStatment
    {
        /// <summary>
        /// The number in each name is four above its value: Statment4 is 0 and Statment21 is 17,
        /// after which the named statements continue from 18 to 32.
        /// </summary>
        Statment4 = 0,
        Statment5 = 1,
        Statment6 = 2,
        Statment7 = 3,
        Statment8 = 4,
        Statment9 = 5,
        Statment10 = 6,
        Statment11 = 7,
        Statment12 = 8,
        Statment13 = 9,
        Statment14 = 10,
        Statment15 = 11,
        Statment16 = 12,
        Statment17 = 13,
        Statment18 = 14,
        Statment19 = 15,
        Statment20 = 16,
        Statment21 = 17,
        StatmentDefault = 18,
        WhiteCoatStatment = 19,
        DipperStatment = 20,
        InvalidDipperStatment = 21,
        StudyInvalidStatment = 22,
        OverallSorgelBpStatment = 23,
        AwakeSorgelBpStatment = 24,
        AsleepSorgelBpStatment = 25,
        EshHeaderStament = 26,
        JncHeaderStament = 27,
        WulhHeaderStament = 28,
        SorgelHeaderStament = 29,
        OverallWulhBpStatment = 30,
        AwakeWulhBpStatment = 31,
        AsleepWulhBpStatment = 32,

    }
    public enum InterpretiveSummaryCase
    {
        /// <summary>
        /// The case numbers run one above their values: InterpretiveSummaryCase1 is 0 and
        /// InterpretiveSummaryCase6 is 5, with InterpretiveSummaryCaseNull last at 6.
        /// </summary>
        InterpretiveSummaryCase1 = 0,
        InterpretiveSummaryCase2 = 1,
        InterpretiveSummaryCase3 = 2,
        InterpretiveSummaryCase4 = 3,
        InterpretiveSummaryCase5 = 4,
        InterpretiveSummaryCase6 = 5,
        InterpretiveSummaryCaseNull = 6
    }

    public enum InterpretiveSummaryOptions
    {
        /// <summary>
        /// The Description holds display text, such as "JNC 7/AHA" for the member JNC, which
        /// differs from the member name.
        /// </summary>
        [Description("Disable summary")]
        Disable = 0,
        [Description("JNC 7/AHA")]
        JNC = 1,
        [Description("ESH/AHA")]
        ESH = 2,
        [Description("Pediatric – Wuhl Tables")]
        Wuhl = 3,
        [Description("Pediatric – Soergel Tables")]
        Soergel = 4

    }
    public enum StatisticsMode
    {
        Overview,
        AdditionalTimePeriods,
        BPLoadCharts
    }

    public enum StatisticesType
    {
        Maximum,
        Mean
    }

    /// <summary>
    /// The underlying type is ushort, so every member must fit in 16 bits, which USB's 0xFAFA does.
    /// </summary>
    public enum Ports : ushort
    {
        USB = 0xFAFA
    }

    public enum SerialPorts
    {
        USB = 0
    }

    public enum StudyStatus
    {
        Open = 0,
        Delete = 1,
        GroupMove = 2,
        Cancel = 3
    }


    public enum Marker
    {
        Sun = 0,
        Moon = 1,
        Event = 2
    }

    public enum PhyicianMasters
    {
        Medication = 0,
        Frequency = 1,
        Dosage = 2,
        Reasons = 3
    }

    public enum ProgramMonitorEnum
    {
        Standard,
        Advanced,
        QualityControl
    }

    public enum PopUpStatus
    {
        Ok,
        Cancel
    }

    public enum UserStatus
    {
        NewUser = 0,
        Lock = 1,
        LogIn = 2,
        UserExpired = 3,
        PasswordExpired = 4,
        ResetPassword = 5
    }

    public enum UserManagementOptions
    {
        None = 0,
        NewUser = 1,
        DeleteUser = 2,
        /// <summary>
        /// ResetPassword is 3 here while UserStatus.ResetPassword is 5, so converting between the
        /// two enums by integer cast does not keep the name.
        /// </summary>
        ResetPassword = 3,
        ChangeRole = 4

    }

    public enum InternetConnection
    {
        LAN, DailUp
    }

    public enum Role
    {
        USER = 0,
        ADMIN = 1
    }

    public enum ImportOptions
    {
        File = 0,
        Template = 1,
        V3PatientFile = 2
    }

    public enum Groups
    {
        All = 0,
        Unassigned = 1,
        Groups = 2

    }

    public enum GroupOperations
    {
        Add = 0,
        Delete = 1,
        Rename = 2,
        Move = 3
    }

    public enum StatisticType
    {
        /// <summary>
        /// The values run from 0 to 10 without gaps, so (StatisticType)n is a named member for
        /// every n in that range.
        /// </summary>
        Overall = 0,
        AwakePeriod = 1,
        AsleepPeriod = 2,
        TimeSlice = 3,
        AdditionalTimePeriod = 4,
        TimeSliceSettings = 5,
        WhiteCoat = 6,
        Other = 7,
        Dipper = 8,
        QualityControl = 9,
        QualityControlExtended = 10
    }

    public enum OverviewGraphType
    {
        Same,
        Line,
        Bar
    }

    public enum OverviewGraphScale
    {
        Same = 0,
        Autoscale = 1,
        Hours12 = 2,
        Hours24 = 3,
        Hours48 = 4
    }

    public enum TimePeriod
    {
        Awake,
        Asleep
    }

    /// <summary>
    /// Enum to decide whether to retrive study from Device or import from computer
    /// </summary>
    public enum PatientRetrievalFlow
    {
        Retrieve = 0,
        Import = 1,

    }

    public enum TemplateMode
    {
        New,
        Open,
        Edit,
        Cancel,
        Delete
    }

    public enum TimeSliceMode
    {
        None,
        New,
        Existing
    }

    public enum ReadingType
    {
        /// <summary>
        /// As bit patterns, ManualDosageResponse (0x03) equals Manual | DosageResponse (0x01 |
        /// 0x02), and AutoDosageResponse (0x06) equals Scheduled | DosageResponse (0x04 | 0x02).
        /// The enum has no Flags attribute, so ToString of a combination not listed, such as 0x05,
        /// returns "5".
        /// </summary>
        Manual = 0x01,
        DosageResponse = 0x02,
        ManualDosageResponse = 0x03,
        Scheduled = 0x04,
        AutoDosageResponse = 0x06,
        AutoModeRetry = 0x08,
        Other = 0x10
    }

    public enum ManualEventCodes
    {
        /// <summary>
        /// The value 110 is skipped, so (ManualEventCodes)110 is an unnamed value and
        /// Enum.IsDefined returns false for it, while the other codes run from 100 to 112.
        /// </summary>
        EC_STUDY_EVENT_MARKER = 100,
        Event_101 = 101,
        Event_102 = 102,
        Event_103 = 103,
        Event_104 = 104,
        EC_STUDY_START = 105,
        EC_STUDY_PAUSED = 106,
        EC_STUDY_END = 107,
        EC_DOSAGE_SEQUENCE_START = 108,
        EC_DOSAGE_SEQUENCE_END = 109,
        EC_SWITCH_TO_NIGHT_MODE = 111,
        EC_SWITCH_TO_DAY_MODE = 112
    }

    public enum SeriesType
    {
        Area,
        HR,
        Threshold,
        BloodPressure,
        CandleSticks
    }

    /// <summary>
    /// Enum to view Report in single page/Multi page view
    /// </summary>
    public enum ReportViewOptions
    {
        SinglePageView = 0,
        MulitPageView = 1,
    }

    /// <summary>
    /// Denotes the report output type.
    /// </summary>
    public enum ReportOutputType
    {
        None = 0,
        PrintPreview = 1,
        PrintReport = 2,
        PrintPage = 3,
        PDFReport = 4
    }

    public enum ExportFileOptions
    {
        Ascii = 0,
        Gdt = 1,
        Hl7 = 2
    }

    public enum GDTFieldLabel
    {
        /// <summary>
        /// Each value is the numeric field label itself, so (int)GDTFieldLabel.PatientNumber gives
        /// 3000, and the member order has no bearing on the values.
        /// </summary>
        SentenceID = 8000,
        //Body length in bytes up until end of record 
        //frame field,  i.e. 8100 
        SentenceLength = 8100,
        //ID of receiving software 
        ReceiverGdtID = 8315,
        //ID of sender (test device) 
        SenderGdtID = 8316,
        //Version of GDT used by sending system 
        VersionGdt = 9218,
        //Patient ID, may also contain case number 
        PatientNumber = 3000,
        //Title of patient, for example, Ms. 
        Prefix = 3100,
        //Last name of patient 
        NameOfPatient = 3101,
        //Patient’s first name 
        FirstName = 3102,
        //Name of device, program name or installation 
        DeviceName = 8402,
        //Test identification 
        TestID = 8410,
        //Read date of test 
        ReadingDate = 8432,
        //Time of test without seconds 
        ReadingTime = 8439,
        //Blood pressure and heart rate test data transfer 
        TestDataTransfer = 6310,
        //Free field for text-based information 
        ThirdPartyResults = 6221
    }

}
