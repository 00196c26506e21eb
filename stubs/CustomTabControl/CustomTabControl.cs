// Stand-in for the CodeProject "CustomTabControl" (outside code, not served by any registry), whose classes
// live in namespace System.Windows.Forms. Written from EMSApplication's StudyView designer: a TabControl
// that paints its own tabs in the colours, padding and image alignment its DisplayStyleProvider holds.
namespace System.Windows.Forms
{
    using System.Drawing;
    using System.Drawing.Drawing2D;

    /// <summary>The look of the tabs.</summary>
    public enum TabStyle
    {
        VisualStudio
    }

    /// <summary>Colours and sizes the tabs are painted with.</summary>
    public class TabStyleProvider
    {
        private readonly CustomTabControl m_Owner;
        private Point m_Padding = new Point(6, 3);

        internal TabStyleProvider(CustomTabControl owner)
        {
            m_Owner = owner;
            BorderColor = SystemColors.ControlDark;
            BorderColorHot = SystemColors.ControlDark;
            BorderColorSelected = SystemColors.ControlDark;
            CloserColor = Color.DarkGray;
            TextColor = SystemColors.ControlText;
            TextColorDisabled = SystemColors.ControlDark;
            TextColorSelected = SystemColors.ControlText;
            ImageAlign = ContentAlignment.MiddleLeft;
            Opacity = 1F;
            HotTrack = true;
        }

        public Color BorderColor { get; set; }
        public Color BorderColorHot { get; set; }
        public Color BorderColorSelected { get; set; }
        public Color CloserColor { get; set; }
        public Color TextColor { get; set; }
        public Color TextColorDisabled { get; set; }
        public Color TextColorSelected { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public bool FocusTrack { get; set; }
        public bool HotTrack { get; set; }
        /// <summary>
        /// ShowTabCloser and CloserColor are only stored in this stub, because OnDrawItem never
        /// reads them and paints no close button. The CustomTabControl it imitates draws a close
        /// button on its tabs when ShowTabCloser is set.
        /// </summary>
        public bool ShowTabCloser { get; set; }

        /// <summary>Opacity of the tab backgrounds, 0 to 1.</summary>
        public float Opacity { get; set; }

        /// <summary>Pixels by which a tab's slanted edge reaches under its neighbour.</summary>
        public int Overlap { get; set; }

        /// <summary>Room around a tab's text; the tab control's own Padding follows it.</summary>
        public Point Padding
        {
            get { return m_Padding; }
            set
            {
                m_Padding = value;
                ((TabControl)m_Owner).Padding = new Point(value.X + Overlap / 2, value.Y);
            }
        }
    }

    public class CustomTabControl : TabControl
    {
        private TabStyle m_DisplayStyle = TabStyle.VisualStudio;
        private readonly TabStyleProvider m_Provider;
        private int m_HotIndex = -1;

        public CustomTabControl()
        {
            m_Provider = new TabStyleProvider(this);
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        public TabStyle DisplayStyle
        {
            get { return m_DisplayStyle; }
            set { m_DisplayStyle = value; Invalidate(); }
        }

        public TabStyleProvider DisplayStyleProvider
        {
            get { return m_Provider; }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int hot = -1;
            for (int i = 0; i < TabCount; i++)
                if (GetTabRect(i).Contains(e.Location)) hot = i;
            if (hot != m_HotIndex)
            {
                m_HotIndex = hot;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            m_HotIndex = -1;
            Invalidate();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= TabCount) return;
            TabPage page = TabPages[e.Index];
            Rectangle r = GetTabRect(e.Index);
            bool selected = e.Index == SelectedIndex;
            bool hot = m_Provider.HotTrack && e.Index == m_HotIndex;
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // VisualStudio style: a tab with a slanted left edge, filled from light to the page colour.
            int slant = Math.Min(m_Provider.Overlap, r.Height);
            Point[] outline =
            {
                new Point(r.Left, r.Bottom), new Point(r.Left + slant, r.Top + 2), new Point(r.Left + slant + 2, r.Top),
                new Point(r.Right - 2, r.Top), new Point(r.Right, r.Top + 2), new Point(r.Right, r.Bottom)
            };
            int alpha = (int)(255 * Math.Max(0F, Math.Min(1F, m_Provider.Opacity)));
            Color top = selected ? SystemColors.Window : (hot ? SystemColors.ControlLightLight : SystemColors.Control);
            Color bottom = selected ? page.BackColor : SystemColors.ControlLight;
            using (LinearGradientBrush brush = new LinearGradientBrush(r, Color.FromArgb(alpha, top), Color.FromArgb(alpha, bottom), LinearGradientMode.Vertical))
                g.FillPolygon(brush, outline);
            Color border = selected ? m_Provider.BorderColorSelected : (hot ? m_Provider.BorderColorHot : m_Provider.BorderColor);
            using (Pen pen = new Pen(border)) g.DrawLines(pen, outline);

            Rectangle content = new Rectangle(r.Left + slant, r.Top, r.Width - slant, r.Height);
            Image image = null;
            if (ImageList != null)
            {
                if (page.ImageIndex >= 0 && page.ImageIndex < ImageList.Images.Count) image = ImageList.Images[page.ImageIndex];
                else if (!string.IsNullOrEmpty(page.ImageKey) && ImageList.Images.ContainsKey(page.ImageKey)) image = ImageList.Images[page.ImageKey];
            }
            if (image != null)
            {
                bool right = (m_Provider.ImageAlign & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0;
                int y = content.Top + (content.Height - image.Height) / 2;
                int x = right ? content.Right - image.Width - 2 : content.Left + 2;
                g.DrawImage(image, x, y, image.Width, image.Height);
                content = right ? new Rectangle(content.Left, content.Top, content.Width - image.Width - 2, content.Height)
                    : new Rectangle(content.Left + image.Width + 2, content.Top, content.Width - image.Width - 2, content.Height);
            }
            Color text = !page.Enabled || !Enabled ? m_Provider.TextColorDisabled : (selected ? m_Provider.TextColorSelected : m_Provider.TextColor);
            TextRenderer.DrawText(g, page.Text, Font, content, text,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            if (m_Provider.FocusTrack && selected && Focused)
            {
                Rectangle f = content;
                f.Inflate(-2, -2);
                ControlPaint.DrawFocusRectangle(g, f);
            }
            base.OnDrawItem(e);
        }
    }
}
