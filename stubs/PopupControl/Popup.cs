// Stand-in for PopupControl.Popup, the CodeProject "Simple pop-up control" (outside code, not served by any
// registry). Written from EMSApplication's calls: a drop-down that hosts one control (new Popup(content)),
// shown under a control (Show(Control)) or at a point (inherited Show(Control, Point)), closed with Close(),
// resizable by its bottom-right corner when Resizable is set; the hosted control forwards its window
// messages to ProcessResizing, which does the resizing from the mouse messages.
namespace PopupControl
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class Popup : ToolStripDropDown
    {
        private const int WM_MOUSEMOVE = 0x0200;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_LBUTTONUP = 0x0202;
        private const int GripSize = 12;

        private readonly Control m_Content;
        private readonly ToolStripControlHost m_Host;
        private bool m_Resizing;
        private Point m_ResizeStart;
        private Size m_SizeAtStart;

        public Popup(Control content)
        {
            if (content == null) throw new ArgumentNullException("content");
            m_Content = content;
            AutoSize = false;
            ResizeRedraw = true;
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            m_Host = new ToolStripControlHost(content);
            m_Host.AutoSize = false;
            m_Host.ControlAlign = ContentAlignment.TopLeft;
            m_Host.Padding = Padding.Empty;
            m_Host.Margin = Padding.Empty;
            content.Location = Point.Empty;
            Size = content.Size;
            m_Host.Size = content.Size;
            Items.Add(m_Host);
        }

        /// <summary>Lets the user drag the bottom-right corner to resize the pop-up.</summary>
        public bool Resizable { get; set; }

        /// <summary>Shows the pop-up just below the given control.</summary>
        public void Show(Control control)
        {
            if (control == null) throw new ArgumentNullException("control");
            if (control.Parent == null && !(control is Form))
            {
                // A control that sits on no form: its bounds are taken as screen coordinates.
                Show(new Point(control.Left, control.Bottom));
            }
            else
            {
                Show(control, new Point(0, control.Height));
            }
        }

        /// <summary>
        /// Handles the hosted control's mouse messages that resize the pop-up; returns true when the message
        /// was used for that and must not be processed further.
        /// </summary>
        public bool ProcessResizing(ref Message m)
        {
            if (!Resizable) return false;
            switch (m.Msg)
            {
                case WM_LBUTTONDOWN:
                    if (!InGrip(ClientPoint(m.LParam))) return false;
                    m_Resizing = true;
                    m_ResizeStart = Control.MousePosition;
                    m_SizeAtStart = Size;
                    m_Content.Capture = true;
                    return true;
                case WM_MOUSEMOVE:
                    if (m_Resizing)
                    {
                        Point p = Control.MousePosition;
                        Size s = new Size(Math.Max(GripSize * 2, m_SizeAtStart.Width + p.X - m_ResizeStart.X),
                            Math.Max(GripSize * 2, m_SizeAtStart.Height + p.Y - m_ResizeStart.Y));
                        m_Host.Size = s;
                        m_Content.Size = s;
                        Size = s;
                        return true;
                    }
                    m_Content.Cursor = InGrip(ClientPoint(m.LParam)) ? Cursors.SizeNWSE : Cursors.Default;
                    return false;
                case WM_LBUTTONUP:
                    if (!m_Resizing) return false;
                    m_Resizing = false;
                    m_Content.Capture = false;
                    return true;
            }
            return false;
        }

        private bool InGrip(Point p)
        {
            return p.X >= m_Content.Width - GripSize && p.Y >= m_Content.Height - GripSize;
        }

        private static Point ClientPoint(IntPtr lParam)
        {
            int v = unchecked((int)lParam.ToInt64());
            return new Point((short)(v & 0xFFFF), (short)((v >> 16) & 0xFFFF));
        }
    }
}
