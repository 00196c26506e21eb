/*
 * Two 20-character text fields, a device number and an open flag; with Pack = 1 and ANSI chars the
 * struct marshals as 45 bytes.
 */
namespace WelteVio.DeviceCommunication
{
    /// <summary>
    /// USB Device information
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(
        System.Runtime.InteropServices.LayoutKind.Sequential,
        CharSet = System.Runtime.InteropServices.CharSet.Ansi, Pack = 1)]
    public struct TM250USBDeviceInfo
    {
        /// <summary>
        /// Each ANSI char marshals as one byte, so this field fills 20 bytes.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 20)]
        public char[] serial_number;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 20)]
        public char[] description;
        public int dev_num; // device index # (only valid when device is open).
        public byte open;
    }
}
