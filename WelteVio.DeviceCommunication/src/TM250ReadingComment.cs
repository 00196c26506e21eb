namespace WelteVio.DeviceCommunication
{
    /// <summary>
    /// Reading Comment
    /// </summary>
    [System.Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi, Pack = 1)]
    public struct TM250ReadingComment
    {
        /// <summary>
        /// Comment Code
        /// </summary>
        public ushort Code;

        /// <summary>
        /// DateTime Stamp when that comment was added
        /// </summary>
        public TM250TimeValue DateTime;

        /// <summary>
        /// Count of Last Bp Reading
        /// </summary>
        public ushort LastBpReadingCount;

        /// <summary>
        /// Length of the data mentioned
        /// </summary>
        public byte DataLength;
        
        /// <summary>
        /// Comment Data
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 112)]
        public byte[] Data;

        /// <summary>
        /// Data Checksum
        /// </summary>
        public uint Crc32;

    }
}
