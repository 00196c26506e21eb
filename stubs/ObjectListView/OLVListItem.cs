// Stand-in for BrightIdeasSoftware.OLVListItem (ObjectListView library): the row of an ObjectListView,
// holding its row object (also in Tag, where EMSApplication looks for it) and the image of each cell.
namespace BrightIdeasSoftware
{
    using System.Windows.Forms;

    public class OLVListItem : ListViewItem
    {
        internal OLVListItem(object rowObject)
        {
            RowObject = rowObject;
        }

        /// <summary>The object this row shows.</summary>
        public object RowObject
        {
            get { return Tag; }
            set { Tag = value; }
        }

        /// <summary>What each column's ImageGetter gave for this row (index, key or Image), by column index.</summary>
        internal object[] CellImages = new object[0];
    }
}
