/*
 * One schedule slot as seven single bytes; packed, each entry is 7 bytes, so the 30 entries in
 * TM250Params take 210 bytes.
 */
namespace WelteVio.DeviceCommunication
{
    /// <summary>
    /// Data Structure of each schedule entry
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(
        System.Runtime.InteropServices.LayoutKind.Sequential,
        CharSet = System.Runtime.InteropServices.CharSet.Ansi, Pack = 1)]
    public struct TM250ScheduleTableEntry
    {
        public byte index;
        public byte hour;
        public byte minutes;
        public byte interval;
        public byte cbpInterval;
        public byte flags;
        public byte good;
    }
}
