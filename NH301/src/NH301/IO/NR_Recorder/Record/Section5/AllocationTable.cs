using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Linq;
using NH301.IO.NR_Recorder.Record.Helpers;

namespace NH301.IO.NR_Recorder.Record.Section5
{
    /////-------------------------------------------------------------------------------------------------
    ///// <summary> Section 5.3 - NR Recorder Device Medium Storage Allocation Table </summary>
    /////-------------------------------------------------------------------------------------------------
    public class AllocationTable
    {
        /// <summary>
        /// Stores 'Allocation Table Sections' collection   (zero 'Allocation Table Section' object at least)
        /// </summary>
        private List<AllocationTableSection> atSections;
        /// <summary>
        /// Never null after construction. Parse appends without clearing, so a second Parse keeps
        /// the sections of the first.
        /// </summary>
        public List<AllocationTableSection> ATSections
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return atSections; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { atSections= value; }
        }

        public AllocationTable()
        {
            this.ATSections = new List<AllocationTableSection>();
        }
        /// <summary>
        /// Parse some part of binary file that is located in range [offset, Sections allocation table end]
        /// Collects information about 'Allocation Table Section' objects into 'atSections' collection field.
        /// </summary>
        /// <param name="FileName">Binary file to be parsed</param>
        /// <param name="offset">Start offset for the parsed buffer</param>
        /// <param name="withTrace">With trace ?</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void Parse(string FileName, int offset, bool withTrace)
        {
            bool hasNextAtSections = true;
            TraceHelper traceHelper = null;
            // Each new section, block and index takes its ID from these static counters, so
            // resetting them makes IDs start at 0 for this file.
            AllocationTableSection.ResetCounter();
            AllocationTableBlock.ResetCounter();
            AllocationTableIndex.ResetCounter();
            using (FileStream fs = File.OpenRead(FileName))
            using (BinaryReader br = new BinaryReader(fs))
            {
                if (withTrace && TraceHelper.IsTracingActive)
                {
                    traceHelper = new TraceHelper("14_Parse Sections Allocation Tables and Blocks", Path.GetFileNameWithoutExtension(FileName), System.Diagnostics.SourceLevels.All);
                    traceHelper.TraceEvent(TraceEventType.Start, null);
                }
                while (hasNextAtSections)
                {
                    // The section size field follows the ObjectID field. It is read first to learn
                    // how many bytes the whole section spans, and then the stream goes back to the
                    // section start.
                    br.BaseStream.Position = offset + AllocationTableSection.FieldsLengths.ObjectID;
                    byte[] atSectionSizeBuffer = new byte[sizeof(uint)];
                    br.Read(atSectionSizeBuffer, 0, atSectionSizeBuffer.Length);
                    br.BaseStream.Position = offset;
                    uint tempAtSize = BitConverter.ToUInt32(atSectionSizeBuffer, 0);
                    // Checked before the buffer is allocated, so a size larger than the file fails
                    // here.
                    if (tempAtSize > br.BaseStream.Length)
                        throw new Exception("Size of Allocation Table Block is bigger than rest of file.");
                    var rawBuffer = new byte[tempAtSize];
                    br.Read(rawBuffer, 0, rawBuffer.Length);

                    AllocationTableSection ats = new AllocationTableSection();
                    ats.Parse(rawBuffer, traceHelper);
                    ATSections.Add(ats);

                    // Sections form a chain: each gives the absolute file offset of the next, and
                    // the last carries a flag that ends the walk.
                    if (ats.IsLastSection)
                        break;

                    offset = (int)ats.NextAllocationTableSectionOffset;
                }
                if (withTrace && TraceHelper.IsTracingActive)
                {
                    traceHelper.TraceEvent(TraceEventType.Stop, "End of Parse Sections and Blocks");
                    traceHelper.CloseTrace();
                }
            }
        }
    } // end of class  AllocationTable
}
