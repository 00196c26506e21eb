/*
 * Turns one allocation table block's bytes into a list of fixed-size index entries that ends with
 * the block's marker entry. Parse first reads the last AllocationTableIndex.Size bytes as the
 * marker. If they are a marker, it reads entries from the start until it meets a marker, an
 * invalid marker or the end, then appends the marker. A static counter, zeroed by ResetCounter,
 * numbers blocks in the order they are built, and the parent section's ID joins that number to
 * form a text ID.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Text;
using NH301.IO.NR_Recorder.Record.Helpers;

namespace NH301.IO.NR_Recorder.Record.Section5
{
    /// <summary>
    /// 5.3.3- ALLOCATION TABLE BLOCK
    /// </summary>
    public class AllocationTableBlock
    {
        /// <summary>
        /// Entries of this block in file order; after Parse, on either path, the last item is
        /// AllocationTableBlockMarker.
        /// </summary>
        private List<AllocationTableIndex> atIndexes;
        public List<AllocationTableIndex> ATIndexes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return atIndexes; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { atIndexes = value; }
        }

        private AllocationTableIndex atBlockMarker;
        public AllocationTableIndex AllocationTableBlockMarker
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return atBlockMarker; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { atBlockMarker = value; }
        }

        /// <summary>
        /// Shared by every block, so IDs keep counting across sections until ResetCounter sets it
        /// back to 0; the constructor hands out 0, 1, 2 and so on.
        /// </summary>
        private static int ATB_Counter;

        /// <summary>
        /// 'Allocation Table Block' counter from 0, for debug needs
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetCounter()
        {
            ATB_Counter = 0;
        }

        private int atbId;
        public int ATB_ID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return atbId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set { atbId = value; }
        }

        /// <summary>
        /// Joins the parent section's ID and this block's ID, e.g. section 2 and block 5 give
        /// "2_5".
        /// </summary>
        public string AtbIdString
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_parentATS.ATS_ID.ToString() + "_" + ATB_ID.ToString(); }
        }
        private readonly AllocationTableSection m_parentATS;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder("ATB ID : ");
            sb.Append(ATB_ID);
            sb.Append(", ATIndexes.Count : ");
            sb.Append((ATIndexes == null) ? "null" : ATIndexes.Count.ToString());
            return sb.ToString();
        }
        public AllocationTableBlock(AllocationTableSection parent)
        {
            m_parentATS = parent;
            ATB_ID = ATB_Counter++;
            this.ATIndexes = new List<AllocationTableIndex>();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void Parse(byte[] atBlockBytes, ValidateAllocationTableIndexCallback validateATICallback, TraceHelper traceHelper)
        {
            ATIndexes = new List<AllocationTableIndex>();
            // The marker comes from the block's last AllocationTableIndex.Size bytes, not from the
            // scan below, and is built with no validation callback.
            AllocationTableBlockMarker = AllocationTableIndex.CreateATIndex(m_parentATS, this, atBlockBytes, (atBlockBytes.Length - AllocationTableIndex.Size), null);
            // Without a marker no entry is read: the list gets a single entry built from a
            // zero-filled buffer and the method returns before the scan.
            if (!AllocationTableBlockMarker.IsATBM)
            {
                byte[] fakeATI = new byte[AllocationTableIndex.Size];
                AllocationTableBlockMarker = AllocationTableIndex.CreateATIndex(m_parentATS, this, fakeATI, 0, null);
                AllocationTableBlockMarker.AddToCollection(ATIndexes);
                if (traceHelper != null)
                {
                    traceHelper.TraceEvent(TraceEventType.Warning, "Block Marker is not found in current Allocation Table Block", AllocationTableBlockMarker);
                    traceHelper.TraceEventContinue(TraceEventType.Warning, "Parent Allocation Table Section : ", m_parentATS);
                    traceHelper.TraceEventContinue(TraceEventType.Warning, "Allocation Table Block ID : ", ATB_ID);
                }
                return;
            }
            if (traceHelper != null)
                traceHelper.TraceEvent(TraceEventType.Information, "Recognized Valid Allocation Table Block Marker", AllocationTableBlockMarker);
            for (int startAtBlockIndexOffset = 0; startAtBlockIndexOffset < atBlockBytes.Length; )
            {
                var atIndex = AllocationTableIndex.CreateATIndex(m_parentATS, this, atBlockBytes, startAtBlockIndexOffset, validateATICallback);
                // An invalid marker ends the scan without being added, but the marker read from
                // the end is still appended after the loop.
                if (atIndex.IndexType == ATIndicesTypesEnum.InvalidBlockMarker)
                {
                    if (traceHelper != null)
                        traceHelper.TraceEvent(TraceEventType.Warning, "Invalid Block Marker was found in Allocation Block", atIndex);
                    break;
                }
                // A marker met during the scan is not added here, so the one read from the end is
                // added exactly once, after the loop.
                if (!atIndex.IsATBM)
                {
                    atIndex.AddToCollection(ATIndexes);
                    if (traceHelper != null)
                        traceHelper.TraceEvent(TraceEventType.Information, "Found Allocation Table Index", atIndex);
                }
                startAtBlockIndexOffset += AllocationTableIndex.Size;
                // Stops when another whole entry would not fit or a marker was just read; e.g.
                // with a length of 3.5 entries, the entries at 0, 1 and 2 entry sizes are read and
                // the half entry is left.
                if ((startAtBlockIndexOffset + AllocationTableIndex.Size > atBlockBytes.Length) || atIndex.IsATBM)
                    break;
            }
            AllocationTableBlockMarker.AddToCollection(ATIndexes);
            if (traceHelper != null)
                traceHelper.TraceEvent(TraceEventType.Information, "Aded Allocation Table Block Marker", AllocationTableBlockMarker);
        }
    }  //end of class
}
