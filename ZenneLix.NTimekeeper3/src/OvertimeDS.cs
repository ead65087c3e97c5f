using System.Data;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// Typed data set of the overtime report (FormOvertimePrintDS): DTOvertimeDS holds the rows,
    /// DTOvertimeDS4Print the same columns plus Dummy ("0" real row, "1" padding row) for the page.
    /// </summary>
    public class OvertimeDS : DataSet
    {
        static readonly string[] COLUMNS = { "userID", "workDate", "userCompanyName", "userPosition", "userName", "NClockIn", "NClockOut" };

        public OvertimeDS()
        {
            this.Tables.Add(CreateTable("DTOvertimeDS"));
            this.Tables.Add(CreateTable("DTOvertimeDS4Print", "Dummy"));
        }

        static DataTable CreateTable(string name, params string[] extraColumns)
        {
            DataTable table = new DataTable(name);
            foreach (string column in COLUMNS)
                table.Columns.Add(column, typeof(string));
            foreach (string column in extraColumns)
                table.Columns.Add(column, typeof(string));
            return table;
        }
    }
}
