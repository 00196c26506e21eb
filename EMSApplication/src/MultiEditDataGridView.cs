using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Data;
using System.Runtime.CompilerServices;

namespace EMSApplication
{
    /// <summary>
    /// DataGridView with drag auto-fill, clipboard copy and paste, and row edit sizing. It reports
    /// row changes to the form passed to initForm. That form must implement Interface, or the casts
    /// throw and are swallowed.
    /// </summary>
    public class MultiEditDataGridView : DataGridView
    {
        /// <summary>
        /// A start index of -1 means no auto-fill is in progress. The drag, drop and paint
        /// overrides all check for -1.
        /// </summary>
        private int m_AutoFillRowStartIndex;
        private int m_AutoFillColumnStartIndex;

        /// <summary>
        /// The end indices hold the cell under the pointer, as updated by OnDragOver.
        /// </summary>
        private int m_AutoFillRowEndIndex;
        private int m_AutoFillColumnEndIndex;

        /// <summary>
        /// In multi-cell mode the source is a block from (ColumnStartIndex, RowStartIndex) to
        /// (ColumnStartIndex2, RowStartIndex2).
        /// </summary>
        private bool m_AutoFillMultipleCells;
        private int m_AutoFillRowStartIndex2;
        private int m_AutoFillColumnStartIndex2;

        private Form m_Form = null;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MultiEditDataGridView()
        {
            try
            {

                this.PreviewKeyDown += new PreviewKeyDownEventHandler(this.MultiEditDataGridView_PreviewKeyDown);
                this.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MultiEditDataGridView_CellContentClick);
                this.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MultiEditDataGridView_CellClick);
                this.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.MultiEditDataGridView_CellBeginEdit);
                this.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.MultiEditDataGridView_CellEndEdit);
                this.SelectionChanged += new System.EventHandler(this.MultiEditDataGridView_SelectionChanged);
                this.ColumnHeadersHeightChanged += new EventHandler(MultiEditDataGridView_ColumnHeadersHeightChanged);
                this.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(MultiEditDataGridView_ColumnHeaderMouseClick);
                this.RowHeightChanged += new DataGridViewRowEventHandler(MultiEditDataGridView_RowHeightChanged);

                // Without AllowDrop the grid raises no drag events, and OnDragOver and OnDragDrop
                // never run.
                this.AllowDrop = true;
                m_AutoFillRowStartIndex = -1;
                m_AutoFillColumnStartIndex = -1;
                m_AutoFillRowEndIndex = -1;
                m_AutoFillColumnEndIndex = -1;
            } catch { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void MultiEditDataGridView_RowHeightChanged(object sender, DataGridViewRowEventArgs e)
        {
            // Keeps every row at least as tall as RowTemplate.Height. Setting a row to exactly
            // that height in CellEndEdit does not trigger a further change.
            if (e.Row.Height < RowTemplate.Height)
                e.Row.Height = RowTemplate.Height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MultiEditDataGridView_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                // A header cell gives RowIndex -1. Rows[-1] then throws and the empty catch
                // swallows it.
                int index = Int32.Parse(e.RowIndex.ToString());
                // Resets the height doubled in CellBeginEdit. The reset to FullRowSelect below
                // runs only if updateData returns normally. With no form set, the call throws and
                // the grid stays in CellSelect.
                Rows[index].Height = RowTemplate.Height;
                ((Interface)(object)m_Form).updateData(index, -1);
                SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            } catch { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MultiEditDataGridView_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
        {
            try
            {
                int index = Int32.Parse(e.RowIndex.ToString());
                // Doubles the row height while a cell is edited and switches to per-cell
                // selection. CellEndEdit undoes both.
                Rows[index].Height = RowTemplate.Height * 2;
                SelectionMode = DataGridViewSelectionMode.CellSelect;
            } catch { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MultiEditDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            try {
                if (m_Form != null)
                {
                    int index;
                    foreach (object cell in this.SelectedCells)
                    {
                        // Only the first cell the SelectedCells collection yields is reported.
                        // With an empty selection updateData is not called.
                        index = Int32.Parse(((DataGridViewCell)cell).RowIndex.ToString());
                        ((Interface)(object)m_Form).updateData(index, -1);
                        break;
                    }
                }
            } catch { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void MultiEditDataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try {
                if (m_Form != null && m_Form is Devices)
                {
                    // Only a click on the CheckDevice column sets every row to the header's
                    // CheckAll state. setSelected and reconstructList run for any header click on
                    // a Devices form.
                    if (this.Columns[e.ColumnIndex].Name == "CheckDevice")
                    {
                        for (int i = 0; i < this.Rows.Count; i++)
                            this.Rows[i].Cells["CheckDevice"].Value = ((Devices)(object)m_Form).m_checkHeader.CheckAll;
                    }
                    ((Devices)(object)m_Form).setSelected();
                    ((Devices)(object)m_Form).reconstructList();
                }
            } catch { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void MultiEditDataGridView_ColumnHeadersHeightChanged(object sender, EventArgs e)
        {
            // Unlike the other handlers this one has no try, so exceptions from the resize handler
            // propagate.
            if (m_Form != null && m_Form is Devices)
                ((Devices)(object)m_Form).Devices_SizeChanged(m_Form, EventArgs.Empty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void MultiEditDataGridView_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
           
             try
             {
                 
                 if (m_Form != null)
                 {
                     // A header click passes -1 as the row to updateData.
                     int index = Int32.Parse(e.RowIndex.ToString());

                     ((Interface)(object)m_Form).updateData(index, -1);
                }
            } catch { } 
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void initForm(System.Windows.Forms.Form form)
        {
            try
            {
                m_Form = form;
            } catch { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MultiEditDataGridView_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (m_Form != null)
                {
                    if (m_Form is Devices)
                    {
                        int index = Int32.Parse(e.RowIndex.ToString());
                        if (e.ColumnIndex == 0)
                        {
                            // A value of "0" becomes "1"; any other value becomes "0". Refresh
                            // repaints the toggled cell at once.
                            if (this.Rows[index].Cells[e.ColumnIndex].EditedFormattedValue.ToString().Equals("0"))
                            {
                                this.Rows[index].Cells[e.ColumnIndex].Value = "1";
                            }
                            else
                            {
                                this.Rows[index].Cells[e.ColumnIndex].Value = "0";
                            }
                            ((Devices)(object)m_Form).setSelected();
                            this.Refresh();
                        }
                    }
                   
                    // For ABPMReviewForm, clicks in column 0 are forwarded with their column index
                    // instead of -1.
                    if (m_Form is ABPMReviewForm && e.ColumnIndex == 0)
                        ((Interface)(object)m_Form).updateData(e.RowIndex, e.ColumnIndex);
                } 
            } catch { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // Any exception from the base mouse handling is swallowed here.
                base.OnMouseDown(e);
            } catch { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnDragOver(DragEventArgs drgevent)
        {
            try {
                if (m_AutoFillColumnStartIndex != -1 && m_AutoFillRowStartIndex != -1)
                {
                    // The Copy effect is set only while a fill start cell is recorded. A pointer
                    // outside any cell leaves the previous end cell in place.
                    drgevent.Effect = DragDropEffects.Copy;
                    Point p = this.PointToClient(new Point(drgevent.X, drgevent.Y));
                    int col = this.HitTest(p.X, p.Y).ColumnIndex;
                    int row = this.HitTest(p.X, p.Y).RowIndex;
                    if (col != -1 && row != -1)
                    {
                        // A drop on the last row is pulled up one row, so the fill stops just
                        // above it. By default a DataGridView's last row is the placeholder for
                        // new entries.
                        if (row == this.RowCount - 1)
                        {
                            row--;
                        }
                        if (m_AutoFillMultipleCells == false)
                        {
                            m_AutoFillColumnEndIndex = col;
                            m_AutoFillRowEndIndex = row;
                        }
                        else
                        {
                            m_AutoFillColumnEndIndex = col;
                            m_AutoFillRowEndIndex = row;
                            // The pointer is held to one axis so the fill grows the source block
                            // straight out from one edge. Example with a block of columns 1–2 and
                            // rows 3–4: pointer at (col 5, row 7) is right of the block, so the
                            // end row snaps to 4 and the end is (5, 4); pointer at (col 2, row 8)
                            // lies within the block's columns, so the end column snaps to 2 and
                            // the end is (2, 8).
                            if (col > m_AutoFillColumnStartIndex2 || col < m_AutoFillColumnStartIndex)
                                m_AutoFillRowEndIndex = m_AutoFillRowStartIndex2;
                            else if (row > m_AutoFillRowStartIndex2 || col < m_AutoFillRowStartIndex)
                                m_AutoFillColumnEndIndex = m_AutoFillColumnStartIndex2;

                            if (row >= m_AutoFillRowStartIndex && row <= m_AutoFillRowStartIndex2)
                                m_AutoFillRowEndIndex = m_AutoFillRowStartIndex2;
                            if (col >= m_AutoFillColumnStartIndex && col <= m_AutoFillColumnStartIndex2)
                                m_AutoFillColumnEndIndex = m_AutoFillColumnStartIndex2;
                        }
                    }
                    this.Invalidate();
                }

                base.OnDragOver(drgevent);
            } catch { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnDragDrop(DragEventArgs drgevent)
        {
           
            try
            {
                if (m_AutoFillMultipleCells == false)
                {
                    if (m_AutoFillColumnStartIndex != -1 && m_AutoFillRowStartIndex != -1 && m_AutoFillColumnEndIndex != -1 && m_AutoFillRowEndIndex != -1)
                    {
                        object s = this[m_AutoFillColumnStartIndex, m_AutoFillRowStartIndex].Value;
                        int i1, i2, j1, j2;

                        if (m_AutoFillColumnStartIndex > m_AutoFillColumnEndIndex)
                        {
                            j1 = m_AutoFillColumnEndIndex;
                            j2 = m_AutoFillColumnStartIndex;
                        }
                        else
                        {
                            j1 = m_AutoFillColumnStartIndex;
                            j2 = m_AutoFillColumnEndIndex;
                        }

                        if (m_AutoFillRowStartIndex > m_AutoFillRowEndIndex)
                        {
                            i1 = m_AutoFillRowEndIndex;
                            i2 = m_AutoFillRowStartIndex;
                        }
                        else
                        {
                            i1 = m_AutoFillRowStartIndex;
                            i2 = m_AutoFillRowEndIndex;
                        }

                        for (var i = i1; i <= i2; i++)
                        {
                            for (var j = j1; j <= j2; j++)
                            {
                                // The start cell is the source and is not written back.
                                if (!(i == m_AutoFillRowStartIndex && j == m_AutoFillColumnStartIndex))
                                {
                                    try {
                                        // Each target cell has its own try, so a read-only cell or
                                        // a failed Convert.ChangeType skips only that cell. A null
                                        // source converts to null for reference types and throws
                                        // for value types.
                                        if (!this[j, i].ReadOnly)
                                        {
                                            this[j, i].Value =
                                                   Convert.ChangeType(s, this[j, i].ValueType);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (m_AutoFillColumnStartIndex != -1 && m_AutoFillRowStartIndex != -1 && m_AutoFillColumnEndIndex != -1 && m_AutoFillRowEndIndex != -1)
                    {

                        // Only one direction is filled per drop. They are checked in the order
                        // down, up, right, left, so a pointer both below and right of the block
                        // fills downward only.
                        if (m_AutoFillRowEndIndex > m_AutoFillRowStartIndex2)
                        {
                            int distance = m_AutoFillRowStartIndex2 - m_AutoFillRowStartIndex + 1;
                            int iStart = 0;
                            for (var i = m_AutoFillRowStartIndex2 + 1; i <= m_AutoFillRowEndIndex; i++)
                            {
                                for (var j = m_AutoFillColumnStartIndex; j <= m_AutoFillColumnStartIndex2; j++)
                                {
                                    // Rows below the block copy from the block's rows top-down,
                                    // offset by iStart from the block's first row. iStart goes
                                    // back to 0 once it reaches distance, the block height.
                                    object s = this[j, m_AutoFillRowStartIndex + iStart].Value;
                                    try {
                                        if (!this[j, i].ReadOnly)
                                        {
                                            this[j, i].Value =
                                                   Convert.ChangeType(s, this[j, i].ValueType);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                if (iStart >= distance)
                                {
                                    iStart = 0;
                                }
                                iStart++;
                            }

                        }
                        else if (m_AutoFillRowEndIndex < m_AutoFillRowStartIndex)
                        {
                            int distance = m_AutoFillRowStartIndex2 - m_AutoFillRowStartIndex + 1;
                            int iStart = 0;
                            for (var i = m_AutoFillRowStartIndex - 1; i >= m_AutoFillRowEndIndex; i--)
                            {
                                for (var j = m_AutoFillColumnStartIndex; j <= m_AutoFillColumnStartIndex2; j++)
                                {
                                    // Rows above the block are walked upward and copy from the
                                    // block's rows bottom-up, starting at its last row.
                                    object s = this[j, m_AutoFillRowStartIndex2 - iStart].Value;
                                    try
                                    {
                                        if (!this[j, i].ReadOnly)
                                        {
                                            this[j, i].Value =
                                                   Convert.ChangeType(s, this[j, i].ValueType);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                if (iStart >= distance)
                                {
                                    iStart = 0;
                                }
                                iStart++;
                            }

                        }
                        else if (m_AutoFillColumnEndIndex > m_AutoFillColumnStartIndex2)
                        {
                            int distance = m_AutoFillColumnStartIndex2 - m_AutoFillColumnStartIndex + 1;
                            int iStart = 0;
                            for (var j = m_AutoFillColumnStartIndex2 + 1; j <= m_AutoFillColumnEndIndex; j++)
                            {
                                for (var i = m_AutoFillRowStartIndex; i <= m_AutoFillRowStartIndex2; i++)
                                {
                                    // Columns to the right copy from the block's columns left to
                                    // right, offset by iStart from its first column.
                                    object s = this[m_AutoFillColumnStartIndex + iStart, i].Value;
                                    try
                                    {
                                        if (!this[j, i].ReadOnly)
                                        {
                                            this[j, i].Value =
                                                   Convert.ChangeType(s, this[j, i].ValueType);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                if (iStart >= distance)
                                {
                                    iStart = 0;
                                }
                                iStart++;
                            }

                        }
                        else if (m_AutoFillColumnEndIndex < m_AutoFillColumnStartIndex)
                        {
                            int distance = m_AutoFillColumnStartIndex2 - m_AutoFillColumnStartIndex + 1;
                            int iStart = 0;
                            for (var j = m_AutoFillColumnStartIndex - 1; j >= m_AutoFillColumnEndIndex; j--)
                            {
                                for (var i = m_AutoFillRowStartIndex; i <= m_AutoFillRowStartIndex2; i++)
                                {
                                    // Columns to the left are walked leftward and copy from the
                                    // block's columns right to left, starting at its last column.
                                    object s = this[m_AutoFillColumnStartIndex2 - iStart, i].Value;
                                    try
                                    {
                                        if (!this[j, i].ReadOnly)
                                        {
                                            this[j, i].Value =
                                                   Convert.ChangeType(s, this[j, i].ValueType);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                if (iStart >= distance)
                                {
                                    iStart = 0;
                                }
                                iStart++;
                            }
                        }
                    }
                }
                // All fill state returns to -1 after every drop, so painting stops drawing the
                // outline. The Invalidate below repaints to erase it, and EndEdit commits the
                // filled values.
                m_AutoFillMultipleCells = false;
                m_AutoFillRowStartIndex = -1;
                m_AutoFillColumnStartIndex = -1;
                m_AutoFillRowEndIndex = -1;
                m_AutoFillColumnEndIndex = -1;
                m_AutoFillColumnStartIndex2 = -1;
                m_AutoFillRowStartIndex2 = -1;

                this.Invalidate();
                this.EndEdit();
                
                base.OnDragDrop(drgevent);
            } catch { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnCellPainting(System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            try {
                
                if (m_AutoFillMultipleCells == false)
                {
                    if (m_AutoFillColumnStartIndex != -1 && m_AutoFillRowStartIndex != -1 && m_AutoFillColumnEndIndex != -1 && m_AutoFillRowEndIndex != -1)
                    {

                        Pen penRectangle = new Pen(Color.Red, 1);
                        Pen penFocusCell = new Pen(Color.Blue, 2);

                        Rectangle currentCell = this.GetCellDisplayRectangle(m_AutoFillColumnStartIndex, m_AutoFillRowStartIndex, false);
                        Rectangle thisCell = this.GetCellDisplayRectangle(m_AutoFillColumnEndIndex, m_AutoFillRowEndIndex, false);

                        int width;
                        int left;
                        int height;
                        int top;

                        // The outline spans from the start cell's left edge to the end cell's
                        // right edge. Example: start X=100, end X=200, end width 60 gives left
                        // 100, width 160.
                        if (thisCell.X > currentCell.X)
                        {
                            width = thisCell.X - currentCell.X + thisCell.Width;
                            left = currentCell.X;
                        }
                        else
                        {
                            width = currentCell.X - thisCell.X + currentCell.Width;
                            left = thisCell.X;
                        }

                        if (thisCell.Y > currentCell.Y)
                        {
                            height = thisCell.Y - currentCell.Y + thisCell.Height;
                            top = currentCell.Y;
                        }
                        else
                        {
                            height = currentCell.Y - thisCell.Y + currentCell.Height;
                            top = thisCell.Y;
                        }

                        Rectangle rect = new Rectangle(left, top, width, height);

                        e.Graphics.DrawRectangle(penRectangle, rect);
                        e.Graphics.DrawRectangle(penFocusCell, currentCell);

                    }
                }
                else
                {
                    if (m_AutoFillColumnStartIndex != -1 && m_AutoFillRowStartIndex != -1 && m_AutoFillColumnEndIndex != -1 && m_AutoFillRowEndIndex != -1)
                    {

                        Pen penRectangle = new Pen(Color.Red, 1);
                        Pen penFocusCell = new Pen(Color.Blue, 2);

                        Rectangle currentCell = this.GetCellDisplayRectangle(m_AutoFillColumnStartIndex, m_AutoFillRowStartIndex, false);
                        Rectangle endCell = this.GetCellDisplayRectangle(m_AutoFillColumnStartIndex2, m_AutoFillRowStartIndex2, false);
                        Rectangle thisCell = this.GetCellDisplayRectangle(m_AutoFillColumnEndIndex, m_AutoFillRowEndIndex, false);

                        int width;
                        int left;
                        int height;
                        int top;

                        if (thisCell.X > currentCell.X)
                        {
                            width = thisCell.X - currentCell.X + thisCell.Width;
                            left = currentCell.X;
                        }
                        else
                        {
                            width = currentCell.X - thisCell.X + currentCell.Width;
                            left = thisCell.X;
                        }

                        if (thisCell.Y > currentCell.Y)
                        {
                            height = thisCell.Y - currentCell.Y + thisCell.Height;
                            top = currentCell.Y;
                        }
                        else
                        {
                            height = currentCell.Y - thisCell.Y + currentCell.Height;
                            top = thisCell.Y;
                        }

                        Rectangle rect = new Rectangle(left, top, width, height);

                        e.Graphics.DrawRectangle(penRectangle, rect);
                        // The blue outline marks the source block from the start cell to the
                        // Start2 cell. This assumes Start2 lies below and right of the start.
                        e.Graphics.DrawRectangle(penFocusCell, new Rectangle(currentCell.X, currentCell.Y, endCell.X - currentCell.X + endCell.Width, endCell.Y - currentCell.Y + endCell.Height));

                    }

                }
                base.OnCellPainting(e);
            } catch { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MultiEditDataGridView_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // If GetClipboardContent returns nothing, SetDataObject throws and the catch
                // leaves the clipboard unchanged.
                if (e.Control && e.KeyCode == Keys.C)
                {
                    //copy
                    Clipboard.SetDataObject(this.GetClipboardContent());
                }
                else if (e.Control && e.KeyCode == Keys.V)
                {
                    //paste
                    string s = Clipboard.GetData(DataFormats.Html) as string;
                    List<List<string>> rows = new List<List<string>>();
                    int r;
                    if (s != null)
                    {
                        Regex regexRows = new Regex(@"<TR>.*?</TR>", RegexOptions.IgnoreCase);
                        Regex regexCells = new Regex(@"<TD>.*?</TD>", RegexOptions.IgnoreCase);


                        // Only bare <TR> and <TD> tags with no attributes match. Without
                        // RegexOptions.Singleline a row or cell must open and close on the same
                        // line of the HTML.
                        for (Match mRow = regexRows.Match(s); !string.IsNullOrEmpty(mRow.Value); mRow = mRow.NextMatch())
                        {
                            int rowStartIndex = mRow.Index + mRow.Length;
                            int rowEndIndex = s.IndexOf("</TR>", rowStartIndex, StringComparison.InvariantCultureIgnoreCase);

                            Match mCell = regexCells.Match(s, rowStartIndex, rowEndIndex - rowStartIndex);
                            List<string> cells = new List<string>();
                            while (!string.IsNullOrEmpty(mCell.Value))
                            {
                                int cellStartIndex = mCell.Index + mCell.Length;
                                int cellEndIndex = s.IndexOf("</TD>", cellStartIndex, StringComparison.InvariantCultureIgnoreCase);

                                string html = s.Substring(cellStartIndex, cellEndIndex - cellStartIndex);
                                // Inner tags are stripped and line breaks are turned into \n. Of
                                // the entities only &nbsp; is decoded; others such as &amp; stay
                                // as they are.
                                html = Regex.Replace(html, @"<(.|\n)*?>", string.Empty, RegexOptions.IgnoreCase);
                                html = Regex.Replace(html, @"<(.|\n)*?>", string.Empty, RegexOptions.IgnoreCase);
                                html = Regex.Replace(html, @"\r\n?|\n", "\n", RegexOptions.IgnoreCase);
                                html = Regex.Replace(html, @"\r\n?|\n", "\n", RegexOptions.IgnoreCase);
                                html = html.Replace("&nbsp;", " ");

                                cells.Add(html);
                                mCell = mCell.NextMatch();
                            }
                            if (cells.Count > 0)
                                rows.Add(cells);
                        }
                    }
                    else
                    {
                        // The plain-text fallback splits lines on '\n' only, so text with \r\n
                        // keeps the \r on each line's last cell. Split always yields at least one
                        // element, so a trailing newline adds a final row holding a single empty
                        // string.
                        foreach (string row in Clipboard.GetText().Split('\n'))
                        {
                            List<string> cells = new List<string>(row.Split('\t'));
                            if (cells.Count > 0)
                                rows.Add(cells);
                        }
                    }

                    // With no current cell this throws and the outer catch drops the whole paste.
                    // Rows are filled starting at the current row.
                    r = this.CurrentCell.RowIndex;
                    // Rows are added so that one row stays free after the pasted block. Example:
                    // 10 rows, current row 8, 3 pasted rows: 8 + 3 > 9, so 2 rows are added,
                    // giving 12. The paste lands on rows 8–10.
                    if (r + rows.Count > this.Rows.Count - 1)
                    {
                        int rowsToAdd = r + rows.Count - this.Rows.Count + 1;
                        // Only an unbound grid or a BindingSource data source gets new rows. Any
                        // other data source gets none, and the break further down stops the paste
                        // at the last existing row.
                        if (this.DataSource == null)
                        {
                            this.Rows.Add(rowsToAdd);
                        }
                        else
                        {
                            
                            try
                            {
                                BindingSource source = this.DataSource as BindingSource;
                                if (source != null)
                                {
                                    // CancelEdit runs first so that a pending edit on the source
                                    // is discarded before the new items are added.
                                    source.CancelEdit();
                                    for (int i = 0; i < rowsToAdd; i++)
                                    {
                                        source.AddNew();
                                    }
                                }
                            }
                            catch { }
                        }
                    }
                    foreach (List<string> row in rows)
                    {
                        int c = this.CurrentCell.ColumnIndex;
                        foreach (string cell in row)
                        {
                            try
                            {
                                // Cells beyond the last column are dropped. c still advances after
                                // a read-only cell or a failed conversion, so later cells keep
                                // their column.
                                if (c < this.Columns.Count)
                                {
                                    DataGridViewCell cell2 = this[c, r];
                                    if (!cell2.ReadOnly)
                                    {
                                        cell2.Value = Convert.ChangeType(cell, cell2.ValueType);
                                    }
                                }
                            }
                            catch { }
                            c++;
                        }
                        r++;
                        if (r >= this.Rows.Count)
                            break;
                    }
                }
            } catch { }
        }

    }
}
