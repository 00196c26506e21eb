using EvdaTix;
namespace EMSApplication
{
    /// <summary>
    /// These delegates can be installed to this ObjectListView to manage certain tedious operations.
    /// </summary>
    public delegate void RowFormatterDelegate(OLVListItem olvItem);
}
