/*
 * Marker codes for allocation table entries, with -1 for a regular index, plus a per-entry
 * callback.
 */
namespace NH301.IO.NR_Recorder.Record.Section5
{
    public enum ATIndicesTypesEnum
    {
        RegularIndex = -1,
        ValidBlockMarker = 0x01,
        ValidLastBlockMarker = 0x02,
        InvalidBlockMarker = 0x03
    }

    public delegate void ValidateAllocationTableIndexCallback(AllocationTableIndex ati);
}
