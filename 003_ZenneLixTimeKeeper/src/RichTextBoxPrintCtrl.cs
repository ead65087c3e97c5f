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
            text = text.Substring(charFrom, charTo - charFrom);

            using (StringFormat format = new StringFormat(StringFormatFlags.LineLimit))
            {
                // Tab stops every half inch (page units are 1/100 inch), like the control's own.
                format.SetTabStops(0, new float[] { 50 });
                int charsFitted, linesFilled;
                e.Graphics.MeasureString(text, Font, e.MarginBounds.Size, format, out charsFitted, out linesFilled);
                // A page too small for one line would never advance: end the job instead.
                if (charsFitted <= 0) return charTo;
                e.Graphics.DrawString(text.Substring(0, charsFitted), Font, Brushes.Black, e.MarginBounds, format);
                return charFrom + charsFitted;
            }
        }
    }
}
