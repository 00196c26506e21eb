/*
 * Integer constants mirroring the native ECGLIB interface, passed to and compared against
 * NativeMethods calls: open modes, seek origins, codecs, stream class flags, error codes returned
 * by ECGLIB_GetLastError, encryption modes and annotation type codes. FileFormatBraemar uses
 * ECGLIB_READ for every open.
 */
namespace ECGFormats
{ 
    //-------------------------------------------------------------------
    // C#  constants

    //Open / create
    public class NativeConstants
    {
        /// <summary>
        /// Open modes are distinct bits, so they can be combined with OR; for example, ECGLIB_READ
        /// | ECGLIB_WRITE is 3.
        /// </summary>
        public const int ECGLIB_READ  = 0x0001;
        public const int ECGLIB_WRITE = 0x0002;
        public const int ECGLIB_CREAT = 0x0004;

        /// <summary>
        /// A separate bit above the open modes, so it can be OR-ed with them without clashing.
        /// </summary>
        public const int ECGLIB_RECORD_DONOTINDEX = 0x0080;

        //Seek
        public const int ECGLIB_SEEK_SET = 1;
        /// <summary>
        /// Seek origins start at 1 rather than 0 and are plain values, not bits.
        /// </summary>
        public const int ECGLIB_SEEK_END = 2;
        public const int ECGLIB_SEEK_CUR = 3;

        // For ecglib_SignalStreamWrite_xxx functions
        public const int ECGLIB_ERROR_DONTCARE = -1;

        // ecglib.h constants

        // Codec to use for compression of data in a signal stream
        public const int ECGLIB_CODEC_STOREONLY = 0;
        /// <summary>
        /// Codec choices are plain values, not bits, so only one can be given.
        /// </summary>
        public const int ECGLIB_CODEC_ABSVS     = 1;


        // Bitmasks for identifying the class of a stream
        // given ECGLIB_StreamGetLONG(streamP,ECGLIB_STREAMPROP_FLAGS)
        public const int ECGLIB_FLAGS_SIGNALSTREAM     = 0x0001;
        /// <summary>
        /// Stream class flags are tested with AND against the FLAGS property value; each is a
        /// single bit.
        /// </summary>
        public const int ECGLIB_FLAGS_ANNOTATIONSTREAM = 0x0002;

        // Possible values returned by ECGLIB_GetLastError()
        public const int ECGLIB_ERROR_NONE                   =  0;
        /// <summary>
        /// Error codes form the range 0 to 10, with 0 meaning no error.
        /// </summary>
        public const int ECGLIB_ERROR_CANT_OPEN_FILE         =  1;
        public const int ECGLIB_ERROR_CANT_REPAIR_RECORD     =  2;
        public const int ECGLIB_ERROR_NOT_AN_ECGLIB_RECORD   =  3;
        public const int ECGLIB_ERROR_CANT_READ_INDEX_INFO   =  4;
        public const int ECGLIB_ERROR_CANT_OPEN_TEMP_INDEX_FILE = 5;
        public const int ECGLIB_ERROR_FORMAT_VERSION_TOO_HIGH = 6;
        public const int ECGLIB_ERROR_OPERATION_CANCELLED     = 7;
        public const int ECGLIB_ERROR_WRONG_DECRYPTION_KEY    = 8;
        public const int ECGLIB_ERROR_INVALID_KEY_STRING      = 9;
        public const int ECGLIB_ERROR_KEY_TOO_LONG            = 10;

        // For ECGLIB_RecordCreate() : What encryption scheme to use?
        public const int ECGLIB_ENCRYPTIONMODE_NONE  = 0;
        /// <summary>
        /// Encryption mode is a single value; 0 means no encryption.
        /// </summary>
        public const int ECGLIB_ENCRYPTIONMODE_TYPE1 = 1;

        // Annotation TYPES 
        public const int ECGLIB_NOTQRS   = 0;
        /// <summary>
        /// Annotation types are small integers; 15, 17 and 42 to 49 have no name here.
        /// </summary>
        public const int ECGLIB_NORMAL   = 1;
        public const int ECGLIB_LBBB     = 2;
        public const int ECGLIB_RBBB     = 3;
        public const int ECGLIB_ABERR    = 4;
        public const int ECGLIB_PVC      = 5;
        public const int ECGLIB_FUSION   = 6;
        public const int ECGLIB_NPC      = 7;
        public const int ECGLIB_APC      = 8;
        public const int ECGLIB_SVPB     = 9;
        public const int ECGLIB_VESC     = 10;
        public const int ECGLIB_NESC     = 11;
        public const int ECGLIB_PACE     = 12;
        public const int ECGLIB_UNKNOWN  = 13;
        public const int ECGLIB_NOISE    = 14;
        public const int ECGLIB_ARFCT    = 16;
        public const int ECGLIB_STCH     = 18;
        public const int ECGLIB_TCH      = 19;
        public const int ECGLIB_SYSTOLE  = 20;
        public const int ECGLIB_DIASTOLE = 21;
        public const int ECGLIB_NOTE     = 22;
        public const int ECGLIB_MEASURE  = 23;
        public const int ECGLIB_PWAVE    = 24;
        public const int ECGLIB_BBB      = 25;
        public const int ECGLIB_PACESP   = 26;
        public const int ECGLIB_TWAVE    = 27;
        public const int ECGLIB_RHYTHM   = 28;
        public const int ECGLIB_UWAVE    = 29;
        public const int ECGLIB_LEARN    = 30;
        public const int ECGLIB_FLWAV    = 31;
        public const int ECGLIB_VFON     = 32;
        public const int ECGLIB_VFOFF    = 33;
        public const int ECGLIB_AESC     = 34;
        public const int ECGLIB_SVESC    = 35;
        public const int ECGLIB_LINK     = 36;
        public const int ECGLIB_NAPC     = 37;
        public const int ECGLIB_PFUS     = 38;
        public const int ECGLIB_WFON     = 39;
        /// <summary>
        /// ECGLIB_PQ shares the value 39 with ECGLIB_WFON, so a stored 39 cannot tell them apart,
        /// and a switch cannot use both as case labels.
        /// </summary>
        public const int ECGLIB_PQ       = 39;
        public const int ECGLIB_WFOFF    = 40;
        /// <summary>
        /// ECGLIB_JPT shares the value 40 with ECGLIB_WFOFF, with the same consequences as the pair
        /// above.
        /// </summary>
        public const int ECGLIB_JPT      = 40;
        public const int ECGLIB_RONT     = 41;
        public const int ECGLIB_PATIENT_EVENT = 50;
        public const int ECGLIB_COMPRESSION_INFO = 51;
        public const int ECGLIB_PACER_SPIKE = 52;
        public const int ECGLIB_PROFILESTRING = 53;
        public const int ECGLIB_CABLE_OUT = 54;
        public const int ECGLIB_CABLE_IN = 55;
        /// <summary>
        /// Upper bound of the type range, equal to ECGLIB_CABLE_IN, so range checks include 55.
        /// </summary>
        public const int ECGLIB_LAST_TYPE   = 55;
    }
}
