using System.Runtime.InteropServices;

namespace EMSApplication
{
    internal class GDI32
    {
        [DllImport("Gdi32.dll", EntryPoint = "GetDeviceCaps")]
        public static extern int GetDeviceCaps(System.IntPtr hdc, int nIndex);

        /// <summary>
        /// GetDeviceCaps indices for the device's width and height in pixels.
        /// </summary>
        public enum DeviceCaps { HORZRES = 8, VERTRES = 10 }
    }
}
