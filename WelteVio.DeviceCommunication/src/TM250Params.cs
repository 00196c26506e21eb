using System.Runtime.InteropServices ;
namespace WelteVio.DeviceCommunication
{
    /// <summary>
    /// Data Structure holding Parameters from Device
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi, Pack = 1)]
    public struct TM250Params
    {
        /// <summary>
        /// Passed by ref to Upload and Download, so field order and sizes fix the native block: 14
        /// + 79 + 924 + 1 + 30×7 + 14 + 4 = 1246 bytes.
        /// </summary>
        public TM250UploadParams uploadParams;
        public TM250DownloadParams downloadParams;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 924)]
        public char[] TO250ScratchpadEx;

        /// <summary>
        /// Indicates if scheduling is enabled
        /// </summary>
        public byte scheduler_on;

        /// <summary>
        /// Schedule Information
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 30)]
        public  TM250ScheduleTableEntry[] schedule;

        /// <summary>
        /// Time Stamp Information
        /// </summary>
        public TM250TimeStampEntry clock;
        
        /// <summary>
        /// Checksum of the Params
        /// </summary>
        public int CRC;
    };
}
