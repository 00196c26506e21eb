// Stand-in for BrightIdeasSoftware.ObjectListView (ObjectListView library, not served by any registry here).
// Written from EMSApplication's calls: a details ListView that shows a list of objects through its
// OLVColumns (one row per object, one cell per column), sorts by a clicked column, formats rows with
// RowFormatter, draws cell images when owner drawn, shows/hides columns (AllColumns, IsVisible,
// ChangeToFilteredColumns), edits cells with CellEditStarting/CellEditFinishing, and raises the tool-tip,
// right-click, hyperlink and SelectionChanged events. setResources keeps the program's ResourceManager for
// the texts of ColumnSelectionForm.
namespace BrightIdeasSoftware
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// Shows a list of row objects in a details ListView. SetObjects copies the collection.
    /// BuildList is called by SetObjects, the Sorting setter, a column click and
    /// ChangeToFilteredColumns: it cancels any cell edit, orders the objects by the clicked column
    /// (or by the first column while Sorting is set), and makes one OLVListItem per object through
    /// FillItem. FillItem takes each shown column's text and ImageGetter value, then calls
    /// RowFormatter. Rows whose objects were selected before the rebuild are selected again. Cell
    /// editing puts a TextBox, or the control a CellEditStarting handler gives, over the cell;
    /// FinishCellEdit raises CellEditFinishing and writes the value back through the column's
    /// AspectName. Tool tips wait 500 ms on a new cell or header before asking CellToolTipShowing
    /// or HeaderToolTipShowing for their text.
    /// </summary>
    public class ObjectListView : ListView, ISupportInitialize
    {
        public enum CellEditActivateMode
        {
            None,
            SingleClick,
            DoubleClick
        }

        /// <summary>
        /// Only None exists in this stub, while the library also has values that let a header right
        /// click open an inline menu, a submenu or a dialog for choosing columns.
        /// </summary>
        public enum ColumnSelectBehaviour
        {
            None
        }

        private static ResourceManager resources;

        // Mono draws the column headers in a child control of its own and keeps the horizontal scroll offset
        // in a field; both are read so that hovering a header can raise HeaderToolTipShowing.
        private static readonly FieldInfo headerControlField =
            typeof(ListView).GetField("header_control", BindingFlags.NonPublic | BindingFlags.Instance);
        private static readonly FieldInfo hScrollOffsetField =
            typeof(ListView).GetField("h_marker", BindingFlags.NonPublic | BindingFlags.Instance);

        private readonly List<OLVColumn> allColumns = new List<OLVColumn>();
        private ArrayList objects = new ArrayList();
        private OLVColumn sortColumn;
        private SortOrder sortOrder = SortOrder.None;
        private SortOrder sorting = SortOrder.None;
        private bool selectionChangedPending;

        private CellEditEventArgs editArgs;
        private Control editControl;

        private readonly ToolTip cellToolTip = new ToolTip();
        private readonly Timer toolTipTimer = new Timer();
        private Font toolTipFont;
        private string toolTipText;
        private int tipColumnIndex = -1;
        private OLVListItem tipItem;
        private bool tipOnHeader;
        private Point tipLocation;
        private Control headerControl;

        public ObjectListView()
        {
            View = View.Details;
            toolTipTimer.Interval = 500;
            toolTipTimer.Tick += OnToolTipTimer;
            cellToolTip.Draw += OnToolTipDraw;
            cellToolTip.Popup += OnToolTipPopup;
        }

        /// <summary>Keeps the ResourceManager whose texts ColumnSelectionForm shows.</summary>
        public static void setResources(ResourceManager resourceManager)
        {
            resources = resourceManager;
        }

        internal static string GetText(string key, string text)
        {
            string found = resources == null ? null : resources.GetString(key);
            return string.IsNullOrEmpty(found) ? text : found;
        }

        #region Properties

        /// <summary>Every column of the list, shown or not; Columns holds the shown ones.</summary>
        public List<OLVColumn> AllColumns
        {
            get { return allColumns; }
        }

        /// <summary>The objects given to SetObjects.</summary>
        public IEnumerable Objects
        {
            get { return objects; }
        }

        /// <summary>The row objects of the selected rows, in list order.</summary>
        public IList SelectedObjects
        {
            get
            {
                ArrayList list = new ArrayList();
                foreach (int index in SelectedIndices.Cast<int>().OrderBy(i => i))
                    list.Add(((OLVListItem)Items[index]).RowObject);
                return list;
            }
        }

        /// <summary>Index of the first selected row, or -1.</summary>
        public int SelectedIndex
        {
            get { return SelectedIndices.Count > 0 ? SelectedIndices.Cast<int>().Min() : -1; }
        }

        public RowFormatterDelegate RowFormatter { get; set; }
        public CellEditActivateMode CellEditActivation { get; set; }
        /// <summary>The editor covers the whole cell, including its image.</summary>
        public bool CellEditUseWholeCell { get; set; }
        /// <summary>When owner drawn, cells of every column show their ImageGetter image, not only the first.</summary>
        public bool ShowImagesOnSubItems { get; set; }
        /// <summary>No FormatCell/FormatRow event is used by the program; kept as set.</summary>
        public bool UseCellFormatEvents { get; set; }
        /// <summary>Column choosing from a header right click: the program turns it off everywhere.</summary>
        public bool SelectColumnsOnRightClick { get; set; }
        /// <summary>
        /// Stored and read nowhere in this stub; in the library it keeps the column-choosing menu
        /// open after a column is ticked.
        /// </summary>
        public bool SelectColumnsMenuStaysOpen { get; set; }
        /// <summary>
        /// Stored only: this stub builds no column-choosing menu or dialog from a header right
        /// click, whatever the value, unlike the library.
        /// </summary>
        public ColumnSelectBehaviour SelectColumnsOnRightClickBehaviour { get; set; }

        /// <summary>Sorting by the first column until a column header is clicked.</summary>
        public new SortOrder Sorting
        {
            get { return sorting; }
            set
            {
                sorting = value;
                BuildList();
            }
        }

        #endregion

        #region Events

        public event CellEditEventHandler CellEditStarting;
        public event CellEditEventHandler CellEditFinishing;
        public event EventHandler<CellRightClickEventArgs> CellRightClick;
        public event EventHandler<ToolTipShowingEventArgs> CellToolTipShowing;
        public event EventHandler<ToolTipShowingEventArgs> HeaderToolTipShowing;
        public event EventHandler<HyperlinkClickedEventArgs> HyperlinkClicked;
        /// <summary>Raised once after a change of selection, however many rows changed.</summary>
        public event EventHandler SelectionChanged;

        #endregion

        #region Objects and rows

        public void SetObjects(IEnumerable collection)
        {
            objects = collection == null ? new ArrayList() : new ArrayList(collection.Cast<object>().ToList());
            BuildList();
        }

        public void ClearObjects()
        {
            SetObjects(null);
        }

        /// <summary>Empties the list: objects, rows and columns.</summary>
        public void Reset()
        {
            CancelCellEdit();
            objects = new ArrayList();
            sortColumn = null;
            sortOrder = SortOrder.None;
            Items.Clear();
            Columns.Clear();
            allColumns.Clear();
        }

        public void SelectObjects(IList modelObjects)
        {
            BeginUpdate();
            foreach (OLVListItem item in Items)
                item.Selected = modelObjects != null && modelObjects.Contains(item.RowObject);
            EndUpdate();
        }

        public void SelectAll()
        {
            BeginUpdate();
            foreach (ListViewItem item in Items)
                item.Selected = true;
            EndUpdate();
        }

        public void DeselectAll()
        {
            BeginUpdate();
            foreach (ListViewItem item in Items)
                item.Selected = false;
            EndUpdate();
        }

        /// <summary>The row at a display index.</summary>
        public OLVListItem GetItem(int index)
        {
            return (OLVListItem)Items[index];
        }

        public int GetItemCount()
        {
            return Items.Count;
        }

        /// <summary>The shown column at an index of Columns.</summary>
        public OLVColumn GetColumn(int index)
        {
            return Columns[index] as OLVColumn;
        }

        /// <summary>Takes the row's texts, images and format again from its row object.</summary>
        public void RefreshItem(OLVListItem item)
        {
            FillItem(item);
        }

        /// <summary>Shows the columns of AllColumns whose IsVisible is set, in the given view.</summary>
        public void ChangeToFilteredColumns(View view)
        {
            CancelCellEdit();
            EnsureAllColumns();
            foreach (ColumnHeader column in Columns)
            {
                OLVColumn olvColumn = column as OLVColumn;
                if (olvColumn != null)
                    olvColumn.LastDisplayIndex = column.DisplayIndex;
            }
            List<OLVColumn> shown = allColumns.Where(c => c.IsVisible).ToList();
            // columns shown before keep their display order; the others come at their place in AllColumns
            List<OLVColumn> displayOrder = shown
                .Select((c, i) => new { Column = c, Key = c.LastDisplayIndex >= 0 ? c.LastDisplayIndex : allColumns.IndexOf(c) })
                .OrderBy(x => x.Key)
                .Select(x => x.Column)
                .ToList();
            foreach (OLVColumn column in allColumns)
                column.LastDisplayIndex = -1;

            BeginUpdate();
            View = view;
            Columns.Clear();
            foreach (OLVColumn column in shown)
                Columns.Add(column);
            for (int i = 0; i < displayOrder.Count; i++)
                displayOrder[i].DisplayIndex = i;
            if (sortColumn != null && !shown.Contains(sortColumn))
                sortColumn = null;
            EndUpdate();
            BuildList();
        }

        internal void EnsureAllColumns()
        {
            if (allColumns.Count == 0)
                allColumns.AddRange(Columns.OfType<OLVColumn>());
        }

        private void BuildList()
        {
            CancelCellEdit();
            IList selected = SelectedObjects;
            IEnumerable<object> rows = objects.Cast<object>();
            OLVColumn column = sortColumn;
            SortOrder order = sortOrder;
            if (column == null && sorting != SortOrder.None && Columns.Count > 0)
            {
                column = Columns[0] as OLVColumn;
                order = sorting;
            }
            if (column != null && order != SortOrder.None)
            {
                IComparer<object> comparer = Comparer<object>.Create((a, b) => CompareValues(column, a, b));
                rows = order == SortOrder.Ascending ? rows.OrderBy(r => r, comparer) : rows.OrderByDescending(r => r, comparer);
            }

            BeginUpdate();
            Items.Clear();
            List<ListViewItem> items = new List<ListViewItem>();
            foreach (object row in rows)
            {
                OLVListItem item = new OLVListItem(row);
                FillItem(item);
                items.Add(item);
            }
            Items.AddRange(items.ToArray());
            foreach (OLVListItem item in Items)
                if (selected.Contains(item.RowObject))
                    item.Selected = true;
            EndUpdate();
        }

        private static int CompareValues(OLVColumn column, object a, object b)
        {
            object x = column.GetValue(a);
            object y = column.GetValue(b);
            bool xEmpty = x == null || x is DBNull;
            bool yEmpty = y == null || y is DBNull;
            if (xEmpty || yEmpty)
                return xEmpty == yEmpty ? 0 : (xEmpty ? -1 : 1);
            IComparable comparable = x as IComparable;
            if (comparable != null && x.GetType() == y.GetType())
                return comparable.CompareTo(y);
            return string.Compare(column.GetStringValue(a), column.GetStringValue(b), StringComparison.CurrentCultureIgnoreCase);
        }

        private void FillItem(OLVListItem item)
        {
            object row = item.RowObject;
            int count = Math.Max(Columns.Count, 1);
            item.CellImages = new object[count];
            for (int i = 0; i < Columns.Count; i++)
            {
                OLVColumn column = Columns[i] as OLVColumn;
                string text = column == null ? "" : column.GetStringValue(row);
                if (i == 0)
                    item.Text = text;
                else if (i < item.SubItems.Count)
                    item.SubItems[i].Text = text;
                else
                    item.SubItems.Add(text);
                if (column != null && column.ImageGetter != null)
                    item.CellImages[i] = column.ImageGetter(row);
            }
            while (item.SubItems.Count > count)
                item.SubItems.RemoveAt(item.SubItems.Count - 1);

            object image = item.CellImages[0];
            if (image is int)
                item.ImageIndex = (int)image;
            else if (image is string && ((string)image).Length > 0)
                item.ImageKey = (string)image;
            else
                item.ImageIndex = -1;

            if (RowFormatter != null)
                RowFormatter(item);
        }

        #endregion

        #region Sorting, clicks, selection

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            OLVColumn column = GetColumn(e.Column);
            if (column == null)
                return;
            if (column == sortColumn)
                sortOrder = sortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            else
            {
                sortColumn = column;
                sortOrder = SortOrder.Ascending;
            }
            BuildList();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            ListViewHitTestInfo hit = HitTest(e.Location);
            OLVListItem item = hit.Item as OLVListItem;
            if (item == null)
                return;
            int columnIndex = hit.SubItem == null ? -1 : item.SubItems.IndexOf(hit.SubItem);
            OLVColumn column = columnIndex >= 0 && columnIndex < Columns.Count ? GetColumn(columnIndex) : null;
            if (e.Button == MouseButtons.Right)
            {
                EventHandler<CellRightClickEventArgs> handler = CellRightClick;
                if (handler != null)
                    handler(this, new CellRightClickEventArgs(this, column, columnIndex));
            }
            else if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                if (column != null && column.Hyperlink && hit.SubItem != null && hit.SubItem.Text.Length > 0)
                {
                    EventHandler<HyperlinkClickedEventArgs> handler = HyperlinkClicked;
                    if (handler != null)
                        handler(this, new HyperlinkClickedEventArgs(this, column, columnIndex));
                }
                if (CellEditActivation == CellEditActivateMode.SingleClick)
                    StartCellEdit(item, columnIndex);
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (CellEditActivation != CellEditActivateMode.DoubleClick || e.Button != MouseButtons.Left)
                return;
            ListViewHitTestInfo hit = HitTest(e.Location);
            OLVListItem item = hit.Item as OLVListItem;
            if (item != null)
                StartCellEdit(item, hit.SubItem == null ? -1 : item.SubItems.IndexOf(hit.SubItem));
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (selectionChangedPending)
                return;
            selectionChangedPending = true;
            if (IsHandleCreated)
                BeginInvoke(new MethodInvoker(RaiseSelectionChanged));
            else
                RaiseSelectionChanged();
        }

        private void RaiseSelectionChanged()
        {
            selectionChangedPending = false;
            EventHandler handler = SelectionChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        #endregion

        #region Cell editing

        /// <summary>Starts editing a cell, as a click or double click would.</summary>
        public void EditSubItem(OLVListItem item, int subItemIndex)
        {
            StartCellEdit(item, subItemIndex);
        }

        private void StartCellEdit(OLVListItem item, int subItemIndex)
        {
            FinishCellEdit(false);
            if (item == null || subItemIndex < 0 || subItemIndex >= Columns.Count)
                return;
            OLVColumn column = GetColumn(subItemIndex);
            if (column == null || !column.IsEditable)
                return;
            EnsureVisible(item.Index);

            Rectangle bounds = GetCellBounds(item, subItemIndex);
            if (!CellEditUseWholeCell && GetCellImage(item, subItemIndex) != null)
            {
                int imageWidth = SmallImageList != null ? SmallImageList.ImageSize.Width + 2 : 0;
                bounds = new Rectangle(bounds.X + imageWidth, bounds.Y, Math.Max(bounds.Width - imageWidth, 1), bounds.Height);
            }
            CellEditEventArgs args = new CellEditEventArgs(column, item, subItemIndex, column.GetValue(item.RowObject), bounds);
            TextBox defaultEditor = new TextBox();
            defaultEditor.Text = column.GetStringValue(item.RowObject);
            defaultEditor.Bounds = bounds;
            defaultEditor.Font = Font;
            args.Control = defaultEditor;

            CellEditEventHandler handler = CellEditStarting;
            if (handler != null)
                handler(this, args);
            if (args.Control != defaultEditor)
                defaultEditor.Dispose();
            if (args.Cancel || args.Control == null)
            {
                if (args.Control != null)
                    args.Control.Dispose();
                return;
            }

            editArgs = args;
            editControl = args.Control;
            Controls.Add(editControl);
            editControl.BringToFront();
            editControl.Leave += OnEditorLeave;
            editControl.KeyDown += OnEditorKeyDown;
            editControl.Focus();
        }

        private Rectangle GetCellBounds(OLVListItem item, int subItemIndex)
        {
            Rectangle row = item.Bounds;
            ColumnHeader column = Columns[subItemIndex];
            int x = row.X;
            foreach (ColumnHeader other in Columns)
                if (other.DisplayIndex < column.DisplayIndex)
                    x += other.Width;
            return new Rectangle(x, row.Y, column.Width, row.Height);
        }

        private void OnEditorLeave(object sender, EventArgs e)
        {
            FinishCellEdit(false);
        }

        private void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                FinishCellEdit(false);
                Focus();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                FinishCellEdit(true);
                Focus();
            }
        }

        private void CancelCellEdit()
        {
            FinishCellEdit(true);
        }

        /// <summary>Ends the edit under way: raises CellEditFinishing, then writes the value back unless cancelled.</summary>
        private void FinishCellEdit(bool cancel)
        {
            CellEditEventArgs args = editArgs;
            Control control = editControl;
            if (args == null)
                return;
            editArgs = null;
            editControl = null;
            control.Leave -= OnEditorLeave;
            control.KeyDown -= OnEditorKeyDown;

            args.NewValue = GetEditorValue(control);
            args.Cancel = cancel;
            CellEditEventHandler handler = CellEditFinishing;
            if (handler != null)
                handler(this, args);
            if (!args.Cancel)
            {
                args.Column.PutValue(args.RowObject, args.NewValue);
                if (args.ListViewItem.ListView == this)
                    RefreshItem(args.ListViewItem);
            }
            Controls.Remove(control);
            control.Dispose();
        }

        private static object GetEditorValue(Control control)
        {
            ComboBox comboBox = control as ComboBox;
            if (comboBox != null)
                return comboBox.SelectedItem ?? comboBox.Text;
            CheckBox checkBox = control as CheckBox;
            if (checkBox != null)
                return checkBox.Checked;
            DateTimePicker picker = control as DateTimePicker;
            if (picker != null)
                return picker.Value;
            NumericUpDown numeric = control as NumericUpDown;
            if (numeric != null)
                return numeric.Value;
            return control.Text;
        }

        #endregion

        #region Drawing

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            // details rows are drawn cell by cell in OnDrawSubItem
            e.DrawDefault = View != View.Details;
            base.OnDrawItem(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            base.OnDrawSubItem(e);
            if (e.DrawDefault)
                return;
            OLVListItem item = e.Item as OLVListItem;
            if (item == null)
            {
                e.DrawDefault = true;
                return;
            }
            bool selected = item.Selected && (ContainsFocus || !HideSelection) && (FullRowSelect || e.ColumnIndex == 0);
            ListViewItem.ListViewSubItem subItem = e.SubItem;
            Color back = selected ? SystemColors.Highlight : (item.UseItemStyleForSubItems ? item.BackColor : subItem.BackColor);
            Color fore = selected ? SystemColors.HighlightText : (item.UseItemStyleForSubItems ? item.ForeColor : subItem.ForeColor);
            Rectangle bounds = e.Bounds;
            using (SolidBrush brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, bounds);

            Image image = (e.ColumnIndex == 0 || ShowImagesOnSubItems) ? GetCellImage(item, e.ColumnIndex) : null;
            if (image != null)
            {
                int top = bounds.Y + Math.Max((bounds.Height - image.Height) / 2, 0);
                e.Graphics.DrawImage(image, bounds.X + 2, top, image.Width, Math.Min(image.Height, bounds.Height));
                bounds = new Rectangle(bounds.X + image.Width + 4, bounds.Y, Math.Max(bounds.Width - image.Width - 4, 0), bounds.Height);
            }

            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            HorizontalAlignment alignment = Columns[e.ColumnIndex].TextAlign;
            if (alignment == HorizontalAlignment.Center)
                flags |= TextFormatFlags.HorizontalCenter;
            else if (alignment == HorizontalAlignment.Right)
                flags |= TextFormatFlags.Right;
            Font font = item.UseItemStyleForSubItems ? item.Font : subItem.Font;
            TextRenderer.DrawText(e.Graphics, subItem.Text, font, bounds, fore, flags);
        }

        private Image GetCellImage(OLVListItem item, int columnIndex)
        {
            if (columnIndex >= item.CellImages.Length)
                return null;
            object image = item.CellImages[columnIndex];
            if (image is Image)
                return (Image)image;
            ImageList images = SmallImageList;
            if (images == null)
                return null;
            if (image is int)
            {
                int index = (int)image;
                return index >= 0 && index < images.Images.Count ? images.Images[index] : null;
            }
            string key = image as string;
            if (!string.IsNullOrEmpty(key) && images.Images.ContainsKey(key))
                return images.Images[key];
            return null;
        }

        #endregion

        #region Tool tips

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // When ListView has no private header field of this name, headerControl stays null and
            // OnHeaderMouseMove is never attached. Header tool tips are then never tracked and
            // HeaderToolTipShowing is never raised in this stub, whereas the library raises it
            // from its own header control.
            if (headerControl == null && headerControlField != null)
            {
                headerControl = headerControlField.GetValue(this) as Control;
                if (headerControl != null)
                {
                    headerControl.MouseMove += OnHeaderMouseMove;
                    headerControl.MouseLeave += OnTipMouseLeave;
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ListViewHitTestInfo hit = HitTest(e.Location);
            OLVListItem item = hit.Item as OLVListItem;
            int columnIndex = item == null ? -1 : (hit.SubItem == null ? -1 : item.SubItems.IndexOf(hit.SubItem));
            TrackToolTip(false, item, columnIndex, e.Location);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            OnTipMouseLeave(this, e);
        }

        private void OnHeaderMouseMove(object sender, MouseEventArgs e)
        {
            int offset = hScrollOffsetField != null ? (int)hScrollOffsetField.GetValue(this) : 0;
            int x = -offset;
            int columnIndex = -1;
            foreach (ColumnHeader column in Columns.Cast<ColumnHeader>().OrderBy(c => c.DisplayIndex))
            {
                if (e.X >= x && e.X < x + column.Width)
                {
                    columnIndex = column.Index;
                    break;
                }
                x += column.Width;
            }
            Point location = PointToClient(headerControl.PointToScreen(e.Location));
            TrackToolTip(true, null, columnIndex, location);
        }

        private void OnTipMouseLeave(object sender, EventArgs e)
        {
            TrackToolTip(false, null, -1, Point.Empty);
        }

        /// <summary>Starts the tip's delay when the mouse comes to another cell or header.</summary>
        private void TrackToolTip(bool onHeader, OLVListItem item, int columnIndex, Point location)
        {
            if (onHeader == tipOnHeader && item == tipItem && columnIndex == tipColumnIndex)
                return;
            tipOnHeader = onHeader;
            tipItem = item;
            tipColumnIndex = columnIndex;
            tipLocation = location;
            toolTipTimer.Stop();
            cellToolTip.Hide(this);
            if (columnIndex >= 0)
                toolTipTimer.Start();
        }

        private void OnToolTipTimer(object sender, EventArgs e)
        {
            toolTipTimer.Stop();
            if (tipColumnIndex < 0 || tipColumnIndex >= Columns.Count || editArgs != null || IsDisposed)
                return;
            OLVColumn column = GetColumn(tipColumnIndex);
            ToolTipShowingEventArgs args = new ToolTipShowingEventArgs(this, column, tipColumnIndex,
                tipOnHeader && column != null ? column.ToolTipText : null);
            EventHandler<ToolTipShowingEventArgs> handler = tipOnHeader ? HeaderToolTipShowing : CellToolTipShowing;
            if (handler != null)
                handler(this, args);
            if (string.IsNullOrEmpty(args.Text))
                return;
            toolTipFont = args.Font;
            toolTipText = args.Text;
            cellToolTip.OwnerDraw = toolTipFont != null;
            int duration = args.AutoPopDelay > 0 ? args.AutoPopDelay : 5000;
            cellToolTip.Show(args.Text, this, tipLocation.X + 12, tipLocation.Y + 18, duration);
        }

        private void OnToolTipPopup(object sender, PopupEventArgs e)
        {
            if (toolTipFont != null)
            {
                Size size = TextRenderer.MeasureText(toolTipText, toolTipFont);
                e.ToolTipSize = new Size(size.Width + 8, size.Height + 6);
            }
        }

        private void OnToolTipDraw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            TextRenderer.DrawText(e.Graphics, e.ToolTipText, toolTipFont ?? Font, e.Bounds, SystemColors.InfoText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
        }

        #endregion

        void ISupportInitialize.BeginInit()
        {
            BeginUpdate();
        }

        void ISupportInitialize.EndInit()
        {
            EndUpdate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTipTimer.Dispose();
                cellToolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
