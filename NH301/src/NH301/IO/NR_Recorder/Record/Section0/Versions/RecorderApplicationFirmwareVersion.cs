/*
 * Locates the recorder application firmware version as four 4-byte values spanning header offsets
 * 52 through 67.
 */
namespace NH301.IO.NR_Recorder.Record.Section0.Versions
{
    public class RecorderApplicationFirmwareVersion : VersionBase
    {
        public RecorderApplicationFirmwareVersion(byte[] dataBuffer) : base(dataBuffer)
        {
            MajorOffset = 52;
            MinorOffset = 56;
            RevisionOffset = 60;
            BuildOffset = 64;
        }
    }
}
