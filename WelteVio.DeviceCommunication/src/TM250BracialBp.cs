namespace WelteVio.DeviceCommunication
{
    /// <summary>
    /// Data Read for a BP
    /// </summary>
    [System.Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi, Pack = 1)]
    public struct TM250BracialBp
    {
        /// <summary>
        /// Sys Reading for the BP
        /// </summary>
        public short sys;

        /// <summary>
        /// Dia Reading for the BP
        /// </summary>
        public short dia;

        /// <summary>
        /// BTC / Error Mask
        /// </summary>
        public byte BTC;

        /// <summary>
        /// Status of the BP
        /// </summary>
        public byte Status;

        /// <summary>
        /// With Pack = 1 there is no padding: 2+2+1+1+8+2+2+1+1+1 gives 21 bytes. TestCodes must
        /// stay between Status and hrt to keep the later offsets.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] TestCodes;

        /// <summary>
        /// Heart Rate 
        /// </summary>
        public short hrt;

        /// <summary>
        /// Mean BP
        /// </summary>
        public short mean;

        /// <summary>
        /// Actual error Code for the Reading.
        /// </summary>
       public byte err_code;

        /// <summary>
        /// Events Associated for the Reading
        /// </summary>
        public byte event_flags;

        /// <summary>
        /// Set to 1 if Para is Good
        /// </summary>
        public byte crc_good;

    }
}
