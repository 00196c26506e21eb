using System;
using NH301.IO.NR_Recorder.Record.Section6;

namespace NH301.IO.NR_Recorder.Record.CRC
{
    /// <summary>
    /// The CRC-32 of the recorder's STM32 controller: polynomial 0x04C11DB7, initial value
    /// 0xFFFFFFFF, no reflection and no final XOR, fed with little-endian 32-bit words (the last
    /// word filled up with zero bytes).
    /// </summary>
    public static class STM32CRC
    {
        public static uint Compute(byte[] data, int offset, int length)
        {
            uint crc = 0xFFFFFFFF;
            for (int i = 0; i < length; i += 4)
            {
                uint word = 0;
                for (int b = 0; b < 4 && i + b < length; b++)
                    word |= (uint)data[offset + i + b] << (8 * b);
                crc ^= word;
                for (int bit = 0; bit < 32; bit++)
                    crc = (crc & 0x80000000) != 0 ? (crc << 1) ^ 0x04C11DB7 : crc << 1;
            }
            return crc;
        }

        /// <summary>
        /// Checks the CRC in the packet header against the data that follows the header.
        /// </summary>
        public static bool IsValidCRC32(byte[] signalPacket, SignalPacketHeader header)
        {
            if (header.SignalPacketHeaderSize + header.SignalPacketDataSize > signalPacket.Length)
                return false;
            return Compute(signalPacket, header.SignalPacketHeaderSize, header.SignalPacketDataSize) == header.SignalPacketDataCRC32;
        }
    }
}
