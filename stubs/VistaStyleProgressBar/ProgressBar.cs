// Stand-in for VistaStyleProgressBar.ProgressBar, the CodeProject "Vista Style Progress Bar" (outside code,
// not served by any registry). Written from EMSApplication's ImportResults: a painted bar filled to
// Value out of MaxValue over BackgroundColor.
namespace VistaStyleProgressBar
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public class ProgressBar : UserControl
    {
        private int m_Value;
        private int m_MaxValue = 100;
        private Color m_BackgroundColor = Color.FromArgb(201, 201, 201);

        public ProgressBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor, true);
        }

        public int Value
        {
            get { return m_Value; }
            set { m_Value = value; Invalidate(); }
        }

        public int MaxValue
        {
            get { return m_MaxValue; }
            set { m_MaxValue = value; Invalidate(); }
        }

        /// <summary>Colour of the empty part of the bar.</summary>
        public Color BackgroundColor
        {
            get { return m_BackgroundColor; }
            set { m_BackgroundColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
            if (r.Width <= 0 || r.Height <= 0) return;
            using (SolidBrush back = new SolidBrush(m_BackgroundColor)) e.Graphics.FillRectangle(back, r);
            int done = m_MaxValue <= 0 ? 0 : (int)((long)Math.Max(0, Math.Min(m_Value, m_MaxValue)) * r.Width / m_MaxValue);
            if (done > 0)
            {
                Rectangle bar = new Rectangle(r.X, r.Y, done, r.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(bar, Color.FromArgb(150, 255, 150), Color.FromArgb(0, 170, 0), LinearGradientMode.Vertical))
                    e.Graphics.FillRectangle(brush, bar);
            }
            using (Pen border = new Pen(Color.FromArgb(100, 100, 100))) e.Graphics.DrawRectangle(border, r);
        }
    }
}
