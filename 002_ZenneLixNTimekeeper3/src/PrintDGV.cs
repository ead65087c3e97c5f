using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// Prints a report grid: the title, then the visible columns (in display order, scaled to the
    /// page width) and the visible rows, page after page, with the page number at the foot.
    /// </summary>
    public class PrintDGV
    {
        DataGridView dgv;
        string title;
        List<DataGridViewColumn> columns;
        List<DataGridViewRow> rows;
        int rowIndex;
        int pageNo;

        /// <summary>
        /// Shows the print preview of dgv on printDoc; printing starts from the preview. The page
        /// handlers are removed again afterwards, because every report shares the one printDoc.
        /// </summary>
        public void Print_DataGridView(DataGridView dgv, string title, PrintDocument printDoc)
        {
            this.dgv = dgv;
            this.title = title;

            columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn col in dgv.Columns)
                if (col.Visible) columns.Add(col);
            columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));

            rows = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in dgv.Rows)
                if (row.Visible && !row.IsNewRow) rows.Add(row);

            printDoc.DocumentName = title;
            printDoc.BeginPrint += printDoc_BeginPrint;
            printDoc.PrintPage += printDoc_PrintPage;
            try
            {
                using (PrintPreviewDialog dlg = new PrintPreviewDialog())
                {
                    dlg.Document = printDoc;
                    dlg.WindowState = FormWindowState.Maximized;
                    dlg.ShowDialog();
                }
            }
            finally
            {
                printDoc.BeginPrint -= printDoc_BeginPrint;
                printDoc.PrintPage -= printDoc_PrintPage;
            }
        }

        void printDoc_BeginPrint(object sender, PrintEventArgs e)
        {
            rowIndex = 0;
            pageNo = 0;
        }

        void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle m = e.MarginBounds;
            pageNo++;

            using (Font titleFont = new Font(dgv.Font.FontFamily, 14F, FontStyle.Bold))
            using (Font headerFont = new Font(dgv.Font, FontStyle.Bold))
            using (StringFormat sf = new StringFormat())
            {
                sf.LineAlignment = StringAlignment.Center;
                sf.Trimming = StringTrimming.EllipsisCharacter;
                sf.FormatFlags = StringFormatFlags.NoWrap;

                float y = m.Top;
                if (pageNo == 1)
                {
                    SizeF ts = g.MeasureString(title, titleFont, m.Width);
                    sf.Alignment = StringAlignment.Center;
                    g.DrawString(title, titleFont, Brushes.Black, new RectangleF(m.Left, y, m.Width, ts.Height), sf);
                    y += ts.Height + 10;
                }

                // Column widths follow the grid, scaled down when the grid is wider than the page.
                float total = 0;
                foreach (DataGridViewColumn col in columns) total += col.Width;
                float scale = (total > m.Width) ? m.Width / total : 1F;
                float rowHeight = dgv.Font.GetHeight(g) + 8;

                float x = m.Left;
                foreach (DataGridViewColumn col in columns)
                {
                    RectangleF cell = new RectangleF(x, y, col.Width * scale, rowHeight);
                    g.FillRectangle(Brushes.LightGray, cell);
                    g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                    sf.Alignment = StringAlignment.Center;
                    g.DrawString(col.HeaderText, headerFont, Brushes.Black, cell, sf);
                    x += cell.Width;
                }
                y += rowHeight;

                int printed = 0;
                while (rowIndex < rows.Count && (y + rowHeight <= m.Bottom || printed == 0))
                {
                    DataGridViewRow row = rows[rowIndex];
                    x = m.Left;
                    foreach (DataGridViewColumn col in columns)
                    {
                        RectangleF cell = new RectangleF(x, y, col.Width * scale, rowHeight);
                        g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                        object value = row.Cells[col.Index].FormattedValue;
                        sf.Alignment = StringAlignment.Near;
                        g.DrawString(Convert.ToString(value), dgv.Font, Brushes.Black, cell, sf);
                        x += cell.Width;
                    }
                    y += rowHeight;
                    rowIndex++;
                    printed++;
                }

                sf.Alignment = StringAlignment.Center;
                g.DrawString(pageNo.ToString(), dgv.Font, Brushes.Black,
                    new RectangleF(m.Left, m.Bottom + 5, m.Width, rowHeight), sf);
            }

            e.HasMorePages = rowIndex < rows.Count;
        }
    }
}
