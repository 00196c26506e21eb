/*
 * Declares P/Invoke entry points into the native ECGLib.dll for records, their directories, signal
 * streams and annotation streams. Most calls pass opaque IntPtr handles. A record handle is passed
 * to the directory and signal-stream calls, and a signal-stream handle is passed to the
 * annotation-stream calls. Each handle kind has a matching Close declared here. The DLL is loaded
 * on the first call to any member, so a missing library or entry point shows up at that call as
 * DllNotFoundException or EntryPointNotFoundException.
 */
using System.Runtime.InteropServices;

namespace ECGFormats
{    
    /// <summary>
    /// No CallingConvention is given, so the platform default is used (StdCall on 32-bit Windows).
    /// That default must match the way ECGLib exports these functions.
    /// </summary>
    public class NativeMethods
    {
        /// <summary>
        /// SetLastError is not set on these imports, so Marshal.GetLastWin32Error does not report
        /// ECGLib failures. This code and ECGLIB_GetLastErrorString are the library's own error
        /// channel.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_GetLastError")]
        public static extern uint ECGLIB_GetLastError();
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_ClearError")]
        public static extern void ECGLIB_ClearError();
        /// <summary>
        /// Returned as IntPtr rather than string, so the marshaler does not try to free the native
        /// text. Callers convert it themselves, for example with Marshal.PtrToStringAnsi.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_GetLastErrorString")]
        public static extern System.IntPtr ECGLIB_GetLastErrorString();
        /// <summary>
        /// Filename is marshaled one way as a null-terminated ANSI string in the system code page,
        /// so characters outside that code page may not arrive unchanged. Mode is a single byte,
        /// which limits it to 0 to 255.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_RecordOpen")]
        public static extern System.IntPtr ECGLIB_RecordOpen([In()] [MarshalAs(UnmanagedType.LPStr)] string Filename, byte Mode);
        /// <summary>
        /// Both key strings follow the same ANSI marshaling as Filename. EncryptionMode is a
        /// ushort, so its range is 0 to 65,535.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_RecordOpenEx")]
        public static extern System.IntPtr ECGLIB_RecordOpenEx([In()] [MarshalAs(UnmanagedType.LPStr)] string Filename, byte Mode, ushort EncryptionMode, [In()] [MarshalAs(UnmanagedType.LPStr)] string EKey, [In()] [MarshalAs(UnmanagedType.LPStr)] string DKey);
        /// <summary>
        /// The handle is passed by value, so closing it does not zero any copy the caller still
        /// holds.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_RecordClose")]
        public static extern int ECGLIB_RecordClose(System.IntPtr Record);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_RecordGetNumberOfSignalStreams")]
        public static extern uint ECGLIB_RecordGetNumberOfSignalStreams(System.IntPtr Record);
        /// <summary>
        /// Takes an error code (a uint, like ECGLIB_GetLastError returns) rather than a handle. The
        /// int result is not marshaled as bool, so callers compare it with zero.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_RecordIsPotentiallyRepairable")]
        public static extern int ECGLIB_RecordIsPotentiallyRepairable(uint err);
        /// <summary>
        /// The delegate is marshaled as a native function pointer. The runtime keeps it alive only
        /// for the length of this call, so if the library keeps the pointer afterwards, the caller
        /// must hold a reference to the delegate. Context is passed through unchanged.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_RecordRepair")]
        public static extern uint ECGLIB_RecordRepair([In()] [MarshalAs(UnmanagedType.LPStr)] string Filename, ProgressCallbackDelegate ProgressCallback, System.IntPtr Context);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_DirectoryOpen")]
        public static extern System.IntPtr ECGLIB_DirectoryOpen(System.IntPtr Record);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_DirectoryClose")]
        public static extern void ECGLIB_DirectoryClose(System.IntPtr Dir);
        /// <summary>
        /// Like the other IntPtr text results (TypeToMnemonic, GetMnemonic, GetDescription), the
        /// native memory is not freed by the marshaler and must be converted by the caller.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_DirectoryGetName")]
        public static extern System.IntPtr ECGLIB_DirectoryGetName(System.IntPtr Dir);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_DirectoryGetFlags")]
        public static extern ushort ECGLIB_DirectoryGetFlags(System.IntPtr Dir);
        /// <summary>
        /// DirectoryNext and DirectoryRight return int rather than bool, so callers test the result
        /// against zero.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_DirectoryNext")]
        public static extern int ECGLIB_DirectoryNext(System.IntPtr Dir);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_DirectoryRight")]
        public static extern int ECGLIB_DirectoryRight(System.IntPtr Dir);
        /// <summary>
        /// Resolution, NumberOfChannels and Mode are bytes, so each is limited to 0 to 255. The
        /// arguments must match the native prototype in order and width.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_SignalStreamCreate")]
        public static extern System.IntPtr ECGLIB_SignalStreamCreate(System.IntPtr Record, [In()] [MarshalAs(UnmanagedType.LPStr)] string StreamName, uint SampleRateX65536, byte Resolution, byte NumberOfChannels, uint CodecID, uint MaxError, uint MaxCompressedDataBytes, uint MaxNumberOfSamples, byte Mode);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_SignalStreamOpen")]
        public static extern System.IntPtr ECGLIB_SignalStreamOpen(System.IntPtr Record, [In()] [MarshalAs(UnmanagedType.LPStr)] string StreamName, byte Mode);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_SignalStreamClose")]
        public static extern int ECGLIB_SignalStreamClose(System.IntPtr SignalStream);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_SignalStreamGetNumberOfAnnotationStreams")]
        public static extern int ECGLIB_SignalStreamGetNumberOfAnnotationStreams(System.IntPtr SignalStream);
        /// <summary>
        /// Writes into caller memory through a raw pointer. This needs an unsafe context and a
        /// buffer pinned with fixed, or unmanaged memory, for the whole call. The buffer must be
        /// large enough for whatever Count asks the library to fill.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_SignalStreamRead")]
        public static extern unsafe int ECGLIB_SignalStreamRead(System.IntPtr SignalStream, ushort* Buffer, int Count);
        /// <summary>
        /// A ushort[] is blittable, so the marshaler pins the array and passes its address without
        /// copying it. Count is not checked against the array length here.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_SignalStreamWrite")]
        public static extern int ECGLIB_SignalStreamWrite(System.IntPtr SignalStream, ushort[] Buffer, int Count);
        /// <summary>
        /// Origin is a plain int, and its meaning comes from the native library rather than from an
        /// enum declared here.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_SignalStreamSeek")]
        public static extern int ECGLIB_SignalStreamSeek(System.IntPtr SignalStream, int Offset, int Origin);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_SignalStreamTell")]
        public static extern int ECGLIB_SignalStreamTell(System.IntPtr SignalStream);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_SignalStreamLength")]
        public static extern uint ECGLIB_SignalStreamLength(System.IntPtr SignalStream);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_SignalStreamFlush")]
        public static extern int ECGLIB_SignalStreamFlush(System.IntPtr SignalStream);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_SignalStreamGetStartTimeLocal")]
        public static extern uint ECGLIB_SignalStreamGetStartTimeLocal(System.IntPtr SignalStream);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_SignalStreamGetStartTimeUTC")]
        public static extern uint ECGLIB_SignalStreamGetStartTimeUTC(System.IntPtr SignalStream);
        /// <summary>
        /// These conversion helpers take and return uint, so negative values cannot be passed and
        /// results wrap above 4,294,967,295.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_SignalStreammSToSamples")]
        public static extern uint ECGLIB_SignalStreammSToSamples(System.IntPtr SignalStream, uint mS);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_SignalStreamMITTimeToSampleNumber")]
        public static extern uint ECGLIB_SignalStreamMITTimeToSampleNumber(System.IntPtr SignalStream, [In()] [MarshalAs(UnmanagedType.LPStr)] string s);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_SignalStreamSamplesTomS")]
        public static extern uint ECGLIB_SignalStreamSamplesTomS(System.IntPtr SignalStream, uint SampleNumber);
        /// <summary>
        /// Time points to memory the caller allocates and frees, for example with
        /// Marshal.AllocHGlobal. Length is a byte, so at most 255 bytes can be described.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_SignalStreamSampleToTOD")]
        public static extern int ECGLIB_SignalStreamSampleToTOD(System.IntPtr SignalStream, uint SampleNumber, System.IntPtr Time, byte Length);
        /// <summary>
        /// Takes and returns double, so the interop layer adds no rounding. Any rounding to whole
        /// ADUs is left to the caller.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_SignalStreamADUToPhys")]
        public static extern double ECGLIB_SignalStreamADUToPhys(System.IntPtr sstr, double ADUs);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_SignalStreamPhysToADU")]
        public static extern double ECGLIB_SignalStreamPhysToADU(System.IntPtr sstr, double Phys);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_SignalStreamGetResolution")]
        public static extern int ECGLIB_SignalStreamGetResolution(System.IntPtr s);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_SignalStreamGetSampleRateX65536")]
        public static extern uint ECGLIB_SignalStreamGetSampleRateX65536(System.IntPtr s);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_SignalStreamGetNumberOfChannels")]
        public static extern int ECGLIB_SignalStreamGetNumberOfChannels(System.IntPtr s);
        /// <summary>
        /// Channel is a byte, so channels above 255 cannot be addressed through this call.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_SignalStreamGetMaxObservedError")]
        public static extern uint ECGLIB_SignalStreamGetMaxObservedError(System.IntPtr s, byte Channel);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationStreamOpen")]
        public static extern System.IntPtr ECGLIB_AnnotationStreamOpen(System.IntPtr SignalStream, [In()] [MarshalAs(UnmanagedType.LPStr)] string StreamName, byte Mode);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationStreamClose")]
        public static extern void ECGLIB_AnnotationStreamClose(System.IntPtr AnnotationStream);
        /// <summary>
        /// DestBuffer is a raw pointer that must be pinned or unmanaged for the call. Its capacity
        /// is given by DestBufferSize, a ushort, which caps it at 65,535 bytes. The returned bytes
        /// are decoded by the caller.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationStreamReadProfileString")]
        public static extern unsafe ushort ECGLIB_AnnotationStreamReadProfileString(System.IntPtr AnnotationStream, [In()] [MarshalAs(UnmanagedType.LPStr)] string StringName, [In()] [MarshalAs(UnmanagedType.LPStr)] string DefaultString, uint Channel, byte* DestBuffer, ushort DestBufferSize);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationStreamReadProfileU32")]
        public static extern uint ECGLIB_AnnotationStreamReadProfileU32(System.IntPtr AnnotationStream, [In()] [MarshalAs(UnmanagedType.LPStr)] string StringName, uint Default, uint Channel);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationStreamReadProfileDouble")]
        public static extern double ECGLIB_AnnotationStreamReadProfileDouble(System.IntPtr AnnotationStream, [In()] [MarshalAs(UnmanagedType.LPStr)] string StringName, double Default, uint Channel);
        /// <summary>
        /// StringName and String use the same ANSI code-page marshaling as file names.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationStreamWriteProfileString")]
        public static extern ushort ECGLIB_AnnotationStreamWriteProfileString(System.IntPtr AnnotationStream, [In()] [MarshalAs(UnmanagedType.LPStr)] string StringName, [In()] [MarshalAs(UnmanagedType.LPStr)] string String, uint Channel);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationStreamWriteProfileU32")]
        public static extern void ECGLIB_AnnotationStreamWriteProfileU32(System.IntPtr AnnotationStream, [In()] [MarshalAs(UnmanagedType.LPStr)] string StringName, uint Val, uint Channel);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationStreamWrite")]
        public static extern void ECGLIB_AnnotationStreamWrite(System.IntPtr AnnotationStream, uint SampleNumber, ushort Type, uint Channel, [In()] [MarshalAs(UnmanagedType.LPStr)] string AuxText);
        /// <summary>
        /// AuxLength is passed separately from AuxBytes, which is still marshaled as an ANSI
        /// string.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationStreamWriteEx")]
        public static extern void ECGLIB_AnnotationStreamWriteEx(System.IntPtr AnnotationStream, uint SampleNumber, ushort Type, uint Channel, ushort AuxLength, [In()] [MarshalAs(UnmanagedType.LPStr)] string AuxBytes);
        /// <summary>
        /// time is a signed int, while anntyp, subtyp, chan and num are bytes limited to 0 to 255.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationStreamWriteMIT")]
        public static extern void ECGLIB_AnnotationStreamWriteMIT(System.IntPtr AnnotationStream, int time, byte anntyp, byte subtyp, byte chan, byte num, [In()] [MarshalAs(UnmanagedType.LPStr)] string aux);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationStreamRead")]
        public static extern System.IntPtr ECGLIB_AnnotationStreamRead(System.IntPtr AnnotationStream);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationStreamSeek")]
        public static extern int ECGLIB_AnnotationStreamSeek(System.IntPtr AnnotationStream, int Offset, int Origin);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationStreamTell")]
        public static extern int ECGLIB_AnnotationStreamTell(System.IntPtr AnnotationStream);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationStreamLength")]
        public static extern uint ECGLIB_AnnotationStreamLength(System.IntPtr AnnotationStream);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationStreamFlush")]
        public static extern void ECGLIB_AnnotationStreamFlush(System.IntPtr AnnotationStream);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationStreamMnemonicToType")]
        public static extern ushort ECGLIB_AnnotationStreamMnemonicToType(System.IntPtr AnnotationStream, [In()] [MarshalAs(UnmanagedType.LPStr)] string Mnemonic);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationStreamTypeToMnemonic")]
        public static extern System.IntPtr ECGLIB_AnnotationStreamTypeToMnemonic(System.IntPtr AnnotationStream, ushort Type);
        /// <summary>
        /// Subtype and Num are int here, whereas ECGLIB_AnnotationStreamWriteMIT takes them as
        /// bytes. Pair the result with ECGLIB_AnnotationClose.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationCreate")]
        public static extern System.IntPtr ECGLIB_AnnotationCreate(uint SampleNumber, ushort Type, uint Channels, int Subtype, int Num, ushort AuxLength, [In()] [MarshalAs(UnmanagedType.LPStr)] string AuxBytes);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationClose")]
        public static extern void ECGLIB_AnnotationClose(System.IntPtr ptr);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationGetMnemonic")]
        public static extern System.IntPtr ECGLIB_AnnotationGetMnemonic(System.IntPtr Annotation);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationGetDescription")]
        public static extern System.IntPtr ECGLIB_AnnotationGetDescription(System.IntPtr Annotation);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationIsQRS")]
        public static extern int ECGLIB_AnnotationIsQRS(System.IntPtr Annotation);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationGetSample")]
        public static extern uint ECGLIB_AnnotationGetSample(System.IntPtr Annotation);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationGetType")]
        public static extern ushort ECGLIB_AnnotationGetType(System.IntPtr Annotation);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationGetMITType")]
        public static extern byte ECGLIB_AnnotationGetMITType(System.IntPtr Annotation);
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationIsChannel")]
        public static extern int ECGLIB_AnnotationIsChannel(System.IntPtr Annotation, uint Channel);
        /// <summary>
        /// The ushort result caps any single copy of the aux data at 65,535 bytes.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationGetAuxLength")]
        public static extern ushort ECGLIB_AnnotationGetAuxLength(System.IntPtr Annotation);
        /// <summary>
        /// The pointer is raw native memory. Pair it with ECGLIB_AnnotationGetAuxLength and copy
        /// the bytes out, for example with Marshal.Copy, rather than reading it as a string.
        /// </summary>
        [DllImport("ECGLib.dll", EntryPoint = "ECGLIB_AnnotationGetAux")]
        public static extern System.IntPtr ECGLIB_AnnotationGetAux(System.IntPtr Annotation);
    }
}
