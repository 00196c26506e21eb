using System;
using System.Runtime.InteropServices;

namespace EvdaTix
{
    /// <summary>
    /// shell32 ShellExecute, used to open documents and start the external programs.
    /// </summary>
    public static class ShellApi
    {
        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr ShellExecute(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);
    }

    public static class ShellExecute
    {
        /// <summary>
        /// The nShowCmd values of ShellExecute.
        /// </summary>
        public enum ShowWindowCommands
        {
            Hide = 0,
            SW_HIDE = 0,
            SW_SHOWNORMAL = 1,
            SW_SHOWMINIMIZED = 2,
            SW_SHOWMAXIMIZED = 3,
            SW_SHOWNOACTIVATE = 4,
            SW_SHOW = 5,
            SW_MINIMIZE = 6,
            SW_SHOWMINNOACTIVE = 7,
            SW_SHOWNA = 8,
            SW_RESTORE = 9,
            SW_SHOWDEFAULT = 10
        }
    }
}
