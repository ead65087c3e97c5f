using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Writes a DataTable to an Excel 97-2003 (.xls) file: sheet "Sheet1", the column captions in the
    /// first row, every value as text, so that the restore screens read it back from [Sheet1$].
    /// </summary>
    static class Export2Excel
    {
        /// <summary>
        /// Returns false when the file cannot be written; the error is logged.
        /// </summary>
        public static bool exportToExcel(DataTable dt, string fileName)
        {
            try
            {
                HSSFWorkbook workbook = new HSSFWorkbook();
                ISheet sheet = workbook.CreateSheet("Sheet1");
                IRow header = sheet.CreateRow(0);
                for (int c = 0; c < dt.Columns.Count; c++)
                    header.CreateCell(c).SetCellValue(dt.Columns[c].Caption);

                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    IRow row = sheet.CreateRow(r + 1);
                    for (int c = 0; c < dt.Columns.Count; c++)
                    {
                        object value = dt.Rows[r][c];
                        // Dates go out in the database's own text format, whatever the culture.
                        string text = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : value.ToString();
                        row.CreateCell(c).SetCellValue(text);
                    }
                }

                using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    workbook.Write(fs);
                }
                return true;
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
                return false;
            }
        }
    }
}
