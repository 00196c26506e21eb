/*
 * Holds 840 signed 32-bit values followed by a 32-bit checksum at offset 3360; packed, the record
 * is 3364 bytes.
 */
namespace WelteVio.DeviceCommunication
{
    [System.Runtime.InteropServices.StructLayout(
        System.Runtime.InteropServices.LayoutKind.Sequential,
        CharSet = System.Runtime.InteropServices.CharSet.Ansi, Pack = 1)]
    public struct TcbpRawSignalRec
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 840)]
        public int[] Data;
        public int Checksum;
    }
}
