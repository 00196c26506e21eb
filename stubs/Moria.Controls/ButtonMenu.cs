// Stand-in for Moria.Controls.ButtonMenu (outside control library, not served by any registry). Written from
// EMSApplication's PatDetails designer: a check-box button (Appearance.Button, CheckedChanged) with a
// drop-down Menu; in the Split style a narrow part at its side, marked with an arrow pointing in Direction,
// opens the Menu towards PreferredDirection, and the rest of the button toggles Checked.
namespace Moria.Controls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public enum ButtonMenuDirection
    {
        Down,
        Up
    }

    public enum ButtonMenuStyle
    {
        Button,
        Split
    }

    public class ButtonMenu : CheckBox
    {
        private const int SplitWidth = 16;
        private ButtonMenuDirection m_Direction = ButtonMenuDirection.Down;
        private ButtonMenuStyle m_Style = ButtonMenuStyle.Button;

        public ButtonMenu()
        {
            PreferredDirection = ToolStripDropDownDirection.Default;
        }

        /// <summary>The menu the button opens.</summary>
        public ContextMenuStrip Menu { get; set; }

        /// <summary>Where the menu opens relative to the button.</summary>
        public ToolStripDropDownDirection PreferredDirection { get; set; }

        /// <summary>The way the split part's arrow points.</summary>
        public ButtonMenuDirection Direction
        {
            get { return m_Direction; }
            set { m_Direction = value; Invalidate(); }
        }

        public ButtonMenuStyle Style
        {
            get { return m_Style; }
            set { m_Style = value; Invalidate(); }
        }

        private Rectangle SplitRectangle
        {
            get { return new Rectangle(Width - SplitWidth, 0, SplitWidth, Height); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (m_Style == ButtonMenuStyle.Split && e.Button == MouseButtons.Left && SplitRectangle.Contains(e.Location))
            {
                ShowMenu();
                return;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (m_Style == ButtonMenuStyle.Split && SplitRectangle.Contains(e.Location)) return;
            base.OnMouseUp(e);
        }

        protected override void OnClick(EventArgs e)
        {
            // In the Button style the whole button opens the menu.
            if (m_Style == ButtonMenuStyle.Button && Menu != null)
            {
                ShowMenu();
                return;
            }
            base.OnClick(e);
        }

        private void ShowMenu()
        {
            if (Menu == null) return;
            bool above = PreferredDirection == ToolStripDropDownDirection.AboveLeft || PreferredDirection == ToolStripDropDownDirection.AboveRight
                || (PreferredDirection == ToolStripDropDownDirection.Default && m_Direction == ButtonMenuDirection.Up);
            bool left = PreferredDirection == ToolStripDropDownDirection.AboveLeft || PreferredDirection == ToolStripDropDownDirection.BelowLeft
                || PreferredDirection == ToolStripDropDownDirection.Left;
            Point at = new Point(left ? Width : 0, above ? 0 : Height);
            ToolStripDropDownDirection dir = above ? (left ? ToolStripDropDownDirection.AboveLeft : ToolStripDropDownDirection.AboveRight)
                : (left ? ToolStripDropDownDirection.BelowLeft : ToolStripDropDownDirection.BelowRight);
            Menu.Show(this, at, dir);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_Style != ButtonMenuStyle.Split) return;
            Rectangle r = SplitRectangle;
            Color c = Enabled ? ForeColor : SystemColors.GrayText;
            using (Pen pen = new Pen(SystemColors.ControlDark))
                e.Graphics.DrawLine(pen, r.Left, r.Top + 4, r.Left, r.Bottom - 5);
            int cx = r.Left + r.Width / 2, cy = r.Top + r.Height / 2;
            Point[] arrow = m_Direction == ButtonMenuDirection.Up
                ? new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 2) }
                : new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) };
            using (SolidBrush brush = new SolidBrush(c)) e.Graphics.FillPolygon(brush, arrow);
        }
    }
}
