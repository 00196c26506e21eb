/*
 * Serves as the record that GetCbpReadingData fills for one index: a 36-byte header of time,
 * pressures and codes, then two float arrays and a 16-bit checksum, 3670 bytes in all with Pack =
 * 1.
 */
using System.Runtime.InteropServices;
namespace WelteVio.DeviceCommunication
{
    /// <summary>
    /// CBP Waveform data from the Device.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi, Pack = 1)]
    public struct TcbpDataflashReadingRec
    {
        public ushort Index;
        public byte Year;
        public byte Month;
        public byte Day;
        public byte Hour;
        public byte Min;
        public byte Sec;
        public byte Retry;
        public byte Spare;
        public ushort SYS;
        public ushort DIA;
        public ushort cSYS;
        public ushort cDIA;
        public ushort cPP;
        /// <summary>
        /// Signed, unlike the neighbouring ushort pressures, so negative values can be held.
        /// </summary>
        public short cAP;
        public short cAIx;
        public short cAIx75;
        public ushort cMAP;
        public ushort cHR;
        public byte cQC;
        public byte cEC;
        public ushort cDC;
        public byte Spare2;
        public byte Spare3;
        /// <summary>
        /// Holds 268 four-byte floats spanning offsets 36 to 1107.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 268)]
        public float[] cAvgPulse;

        /// <summary>
        /// Holds 640 floats spanning offsets 1108 to 3667, which puts Checksum at offset 3668.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 640)]
        public float[] Waveform;
        public ushort Checksum;
    }
}
