using System.Runtime.InteropServices;

namespace EMSApplication
{
    internal class User32
    {

        [DllImport("user32.dll", EntryPoint = "GetWindowDC")]
        public static extern int GetWindowDC(int hWnd);

        [DllImport("user32.dll", EntryPoint = "GetDesktopWindow")]
        public static extern int GetDesktopWindow();
    }
}
