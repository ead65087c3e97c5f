// Stands in for the ACE OLE DB provider's Excel reading: a sheet of the workbook becomes a table
// (first row = column names when HDR=YES), and "SELECT * | col, ..., const AS name FROM [Sheet$]"
// picks its columns.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
	static class OleDbExcel
	{
		/// <summary>
		/// Only SELECT of *, columns or constants from one [Sheet$] parses; ACE also takes WHERE,
		/// ORDER BY and other Jet SQL, which throw NotSupportedException here.
		/// </summary>
		static readonly Regex SelectSql = new Regex(@"^\s*SELECT\s+(?<columns>.+?)\s+FROM\s+\[(?<sheet>[^\]]+)\$\]\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
		static readonly Regex Constant = new Regex(@"^(?<value>.+?)\s+AS\s+\[?(?<name>[^\]]+)\]?$", RegexOptions.IgnoreCase);

		public static int Select(OleDbCommand command, DataTable result)
		{
			Match match = SelectSql.Match(command.CommandText);
			if (!match.Success) throw new NotSupportedException("Excel query not supported: " + command.CommandText);
			DataTable sheet = ReadSheet(command.Connection, match.Groups["sheet"].Value);
			string columns = match.Groups["columns"].Value.Trim();
			if (columns == "*")
			{
				result.Merge(sheet);
				return sheet.Rows.Count;
			}
			List<Func<DataRow, object>> getters = new List<Func<DataRow, object>>();
			foreach (string item in columns.Split(',').Select(c => c.Trim()))
			{
				Match constant = Constant.Match(item);
				if (constant.Success)
				{
					string text = constant.Groups["value"].Value.Trim();
					int number;
					object value = int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? (object)number : text.Trim('\'');
					result.Columns.Add(constant.Groups["name"].Value, value.GetType());
					getters.Add(row => value);
				}
				else
				{
					DataColumn column = sheet.Columns[item.Trim('[', ']')];
					if (column == null) throw new InvalidOperationException("No value given for one or more required parameters (" + item + ").");
					result.Columns.Add(column.ColumnName, column.DataType);
					getters.Add(row => row[column]);
				}
			}
			foreach (DataRow row in sheet.Rows)
				result.Rows.Add(getters.Select(g => g(row)).ToArray());
			return sheet.Rows.Count;
		}

		/// <summary>A column whose cells all hold one kind (number, date, text, bool) gets that type, else text.</summary>
		public static DataTable ReadSheet(OleDbConnection connection, string sheetName)
		{
			ISheet sheet = connection.Workbook.GetSheet(sheetName);
			if (sheet == null) throw new InvalidOperationException("The database engine could not find the object '" + sheetName + "$'.");
			List<object[]> rows = new List<object[]>();
			int width = 0;
			for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
			{
				IRow row = sheet.GetRow(r);
				if (row == null || row.LastCellNum <= 0) continue;
				object[] values = Enumerable.Range(0, row.LastCellNum).Select(c => CellValue(row.GetCell(c))).ToArray();
				if (values.All(v => v == null)) continue;
				rows.Add(values);
				width = Math.Max(width, values.Length);
			}
			object[] header = connection.HasHeader && rows.Count > 0 ? rows[0] : new object[0];
			List<object[]> data = connection.HasHeader ? rows.Skip(1).ToList() : rows;
			DataTable table = new DataTable(sheetName);
			for (int c = 0; c < width; c++)
			{
				string name = c < header.Length && header[c] != null ? Convert.ToString(header[c], CultureInfo.CurrentCulture) : "F" + (c + 1);
				// Types come from every data row, and mixed kinds become text; ACE guesses from
				// the first rows (TypeGuessRows, eight by default) and, without IMEX=1, gives null
				// for cells of another kind.
				List<Type> types = data.Where(v => c < v.Length && v[c] != null).Select(v => v[c].GetType()).Distinct().ToList();
				table.Columns.Add(table.Columns.Contains(name) ? "F" + (c + 1) : name, types.Count == 1 ? types[0] : typeof(string));
			}
			foreach (object[] values in data)
				table.Rows.Add(Enumerable.Range(0, width).Select(c => c < values.Length && values[c] != null
					? (table.Columns[c].DataType == typeof(string) ? Convert.ToString(values[c], CultureInfo.CurrentCulture) : values[c])
					: DBNull.Value).ToArray());
			return table;
		}

		static object CellValue(ICell cell)
		{
			if (cell == null) return null;
			CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
			switch (type)
			{
				case CellType.Numeric:
					return DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue;
				case CellType.String:
					return cell.StringCellValue.Length > 0 ? cell.StringCellValue : null;
				case CellType.Boolean:
					return cell.BooleanCellValue;
				default:
					return null;
			}
		}
	}
}
