using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// Prints a report grid: the title, then the visible columns (in display order, scaled to the
    /// page width together with the font) and the visible rows, page after page, with the page
    /// number at the foot. The pages are shown in a preview first; its 인쇄 button closes it, and
    /// the print dialog picks the printer. The page layout is the shared PrintDocument's (인쇄설정).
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
        /// Shows the print preview of dgv on printDoc. The page handlers are removed again
        /// afterwards, because every report shares the one printDoc.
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

            // The preview leaves its own controller on the document, so the original one is put
            // back afterwards.
            PrintController controller = printDoc.PrintController;
            bool print = false;
            List<Bitmap> pages = new List<Bitmap>();

            printDoc.DocumentName = title;
            printDoc.BeginPrint += printDoc_BeginPrint;
            printDoc.PrintPage += printDoc_PrintPage;
            try
            {
                printDoc.PrintController = new PreviewPages(pages);
                printDoc.Print();

                using (Form preview = new Form())
                using (Panel view = new Panel())
                using (Panel bar = new Panel())
                using (Button btnPrint = new Button())
                using (Button btnClose = new Button())
                {
                    preview.Text = title;
                    preview.WindowState = FormWindowState.Maximized;
                    view.Dock = DockStyle.Fill;
                    view.AutoScroll = true;
                    view.BackColor = SystemColors.AppWorkspace;
                    for (int i = 0; i < pages.Count; i++)
                        view.Controls.Add(new PictureBox { Image = pages[i], Size = pages[i].Size, Location = new Point(10, 10 + i * (pages[i].Height + 10)) });
                    bar.Dock = DockStyle.Top;
                    bar.Height = 36;
                    btnPrint.Text = "인쇄";
                    btnPrint.SetBounds(6, 4, 90, 28);
                    btnPrint.Click += delegate { print = true; preview.Close(); };
                    btnClose.Text = "닫기";
                    btnClose.SetBounds(102, 4, 90, 28);
                    btnClose.Click += delegate { preview.Close(); };
                    bar.Controls.Add(btnPrint);
                    bar.Controls.Add(btnClose);
                    preview.Controls.Add(view);
                    preview.Controls.Add(bar);
                    preview.ShowDialog();
                }

                // Printing starts once the preview is closed: the printer is picked here.
                if (print)
                {
                    using (PrintDialog dlg = new PrintDialog())
                    {
                        dlg.Document = printDoc;
                        dlg.UseEXDialog = true;
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            printDoc.PrintController = new StandardPrintController();
                            printDoc.Print();
                        }
                    }
                }
            }
            finally
            {
                printDoc.PrintController = controller;
                printDoc.BeginPrint -= printDoc_BeginPrint;
                printDoc.PrintPage -= printDoc_PrintPage;
                pages.ForEach(page => page.Dispose());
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
            // Drawn in points: Mono's printer graphics place text in points whatever the page
            // unit, so the margins (hundredths of an inch) are turned into points as well. The
            // preview's page is a bitmap of a pixel a hundredth of an inch whose text follows the
            // world transform but not the page unit, so there the points are scaled to its pixels.
            if (((PrintDocument)sender).PrintController.IsPreview)
                g.ScaleTransform(100F / 72F, 100F / 72F);
            else
                g.PageUnit = GraphicsUnit.Point;
            RectangleF m = new RectangleF(e.MarginBounds.X * 0.72F, e.MarginBounds.Y * 0.72F, e.MarginBounds.Width * 0.72F, e.MarginBounds.Height * 0.72F);
            pageNo++;

            // Column widths follow the grid (a pixel is 0.75 point), scaled down with the font when
            // the grid is wider than the page.
            float total = 0;
            foreach (DataGridViewColumn col in columns) total += col.Width;
            float scale = Math.Min(0.75F, m.Width / total);

            using (Font titleFont = new Font(dgv.Font.FontFamily, 14F, FontStyle.Bold))
            using (Font font = new Font(dgv.Font.FontFamily, Math.Max(4F, dgv.Font.SizeInPoints * scale / 0.75F)))
            using (Font headerFont = new Font(font, FontStyle.Bold))
            {
                float y = m.Top;
                if (pageNo == 1)
                {
                    float titleHeight = titleFont.GetHeight(72F) + 4;
                    DrawCell(g, title, titleFont, new RectangleF(m.Left, y, m.Width, titleHeight), true);
                    y += titleHeight + 10;
                }

                float rowHeight = font.GetHeight(72F) + 4;

                float x = m.Left;
                foreach (DataGridViewColumn col in columns)
                {
                    RectangleF cell = new RectangleF(x, y, col.Width * scale, rowHeight);
                    g.FillRectangle(Brushes.LightGray, cell);
                    g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                    DrawCell(g, col.HeaderText, headerFont, cell, true);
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
                        DrawCell(g, Convert.ToString(row.Cells[col.Index].FormattedValue), font, cell, false);
                        x += cell.Width;
                    }
                    y += rowHeight;
                    rowIndex++;
                    printed++;
                }

                DrawCell(g, pageNo.ToString(), font, new RectangleF(m.Left, m.Bottom + 5, m.Width, rowHeight), true);
            }

            e.HasMorePages = rowIndex < rows.Count;
        }

        /// <summary>
        /// Draws text inside cell, in a smaller font where it is wider than the cell. Drawn at a
        /// point, unclipped: Mono's printer graphics drop text laid out in a rectangle or under a
        /// clip.
        /// </summary>
        static void DrawCell(Graphics g, string text, Font font, RectangleF cell, bool center)
        {
            SizeF size = g.MeasureString(text, font);
            if (size.Width > cell.Width - 2)
            {
                // Mono measures small text a little short, hence the tenth to spare.
                float points = Math.Max(1F, font.SizeInPoints * 0.9F * (cell.Width - 2) / size.Width);
                using (Font small = new Font(font.FontFamily, points, font.Style))
                {
                    size = g.MeasureString(text, small);
                    g.DrawString(text, small, Brushes.Black, cell.X + 0.5F, cell.Y + (cell.Height - size.Height) / 2);
                }
                return;
            }

            float x = center ? cell.X + (cell.Width - size.Width) / 2 : cell.X + 1;
            g.DrawString(text, font, Brushes.Black, x, cell.Y + (cell.Height - size.Height) / 2);
        }

        /// <summary>
        /// The preview's pages: Mono's own preview draws every page on a portrait sheet, so a
        /// landscape page is drawn here on a sheet turned as it prints, a pixel a hundredth of an
        /// inch.
        /// </summary>
        class PreviewPages : PrintController
        {
            readonly List<Bitmap> pages;

            public PreviewPages(List<Bitmap> pages)
            {
                this.pages = pages;
            }

            public override bool IsPreview
            {
                get { return true; }
            }

            public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
            {
                PaperSize paper = e.PageSettings.PaperSize;
                Bitmap page = e.PageSettings.Landscape ? new Bitmap(paper.Height, paper.Width) : new Bitmap(paper.Width, paper.Height);
                pages.Add(page);
                Graphics g = Graphics.FromImage(page);
                g.Clear(Color.White);
                return g;
            }

            public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
            {
                e.Graphics.Dispose();
            }
        }
    }
}
