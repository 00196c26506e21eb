/*
 * Owns one AllocationTable, created in the constructor, and passes Parse's file name, offset and
 * trace flag on to it unchanged. Code outside this class can read AllocTable but cannot replace
 * it.
 */
using System.Runtime.CompilerServices;

namespace NH301.IO.NR_Recorder.Record.Section5
{
    public class Section5Manager
    {
        public AllocationTable AllocTable { [MethodImpl(MethodImplOptions.NoInlining)] get; private set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Section5Manager()
        {
            AllocTable = new AllocationTable();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void Parse(string FileName, int offset, bool withTrace = false)
        {
            AllocTable.Parse(FileName, offset, withTrace);
        }
    }
}
