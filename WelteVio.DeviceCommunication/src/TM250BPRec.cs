namespace WelteVio.DeviceCommunication
{
    /// <summary>
    /// BP Data read from the nutmeg
    /// </summary>
    [System.Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi, Pack = 1)]
    public struct TM250BPRec
    {
        /// <summary>
        /// Record Index
        /// </summary>
        public ushort Index;
        /// <summary>
        /// Source of the Data
        /// </summary>
        public byte Source;
        /// <summary>
        /// Study Start Time
        /// </summary>
       public TM250ReadingTime StartTime;
        /// <summary>
        /// Study End Time
        /// </summary>
        public TM250ReadingTime EndTime;
        /// <summary>
        /// BpCommand
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] Command;

        /// <summary>
        /// Sets to 1 if the BP is Valid
        /// </summary>
        public byte IsBpValid;
        /// <summary>
        /// Sets to 1 if the BP is a Retry to remove Artifacts
        /// </summary>
        public byte IsBpRetry;
        /// <summary>
        /// BP Recorded
        /// </summary>
        public TM250BracialBp BbpData;
        /// <summary>
        /// Sets to 1 if a CBP is Vaid
        /// </summary>
        public byte IsCbpValid;

        /// <summary>
        /// index of the CBp
        /// </summary>
        public short CbpNumber;

        /// <summary>
        /// Sets to 1 if a Cbp is a Retry to Remove Artifacts
        /// </summary>
        public short IsCbpRetry;
        /// <summary>
        /// Cbp Recorded for the Event.
        /// </summary>
        public TM250CentralBp CbpData;

        /// <summary>
        /// Check Sum
        /// </summary>
        public uint CRC;
    }
}
