using System;

namespace NH301.IO.NR_Recorder.Record.Section6
{
    /// <summary>
    /// One event of an event signal packet: an Int16 event code, the UInt32 sample number, a UInt16
    /// payload length and the payload (little-endian).
    /// Payloads: a clock event holds the date and time as 7 bytes (day, month, year / 100,
    /// year % 100, hour, minute, second, as the record start in section 0); a lead status change
    /// holds the lead-off flags, any set flag meaning a lead is off; a new patient holds the test's
    /// 16-byte GUID, its start as 7 bytes, then the patient details (UserDataFromNewUserEvent).
    /// </summary>
    public class NR_Event
    {
        public const int HeaderSize = 8;

        public EventsTypesCodes EventsTypesCode { get; private set; }

        public uint SampleNumber { get; private set; }

        /// <summary>
        /// Reads the event at offset and moves offset past it. value is a DateTime for a clock
        /// event, a bool (lead off) for a lead status change, an ECGTest for a new patient and null
        /// otherwise. Bytes too few for an event header end the data: offset goes to its end and
        /// the event is Unspecified.
        /// </summary>
        public static NR_Event InitNew_NR_Event(byte[] data, ref int offset, out object value)
        {
            value = null;
            NR_Event evt = new NR_Event();
            if (offset + HeaderSize > data.Length)
            {
                offset = data.Length;
                evt.EventsTypesCode = EventsTypesCodes.Unspecified;
                return evt;
            }
            evt.EventsTypesCode = (EventsTypesCodes)BitConverter.ToInt16(data, offset);
            evt.SampleNumber = BitConverter.ToUInt32(data, offset + 2);
            int length = Math.Min(BitConverter.ToUInt16(data, offset + 6), data.Length - offset - HeaderSize);
            int payload = offset + HeaderSize;
            offset = payload + length;

            switch (evt.EventsTypesCode)
            {
                case EventsTypesCodes.AutomaticDateTimeRealTimeClockEvent:
                    if (length >= 7)
                        value = ReadDateTime(data, payload);
                    break;
                case EventsTypesCodes.AutomaticLeadConnectionStatusChange:
                    bool leadOff = false;
                    for (int i = payload; i < payload + length; i++)
                        leadOff |= data[i] != 0;
                    value = leadOff;
                    break;
                case EventsTypesCodes.UserGeneratedNewPatientEvent:
                    if (length >= 23)
                    {
                        byte[] guid = new byte[16];
                        Array.Copy(data, payload, guid, 0, 16);
                        byte[] userData = new byte[length - 23];
                        Array.Copy(data, payload + 23, userData, 0, userData.Length);
                        value = ECGTest.CreateECGTest(new Guid(guid), ReadDateTime(data, payload + 16), new UserDataFromNewUserEvent(userData, 0));
                    }
                    break;
            }
            return evt;
        }

        private static DateTime ReadDateTime(byte[] data, int offset)
        {
            return new DateTime(data[offset + 2] * 100 + data[offset + 3], data[offset + 1], data[offset],
                data[offset + 4], data[offset + 5], data[offset + 6]);
        }

        public override string ToString()
        {
            return String.Format("Event {0} at sample {1}", EventsTypesCode, SampleNumber);
        }
    }
}
