// Stand-in for Utility.NiceMenu.NiceMenu, the CodeProject "NiceMenu" (outside code that was compiled into the
// program; its class is gone). Written from EMSApplication's MainFrame: a MenuItem drawn with an image
// beside its text (new NiceMenu(text, image)), cloned with both, and the nested class `language` with the
// menu captions.
// The delegate NiceMenuClickEvent of the same namespace is the program's own (EMSApplication Utility/NiceMenu) and is
// not defined here.
namespace Utility.NiceMenu
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class NiceMenu : MenuItem
    {
        private const int ImageWidth = 16;
        private readonly Image m_Image;

        /// <summary>The captions of the main menu's entries.</summary>
        public static class language
        {
            public static string ABOUT = "About...";
            public static string SETTINGS = "Settings";
            public static string IMPORTFILE = "Import file...";
            public static string IMPORTDIRECTORY = "Import directory...";
            public static string IMPORTSTUDIES = "Import studies...";
            public static string EXIT = "Exit";
            public static string CHANGEUSER = "Change user";
            public static string WIZARD = "Wizard...";
            public static string TOOLBAR = "Toolbar";
            public static string HELP = "Help";
        }

        public NiceMenu(string text, Image img)
            : base(text)
        {
            m_Image = img;
            OwnerDraw = true;
        }

        // Mono clones the main menu's items to merge them with a maximized view's menu: a clone draws as its item
        public override MenuItem CloneMenu()
        {
            NiceMenu item = new NiceMenu(Text, m_Image);
            item.CloneMenu(this);
            return item;
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            Size s = TextRenderer.MeasureText(e.Graphics, Text.Replace("&", string.Empty), SystemInformation.MenuFont);
            e.ItemWidth = ImageWidth + 12 + s.Width;
            e.ItemHeight = Math.Max(ImageWidth + 4, s.Height + 4);
            base.OnMeasureItem(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Mono asks a hidden item to draw itself too (over its neighbours)
            if (!Visible)
                return;
            bool selected = (e.State & DrawItemState.Selected) != 0;
            Color back = selected ? SystemColors.Highlight : SystemColors.Menu;
            Color fore = !Enabled ? SystemColors.GrayText : (selected ? SystemColors.HighlightText : SystemColors.MenuText);
            using (SolidBrush brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, e.Bounds);
            if (m_Image != null)
            {
                Rectangle ir = new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + (e.Bounds.Height - ImageWidth) / 2, ImageWidth, ImageWidth);
                if (Enabled) e.Graphics.DrawImage(m_Image, ir);
                else
                {
                    using (Bitmap scaled = new Bitmap(m_Image, ir.Size)) ControlPaint.DrawImageDisabled(e.Graphics, scaled, ir.X, ir.Y, back);
                }
            }
            Rectangle tr = new Rectangle(e.Bounds.Left + ImageWidth + 8, e.Bounds.Top, e.Bounds.Width - ImageWidth - 8, e.Bounds.Height);
            TextRenderer.DrawText(e.Graphics, Text, SystemInformation.MenuFont, tr, fore, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }
    }
}
