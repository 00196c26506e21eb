// The NR reader's own constants, messages and the namespaces its files import.
using System;

namespace NH301
{
    /// <summary>
    /// Log labels and messages of the NR reader. The names carry no readable text, so each value
    /// is its own name.
    /// </summary>
    internal static class Consts
    {
        public const string size56353230c0794d6e8624d704c003bb9f = "size56353230c0794d6e8624d704c003bb9f";
        public const string size1abfa5e824ab4d89b9f5eac856bf7bb2 = "size1abfa5e824ab4d89b9f5eac856bf7bb2";
        public const string size7ba895315cd344e99c020706dbe32c92 = "size7ba895315cd344e99c020706dbe32c92";
        public const string size0c45e18d3c9947e5aedb9cbe2ad87b49 = "size0c45e18d3c9947e5aedb9cbe2ad87b49";
        public const string sized330f295bffc488aae43f486a0aac349 = "sized330f295bffc488aae43f486a0aac349";
        public const string size009926bcd278497aaa33fc8893e709f7 = "size009926bcd278497aaa33fc8893e709f7";
        public const string sizefa47547f86834184bb911020748e9e7c = "sizefa47547f86834184bb911020748e9e7c";
        public const string size07e327eda9914bd9874b24a865a75f83 = "size07e327eda9914bd9874b24a865a75f83";
        public const string size002807db6bc4430fafa1ee15c76df36d = "size002807db6bc4430fafa1ee15c76df36d";
        public const string size60f011e56ee44aa584c6a43ff21a7ed5 = "size60f011e56ee44aa584c6a43ff21a7ed5";
        public const string size7a49e6d4ed8c47de96de8d7c8f07d664 = "size7a49e6d4ed8c47de96de8d7c8f07d664";
        public const string size0eb3e807038449fc867101303d52eb01 = "size0eb3e807038449fc867101303d52eb01";
        public const string sizeb71bb2f4e60f4cedad17c8ad6523f989 = "sizeb71bb2f4e60f4cedad17c8ad6523f989";
        public const string size81580cdca30a4cbaa0e9b6165c0ad0ec = "size81580cdca30a4cbaa0e9b6165c0ad0ec";
        public const string sized582955d2b2945c7a3be2b8c8540b2a8 = "sized582955d2b2945c7a3be2b8c8540b2a8";
    }

    /// <summary>
    /// Messages of the exceptions thrown while the signal descriptors of section 1 are checked.
    /// </summary>
    public static class NH301RExceptions
    {
        public const string ECG_UNEXPECTED_3_CHANNEL_INFO_EXCEPTION_STRING = "Unexpected 3 channel ECG information";
        public const string ECG_UNEXPECTED_5_CHANNEL_INFO_EXCEPTION_STRING = "Unexpected 5 channel ECG information";
        public const string ECG_UNEXPECTED_7_CHANNEL_INFO_EXCEPTION_STRING = "Unexpected 7 channel ECG information";
        public const string ECG_UNEXPECTED_12_CHANNEL_INFO_EXCEPTION_STRING = "Unexpected 12 channel ECG information";
        public const string ECG_UNEXPECTED_CHANNELS_NAMES = "Unexpected ECG channels names";
        public const string ECG_NUMBER_OF_CHANNELS_EXCEPTION_STRING = "Unexpected number of ECG channels";
        public const string ECG_DESCRIPTORS_INEQUALITY_EXCEPTION_STRING = "ECG descriptors are not equal";
    }

    public static class ExceptionMessage
    {
        public const string END_OF_FILE = "End of file";
    }

    /// <summary>
    /// Imported with "using static" by the record reader.
    /// </summary>
    public static class Enums
    {
    }
}

namespace NH301.IO.NR_Recorder.Record.Section0.Versions
{
    public abstract partial class VersionBase
    {
        /// <summary>
        /// Major, minor, revision and build.
        /// </summary>
        protected const string COMPONENT_VERSION = "{0}.{1}.{2}.{3}";
    }
}

// Namespaces the files import without using anything from them.
namespace NH301.Configuration { }
namespace NH301.HolterDataModels { }
namespace NH301.IO.NR_Recorder.Record.Enums { }
namespace EvdaTix.Enums { }
namespace EvdaTix.Models { }
namespace EMS.BL.VX2Common.Models.Settings.Interfaces { }
