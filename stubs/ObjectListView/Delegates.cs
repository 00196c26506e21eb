// Stand-in for the ObjectListView library (BrightIdeasSoftware): the delegates and event arguments that
// EMSApplication names (AspectGetter/ImageGetter/RowFormatter delegates, cell editing, tool tips,
// right click, hyperlink click). Written from EMSApplication's calls.
namespace BrightIdeasSoftware
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>Gives the value a column shows for a row object.</summary>
    public delegate object AspectGetterDelegate(object rowObject);

    /// <summary>Gives the image of a cell: an index or a key into SmallImageList, or an Image.</summary>
    public delegate object ImageGetterDelegate(object rowObject);

    /// <summary>Formats a row (colours, tool tip) each time it is built or refreshed.</summary>
    public delegate void RowFormatterDelegate(OLVListItem olvItem);

    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);

    /// <summary>A cell is about to be edited (Control is the editor) or its edit is ending.</summary>
    public class CellEditEventArgs : EventArgs
    {
        internal CellEditEventArgs(OLVColumn column, OLVListItem item, int subItemIndex, object value, Rectangle cellBounds)
        {
            Column = column;
            ListViewItem = item;
            SubItemIndex = subItemIndex;
            Value = value;
            CellBounds = cellBounds;
        }

        public OLVColumn Column { get; private set; }
        public OLVListItem ListViewItem { get; private set; }
        public int SubItemIndex { get; private set; }
        public object RowObject { get { return ListViewItem.RowObject; } }
        /// <summary>The cell's value when the edit started.</summary>
        public object Value { get; private set; }
        public Rectangle CellBounds { get; private set; }
        /// <summary>The editing control; a handler of CellEditStarting may put its own.</summary>
        public Control Control { get; set; }
        /// <summary>Starting: no edit. Finishing: the value is not written back.</summary>
        public bool Cancel { get; set; }
        internal object NewValue { get; set; }
    }

    /// <summary>Something happened to a cell (or a header) of an ObjectListView.</summary>
    public class CellEventArgs : EventArgs
    {
        internal CellEventArgs(ObjectListView listView, OLVColumn column, int columnIndex)
        {
            ListView = listView;
            Column = column;
            ColumnIndex = columnIndex;
        }

        public ObjectListView ListView { get; private set; }
        /// <summary>The column, or null when the point is on no column.</summary>
        public OLVColumn Column { get; private set; }
        /// <summary>Index of the column in Columns, or -1.</summary>
        public int ColumnIndex { get; private set; }
    }

    public class CellRightClickEventArgs : CellEventArgs
    {
        internal CellRightClickEventArgs(ObjectListView listView, OLVColumn column, int columnIndex)
            : base(listView, column, columnIndex) { }
    }

    public class HyperlinkClickedEventArgs : CellEventArgs
    {
        internal HyperlinkClickedEventArgs(ObjectListView listView, OLVColumn column, int columnIndex)
            : base(listView, column, columnIndex) { }
    }

    /// <summary>A tool tip is about to show; a handler may change its text, font and delay.</summary>
    public class ToolTipShowingEventArgs : CellEventArgs
    {
        internal ToolTipShowingEventArgs(ObjectListView listView, OLVColumn column, int columnIndex, string text)
            : base(listView, column, columnIndex)
        {
            Text = text;
        }

        /// <summary>The text to show; none when null or empty.</summary>
        public string Text { get; set; }
        public Font Font { get; set; }
        /// <summary>Milliseconds the tip stays; 0 keeps the default.</summary>
        public int AutoPopDelay { get; set; }
    }
}
