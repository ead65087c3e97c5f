// Stands in for the Excel COM interop (Microsoft.Office.Interop.Excel): the members the meal-ticket printing uses.
// Excel is a host program, so this holds the workbook's cells (read through NPOI), lets cells be set, and prints
// the sheet's non-empty cells as lines of text to the named printer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform { xlMacintosh = 1, xlWindows = 2, xlMSDOS = 3 }

    public enum XlPageOrientation { xlPortrait = 1, xlLandscape = 2 }

    public interface Application
    {
        Workbooks Workbooks { get; }
        bool EnableEvents { get; set; }
    }

    public class ApplicationClass : Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        public bool EnableEvents { get; set; } = true;
    }

    public class Workbooks
    {
        /// <summary>
        /// Only Filename is used; the other arguments, Password and ReadOnly among them, are
        /// ignored, while Excel applies them.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword,
            object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter,
            object AddToMru, object Local, object CorruptLoad)
        {
            using (var fs = File.OpenRead(Filename))
                return new Workbook(WorkbookFactory.Create(fs));
        }
    }

    public class Workbook
    {
        readonly IWorkbook m_book;
        internal Workbook(IWorkbook book) { m_book = book; Worksheets = new Sheets(book); }
        public Sheets Worksheets { get; }
        /// <summary>
        /// SaveChanges is ignored and nothing is saved, unlike Excel, which saves the workbook when
        /// it is true.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook) { m_book.Close(); }
    }

    public class Sheets
    {
        readonly List<Worksheet> m_sheets;
        internal Sheets(IWorkbook book)
        {
            m_sheets = Enumerable.Range(0, book.NumberOfSheets).Select(i => new Worksheet(book.GetSheetAt(i))).ToList();
        }

        // Index is 1-based, as in Excel.
        public object this[object Index] => m_sheets[Convert.ToInt32(Index) - 1];
    }

    /// <summary>
    /// Only Orientation reaches PrintOut; FitToPagesTall, FitToPagesWide and Zoom are stored and
    /// ignored, whereas Excel scales the printout by them.
    /// </summary>
    public class PageSetup
    {
        public XlPageOrientation Orientation { get; set; } = XlPageOrientation.xlPortrait;
        public object FitToPagesTall { get; set; }
        public object FitToPagesWide { get; set; }
        public object Zoom { get; set; }
    }

    public class Worksheet
    {
        readonly ISheet m_sheet;

        internal Worksheet(ISheet sheet) { m_sheet = sheet; Range = new Range(sheet, 0, 0); }

        public PageSetup PageSetup { get; } = new PageSetup();
        public Range Range { get; }

        // Prints one line per row: the row's non-empty cells as shown, two spaces apart.
        public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter, object PrintToFile, object Collate, object PrToFileName)
        {
            var fmt = new DataFormatter();
            var lines = new List<string>();
            for (int r = m_sheet.FirstRowNum; r <= m_sheet.LastRowNum; r++)
            {
                var texts = m_sheet.GetRow(r)?.Cells.Select(c => fmt.FormatCellValue(c)).Where(t => t.Trim().Length > 0).ToList();
                if (texts?.Count > 0) lines.Add(string.Join("  ", texts));
            }

            using (var doc = new PrintDocument())
            using (var font = new Font(System.Drawing.FontFamily.GenericSansSerif, 10))
            {
                // ActivePrinter is the only argument read; Copies, From, To and Preview are
                // ignored, unlike Excel.
                if (ActivePrinter is string printer && printer.Length > 0) doc.PrinterSettings.PrinterName = printer;
                doc.DefaultPageSettings.Landscape = PageSetup.Orientation == XlPageOrientation.xlLandscape;
                int next = 0;
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top, h = font.GetHeight(e.Graphics);
                    while (next < lines.Count && y + h <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += h;
                    }
                    e.HasMorePages = next < lines.Count;
                };
                doc.Print();
            }
        }
    }

    // A cell, or the sheet's origin from which ["B3"] reaches a cell.
    public class Range
    {
        readonly ISheet m_sheet;
        readonly int m_row, m_col;
        internal Range(ISheet sheet, int row, int col) { m_sheet = sheet; m_row = row; m_col = col; }

        public Range this[object Cell1]
        {
            get
            {
                var a = new CellReference((string)Cell1);
                return new Range(m_sheet, m_row + a.Row, m_col + a.Col);
            }
        }

        ICell Cell => (m_sheet.GetRow(m_row) ?? m_sheet.CreateRow(m_row)).GetCell(m_col, MissingCellPolicy.CREATE_NULL_AS_BLANK);

        public object Value
        {
            // Gives the cell's formatted text, where Excel gives a number as a double.
            get => new DataFormatter().FormatCellValue(m_sheet.GetRow(m_row)?.GetCell(m_col));
            set
            {
                if (value == null) Cell.SetBlank();
                else if (value is bool b) Cell.SetCellValue(b);
                else if (value is DateTime d) Cell.SetCellValue(d);
                else if (value is sbyte or byte or short or ushort or int or uint or long or ulong or float or double or decimal) Cell.SetCellValue(Convert.ToDouble(value));
                else Cell.SetCellValue(value.ToString());
            }
        }
    }
}
