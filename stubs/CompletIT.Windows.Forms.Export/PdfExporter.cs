// Stands in for the commercial DataGridView export library's PDF exporter: draws the grid's
// visible columns as a table on landscape A4 pages through PDFsharp.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace CompletIT.Windows.Forms.Export.Pdf
{
    public class DGVEPdfExporter : DGVEBaseExporter
    {
        const double Margin = 30, RowHeight = 16;

        static DGVEPdfExporter()
        {
            // Off Windows PDFsharp finds no fonts by itself; a Debian font file found at run time
            // serves every typeface (Nanum first, for Korean text).
            if (Environment.OSVersion.Platform == PlatformID.Unix && GlobalFontSettings.FontResolver == null)
            {
                string font = new[] { "NanumGothic.ttf", "DejaVuSans.ttf" }
                    .Select(name => Directory.Exists("/usr/share/fonts") ? Directory.GetFiles("/usr/share/fonts", name, SearchOption.AllDirectories).FirstOrDefault() : null)
                    .FirstOrDefault(path => path != null);
                if (font != null) GlobalFontSettings.FontResolver = new FileFontResolver(font);
            }
        }

        protected override void Write(string fileName, List<DataGridViewColumn> columns, List<string[]> rows)
        {
            PdfDocument document = new PdfDocument();
            XFont font = new XFont("Arial", 8, XFontStyleEx.Regular);
            XFont headerFont = new XFont("Arial", 8, XFontStyleEx.Bold);
            XGraphics gfx = null;
            double[] widths = null;
            double y = 0, pageBottom = 0;
            for (int r = -1; r < rows.Count; r++)
            {
                if (gfx == null || y + RowHeight > pageBottom)
                {
                    if (gfx != null) gfx.Dispose();
                    PdfPage page = document.AddPage();
                    page.Size = PageSize.A4;
                    page.Orientation = PageOrientation.Landscape;
                    gfx = XGraphics.FromPdfPage(page);
                    double scale = (page.Width.Point - 2 * Margin) / Math.Max(1, columns.Sum(c => c.Width));
                    widths = columns.Select(c => c.Width * scale).ToArray();
                    pageBottom = page.Height.Point - Margin;
                    y = Margin;
                    DrawRow(gfx, headerFont, columns.Select(c => c.HeaderText).ToArray(), widths, y);
                    y += RowHeight;
                }
                if (r >= 0)
                {
                    DrawRow(gfx, font, rows[r], widths, y);
                    y += RowHeight;
                }
            }
            gfx.Dispose();
            document.Save(fileName);
        }

        static void DrawRow(XGraphics gfx, XFont font, string[] texts, double[] widths, double y)
        {
            double x = Margin;
            for (int i = 0; i < widths.Length; i++)
            {
                XRect cell = new XRect(x, y, widths[i], RowHeight);
                gfx.DrawRectangle(XPens.Gray, cell);
                string text = texts[i] ?? "";
                while (text.Length > 0 && gfx.MeasureString(text, font).Width > widths[i] - 4)
                    text = text.Substring(0, text.Length - 1);
                gfx.DrawString(text, font, XBrushes.Black, new XRect(x + 2, y, widths[i] - 4, RowHeight), XStringFormats.CenterLeft);
                x += widths[i];
            }
        }

        class FileFontResolver : IFontResolver
        {
            readonly string path;

            public FileFontResolver(string path) { this.path = path; }

            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                return new FontResolverInfo(Path.GetFileNameWithoutExtension(path), bold, italic);
            }

            public byte[] GetFont(string faceName)
            {
                return File.ReadAllBytes(path);
            }
        }
    }
}
