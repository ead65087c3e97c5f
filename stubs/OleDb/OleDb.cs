// Stands in for System.Data.OleDb's Jet and ACE providers, which Mono lacks (it throws
// NotImplementedException). Jet (Microsoft.Jet.OLEDB.4.0): the .mdb named by Data Source is a
// SQLite file, run through System.Data.SQLite. ACE Excel (Extended Properties "Excel 8.0"): the
// workbook is read through NPOI (OleDbExcel.cs). Only the members the program's files call.
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
	public sealed class OleDbConnection : IDisposable
	{
		internal SQLiteConnection Jet;
		internal IWorkbook Workbook;
		internal bool HasHeader;

		public OleDbConnection() { }

		public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

		public string ConnectionString { get; set; }

		public void Open()
		{
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
			// Windows paths (db\VelvavanTimeKeeper.mdb) are taken with '/' off Windows.
			string file = Convert.ToString(builder["Data Source"]).Replace('\\', Path.DirectorySeparatorChar);
			object extended;
			if (builder.TryGetValue("Extended Properties", out extended) && Convert.ToString(extended).StartsWith("Excel", StringComparison.OrdinalIgnoreCase))
			{
				HasHeader = !Regex.IsMatch(Convert.ToString(extended), @"HDR\s*=\s*NO", RegexOptions.IgnoreCase);
				using (FileStream stream = File.OpenRead(file))
					Workbook = WorkbookFactory.Create(stream);
			}
			else
			{
				// Jet fails on a missing file rather than creating one; the password is not used.
				Jet = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = file, FailIfMissing = true }.ConnectionString);
				Jet.Open();
			}
		}

		/// <summary>ACE's "COLUMNS" schema of the open workbook: one row per sheet column.</summary>
		public DataTable GetSchema(string collectionName)
		{
			if (Workbook == null || !string.Equals(collectionName, "COLUMNS", StringComparison.OrdinalIgnoreCase))
				throw new NotSupportedException("GetSchema(" + collectionName + ")");
			DataTable schema = new DataTable("COLUMNS");
			schema.Columns.Add("TABLE_NAME");
			schema.Columns.Add("COLUMN_NAME");
			schema.Columns.Add("ORDINAL_POSITION", typeof(long));
			for (int i = 0; i < Workbook.NumberOfSheets; i++)
			{
				DataTable sheet = OleDbExcel.ReadSheet(this, Workbook.GetSheetName(i));
				foreach (DataColumn column in sheet.Columns)
					schema.Rows.Add(sheet.TableName + "$", column.ColumnName, column.Ordinal + 1);
			}
			return schema;
		}

		public void Close()
		{
			if (Jet != null) Jet.Dispose();
			if (Workbook != null) Workbook.Close();
			Jet = null;
			Workbook = null;
		}

		public void Dispose() { Close(); }
	}

	public sealed class OleDbCommand : IDisposable
	{
		// Jet's #date# literals become SQLite text; each @name (or ?) becomes a positional '?',
		// bound in the order the parameters were added, as OLE DB binds them. Quoted text is kept.
		static readonly Regex JetToken = new Regex(@"'[^']*'|#([^#']*)#|@\w+|\?");

		public OleDbCommand() { }

		public OleDbCommand(string cmdText, OleDbConnection connection)
		{
			CommandText = cmdText;
			Connection = connection;
		}

		public string CommandText { get; set; }

		public OleDbConnection Connection { get; set; }

		public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

		public int ExecuteNonQuery()
		{
			using (SQLiteCommand command = CreateJetCommand())
				return command.ExecuteNonQuery();
		}

		internal SQLiteCommand CreateJetCommand()
		{
			if (Connection == null || Connection.Jet == null) throw new InvalidOperationException("The connection is not open.");
			string sql = JetToken.Replace(CommandText, m => m.Value[0] == '#' ? "'" + m.Groups[1].Value + "'" : m.Value[0] == '\'' ? m.Value : "?");
			SQLiteCommand command = new SQLiteCommand(sql, Connection.Jet);
			foreach (OleDbParameter parameter in Parameters)
			{
				object value = parameter.Value ?? DBNull.Value;
				// Dates are stored as the text the #...# literals compare with.
				if (value is DateTime) value = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
				command.Parameters.Add(new SQLiteParameter { Value = value });
			}
			return command;
		}

		public void Dispose() { }
	}

	public sealed class OleDbParameter
	{
		public string ParameterName { get; set; }

		public object Value { get; set; }
	}

	public sealed class OleDbParameterCollection : Collection<OleDbParameter>
	{
		public OleDbParameter AddWithValue(string parameterName, object value)
		{
			OleDbParameter parameter = new OleDbParameter { ParameterName = parameterName, Value = value };
			Add(parameter);
			return parameter;
		}
	}

	public sealed class OleDbDataAdapter : IDisposable
	{
		readonly OleDbCommand selectCommand;

		public OleDbDataAdapter(OleDbCommand selectCommand) { this.selectCommand = selectCommand; }

		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection) : this(new OleDbCommand(selectCommandText, selectConnection)) { }

		public int Fill(DataSet dataSet)
		{
			if (selectCommand.Connection != null && selectCommand.Connection.Workbook != null)
			{
				DataTable table = new DataTable("Table");
				dataSet.Tables.Add(table);
				return Fill(table);
			}
			using (SQLiteCommand command = selectCommand.CreateJetCommand())
			using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(command))
				return adapter.Fill(dataSet);
		}

		public int Fill(DataTable dataTable)
		{
			if (selectCommand.Connection != null && selectCommand.Connection.Workbook != null)
				return OleDbExcel.Select(selectCommand, dataTable);
			using (SQLiteCommand command = selectCommand.CreateJetCommand())
			using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(command))
				return adapter.Fill(dataTable);
		}

		public void Dispose() { }
	}
}
