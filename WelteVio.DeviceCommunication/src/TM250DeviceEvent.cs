using System.Runtime.InteropServices;

namespace WelteVio.DeviceCommunication
{
    /// <summary>
    /// Data Structure holding Device Event data from the Monitor
    /// </summary>
    [System.Serializable]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi, Pack = 1)]
    public struct TM250DeviceEvent
    {
        /// <summary>
        /// Event Code
        /// </summary>
        public byte Code;

        /// <summary>
        /// Event Sub Code
        /// </summary>
        public byte SubCode;

        /// <summary>
        /// Time of Event
        /// </summary>
        public TM250TimeValue DateTime;

        /// <summary>
        /// Contains the number of readings taken prior to the "Last Bp Content"
        /// </summary>
        public byte LastBpReadingCount;

        /// <summary>
        /// Length of the Data
        /// </summary>
        public byte DataLength;

        /// <summary>
        /// LastBP Content. A complete 200 Message Packet with the last BP being Pressure to 200mmHg prior to the cuff deflating.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 18)]
        public byte[] Data;

        /// <summary>
        /// Checksum of theData
        /// </summary>
        public uint Crc32;

    }
}
