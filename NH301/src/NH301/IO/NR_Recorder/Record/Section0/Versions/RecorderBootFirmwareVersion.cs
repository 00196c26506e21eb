/*
 * Locates the recorder boot firmware version as four 4-byte values spanning header offsets 36
 * through 51.
 */
namespace NH301.IO.NR_Recorder.Record.Section0.Versions
{
    public class RecorderBootFirmwareVersion : VersionBase
    {
        public RecorderBootFirmwareVersion(byte[] dataBuffer) : base(dataBuffer)
        {
            MajorOffset = 36;
            MinorOffset = 40;
            RevisionOffset = 44;
            BuildOffset = 48;
        }
    }
}
