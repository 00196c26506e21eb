/*
 * Holds a descriptor type, an 8-bit signal ID and a signal name code together. The constructor is
 * the only place these values are set, so an instance cannot change after it is created.
 */
namespace NH301.IO.NR_Recorder.Record.Section1
{
    public class Section1ShortenedDescriptorType
    {
        public Section1DescriptorType DescriptorType { get; private set; }

        public byte SignalID { get; private set; }

        public SignalNameStringCode SignalNameCode { get; private set; }

        public Section1ShortenedDescriptorType(Section1DescriptorType descriptorType, byte signalID, SignalNameStringCode signalNameCode)
        {
            DescriptorType = descriptorType;
            SignalID = signalID;
            SignalNameCode = signalNameCode;
        }
    }
}
