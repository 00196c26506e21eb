namespace WelteVio.DeviceCommunication
{
    /// <summary>
    /// Reading Time
    /// </summary>
    [System.Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi, Pack = 1)]
    public struct TM250ReadingTime
    {
        /// <summary>
        /// Yyear
        /// </summary>
        public byte Year;
        
        /// <summary>
        /// Month
        /// </summary>
        public byte Month;

        /// <summary>
        /// Day
        /// </summary>
        public byte Day;

        /// <summary>
        /// Hour in 24 hour format
        /// </summary>
        public byte Hour;

        /// <summary>
        /// Minute
        /// </summary>
        public byte Minute;

        /// <summary>
        /// Second
        /// </summary>
        public byte Second;
    }
}
