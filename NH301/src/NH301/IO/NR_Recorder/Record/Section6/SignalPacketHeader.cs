using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace NH301.IO.NR_Recorder.Record.Section6
{
    /// <summary>
    /// section 6.3.1 RECORDED DATA SIGNAL PACKET HEADER
    /// A general signal packet header defines the format and layout of the samples in the packet as well as other
    /// housekeeping information. The content of the header is as follows:
    /// Byte(s)    Content Value
    /// 0    Signal ID
    /// (Refer to section 5.4.4.1.)
    /// 1    Packet Header Size
    /// 2...4    Number of Samples / Value(s) in Packet
    /// 5...8    Packet Number
    /// 9... 12    Sample Number for First Sample in Packet
    /// 13..14    Number of bytes of Data in Packet
    /// 15..16    Voice Record Number
    /// 17...20    4-Byte CRC32
    /// 21    Number of bytes Signal Packet is padded by (see below )
    /// Notes:
    /// IMPORTANT NOTE: All packet numbers apply to all signals which are sampled and written to the NR Recorder
    /// simultaneously. Packets for a given signal may be stored in different physical locations on the media.
    /// In very rare circumstances it may be possible for two packets for a given signal to be stored in discontinuous
    /// NR Recorder media locations with the same packet number and start sample number. It is supposed that those
    /// cases with same packet number and start data will have the same data sample values thus avoiding potentially
    /// lost data.
    /// </summary>
    public class SignalPacketHeader
    {
        /// <summary>
        /// The fields before the data size take 1+1+2+4+4 = 12 bytes, so the data size starts at
        /// byte 12 of the header.
        /// </summary>
        public const int SignalPacketDataSizeOffset = 12;

        private byte signalID;
        /// <summary>
        ///Byte 0 - Signal ID
        /// Identifies what kind of signal the packet contains. This value is determined by the
        /// Signal Collector which created the packet. This value will only be equal to one of
        /// the 'Device Streams' reported by a recorder device during the device
        /// enumeration process. This value will never be a 'Dependent Stream' unless the
        /// Signal Collector itself is defined and assigned as a 'Dependent Stream'.
        /// </summary>
        public byte SignalID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return signalID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { signalID= value; }
        }

        private byte signalPacketHeaderSize;
        /// <summary>
        ///Byte 1 - Packet header size
        /// The recorder will share out memory space in units of a fixed size to simplify memory
        /// management. The recorder packet header may not be of 'unit' size to save space and
        /// it is desirable that successive packets of the same signal are in continuous memory
        /// thus making it necessary to 'pad' the packet (with zero's). This is accomplished by
        /// telling a data reader how big the signal header is (via this byte) and how long the
        /// unit is (via Byte 21) such that the reader can then determine how much padding
        /// was added to the data packet header by subtracting this byte number from Byte 21;
        ///Note: Each signal will have its own specific unit size known in advance by the applications
        /// reader development organization.
        /// </summary>
        public byte SignalPacketHeaderSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return signalPacketHeaderSize; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { signalPacketHeaderSize = value; }
        }

        /// <summary>
        /// Read as a 16-bit value, so the range is 0..65535.
        /// </summary>
        private int numberOfSamplesInPacket;
        /// <summary>
        ///Bytes 2 to 3 - Number of Samples / Value(s) in Packet
        /// This value represents the number of samples / values in the packet PER Device
        /// Stream.
        /// Note: This field is meaningless for an event driven digital byte type signal packet.
        /// It is set to zero.
        /// </summary>
        public int NumberOfSamplesInPacket
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return numberOfSamplesInPacket; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { numberOfSamplesInPacket = value; }
        }

        private uint packetNumber;
        /// <summary>
        ///Bytes 4 to 7 - Packet Number
        /// This is a packet number. It starts from any number and increments one with each new
        /// data packet of the same signal.
        /// </summary>
        public uint PacketNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return packetNumber; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { packetNumber = value; }
        }

        private uint sampleNumber;
        /// <summary>
        ///Bytes 8 to 11 - Sample Number for First Sample in Packet
        /// This is a 1 based number that is assigned to each sample in the entire signal as
        /// sampling time proceeds. New packets may be generated at times which are not
        /// continuous from each other in time and thus the packet start sample number is
        /// particularly valuable.
        /// </summary>
        public uint SampleNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return sampleNumber; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { sampleNumber = value; }
        }

        /// <summary>
        /// Read as 16 bits, so a packet carries at most 65535 data bytes.
        /// </summary>
        private int signalPacketDataSize;
        /// <summary>
        ///Byte 12 to 13 - Number of Bytes of Data Packed
        /// The number of bytes of the physical data that follow the header.
        /// Starting at the first byte after the end of the header (and skipping any bytes set
        /// aside for future expansion of packet header) and then counting a number of bytes
        /// equal to this value will be the end of this packet's physical data.
        /// Note: It is important and helpful to remember that one can calculate the total
        /// length of a signal packet by adding this value to both the signal packet header size
        /// AND the value in byte 21 which latter value is the unit size of the packet (in bytes).
        /// </summary>
        public int SignalPacketDataSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return signalPacketDataSize; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { signalPacketDataSize = value; }
        }

        private int voiceRecordNumber;
        /// <summary>
        ///Bytes 14 to 15 - Voice Record Number
        /// If voice data is being recorded it is given a unique record number for use by
        /// applications.
        /// Note: This 2 byte value is meaningless for all other signal packets except for the
        /// voice signal packet data.
        /// </summary>
        public int VoiceRecordNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return voiceRecordNumber; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { voiceRecordNumber = value; }
        }

        private uint signalPacketDataCRC32;
        /// <summary>
        ///Bytes 16 to 19 - CRC 32
        /// A Cyclic Redundancy Check (CRC) value for verifying the integrity of the data in
        /// the packet. This value is only calculated across the data that immediately
        /// follow the header and is NOT across any space reserved for future expansion
        /// or any padding space at the end of the packet.
        /// </summary>
        public uint SignalPacketDataCRC32
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return signalPacketDataCRC32; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { signalPacketDataCRC32 = value; }
        }

        private byte signalPacketPaddingDataSize;
        /// <summary>
        ///Byte 20 - Number of Bytes the packet is padded by
        /// The number of physical bytes that have been added to the packet header for
        /// unexpecting future expansion.
        /// </summary>
        public byte SignalPacketPaddingDataSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return signalPacketPaddingDataSize; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { signalPacketPaddingDataSize = value; }
        }

        /// <summary>
        /// Holds the header bytes past the 21 fixed ones. It is empty when the header size is
        /// exactly 21.
        /// </summary>
        private byte[] reservedBytes;
        /// <summary>
        /// Bytes 21 to ... : Reserved
        /// </summary>
        public byte[] ReservedBytes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return reservedBytes; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { reservedBytes = value; }
        }

        /// <summary>
        /// True only when the header size byte is 0, and then no later field is read.
        /// </summary>
        private bool isAllocationTableBlockMarker;
        /// <summary>
        /// Gets whether the object represents the block marker at the end of 'Allocation Table'
        /// </summary>
        public bool IsAllocationTableBlockMarker
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return isAllocationTableBlockMarker; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { isAllocationTableBlockMarker= value; }
        }

        /// <summary>
        /// Gets description of the object.
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder("Packet recorded number : ");
            sb.Append("Signal Packet Number : ");
            sb.Append(PacketNumber);
            sb.Append(", Signal Sample Number : ");
            sb.Append(SampleNumber);
            sb.Append(", Signal ID : ");
            sb.Append(SignalID);
            sb.Append(", SamplesCount:");
            sb.Append(NumberOfSamplesInPacket);
            sb.Append(", Packet size:");
            sb.Append(SignalPacketDataSize);
            sb.Append(", Allocation Table End Marker recorded : ");
            sb.Append(IsAllocationTableBlockMarker);
            return sb.ToString();
        }

        /// <summary>
        /// Parses signal packet header sequence of bytes
        /// </summary>
        /// <param name="dataBuffer">packet data</param>
        /// <param name="nextOffset">current offset</param>
        /// <param name="nextSignalPacketOffset">next signal packet offset</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Parse(byte[] dataBuffer, int nextOffset, out int nextSignalPacketOffset)
        {
            // Start of this packet in dataBuffer, used to measure how many header bytes were read.
            int tempPacketOffset = nextOffset;
            SignalID = dataBuffer[nextOffset];
            nextOffset++;
            SignalPacketHeaderSize = dataBuffer[nextOffset];
            nextOffset++;
            // A header size of 0 marks the end of an allocation table block rather than a packet.
            // A nextSignalPacketOffset of -1 tells the caller that no packet follows. Fields after
            // byte 1 keep their previous values.
            if (SignalPacketHeaderSize == 0)
            {
                IsAllocationTableBlockMarker = true;
                nextSignalPacketOffset = -1;
                return;
            }

            // 21 is the length of the fixed fields read below: 1+1+2+4+4+2+2+4+1. A smaller header
            // cannot hold them.
            if (SignalPacketHeaderSize < 21)
                throw new Exception("Inconsistent data : SignalPacketHeaderSize < elements size");

            // Multi-byte fields are read with BitConverter, so they are in the machine's byte
            // order.
            NumberOfSamplesInPacket = BitConverter.ToUInt16(dataBuffer, nextOffset);
            nextOffset += 2;
            PacketNumber = BitConverter.ToUInt32(dataBuffer, nextOffset);
            nextOffset += 4;
            SampleNumber = BitConverter.ToUInt32(dataBuffer, nextOffset);
            nextOffset += 4;
            SignalPacketDataSize = BitConverter.ToUInt16(dataBuffer, nextOffset);
            nextOffset += 2;
            VoiceRecordNumber = BitConverter.ToUInt16(dataBuffer, nextOffset);
            nextOffset += 2;
            SignalPacketDataCRC32 = BitConverter.ToUInt32(dataBuffer, nextOffset);
            nextOffset += 4;
            SignalPacketPaddingDataSize = dataBuffer[nextOffset];
            nextOffset++;

            // Always 21 here, since every field above is read unconditionally.
            int realPacketHeaderSize = nextOffset - tempPacketOffset;
            // Header bytes beyond the fixed fields. A header size of 32 leaves 11 reserved bytes.
            int reservedSize = SignalPacketHeaderSize - realPacketHeaderSize;
            ReservedBytes = new byte[reservedSize];
            Array.Copy(dataBuffer, nextOffset, ReservedBytes, 0, reservedSize);
            nextOffset += reservedSize;

            // The next packet follows the data and its padding. A packet at 100 with header 32,
            // data 300 and padding 8 gives 440.
            nextOffset += SignalPacketDataSize;
            nextOffset += SignalPacketPaddingDataSize;
            nextSignalPacketOffset = nextOffset;
            // Set explicitly so that an object parsed earlier as a marker is reset.
            IsAllocationTableBlockMarker = false;
        }

        /// <summary>
        /// Parses signal packet header sequence of bytes
        /// </summary>
        /// <param name="dataBuffer">packet data</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Parse(byte[] dataBuffer)
        {
            // Same layout as the overload above, but the header starts at index 0 and no
            // next-packet offset is computed.
            int nextOffset = 0;
            SignalID = dataBuffer[nextOffset];
            nextOffset++;
            SignalPacketHeaderSize = dataBuffer[nextOffset];
            nextOffset++;

            // As above, a header size of 0 marks a block end, and parsing stops after byte 1.
            if (SignalPacketHeaderSize == 0)
            {
                IsAllocationTableBlockMarker = true;
                return;
            }

            if (SignalPacketHeaderSize < 21)
                throw new Exception("Inconsistent data : SignalPacketHeaderSize < elements size");

            NumberOfSamplesInPacket = BitConverter.ToUInt16(dataBuffer, nextOffset);
            nextOffset += 2;
            PacketNumber = BitConverter.ToUInt32(dataBuffer, nextOffset);
            nextOffset += 4;
            SampleNumber = BitConverter.ToUInt32(dataBuffer, nextOffset);
            nextOffset += 4;
            SignalPacketDataSize = BitConverter.ToUInt16(dataBuffer, nextOffset);
            nextOffset += 2;
            VoiceRecordNumber = BitConverter.ToUInt16(dataBuffer, nextOffset);
            nextOffset += 2;
            SignalPacketDataCRC32 = BitConverter.ToUInt32(dataBuffer, nextOffset);
            nextOffset += 4;
            SignalPacketPaddingDataSize = dataBuffer[nextOffset];
            nextOffset++;

            // nextOffset is 21 here because the header starts at 0, so this equals the reserved
            // size in the other overload.
            int reservedSize = SignalPacketHeaderSize - nextOffset;
            ReservedBytes = new byte[reservedSize];
            Array.Copy(dataBuffer, nextOffset, ReservedBytes, 0, reservedSize);

            IsAllocationTableBlockMarker = false;
        }
    } //end of class SignalPacketHeader
}
