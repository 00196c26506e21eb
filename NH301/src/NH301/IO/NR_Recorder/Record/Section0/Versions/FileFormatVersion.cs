/*
 * Locates the file format version as four 4-byte values at offsets 20, 24, 28 and 32.
 */
namespace NH301.IO.NR_Recorder.Record.Section0.Versions
{
    public class FileFormatVersion : VersionBase
    {
        public FileFormatVersion(byte[] dataBuffer) : base(dataBuffer)
        {
            MajorOffset = 20;
            MinorOffset = 24;
            RevisionOffset = 28;
            BuildOffset = 32;
        }
    }
}
