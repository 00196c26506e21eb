// Stand-in for the Microsoft ReportViewer WinForms control (Microsoft.Reporting.WinForms; proprietary,
// Windows-only). This file: writes the report's lines and images as A4 pages with PDFsharp. The fonts are the
// ones PDFsharp ships (PdfSharp.WPFonts), so no system font is needed.
namespace Microsoft.Reporting.WinForms
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using PdfSharp;
    using PdfSharp.Drawing;
    using PdfSharp.Fonts;
    using PdfSharp.Pdf;
    using PdfSharp.WPFonts;

    internal static class PdfWriter
    {
        private const string Family = "Report Sans";
        private const double Margin = 40;
        private static readonly object s_Lock = new object();

        internal static byte[] Write(string title, List<ReportLine> lines)
        {
            lock (s_Lock)
            {
                if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new PackagedFontResolver();
                XFont[] fonts = { new XFont(Family, 9, XFontStyleEx.Regular), new XFont(Family, 11, XFontStyleEx.Bold), new XFont(Family, 14, XFontStyleEx.Bold) };
                using (PdfDocument doc = new PdfDocument())
                {
                    doc.Info.Title = title ?? string.Empty;
                    double y, width, bottom;
                    XGraphics gfx = NewPage(doc, out y, out width, out bottom);
                    bool first = true;
                    // Each line is drawn in black, one after another down a single column, whereas
                    // the ReportViewer PDF renderer lays out the definition's body with its
                    // tables, text boxes, styles and positions.
                    foreach (ReportLine line in lines)
                    {
                        if (line.Level == 3)
                        {
                            using (XImage image = XImage.FromFile(line.Text))
                            {
                                double w = Math.Min(width, image.PointWidth);
                                double h = image.PointHeight * w / image.PointWidth;
                                if (y + h > bottom)
                                {
                                    gfx.Dispose();
                                    gfx = NewPage(doc, out y, out width, out bottom);
                                }
                                gfx.DrawImage(image, Margin, y, w, h);
                                y += h;
                            }
                            continue;
                        }
                        XFont font = fonts[Math.Max(0, Math.Min(2, line.Level))];
                        double height = font.GetHeight() * 1.2;
                        if (line.Level > 0 && !first) y += height / 2;
                        first = false;
                        foreach (string part in new List<string>(Wrap(gfx, line.Text, font, width)))
                        {
                            if (y + height > bottom)
                            {
                                gfx.Dispose();
                                gfx = NewPage(doc, out y, out width, out bottom);
                            }
                            gfx.DrawString(part, font, XBrushes.Black, new XRect(Margin, y, width, height), XStringFormats.TopLeft);
                            y += height;
                        }
                    }
                    gfx.Dispose();
                    using (MemoryStream ms = new MemoryStream())
                    {
                        doc.Save(ms, false);
                        return ms.ToArray();
                    }
                }
            }
        }

        private static XGraphics NewPage(PdfDocument doc, out double y, out double width, out double bottom)
        {
            PdfPage page = doc.AddPage();
            // Every page here is A4 with fixed 40-point margins, whereas the ReportViewer renderer
            // takes page size and margins from the report definition or from the deviceInfo
            // settings passed to Render.
            page.Size = PageSize.A4;
            y = Margin;
            width = page.Width.Point - 2 * Margin;
            bottom = page.Height.Point - Margin;
            return XGraphics.FromPdfPage(page);
        }

        // Breaks a line into parts that fit the width, at spaces where it can.
        private static IEnumerable<string> Wrap(XGraphics gfx, string text, XFont font, double width)
        {
            string rest = (text ?? string.Empty).Replace("\r", string.Empty).Replace('\t', ' ');
            foreach (string paragraph in rest.Split('\n'))
            {
                string p = paragraph;
                do
                {
                    int fit = p.Length;
                    while (fit > 1 && gfx.MeasureString(p.Substring(0, fit), font).Width > width)
                    {
                        int space = p.LastIndexOf(' ', fit - 1, fit - 1);
                        fit = space > 0 ? space : fit - 1;
                    }
                    yield return p.Substring(0, fit);
                    p = p.Substring(fit).TrimStart(' ');
                }
                while (p.Length > 0);
            }
        }

        /// <summary>Serves the fonts packed in PDFsharp for every family: regular and bold faces.</summary>
        private class PackagedFontResolver : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                return new FontResolverInfo(isBold ? "SegoeWPBold" : "SegoeWP", false, isItalic);
            }

            public byte[] GetFont(string faceName)
            {
                return faceName == "SegoeWPBold" ? FontDataHelper.SegoeWPBold : FontDataHelper.SegoeWP;
            }
        }
    }
}
