/*
 * Codes for the kind of signal a recorded data descriptor carries and the specific channel or lead
 * it names.
 */
namespace NH301.IO.NR_Recorder.Record.Section1
{
    public enum Section1DescriptorType
    {
        Unspecified,
        ECG,
        Accelerometer,
        Voice,
        Event,
        PaceMakerDetection,
        Respiration
    }

    public enum SignalNameStringCode
    {
        Unspecified,
        ThreeLead_CH1,
        ThreeLead_CH2,
        ThreeLead_CH3,
        FiveLead_CH1,
        FiveLead_CH2,
        FiveLead_CH3,
        SevenLead_CH1,
        SevenLead_CH2,
        SevenLead_CH3,
        Accelerometer_X,
        Accelerometer_Y,
        Accelerometer_Z,
        Voice,
        Event,
        /// <summary>
        /// Numbering stays implicit, so PaceMaker_Detection_Trigger is 0xF, Respiration_Thoracic
        /// 0x10, LL_RA 0x11 and so on up to LL_LA at 0x19; inserting a member earlier shifts every
        /// later code.
        /// </summary>
        PaceMaker_Detection_Trigger, /*0xF*/ Respiration_Thoracic, /*0x10 - 16 */LL_RA, LA_RA, V6_RA, V5_RA, V4_LA, V3_LL, V2_LL, V1_LA, LL_LA,
    }
}
