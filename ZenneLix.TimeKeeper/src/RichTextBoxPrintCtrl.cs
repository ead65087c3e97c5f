using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// RichTextBox that prints its plain text page by page: the text is drawn with the control's font
    /// into the page margins.
    /// </summary>
    public class RichTextBoxPrintCtrl : RichTextBox
    {
        /// <summary>
        /// Draws the characters from charFrom up to charTo that fit on this page and returns the index
        /// of the first one that did not fit (charTo when all did).
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            string text = Text;
            charTo = Math.Min(charTo, text.Length);
            if (charFrom >= charTo) return charTo;

            // Drawn in points, line by line, each piece of text at a point: Mono's printer graphics
            // place text in points whatever the page unit, and text laid out in a rectangle lost its
            // last line there. The margins (hundredths of an inch) are turned into points as well.
            Graphics g = e.Graphics;
            g.PageUnit = GraphicsUnit.Point;
            RectangleF m = new RectangleF(e.MarginBounds.X * 0.72F, e.MarginBounds.Y * 0.72F, e.MarginBounds.Width * 0.72F, e.MarginBounds.Height * 0.72F);
            float lineHeight = Font.GetHeight(g);
            // Tab stops every half inch, like the control's own.
            const float tab = 36F;

            float y = m.Top;
            int pos = charFrom;
            while (pos < charTo && (y + lineHeight <= m.Bottom || pos == charFrom))
            {
                int end = text.IndexOf('\n', pos, charTo - pos);
                if (end < 0) end = charTo;
                float x = m.Left;
                string[] parts = text.Substring(pos, end - pos).Split('\t');
                for (int i = 0; i < parts.Length; i++)
                {
                    if (i > 0) x = m.Left + ((int)((x - m.Left) / tab) + 1) * tab;
                    float width = g.MeasureString(parts[i], Font).Width;
                    // What runs past the right margin goes on under it, as the control wraps.
                    if (x > m.Left && x + width > m.Right)
                    {
                        x = m.Left;
                        y += lineHeight;
                    }
                    if (parts[i].Length > 0) g.DrawString(parts[i], Font, Brushes.Black, x, y);
                    x += width;
                }
                y += lineHeight;
                pos = end + 1;
            }
            return Math.Min(pos, charTo);
        }
    }
}
