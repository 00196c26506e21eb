using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace EMSApplication
{
    /// <summary>Column header of a check-box column with a check box that checks or clears every row (CheckAll).</summary>
    public class DGVColumnHeader : DataGridViewColumnHeaderCell
    {
        private bool m_checkAll = false;
        private Rectangle m_box;

        /// <summary>
        /// Read-only here; Check is the only way to set it.
        /// </summary>
        public bool CheckAll
        {
            get { return m_checkAll; }
        }

        /// <summary>
        /// Sets only the header state and repaints it; rows are not changed here. DataGridView is
        /// null while the cell is not attached to a grid.
        /// </summary>
        public void Check(bool value)
        {
            m_checkAll = value;
            if (DataGridView != null)
                DataGridView.InvalidateCell(this);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            // A 13×13 box centred in the cell, e.g. a 100×24 cell gives X+43, Y+5.
            m_box = new Rectangle(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2, 13, 13);
            ControlPaint.DrawCheckBox(graphics, m_box, m_checkAll ? ButtonState.Checked : ButtonState.Normal);
        }

        /// <summary>
        /// Any click on the header toggles the state, not only a click inside the box.
        /// </summary>
        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            Check(!m_checkAll);
            base.OnMouseClick(e);
        }
    }
}
