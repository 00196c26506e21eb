/*
 * Declares P/Invoke bindings to user32 and kernel32, along with message constants, for finding
 * windows, sending and peeking messages, reading locale names, and reading volume and drive
 * information. Several SendMessage and FindWindowEx overloads differ only in whether handles are
 * int or IntPtr. To pass data with WM_COPYDATA, fill CopyDataStruct, usually with memory from
 * LocalAlloc, send it through the ref overload, and then call Dispose to release that memory.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Security;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Windows;

namespace EvdaTix
{
    public partial class Win32
    {
        public Win32() {
        }
        ~Win32() { }
        public const int WM_CLOSE = 0x10;

        public const int BN_CLICKED = 245;

        public const int WM_COPYDATA = 0x004A;
        public const int WM_LBUTTONDOWN = 0x0201;
        public const int WM_LBUTTONUP = 0x0202;
        /// <summary>
        /// WM_APP is the start of the range of message numbers left for the application's own
        /// messages.
        /// </summary>
        public const int WM_APP = 0x8000;

        /// <summary>
        /// LOCALE_ values are LCType codes for GetLocaleInfo, often paired with the LCID from
        /// GetSystemDefaultLCID.
        /// </summary>
        public const int LOCALE_SLANGUAGE = 0x00000002; // localized name of language
        public const int LOCALE_SLANGDISPLAYNAME = 0x0000006f; // display name -- typically name of lang in the lang itself
        public const int LOCALE_SENGLISHDISPLAYNAME = 0x00000072; // english display name -- typically the name of that locale's language in English

        public const int WM_COMMAND = 0x0111;

        /// <summary>
        /// GetClassName and GetWindowText write at most the given count of characters, including
        /// the terminating null, into the StringBuilder and return how many characters they copied.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);
        [DllImport("User32.dll")]
        public static extern IntPtr GetForegroundWindow();
        [DllImport("User32.dll")]
        public static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int count);
        /// <summary>
        /// Returns 0 when no window matches the class and title.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int FindWindow(string strClassName, string strWindowName);
        [DllImport("kernel32.dll", SetLastError = false)]
        public static extern uint GetSystemDefaultLCID();
        [DllImport("User32.dll")]
        public static extern int FindWindowEx(int hwndParent, int hwndChildAfter, string strClassName, string strWindowName);

        [DllImport("User32.dll", SetLastError = true)]
        public static extern IntPtr FindWindowEx(IntPtr parentHandle, IntPtr childAfter, string className, string windowTitle);

        /// <summary>
        /// The lParam string is marshalled as an ANSI string ending in null, which suits messages
        /// that take a text pointer.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int SendMessage(int hWnd, // handle to destination 
                      int Msg, // message 
                      int wParam, // first message parameter 
            [MarshalAs(UnmanagedType.LPStr)] string lParam // second message
                      );

        [DllImport("User32.dll", SetLastError = true)]
        public static extern bool PostMessage
        (
            IntPtr hWnd,
            Int32 Msg,
            IntPtr wParam,
            IntPtr lParam
        );

        [DllImport("User32.dll")]
        public static extern int SendMessage(int hWnd, // handle to destination 
            int Msg, // message 
            int wParam, // first message parameter 
            int lParam // second message
        );

        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern int SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);


        /// <summary>
        /// The struct goes by reference, so the receiving window gets a pointer to dwData, cbData
        /// and lpData; cbData is the byte count of the block at lpData.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, ref CopyDataStruct lParam);
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern IntPtr LocalAlloc(int flag, int size);
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern IntPtr LocalFree(IntPtr p);

        [StructLayout(LayoutKind.Sequential)]
        public struct CopyDataStruct : IDisposable
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;

            /// <summary>
            /// Setting lpData to zero after LocalFree means a second Dispose call frees nothing.
            /// </summary>
            public void Dispose()
            {
                if (lpData != IntPtr.Zero)
                {
                    LocalFree(lpData);
                    lpData = IntPtr.Zero;
                }
            }
        }
 
       
        [DllImport("kernel32.dll")]
        public static extern void WinExec(string command, uint winstyle);

        /// <summary>
        /// Calling it with cchData set to 0 returns the buffer size needed, in characters, instead
        /// of copying.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern int GetLocaleInfo(int Locale, int LCType, StringBuilder lpLCData, int cchData);



        /// <summary>
        /// The fields follow the native MSG layout, with the POINT split into ptX and ptY, so their
        /// order must not change.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct Message
        {
            public IntPtr hWnd;
            public uint msg;
            public IntPtr wParam;
            public IntPtr lParam;
            public uint time;
            public int ptX;
            public int ptY;
        }

        /// <summary>
        /// The flags argument decides whether the peeked message is removed from the queue.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto, SetLastError = false)]
        [SuppressUnmanagedCodeSecurity]
        public static extern bool PeekMessage(out Message msg, IntPtr hWnd, uint messageFilterMin, uint messageFilterMax, uint flags);

     
        /// <summary>
        /// The volume serial number and file system flags come back through out parameters; the two
        /// name buffers hold up to their given sizes.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = false)]
        public static extern bool GetVolumeInformation(
          string RootPathName,              // address of root directory of the file system
          StringBuilder VolumeNameBuffer,   // address of name of the volume
          int VolumeNameSize,               // length of lpVolumeNameBuffer
          out uint VolumeSerialNumber,      // address of volume serial number
          out uint MaximumComponentLength,  // address of system's maximum filename length
          out uint FileSystemFlags,         // address of file system flags
          StringBuilder FileSystemNameBuffer,// address of name of file system
          int nFileSystemNameSize           // length of lpFileSystemNameBuffer
        );

        /// <summary>
        /// Returns a bitmask of drive letters with bit 0 for A:, so a value of 12 (binary 1100)
        /// means C: and D: are present.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int GetLogicalDrives();

       
    }
}
