using System.Runtime.InteropServices;

namespace EMSApplication
{
    internal class GDI32
    {
        [DllImport("Gdi32.dll", EntryPoint = "GetDeviceCaps")]
        public static extern int GetDeviceCaps(int hdc, int nIndex);
    }
}
