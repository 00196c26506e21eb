namespace WelteVio.DeviceCommunication
{
    /// <summary>
    ///  Upload Parameters Structure, used during upload to device.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(
        System.Runtime.InteropServices.LayoutKind.Sequential,
        CharSet = System.Runtime.InteropServices.CharSet.Ansi, Pack = 1)]
    public struct TM250UploadParams
    {
        /// <summary>
        /// Nine mode bytes, two ushort pressures and config_byte make 9 + 2 + 2 + 1 = 14 bytes, the
        /// first block of TM250Params.
        /// </summary>
        public byte buttonA_mode;
        public byte buttonB_mode;
        public byte buttonC_mode;
        public byte bp_retry_mode;
        public byte cbp_retry_mode;
        public byte dithering_mode;
        public byte display_enable;
        public byte
            Minimum_Time_Between_Readings; /* Frequency that takes readings besides what the schedule or button requires */
        public byte beeper_mode; /* Is the beeper going to beep... Loud, quiet, afs(never) */
        public ushort max_pressure;
        public ushort init_Pressure;
        public byte config_byte;
    }
}
