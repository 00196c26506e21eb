/*
 * Gathers the device text fields, setting bytes, schedule and timestamps into one struct whose
 * arrays marshal inline at the fixed lengths given; it declares no StructLayout, unlike
 * TM250Params.
 */
namespace WelteVio.DeviceCommunication
{
    /// <summary>
    /// Data Structure holding Parameters from Device
    /// </summary>
    public struct TABPMParams
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 64)]
        public char[] scratchpad;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 7)]
        public char[] version;
        public byte start_key_enable;
        public byte display_enable;
        public byte scheduler_on;
        public byte config_byte;
        public ushort max_pressure;
        /// <summary>
        /// Holds 8 TScheduleTableEntry items, which lack the cbpInterval byte that
        /// TM250ScheduleTableEntry carries; TM250Params holds 30 of those instead.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 8)]
        public TScheduleTableEntry[] schedule;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 5)]
        public TTimeStampEntry[] timestamp;
        public TTimeStampEntry clock;
        public ushort bp_count;
    }
}
