/*
 * Decodes one 16-byte allocation table entry taken from a block buffer and classifies it as either
 * a regular index or a block marker. CreateATIndex is the entry point: it builds the instance,
 * copies the entry's bytes from the given offset, runs Parse, and hands non-marker entries to an
 * optional validation callback, which may call MarkAsInvalid. Two static counters are shared by
 * every instance. One numbers each construction, the other numbers each entry added through
 * AddToCollection, and ResetCounter puts both back to their start values. AtiIdString joins the
 * parent section's and block's IDs with these two numbers to label an entry.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using NH301.IO.NR_Recorder.Record.Helpers;
using System.Runtime.CompilerServices;

namespace NH301.IO.NR_Recorder.Record.Section5
{
    public class AllocationTableIndex
    {
        /// <summary>
        /// Next ATI_ID to hand out. Only AddToCollection advances it, so an entry that is never
        /// added to a list uses up no number.
        /// </summary>
        private static int ATI_Counter = 0;
        /// <summary>
        /// Starts at -1 because the constructor pre-increments it, which gives the first instance
        /// ID 0.
        /// </summary>
        private static int ATI_InstanceCounter = -1;
        private int ATI_InstanceID;
        public uint FilePacketOffset { get; private set; }
        public uint PacketSize { get; private set; }
        public uint SampleNumber { get; private set; }
        public byte SignalID { get; private set; }
        private int _ati_id;

        private AllocationTableSection m_parentATS;
        private AllocationTableBlock m_parentATB;

        /// <summary>
        /// 4 + 4 + 4 + 1 + 3 = 16 bytes; the last 3 are reserved and Parse does not read them.
        /// </summary>
        public static int Size { [MethodImpl(MethodImplOptions.NoInlining)]  get { return FieldsLengths.TotalFieldsLengths; } }

        private static class FieldsLengths
        {
            public static int FilePacketOffset = 4;
            public static int PacketSize = 4;
            public static int SampleNumber = 4;
            public static int SignalID = 1;
            public static int Reserved = 3;

            public static int TotalFieldsLengths = FilePacketOffset + PacketSize + SampleNumber + SignalID + Reserved;
        }

        /// <summary>
        /// Only the two valid marker types count. An entry typed InvalidBlockMarker, whether by
        /// Parse or by MarkAsInvalid, is not a marker here, so ToString prints all of its fields.
        /// </summary>
        public bool IsATBM { [MethodImpl(MethodImplOptions.NoInlining)] get { return IndexType == ATIndicesTypesEnum.ValidBlockMarker || IndexType == ATIndicesTypesEnum.ValidLastBlockMarker; } }

        public ATIndicesTypesEnum IndexType { [MethodImpl(MethodImplOptions.NoInlining)] get; private set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetCounter()
        {
            ATI_Counter = 0;
            ATI_InstanceCounter = -1;
        }
        public int ATI_ID { [MethodImpl(MethodImplOptions.NoInlining)] get => _ati_id; [MethodImpl(MethodImplOptions.NoInlining)] private set => _ati_id = value; }
        public string AtiIdString
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Example: section 0, block 3, ATI_ID 7 and instance 12 give "0-3-7-12". If either
                // parent is null, reading this throws NullReferenceException.
                return m_parentATS.ATS_ID.ToString() + "-" + m_parentATB.ATB_ID.ToString() + "-" + ATI_ID.ToString() + "-" + ATI_InstanceID.ToString();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            StringBuilder sb;
            // Markers carry no packet data, so for them only the ID and type are printed.
            if (!IsATBM)
            {
                sb = new StringBuilder($"ATI=");
                sb.Append(AtiIdString);
                sb.Append($" | Index type=");
                sb.Append(IndexType);
                sb.Append($" | Sample Number=");
                sb.Append(SampleNumber);
                sb.Append($" | SignalID=");
                sb.Append(SignalID);
                sb.Append($" | FileOffset=");
                sb.Append(FilePacketOffset);
            }
            else
            {
                sb = new StringBuilder($"ATI=");
                sb.Append(AtiIdString);
                sb.Append($" | Index type=");
                sb.Append(IndexType);
            }
            return sb.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private AllocationTableIndex(AllocationTableSection parentSection, AllocationTableBlock parentBlock)
        {
            m_parentATS = parentSection;
            m_parentATB = parentBlock;
            // The counter is shared across all sections and blocks, so instance IDs keep rising
            // until ResetCounter is called.
            ATI_InstanceID = ++ATI_InstanceCounter;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Parse(byte[] atiBytes)
        {
            int readingCursor = 0;

            // BitConverter reads in host byte order: bytes 0-3 hold the offset, 4-7 the packet
            // size and 8-11 the sample number.
            FilePacketOffset = BitConverter.ToUInt32(atiBytes, readingCursor);
            readingCursor += FieldsLengths.FilePacketOffset;

            PacketSize = BitConverter.ToUInt32(atiBytes, readingCursor);
            readingCursor += FieldsLengths.PacketSize;

            SampleNumber = BitConverter.ToUInt32(atiBytes, readingCursor);
            readingCursor += FieldsLengths.SampleNumber;

            // Byte 12; reserved bytes 13-15 are ignored.
            SignalID = atiBytes[readingCursor];

            // When packet size, sample number and signal ID are all zero the entry is a marker,
            // and its offset field holds the marker code: 1 gives ValidBlockMarker, 2 gives
            // ValidLastBlockMarker, and any other value, including 0, gives InvalidBlockMarker.
            if (SignalID == 0
                && PacketSize == 0
                && SampleNumber == 0
                )
            {
                if (FilePacketOffset == 1)
                {
                    IndexType = ATIndicesTypesEnum.ValidBlockMarker;
                }
                else if (FilePacketOffset == 2)
                {
                    IndexType = ATIndicesTypesEnum.ValidLastBlockMarker;
                }
                else
                {
                    IndexType = ATIndicesTypesEnum.InvalidBlockMarker;
                }
            }
            else
            {
                // A non-zero size, sample number or signal ID makes the entry a regular index,
                // whatever its offset.
                IndexType = ATIndicesTypesEnum.RegularIndex;
            }
  
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddToCollection(List<AllocationTableIndex> collection)
        {
            // A null collection leaves ATI_ID at 0 and does not move the shared counter.
            if (collection == null)
            {
                return;
            }
            ATI_ID = ATI_Counter++;
            collection.Add(this);
        }
        //PCG_1.0.6_(5-3-6)_Section_5 - Allocation Table Section (9)
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MarkAsInvalid()
        {
            // The parsed field values stay as they are; only the type changes.
            IndexType = ATIndicesTypesEnum.InvalidBlockMarker;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static AllocationTableIndex CreateATIndex(AllocationTableSection parentSection, AllocationTableBlock parentBlock, byte[] atBlockBytes, int offset, ValidateAllocationTableIndexCallback validateATICallback = null)
        {
            var outputAllocationTableIndex = new AllocationTableIndex(parentSection, parentBlock);
            var atiBytes = new byte[AllocationTableIndex.Size];
            Array.Copy(atBlockBytes, offset, atiBytes, 0, AllocationTableIndex.Size);
            outputAllocationTableIndex.Parse(atiBytes);

            // The callback gets the instance after Parse, so it can read the decoded fields and
            // change the type.
            if (validateATICallback != null && !outputAllocationTableIndex.IsATBM) // Do not validate block markers !
            {
                validateATICallback(outputAllocationTableIndex);
            }

            return outputAllocationTableIndex;
        }

    }
}
