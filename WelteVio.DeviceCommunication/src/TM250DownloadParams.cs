namespace WelteVio.DeviceCommunication
{
    /// <summary>
    /// Result returned in the download structure, from the device
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi, Pack = 1)]
    public struct TM250DownloadParams
    {
        /// <summary>
        /// Ansi CharSet marshals each char as one byte: 7 + 5×14 + 2 = 79 bytes with no padding.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 7)]
        public char[] version;
        //copy of the timestamp entry
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 5)]
        public TM250TimeStampEntry[] timestamp;
        public ushort bp_count;
    };
}
