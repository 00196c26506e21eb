using System.Runtime.InteropServices;

namespace EMSApplication
{
    /// <summary>
    /// GetWindowDC on the GetDesktopWindow handle gives a device context for the whole screen.
    /// </summary>
    internal class User32
    {

        [DllImport("user32.dll", EntryPoint = "GetWindowDC")]
        public static extern System.IntPtr GetWindowDC(System.IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "GetDesktopWindow")]
        public static extern System.IntPtr GetDesktopWindow();
    }
}
