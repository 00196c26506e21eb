namespace WelteVio.DeviceCommunication
{
    /// <summary>
    /// Data Structure of the time stamp entry
    /// </summary>
    public struct TTimeStampEntry
    {
        /// <summary>
        /// Default alignment pads after index and after good, giving 16 bytes against 14 for
        /// TM250TimeStampEntry.
        /// </summary>
        public byte index;
        public ushort hour;
        public ushort minutes;
        public ushort secs;
        public ushort month;
        public ushort day;
        public ushort year;
        public byte good;
    }
}
