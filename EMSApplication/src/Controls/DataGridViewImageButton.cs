using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace EMSApplication
{
    /// <summary>
    /// Button cell of the unknown-files grid of TestProperties that shows an image and keeps its own
    /// enabled and pushed state (the grid sets ButtonState on mouse over and press).
    /// </summary>
    public abstract class DataGridViewImageButtonCell : DataGridViewButtonCell
    {
        private bool m_enabled = true;
        private PushButtonState m_buttonState = PushButtonState.Normal;

        /// <summary>
        /// Setting this resets ButtonState to Normal or Disabled, dropping any pressed or hover
        /// state.
        /// </summary>
        public bool Enabled
        {
            get { return m_enabled; }
            set
            {
                m_enabled = value;
                m_buttonState = value ? PushButtonState.Normal : PushButtonState.Disabled;
            }
        }

        /// <summary>
        /// Not checked against Enabled. Only Enabled decides whether the image is drawn greyed.
        /// </summary>
        public PushButtonState ButtonState
        {
            get { return m_buttonState; }
            set { m_buttonState = value; }
        }

        /// <summary>The image of the button.</summary>
        protected abstract Image ButtonImage { get; }

        /// <summary>
        /// The grid builds each new row's cell by cloning CellTemplate. base.Clone does not copy
        /// these fields, so without this, new cells would start enabled and Normal.
        /// </summary>
        public override object Clone()
        {
            DataGridViewImageButtonCell c = (DataGridViewImageButtonCell)base.Clone();
            c.m_enabled = m_enabled;
            c.m_buttonState = m_buttonState;
            return c;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // base.Paint is never called, so the background is filled here first.
            using (Brush back = new SolidBrush(cellStyle.BackColor))
                graphics.FillRectangle(back, cellBounds);
            // The button is inset 2 px on each side.
            Rectangle button = new Rectangle(cellBounds.X + 2, cellBounds.Y + 2, cellBounds.Width - 4, cellBounds.Height - 4);
            ButtonRenderer.DrawButton(graphics, button, m_buttonState);
            Image img = ButtonImage;
            if (img != null)
            {
                // Never larger than the image's width, and 4 px smaller than the button's shorter
                // side. E.g. a 40×30 cell gives a 36×26 button, so size = min(22, 32) = 22, placed
                // 7 px in and 2 px down.
                int size = Math.Min(Math.Min(button.Width, button.Height) - 4, img.Width);
                Rectangle r = new Rectangle(button.X + (button.Width - size) / 2, button.Y + (button.Height - size) / 2, size, size);
                if (m_enabled)
                    graphics.DrawImage(img, r);
                else
                    ControlPaint.DrawImageDisabled(graphics, img, r.X, r.Y, cellStyle.BackColor);
            }
        }
    }

    /// <summary>Status button (file state) of a row.</summary>
    public class DataGridViewImageButtonStatusCell : DataGridViewImageButtonCell
    {
        protected override Image ButtonImage { get { return global::EMSApplication.Properties.Resources.Attention; } }
    }

    /// <summary>"Add" button of a row (adds the file's value to the list).</summary>
    public class DataGridViewImageButtonAddCell : DataGridViewImageButtonCell
    {
        protected override Image ButtonImage { get { return global::EMSApplication.Properties.Resources.Add_32; } }
    }

    /// <summary>"Link" button of a row (links the file's value to a stored one).</summary>
    public class DataGridViewImageButtonLinkCell : DataGridViewImageButtonCell
    {
        protected override Image ButtonImage { get { return global::EMSApplication.Properties.Resources.Edit_32; } }
    }

    public class DataGridViewImageButtonStatusColumn : DataGridViewButtonColumn
    {
        public DataGridViewImageButtonStatusColumn()
        {
            // Every cell this column adds to new rows is cloned from this template.
            CellTemplate = new DataGridViewImageButtonStatusCell();
        }
    }

    public class DataGridViewImageButtonAddColumn : DataGridViewButtonColumn
    {
        public DataGridViewImageButtonAddColumn()
        {
            CellTemplate = new DataGridViewImageButtonAddCell();
        }
    }

    public class DataGridViewImageButtonLinkColumn : DataGridViewButtonColumn
    {
        public DataGridViewImageButtonLinkColumn()
        {
            CellTemplate = new DataGridViewImageButtonLinkCell();
        }
    }
}
