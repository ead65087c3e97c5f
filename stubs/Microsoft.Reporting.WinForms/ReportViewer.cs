// Stands in for the ReportViewer WinForms control (Microsoft.Reporting.WinForms): the members FormOvertimePrintDS
// uses. It renders no RDLC report; it shows the report's name and parameters and the first data source's rows, and
// its toolbar's 인쇄 prints them (PrintDialog, then page after page) as the control's own print button does.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }

    public enum ZoomMode { FullPage, PageWidth, Percent }

    public class LocalProcessingException : Exception
    {
        public LocalProcessingException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue) { Name = name; Value = dataSourceValue; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Value = value; }
        public string Name { get; set; }
        /// <summary>
        /// Holds one value only, whereas ReportViewer's ReportParameter holds a Values collection.
        /// </summary>
        internal string Value { get; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public class LocalReport
    {
        internal List<ReportParameter> Parameters = new List<ReportParameter>();
        /// <summary>
        /// Only stored: no RDLC is loaded or rendered.
        /// </summary>
        public string ReportEmbeddedResource { get; set; }
        public string DisplayName { get; set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (var p in parameters)
            {
                Parameters.RemoveAll(x => x.Name == p.Name);
                Parameters.Add(p);
            }
        }

        public void Refresh() { }
    }

    public class ServerReport
    {
        public string BearerToken { get; set; }
    }

    public class ReportViewer : UserControl
    {
        readonly Label m_header = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 40 };
        readonly DataGridView m_grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        readonly ToolStrip m_toolbar = new ToolStrip { Dock = DockStyle.Top };
        int m_printRow;

        public ReportViewer()
        {
            m_toolbar.Items.Add(new ToolStripButton("인쇄", null, (s, e) => PrintDialog()) { Name = "print" });
            Controls.Add(m_grid);
            Controls.Add(m_header);
            Controls.Add(m_toolbar);
        }

        public LocalReport LocalReport { get; } = new LocalReport();
        public ServerReport ServerReport { get; } = new ServerReport();
        /// <summary>
        /// Stored but never applied, unlike ReportViewer, which scales the rendered report by them.
        /// </summary>
        public ZoomMode ZoomMode { get; set; } = ZoomMode.Percent;
        public int ZoomPercent { get; set; } = 100;

        /// <summary>
        /// Ignored, while ReportViewer switches to print layout on DisplayMode.PrintLayout.
        /// </summary>
        public void SetDisplayMode(DisplayMode mode) { }

        public void RefreshReport()
        {
            m_header.Text = LocalReport.DisplayName + Environment.NewLine
                + string.Join("  ", LocalReport.Parameters.Select(p => p.Name + ": " + p.Value));
            // Shows only the first data source's rows as a grid, where ReportViewer renders the
            // report from all its data sources.
            m_grid.DataSource = LocalReport.DataSources.FirstOrDefault()?.Value;
        }

        /// <summary>
        /// Asks for the printer, then prints the report's name, parameters and rows.
        /// </summary>
        public DialogResult PrintDialog()
        {
            // Prints plain text, not the rendered report layout that ReportViewer's own
            // PrintDialog prints.
            using (PrintDocument doc = new PrintDocument { DocumentName = LocalReport.DisplayName ?? "" })
            using (PrintDialog dialog = new PrintDialog { Document = doc, UseEXDialog = true })
            {
                DialogResult result = dialog.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    m_printRow = 0;
                    doc.PrintPage += PrintPage;
                    doc.Print();
                }
                return result;
            }
        }

        static int Cells(string text)
        {
            return text.Sum(ch => ch > 0x2E7F ? 2 : 1);
        }

        void PrintPage(object sender, PrintPageEventArgs e)
        {
            DataTable table = LocalReport.DataSources.FirstOrDefault()?.Value as DataTable;
            // Drawn in points, the margins (1/100 inch) converted: Mono places text and lines alike only in points.
            e.Graphics.PageUnit = GraphicsUnit.Point;
            RectangleF m = new RectangleF(e.MarginBounds.Left * 0.72F, e.MarginBounds.Top * 0.72F, e.MarginBounds.Width * 0.72F, e.MarginBounds.Height * 0.72F);

            // Each column as wide as its longest text, counted in characters (a wide one twice;
            // Mono's MeasureString is off on a printer); the font shrinks until the row fits.
            int columns = (table == null) ? 0 : table.Columns.Count;
            int[] cells = new int[columns];
            for (int c = 0; c < columns; c++)
            {
                cells[c] = Cells(table.Columns[c].ColumnName) + 2;
                foreach (DataRow row in table.Rows)
                    cells[c] = Math.Max(cells[c], Cells(Convert.ToString(row[c])) + 2);
            }
            float size = Math.Min(9F, m.Width / (0.8F * Math.Max(1, cells.Sum())));

            float y = m.Top;
            using (Font font = new Font(FontFamily.GenericSansSerif, size))
            {
                float line = font.GetHeight(e.Graphics) + 4;
                if (m_printRow == 0)
                {
                    e.Graphics.DrawString(m_header.Text, font, Brushes.Black, m.Left, y);
                    y += line * 2;
                }
                if (table == null)
                    return;

                PrintRow(e.Graphics, font, m.Left, y, cells, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                y += line;
                while (m_printRow < table.Rows.Count && y + line <= m.Bottom)
                {
                    PrintRow(e.Graphics, font, m.Left, y, cells, table.Rows[m_printRow].ItemArray.Select(v => Convert.ToString(v)));
                    e.Graphics.DrawLine(Pens.Gray, m.Left, y + line - 2, m.Right, y + line - 2);
                    y += line;
                    m_printRow++;
                }
                e.HasMorePages = m_printRow < table.Rows.Count;
            }
        }

        static void PrintRow(Graphics g, Font font, float x, float y, int[] cells, IEnumerable<string> texts)
        {
            int c = 0;
            foreach (string text in texts)
            {
                g.DrawString(text, font, Brushes.Black, x, y);
                x += cells[c++] * 0.8F * font.Size;
            }
        }
    }
}
