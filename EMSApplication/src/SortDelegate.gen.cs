using System.Windows.Forms;
using BrightIdeasSoftware;

using EvdaTix;
namespace EMSApplication
{
    /// <summary>
    /// This delegate can be installed into this ObjectListView to manage certain tedious operations.
    /// </summary>
    /// <param name="column">The column.</param>
    /// <param name="sortOrder">The sort order.</param>
    public delegate void SortDelegate(OLVColumn column, SortOrder sortOrder);
}
