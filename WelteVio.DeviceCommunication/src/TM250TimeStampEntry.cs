/*
 * Six 16-bit date and time fields sit between an index byte and a flag byte; packed, the entry is
 * 14 bytes.
 */
namespace WelteVio.DeviceCommunication
{
    /// <summary>
    /// Data Structure of the time stamp entry
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(
        System.Runtime.InteropServices.LayoutKind.Sequential,
        CharSet = System.Runtime.InteropServices.CharSet.Ansi, Pack = 1)]
    public struct TM250TimeStampEntry
    {
        public byte index;
        public ushort hour;
        public ushort minutes;
        public ushort secs;
        public ushort month;
        public ushort day;
        /// <summary>
        /// DownLoadConfig returns a clock with year zero when Download does not report 1.
        /// </summary>
        public ushort year;
        public byte good;
    }
}
