/*
 * Codes decoded from recorded data: the attached cable type, lead-off bit masks for 10-lead and
 * for 3, 4, 5 and 7-lead cables, and event codes, where user-generated events are negative and
 * automatic ones positive.
 */
using System;

namespace NH301.IO.NR_Recorder.Record.Section6
{
    public enum CablesTypesEnum
    {
        USB_Connected = 0x00,
        /// <summary>
        /// Counting starts again at 2, so ECG_10L_Cable is 3, ECG_3L_Cable 4, ECG_5L_Cable 5,
        /// ECG_7L_Cable 6 and NO_Cable 7; no member has the value 1.
        /// </summary>
        ECG_4L_Cable = 0x02,
        ECG_10L_Cable,
        ECG_3L_Cable,
        ECG_5L_Cable,
        ECG_7L_Cable,
        NO_Cable
    }

    /// <summary>
    /// Each set bit marks one electrode as off, so a status of 0x0041 means V1 and LA are off, and
    /// zero means all are connected.
    /// </summary>
    [Flags]
    public enum ECG_10_LeadsOFFConnectionStatus
    {
        ALL_Connected = 0x0000 /*Bit-0 low*/,
        Lead_V1_OFF = 0x0001/*Bit 1*/,
        Lead_V2_OFF = 0x0002,
        Lead_V3_OFF = 0x0004,
        Lead_V4_OFF = 0x00008,
        Lead_V5_OFF = 0x0010,
        Lead_V6_OFF = 0x0020,
        Lead_LA_OFF = 0x0040,
        Lead_LL_OFF = 0x0080,
        Lead_RA_OFF = 0x0100,
        Lead_RL_OFF = 0x0200,
    }

    [Flags]
    public enum ECG_3_4_5_7_LeadsOFFConnectionStatus
    {
     
        /// <summary>
        /// As -1 in two's complement, every bit is set, so a bitwise test on this value matches
        /// every lead flag below.
        /// </summary>
        NOT_10_LeadsCable = -1 /*-1 when no cable or USB*/,
        
        ALL_Connected = 0x00 /*Bit-0 low*/,
        Lead_ch1_Minus = 0x01 /*Bit-0*/,
        Lead_ch1_Plus = 0x02 /*Bit-1*/,
        Lead_ch2_Minus = 0x04 /*Bit-2*/,
        Lead_ch2_Plus = 0x08 /*Bit-3*/,
        Lead_ch3_Minus= 0x10 /*Bit-4*/,
        Lead_ch3_Plus = 0x20 /*Bit-5*/
        //Bit 6-7 are reversed
    }

    public enum EventsTypesCodes
    {
        //Events User Generated
        UserGeneratedNewPatientEvent = -9,
        UserGeneratedSkippedBeat = -8,
        UserGeneratedShortOfBreath = -7,
        UserGeneratedRapidHR = -6,
        UserGeneratedChestPressure = -5,
        UserGeneratedPalpitations = -4,
        UserGeneratedDizzy = -3,
        UserGeneratedChestPain = -2,
        UserGeneratedGeneral = -1,

        Unspecified = 0x00,

        AutomaticDateTimeRealTimeClockEvent = 0x1, 
        AutomaticBatteryVoltage, /*2*/
        AutomaticReserved1, /*3*/
        AutomaticReserved2, /*4*/
        AutomaticReserved3, /*5*/
        AutomaticResreved4, /*6*/
        AutomaticLeadConnectionStatusChange, /*0x7*/
        AutomaticDcOffsetChange, /*8*/

        /// <summary>
        /// The atrial fibrillation codes sit 0x6D above the pause codes: start is 0x800 + 0x6D =
        /// 0x86D, and stop is 0xC00 + 0x6D = 0xC6D.
        /// </summary>
        AutomaticECGPauseStart = 0x800,
        AutomaticECGPauseStop = 0xC00,
        AutomaticECGAtrialFibrillationStart = AutomaticECGPauseStart+0x6D, 
        AutomaticECGAtrialFibrillationStop = AutomaticECGPauseStop+0x6D
    }
}
