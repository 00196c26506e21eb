/*
 * Stores the record header byte array passed to its constructor in a private field; Parse is
 * internal, so only code in this assembly can call it.
 */
using System.Runtime.CompilerServices;

namespace NH301.IO.NR_Recorder.Record.Section4
{
    public class Section4Manager
    {
        private byte[] _recordHeaderData;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Section4Manager(byte[] recordHeaderData)
        {
            _recordHeaderData = recordHeaderData;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void Parse()
        {
        }
    }
}
