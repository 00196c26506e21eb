using System;

namespace NH301.IO.NR_Recorder.Record.Section0
{
    public class RecordStart
    {
        private byte[] _dataBuffer;

        private int _dateOffset;
        private int _timeOffset;

        public DateTime StartDateTime { get; private set; }

        public RecordStart(byte[] dataBuffer)
        {
            // Date fills bytes 149-152 and time 153-155; the settings count follows at 156.
            _dateOffset = 149;
            _timeOffset = 153;

            _dataBuffer = dataBuffer;
        }

        internal void ReadRecordTime()
        {
            var byteArray = new byte[4];
            var otherByteArray = new byte[3];
            Array.Copy(_dataBuffer, _dateOffset, byteArray, 0, byteArray.Length);
            Array.Copy(_dataBuffer, _timeOffset, otherByteArray, 0, otherByteArray.Length);

            //Byte Array: DD-MM-YYYY, 4-bytes, linear mapping to four unsigned 8-bit fields
            //Byte Array: HH-MM-SS, 3-bytes, linear mapping to three unsigned 8-bit fields
            StartDateTime = new DateTime(year: (byteArray[2] * 100) + byteArray[3], month: byteArray[1], day: byteArray[0],
                hour: otherByteArray[0], minute: otherByteArray[1], second: otherByteArray[2]);
        }
    }
}
