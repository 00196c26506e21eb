namespace WelteVio.DeviceCommunication
{
    /// <summary>
    /// Time value for the BpReading
    /// </summary>
    [System.Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi, Pack = 1)]
    public struct TM250TimeValue
    {
        /// <summary>
        /// Year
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
        /// Hour
        /// </summary>
        public byte Hour;

        /// <summary>
        /// Minute
        /// </summary>
        public byte Minute;

        /// <summary>
        /// Seconds
        /// </summary>
        public byte Second;
    }
}
