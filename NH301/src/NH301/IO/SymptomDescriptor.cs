using System;
using NH301.IO.NR_Recorder.Record.Section6;

namespace NH301.IO
{
    /// <summary>
    /// A symptom the patient marked on the recorder, at a sample of the recording.
    /// </summary>
    [Serializable]
    public class SymptomDescriptor
    {
        public uint SampleNumber { get; set; }

        public EventsTypesCodes SymptomEventCode { get; set; }

        public bool IsFromHolterRecorder { get; set; }

        public Guid EventGuid { get; set; }
    }
}
