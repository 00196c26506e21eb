// Stand-in for the GridCtrl grid control (GridCtrl.Grid, GridCtrl.Cell; outside code, not served by any
// registry). Written from EMSApplication's MeasForm: rows and columns added one by one, cells addressed
// from 0 with GetCell(row, column), the first rows/columns fixed as headers, column widths through
// GetColumn(c).Size, cell colours, font style and alignment, single-cell selection with OnCellSelect,
// in-place editing when EditMode is set, tool tips with the cell text, and scroll bars.
namespace GridCtrl
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>A row or a column: Size is its height or width in pixels.</summary>
    public class GridObject
    {
        private readonly Grid m_Grid;
        private int m_Size;

        internal GridObject(Grid grid, int size)
        {
            m_Grid = grid;
            m_Size = size;
        }

        public int Size
        {
            get { return m_Size; }
            set
            {
                m_Size = Math.Max(0, value);
                m_Grid.Changed(true);
            }
        }
    }

    public class Cell
    {
        public enum HorizontalAlignmentType { Left, Center, Right }
        public enum VerticalAlignmentType { Top, Center, Bottom }

        private readonly Grid m_Grid;
        private object m_Value;
        private Color m_BackColor = Color.Empty;
        private Color m_TextColor = Color.Empty;
        private FontStyle m_FontStyle = FontStyle.Regular;
        private HorizontalAlignmentType m_HorizontalAlignment = HorizontalAlignmentType.Left;
        private VerticalAlignmentType m_VerticalAlignment = VerticalAlignmentType.Center;

        internal Cell(Grid grid, int row, int column)
        {
            m_Grid = grid;
            Row = row;
            Column = column;
        }

        public int Row { get; internal set; }
        public int Column { get; internal set; }

        public object Value { get { return m_Value; } set { m_Value = value; m_Grid.Changed(false); } }
        public Color BackColor { get { return m_BackColor; } set { m_BackColor = value; m_Grid.Changed(false); } }
        public Color TextColor { get { return m_TextColor; } set { m_TextColor = value; m_Grid.Changed(false); } }
        public FontStyle FontStyle { get { return m_FontStyle; } set { m_FontStyle = value; m_Grid.Changed(false); } }
        public HorizontalAlignmentType HorizontalAlignment { get { return m_HorizontalAlignment; } set { m_HorizontalAlignment = value; m_Grid.Changed(false); } }
        public VerticalAlignmentType VerticalAlignment { get { return m_VerticalAlignment; } set { m_VerticalAlignment = value; m_Grid.Changed(false); } }

        internal string Text { get { return m_Value == null ? string.Empty : Convert.ToString(m_Value); } }
    }

    public class Grid : UserControl
    {
        public enum GridLineStyle { None, Horizontal, Vertical, Both }
        public enum ImageStyleType { none }
        public enum SelectionModeType { None, SingleCell }

        public delegate void CellSelectDelegate(Cell cell);

        /// <summary>Raised when the user selects a cell.</summary>
        public event CellSelectDelegate OnCellSelect;

        public readonly List<GridObject> rowList = new List<GridObject>();
        public readonly List<GridObject> colList = new List<GridObject>();

        private readonly List<List<Cell>> m_Cells = new List<List<Cell>>();
        private readonly ToolTip m_ToolTip = new ToolTip();
        private int m_FixedRows;
        private int m_FixedColumns;
        private bool m_LockUpdates;
        private int m_GridOpacity = 100;
        private Color m_GridLineColor = SystemColors.ControlDark;
        private GridLineStyle m_GridLine = GridLineStyle.Both;
        private Cell m_Selected;
        private Cell m_ToolTipCell;
        private TextBox m_Editor;
        private Cell m_Edited;

        public Grid()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            AutoScroll = true;
            BackColor = SystemColors.Window;
        }

        public bool EditMode { get; set; }
        public bool ToolTips { get; set; }
        public Image Image { get; set; }
        public ImageStyleType ImageStyle { get; set; }
        public SelectionModeType SelectionMode { get; set; }

        public GridLineStyle GridLine { get { return m_GridLine; } set { m_GridLine = value; Changed(false); } }
        public Color GridLineColor { get { return m_GridLineColor; } set { m_GridLineColor = value; Changed(false); } }

        /// <summary>Opacity of the cell backgrounds, in percent.</summary>
        public int GridOpacity { get { return m_GridOpacity; } set { m_GridOpacity = Math.Max(0, Math.Min(100, value)); Changed(false); } }

        /// <summary>While set, changes are not drawn; clearing it redraws the grid.</summary>
        public bool LockUpdates
        {
            get { return m_LockUpdates; }
            set
            {
                m_LockUpdates = value;
                if (!value) Changed(true);
            }
        }

        public void AddRow()
        {
            rowList.Add(new GridObject(this, Font.Height + 6));
            List<Cell> row = new List<Cell>();
            for (int c = 0; c < colList.Count; c++) row.Add(new Cell(this, m_Cells.Count, c));
            m_Cells.Add(row);
            Changed(true);
        }

        public void AddColumn()
        {
            colList.Add(new GridObject(this, 64));
            for (int r = 0; r < m_Cells.Count; r++) m_Cells[r].Add(new Cell(this, r, colList.Count - 1));
            Changed(true);
        }

        public Cell GetCell(int row, int column)
        {
            if (row < 0 || row >= m_Cells.Count || column < 0 || column >= colList.Count)
                throw new ArgumentOutOfRangeException(row < 0 || row >= m_Cells.Count ? "row" : "column");
            return m_Cells[row][column];
        }

        public GridObject GetColumn(int column)
        {
            return colList[column];
        }

        public void SetFixedRowCount(int count)
        {
            m_FixedRows = Math.Max(0, Math.Min(count, rowList.Count));
            Changed(false);
        }

        public void SetFixedColumnCount(int count)
        {
            m_FixedColumns = Math.Max(0, Math.Min(count, colList.Count));
            Changed(false);
        }

        /// <summary>Sets the scroll range to the grid's whole size.</summary>
        public void AdjustScrollbars()
        {
            int w = 0, h = 0;
            foreach (GridObject c in colList) w += c.Size;
            foreach (GridObject r in rowList) h += r.Size;
            AutoScrollMinSize = new Size(w + 1, h + 1);
        }

        internal void Changed(bool layout)
        {
            if (m_LockUpdates) return;
            if (layout) AdjustScrollbars();
            Invalidate();
        }

        // Left edge of a column and top edge of a row on the screen: fixed ones do not scroll.
        private int ColumnX(int c)
        {
            int x = 0;
            for (int i = 0; i < c; i++) x += colList[i].Size;
            return c < m_FixedColumns ? x : x + AutoScrollPosition.X;
        }

        private int RowY(int r)
        {
            int y = 0;
            for (int i = 0; i < r; i++) y += rowList[i].Size;
            return r < m_FixedRows ? y : y + AutoScrollPosition.Y;
        }

        private Rectangle CellBounds(int r, int c)
        {
            return new Rectangle(ColumnX(c), RowY(r), colList[c].Size, rowList[r].Size);
        }

        private Cell HitTest(Point p)
        {
            for (int pass = 0; pass < 2; pass++)   // fixed cells lie on top of the scrolled ones
                for (int r = 0; r < m_Cells.Count; r++)
                    for (int c = 0; c < colList.Count; c++)
                    {
                        bool isFixed = r < m_FixedRows || c < m_FixedColumns;
                        if ((pass == 0) == isFixed && CellBounds(r, c).Contains(p)) return m_Cells[r][c];
                    }
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_LockUpdates) return;
            for (int pass = 0; pass < 2; pass++)
                for (int r = 0; r < m_Cells.Count; r++)
                    for (int c = 0; c < colList.Count; c++)
                    {
                        bool isFixed = r < m_FixedRows || c < m_FixedColumns;
                        if ((pass == 1) == isFixed) PaintCell(e.Graphics, m_Cells[r][c], CellBounds(r, c), isFixed);
                    }
        }

        private void PaintCell(Graphics g, Cell cell, Rectangle b, bool isFixed)
        {
            if (b.Width <= 0 || b.Height <= 0 || !b.IntersectsWith(ClientRectangle)) return;
            Color back = cell.BackColor.IsEmpty ? (isFixed ? SystemColors.Control : BackColor) : cell.BackColor;
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(255 * m_GridOpacity / 100, back)))
                g.FillRectangle(brush, b);
            if (isFixed) ControlPaint.DrawBorder3D(g, b, Border3DStyle.RaisedInner);
            using (Pen pen = new Pen(m_GridLineColor))
            {
                if (m_GridLine == GridLineStyle.Both || m_GridLine == GridLineStyle.Horizontal) g.DrawLine(pen, b.Left, b.Bottom - 1, b.Right - 1, b.Bottom - 1);
                if (m_GridLine == GridLineStyle.Both || m_GridLine == GridLineStyle.Vertical) g.DrawLine(pen, b.Right - 1, b.Top, b.Right - 1, b.Bottom - 1);
            }
            if (ReferenceEquals(cell, m_Selected))
            {
                Rectangle sel = b;
                sel.Inflate(-1, -1);
                ControlPaint.DrawFocusRectangle(g, sel);
            }
            TextFormatFlags flags = TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine;
            flags |= cell.HorizontalAlignment == Cell.HorizontalAlignmentType.Center ? TextFormatFlags.HorizontalCenter
                : cell.HorizontalAlignment == Cell.HorizontalAlignmentType.Right ? TextFormatFlags.Right : TextFormatFlags.Left;
            flags |= cell.VerticalAlignment == Cell.VerticalAlignmentType.Center ? TextFormatFlags.VerticalCenter
                : cell.VerticalAlignment == Cell.VerticalAlignmentType.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.Top;
            Color fore = cell.TextColor.IsEmpty ? ForeColor : cell.TextColor;
            using (Font font = new Font(Font, cell.FontStyle))
                TextRenderer.DrawText(g, cell.Text, font, Rectangle.Inflate(b, -2, -1), fore, flags);
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            EndEdit(true);
            base.OnScroll(se);
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            EndEdit(true);
            Cell cell = HitTest(e.Location);
            if (cell == null || SelectionMode == SelectionModeType.None || cell.Row < m_FixedRows || cell.Column < m_FixedColumns) return;
            m_Selected = cell;
            if (OnCellSelect != null) OnCellSelect(cell);
            Invalidate();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            Cell cell = HitTest(e.Location);
            if (!EditMode || cell == null || cell.Row < m_FixedRows || cell.Column < m_FixedColumns) return;
            if (m_Editor == null)
            {
                m_Editor = new TextBox();
                m_Editor.BorderStyle = BorderStyle.None;
                m_Editor.KeyDown += delegate(object s, KeyEventArgs k)
                {
                    if (k.KeyCode == Keys.Enter) EndEdit(true);
                    else if (k.KeyCode == Keys.Escape) EndEdit(false);
                };
                m_Editor.Leave += delegate { EndEdit(true); };
                Controls.Add(m_Editor);
            }
            m_Edited = cell;
            m_Editor.Font = new Font(Font, cell.FontStyle);
            m_Editor.Bounds = Rectangle.Inflate(CellBounds(cell.Row, cell.Column), -1, -1);
            m_Editor.Text = cell.Text;
            m_Editor.Visible = true;
            m_Editor.Focus();
            m_Editor.SelectAll();
        }

        private void EndEdit(bool keep)
        {
            if (m_Edited == null) return;
            Cell cell = m_Edited;
            m_Edited = null;
            if (keep) cell.Value = m_Editor.Text;
            m_Editor.Visible = false;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!ToolTips) return;
            Cell cell = HitTest(e.Location);
            if (ReferenceEquals(cell, m_ToolTipCell)) return;
            m_ToolTipCell = cell;
            m_ToolTip.SetToolTip(this, cell == null ? null : cell.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) m_ToolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
