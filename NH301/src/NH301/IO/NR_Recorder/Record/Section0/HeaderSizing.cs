/*
 * Reads the header section size as a 32-bit unsigned value from bytes 16–19 of the header buffer,
 * in the machine's byte order, when ReadHeaderSizing is called.
 */
using System;

namespace NH301.IO.NR_Recorder.Record.Section0
{
    public class HeaderSizing
    {
        private int _objectSizeOffset;
        private byte[] _dataBuffer;

        public uint HeaderSectionSize { get; private set; }

        public HeaderSizing(byte[] dataBuffer)
        {
            _objectSizeOffset = 16;

            _dataBuffer = dataBuffer;
        }

        public void ReadHeaderSizing()
        {
            HeaderSectionSize = BitConverter.ToUInt32(_dataBuffer, _objectSizeOffset);
        }
    }
}
