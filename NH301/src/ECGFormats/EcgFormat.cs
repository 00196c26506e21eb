using System;
using System.Linq;
using System.Runtime.InteropServices;
using EvdaTix;
using EvdaTix.Models;
using EMS.BL.VX2Common.Models.Settings.Interfaces;
using WelteVio.DeviceCommunication;

namespace ECGFormats
{
    /// <summary>
    /// Models which format incoming data is in when converted to AMRequests
    /// </summary>
    public enum DataFormat
    {
        /// <summary>
        /// First member, so a default or unset DataFormat reads as None.
        /// </summary>
        None,   // DataFormat not known
        VX3,    // AMRequest is converted to VX3 file for regular ECGs
        VNL,    // AMRequest is .vnl file for NuvoLGateway device
        VX3Plus // AMREquest is converted to .vx3 + Clinical info extracted from Sessions.xml
    };

    /// <summary>
    /// Native code calling this delegate holds no managed reference. Keep the delegate object
    /// referenced for as long as native code may call it, or the garbage collector can reclaim it.
    /// </summary>
    public delegate byte ProgressCallbackDelegate(IntPtr Context, byte Percent);

    #region ECGLIb_dll Integration

    /// <summary>
    /// Field order is the native memory order, so fields must not be reordered, added or removed.
    /// Default packing gives 44 bytes of shorts, 20 for P and 12 × 164 for values: 2032 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct QRS_MEAS
    {
        public short R;      // time    R-wave
        public short Q;      // time    Q-wave
        public short S;      // time    
        public short Pon;    // time    begin of the P-wave
        public short Poff;   // time    end of the P-wave
        public short Toff;   // time    end of the T-wave
        public short Ton;    // time    begin of the T-wave
        public short R_R;    // duration of R-R interval
        public short STtime; // duration of the segment ST
        public short J;      // time of J
        public short Tbasetime;    // time of base of the T-wave
        public short Pbasetime;    // time of base of the P-wave
        public short Rbasetime;    // time of base of the R-wave
        public short Raxis;   // Axis Frontal R-wave
        public short Paxis;   // Axis Frontal P-wave
        public short Taxis;   // Axis Frontal T-wave
        public short PQ;      // duration of interval P-Q
        public short QT;      // duration of interval Q-T
        public short QTc;     // duration of interval Q-T corrected
        public short Pnumber; // quantity P-waves
        public short spikes;  // quantity spikes
        public short Pshape;  // shape P-wave


        /// <summary>
        /// Marshalling to native needs exactly 10 elements here. A shorter array throws instead of
        /// being padded.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public short[] P;      // amplitudes of the P-waves  [10];


        // measurements formed by a framework

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12, ArraySubType = UnmanagedType.Struct)]
        public Values[] values; // elementary spikes
    };

    /// <summary>
    /// 27 shorts (54 bytes), then one Wave and two arrays of five: 54 + 10 + 50 + 50 = 164 bytes
    /// per entry. Order must match the native layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct Values
    {
        public short Pbase;   // Base P
        public short Tbase;   // Base T

        public short Rbase;   // Base R

        public short Pvalue;  // Vertical size P

        public short Rvalue;  // Vertical size R
        public short Tvalue;  // Vertical size T

        public short STlev;    // Level ST
        public short Qvalue;   // Vertical size Q
        public short Qpik;     // zero of the Q-wave
        public short Qoff;     // time offset of the Q-wave
        public short Svalue;   // Vertical size S

        public short TBipolary; // Bipolar vertical alignment in T-Wave

        public short Pnum;     // number of P waves
        public short R;        // number of R waves

        public short Mshape;   // shape
        public short WPWs;     // WPW type
        public short Ppositive; // PR-positive
        public short Pnegative; // PR-negative  
        public short Jlev;     // Vertical size J
        public short PPosVal;
        public short PNegVal;

        public short Ptime;    // time    P-wave
        public short Ttime;    // time    T-wave
        public short Toff;     // time of the end of the T-wave     
        public short Ton;      // time of the beginning of the T-wave
        public short Poff;     // time of the end of the P-wave
        public short Pon;      // time of the beginning of the P-wave


        public Wave Qw;  // wave Q

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5, ArraySubType = UnmanagedType.Struct)]
        public Wave[] Rw;  // wave R

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5, ArraySubType = UnmanagedType.Struct)]
        public Wave[] Sw;  // wave S
    };

    /// <summary>
    /// With default packing, one padding byte follows Is so that On is 2-byte aligned: 2 + 4 × 2 =
    /// 10 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct Wave
    {
        /// <summary>
        /// Is is tested against 0, 1 and 9, not as a boolean.
        /// </summary>
        public byte Is;   // wave is absent - 0. There is a wave - 1. A mask - 9.
        public short On;    // the beginning of the wave
        public short Off;   // the end of the wave
        public short Pik;
        public short Val;     // the value of the maximum in units of measurement (<=0 - local minimum, >0 - local maximum)

    };
    #endregion
}
