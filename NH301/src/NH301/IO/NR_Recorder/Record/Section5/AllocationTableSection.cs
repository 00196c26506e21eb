/*
 * Reads an allocation table section from a byte buffer that begins with the section's 16-byte
 * GUID. It checks that the GUID names section 5, decodes the fixed header fields and the record
 * start time, and keeps the reserved tail of the header. It then splits the object into fixed-size
 * blocks and has each AllocationTableBlock parse its own bytes. Parse drives this sequence, and
 * FillATBlocks splits the blocks and gives each block ValidateATIndex as its validation callback.
 * Block scanning stops at the last-block marker or at an invalid marker. A static counter gives
 * each constructed section an ATS_ID, and ResetCounter sets it back to zero.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using NH301.IO.NR_Recorder.Record.GUID;
using NH301.IO.NR_Recorder.Record.Helpers;
using System.Runtime.CompilerServices;
using NH301.IO.NR_Recorder.Record.Enums;
using System.Diagnostics;

namespace NH301.IO.NR_Recorder.Record.Section5
{
    //PCG_1.0.6_(5-3-6)_Section_5 - Allocation Table Section
    public class AllocationTableSection
    {
        private int _headerSize;
        private uint _objectSize;
        private uint _atbSize;
        private byte _atiSize;
        private uint _nextAtsOffset;
        private uint _dataStartOffset;
        private uint _dataEndOffset;
        private DateTime _recordStart;
        private uint _currentSample;
        private byte[] _reservedBytes;
        private List<AllocationTableBlock> _atBlocks;
        //PCG_1.0.6_(5-3-6)_Section_5 - Allocation Table Section (3)
        public static class FieldsLengths
        {
            /// <summary>
            /// Byte widths of the header fields, in the order Parse reads them.
            /// </summary>
            public static int ObjectID = 16;
            public static int ObjectSize = 4;
            public static int HeaderSize = 2;
            public static int AllocationTableBlockSize = 4;
            public static int AllocationTableIndexSize = 1;
            public static int NextAllocationTableSectionOffset = 4;
            public static int DataSectionStartOffset = 4;
            public static int DataSectionEndOffset = 4;
            public static int DateTimeDigit = 1;
            public static int RecordStartDateAndTime = 7;
            public static int CurrentSampleNumber = 4;
            /// <summary>
            /// 2 + 4 + 1 + 4 + 4 + 4 + 7 + 4 = 30. This covers every header byte after ObjectID and
            /// ObjectSize except the reserved tail, and HeaderSize is measured over the same span.
            /// </summary>
            public static int FieldsWithConstantLengthInHeader = HeaderSize
                                                                +AllocationTableBlockSize
                                                                + AllocationTableIndexSize
                                                                + NextAllocationTableSectionOffset
                                                                + DataSectionStartOffset 
                                                                + DataSectionEndOffset 
                                                                + RecordStartDateAndTime 
                                                                + CurrentSampleNumber;
            /// <summary>
            /// The 20 bytes that come before the span HeaderSize counts.
            /// </summary>
            public static int ObjectIDAndSize = ObjectID + ObjectSize;
            public static int TotalFieldsLengths = ObjectID;
        }
        public int HeaderSize { [MethodImpl(MethodImplOptions.NoInlining)]  get => _headerSize; [MethodImpl(MethodImplOptions.NoInlining)]  private set => _headerSize = value; }
        public uint ObjectSize { [MethodImpl(MethodImplOptions.NoInlining)]  get => _objectSize; [MethodImpl(MethodImplOptions.NoInlining)]  private set => _objectSize = value; }
        public uint AllocationTableBlockSize { [MethodImpl(MethodImplOptions.NoInlining)]  get => _atbSize; [MethodImpl(MethodImplOptions.NoInlining)]  private set => _atbSize = value; }
        public byte AllocationTableIndexSize { [MethodImpl(MethodImplOptions.NoInlining)]  get => _atiSize; [MethodImpl(MethodImplOptions.NoInlining)]  private set => _atiSize = value; }
        public uint NextAllocationTableSectionOffset { [MethodImpl(MethodImplOptions.NoInlining)]  get => _nextAtsOffset; [MethodImpl(MethodImplOptions.NoInlining)]  private set => _nextAtsOffset = value; }
        public uint DataSectionStartOffset { [MethodImpl(MethodImplOptions.NoInlining)]  get => _dataStartOffset; [MethodImpl(MethodImplOptions.NoInlining)]  private set => _dataStartOffset = value; }
        public uint DataSectionEndOffset { [MethodImpl(MethodImplOptions.NoInlining)]  get => _dataEndOffset; [MethodImpl(MethodImplOptions.NoInlining)]  private set => _dataEndOffset = value; }
        public DateTime RecordStart { [MethodImpl(MethodImplOptions.NoInlining)]  get => _recordStart; [MethodImpl(MethodImplOptions.NoInlining)]  private set => _recordStart = value; }
        public uint CurrentSampleNumber { [MethodImpl(MethodImplOptions.NoInlining)]  get => _currentSample; [MethodImpl(MethodImplOptions.NoInlining)]  private set => _currentSample = value; }
        public byte[] ReservedBytes { [MethodImpl(MethodImplOptions.NoInlining)]  get => _reservedBytes; [MethodImpl(MethodImplOptions.NoInlining)]  private set => _reservedBytes = value; }
        public List<AllocationTableBlock> ATBlocks { [MethodImpl(MethodImplOptions.NoInlining)]  get => _atBlocks; [MethodImpl(MethodImplOptions.NoInlining)]  private set => _atBlocks = value; }
        /// <summary>
        /// A next-section offset of 0 marks the final section, and ValidateATIndex skips all of its
        /// checks there.
        /// </summary>
        public bool IsLastSection { [MethodImpl(MethodImplOptions.NoInlining)]  get => NextAllocationTableSectionOffset == 0; }

        /// <summary>
        /// Shared by every instance; each constructor takes the next value.
        /// </summary>
        private static int ATS_Counter = 0;
        private int _ats_id;
        public int ATS_ID { [MethodImpl(MethodImplOptions.NoInlining)]  get => _ats_id; [MethodImpl(MethodImplOptions.NoInlining)]  private set => _ats_id = value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetCounter()
        {
            ATS_Counter = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            var str = new StringBuilder($"ATS=");
            str.Append(ATS_ID);
            str.Append($" | ObjectSize=");
            str.Append(ObjectSize);
            str.Append($"| RecordStart=");
            str.Append(RecordStart.ToString("yyyy/MM/dd HH:mm:ss"));
            str.Append($" | NextAllocationTableSectionOffset=");
            str.Append(NextAllocationTableSectionOffset);
            str.Append($" | DataSectionStartOffset=");
            str.Append(DataSectionStartOffset);
            str.Append($" | DataSectionEndOffset=");
            str.Append(DataSectionEndOffset);
            str.Append($" | CurrentSampleNumber=");
            str.Append(CurrentSampleNumber);
            return str.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AllocationTableSection()
        {
            ATS_ID = ATS_Counter++;
            // FillATBlocks replaces this list, so it stays empty until block parsing runs.
            ATBlocks = new List<AllocationTableBlock>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckATGUIDNumbers(byte[] dataBuffer, int fileHeaderOffset)
        {
            var headerGUIDBytes = new byte[16];
            // Array.Copy throws if fewer than 16 bytes follow fileHeaderOffset.
            Array.Copy(dataBuffer, fileHeaderOffset, headerGUIDBytes, 0, headerGUIDBytes.Length);
           
            var guidSection = new GUIDHeaderSection();
            var guidSectionType = guidSection.ReadSectionGUID(headerGUIDBytes);
            // Any section type other than Section5 stops parsing with a general Exception before
            // any field is set.
            if (guidSectionType != RecordSectionType.Section5)
            {
                throw new Exception(string.Format("Section isn't allocation table section. Maybe you is using incorrect recorder report file."));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void Parse(byte[] dataBuffer, TraceHelper traceHelper = null)
        {
            // Position 0 must be the start of the section's GUID. Each read below moves this
            // cursor forward by the field's width from FieldsLengths.
            int currentDatabufferPosition = 0;
            
            CheckATGUIDNumbers(dataBuffer, currentDatabufferPosition);
            currentDatabufferPosition += FieldsLengths.ObjectID;

            // Offsets after the 16-byte GUID: ObjectSize at 16, HeaderSize at 20 (read as ushort,
            // so 0-65535), block size at 22, index size byte at 26, next-section offset at 27,
            // data start at 31, data end at 35.
            ObjectSize = BitConverter.ToUInt32(dataBuffer, currentDatabufferPosition);
            currentDatabufferPosition += FieldsLengths.ObjectSize;

            HeaderSize = BitConverter.ToUInt16(dataBuffer, currentDatabufferPosition);
            currentDatabufferPosition += FieldsLengths.HeaderSize;

            AllocationTableBlockSize = BitConverter.ToUInt32(dataBuffer, currentDatabufferPosition);
            currentDatabufferPosition += FieldsLengths.AllocationTableBlockSize;

            AllocationTableIndexSize = dataBuffer[currentDatabufferPosition];
            currentDatabufferPosition += FieldsLengths.AllocationTableIndexSize;

            NextAllocationTableSectionOffset = BitConverter.ToUInt32(dataBuffer, currentDatabufferPosition);
            currentDatabufferPosition += FieldsLengths.NextAllocationTableSectionOffset;

            DataSectionStartOffset = BitConverter.ToUInt32(dataBuffer, currentDatabufferPosition);
            currentDatabufferPosition += FieldsLengths.DataSectionStartOffset;
            
            DataSectionEndOffset = BitConverter.ToUInt32(dataBuffer, currentDatabufferPosition);
            currentDatabufferPosition += FieldsLengths.DataSectionEndOffset;

            // The seven date bytes start at position 39, in this order: day, month, two year
            // bytes, hour, minute, second.
            var day = dataBuffer[currentDatabufferPosition];
            currentDatabufferPosition += FieldsLengths.DateTimeDigit;

            var month = dataBuffer[currentDatabufferPosition];
            currentDatabufferPosition += FieldsLengths.DateTimeDigit;

            // The year is stored in two bytes with the first holding the hundreds: year = first *
            // 100 + second.
            var year = dataBuffer[currentDatabufferPosition] * 100;
            currentDatabufferPosition += FieldsLengths.DateTimeDigit;
            year += dataBuffer[currentDatabufferPosition];
            currentDatabufferPosition += FieldsLengths.DateTimeDigit;

            var hour = dataBuffer[currentDatabufferPosition];
            currentDatabufferPosition += FieldsLengths.DateTimeDigit;

            var minute = dataBuffer[currentDatabufferPosition];
            currentDatabufferPosition += FieldsLengths.DateTimeDigit;

            var second = dataBuffer[currentDatabufferPosition];
            currentDatabufferPosition += FieldsLengths.DateTimeDigit;

            // The DateTime constructor throws ArgumentOutOfRangeException if any part is out of
            // range, such as month 0 or hour 24.
            RecordStart = new DateTime(year, month, day, hour, minute, second);

            // Read at position 46; the cursor then stands at 50, where the reserved tail begins.
            CurrentSampleNumber = BitConverter.ToUInt32(dataBuffer, currentDatabufferPosition);
            currentDatabufferPosition += FieldsLengths.CurrentSampleNumber;

            // Example: HeaderSize 32 gives 32 - 30 = 2 reserved bytes, copied from position 50.
            var unnededHeadersBytesDataSize = HeaderSize -  FieldsLengths.FieldsWithConstantLengthInHeader;
            // Rejects a HeaderSize below 30, or one larger than the buffer after its first 20
            // bytes. These checks run only after the fixed fields have been read, so a buffer
            // shorter than 50 bytes fails earlier, in the reads above.
            if (unnededHeadersBytesDataSize < 0
                || HeaderSize > dataBuffer.Length - FieldsLengths.ObjectIDAndSize)
            {
                throw new Exception(string.Format("Allocation table section header size {0} is out of range.", HeaderSize));
            }
            ReservedBytes = new byte[unnededHeadersBytesDataSize];
            Array.Copy(dataBuffer, currentDatabufferPosition, ReservedBytes, 0, unnededHeadersBytesDataSize);

            // The header is traced before the blocks are read, so it is logged even if block
            // parsing throws.
            traceHelper?.TraceData(TraceEventType.Information, this);

            FillATBlocks(dataBuffer, traceHelper);
 
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValidateATIndex(AllocationTableIndex ati)
        {
            // Entries in the last section are accepted as parsed.
            if (IsLastSection)
            {
                return;
            }
            // Both bounds are inclusive: with start 1000 and end 5000, offsets 1000 and 5000 pass,
            // while 999 and 5001 are marked invalid.
            if (ati.FilePacketOffset < DataSectionStartOffset
                || ati.FilePacketOffset > DataSectionEndOffset)
            {
                ati.MarkAsInvalid();
            }
            // A sample number below the section's current sample number is also marked invalid.
            // Both checks can fire, and the result is the same.
            if (ati.SampleNumber < CurrentSampleNumber)
            {
                ati.MarkAsInvalid();
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillATBlocks(byte[] dataBuffer, TraceHelper traceHelper)
        {
            //PCG_1.0.6_(5-3-6)_Section_5 - Allocation Table Section (12)
            ATBlocks = new List<AllocationTableBlock>();
            // The block size must leave room for entries after the header in the first block and
            // must fit in the buffer. For example, HeaderSize 32 needs a block size above 52.
            if (AllocationTableBlockSize <= (uint)(HeaderSize + FieldsLengths.ObjectIDAndSize)
                || AllocationTableBlockSize > (uint)dataBuffer.Length)
            {
                throw new Exception(string.Format("Allocation table block size {0} is out of range.", AllocationTableBlockSize));
            }
            // i is the block's byte position in dataBuffer and steps by the block size while it is
            // below ObjectSize. For example, ObjectSize 8192 with block size 4096 gives blocks at
            // 0 and 4096.
            for (int i = 0; i < ObjectSize; i += (int)AllocationTableBlockSize)
            {
                var atb = new AllocationTableBlock(this);
                byte[] atBlockAllocationTableBytes = null;
                // The first block shares its space with the GUID, ObjectSize and header, so only
                // the bytes after HeaderSize + 20 are entries. Block size 4096 with HeaderSize 32
                // gives 4044 bytes starting at position 52.
                if (i == 0)
                {
                    atBlockAllocationTableBytes = new byte[AllocationTableBlockSize - HeaderSize - FieldsLengths.ObjectIDAndSize];
                    Array.Copy(dataBuffer
                        , i + HeaderSize + FieldsLengths.ObjectIDAndSize
                        , atBlockAllocationTableBytes, 0
                        , atBlockAllocationTableBytes.Length);
                }
                else
                {
                    // Later blocks are copied whole. Array.Copy throws ArgumentException if a
                    // block would end past the buffer, which happens when ObjectSize reaches
                    // beyond dataBuffer.Length.
                    atBlockAllocationTableBytes = new byte[AllocationTableBlockSize];
                    Array.Copy(dataBuffer
                        , i
                        , atBlockAllocationTableBytes, 0
                        , atBlockAllocationTableBytes.Length);
                }

                // ValidateATIndex is bound to this section, so each entry it receives is checked
                // against this section's data range and current sample number.
                atb.Parse(atBlockAllocationTableBytes, new ValidateAllocationTableIndexCallback(ValidateATIndex), traceHelper);

                // The block's marker, found while it parsed, decides whether scanning goes on.
                if (atb.AllocationTableBlockMarker.IndexType == ATIndicesTypesEnum.ValidLastBlockMarker)
                {
                    // The last block is kept and scanning stops, even if ObjectSize would allow
                    // more blocks.
                    ATBlocks.Add(atb);
                    if (traceHelper != null)
                    {
                        traceHelper.TraceEvent(TraceEventType.Information, "ATBlocks.Count={0} " +
                        "| We have found the last block marker! [a valid marker for the last block in the Allocation Table Section]", new object[] { ATBlocks.Count });
                    }
                    break;
                }
                else if (atb.AllocationTableBlockMarker.IndexType == ATIndicesTypesEnum.ValidBlockMarker)
                {
                    ATBlocks.Add(atb);
                    if (traceHelper != null)
                    {
                        traceHelper.TraceEvent(TraceEventType.Information, "ATBlocks.Count={0} " +
                        "| We have found a block marker! [a valid marker for the next block in the Allocation Table Section]", new object[] { ATBlocks.Count });
                    }
                    continue;
                }
                else if (atb.AllocationTableBlockMarker.IndexType == ATIndicesTypesEnum.InvalidBlockMarker)
                {
                    // A block with an invalid marker is not added, and no later block is read.
                    if (traceHelper != null)
                    {
                        traceHelper.TraceEvent(TraceEventType.Warning, "ATBlocks.Count={0} " +
                        "| This block marker is invalid, search for more blocks is terminated!", new object[] { ATBlocks.Count });
                    }
                    break;
                }
            }

        }
    }
}
