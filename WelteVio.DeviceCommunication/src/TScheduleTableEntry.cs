namespace WelteVio.DeviceCommunication
{
    /// <summary>
    /// Data Structure of each schedule entry
    /// </summary>
    public struct TScheduleTableEntry
    {
        /// <summary>
        /// No StructLayout here, and no cbpInterval field, unlike TM250ScheduleTableEntry.
        /// </summary>
        public byte index;
        public byte hour;
        public byte minutes;
        public byte interval;
        public byte flags;
        public byte good;
    }
}
