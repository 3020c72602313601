// Stand-in for the absent framework: Welririx.Core.Data.CDBProvider, the user's database (SQLite in the process).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace Welririx.Core.Data
{
	/// <summary>
	/// The database a user works on. The connection string is the setting (default: a new in-memory
	/// database); each owner (CDR_Building, CDR, ...) is a database attached under its own name, and a
	/// table is created from its schema the first time it is needed. A provider seen through
	/// <see cref="ForOwner"/> shares the database and names the owner that [DBTOWNER] stands for.
	/// </summary>
	public class CDBProvider
	{
		/// <summary>The environment variable that names the default connection string.</summary>
		public const string ConnectionStringVariable = "WELRIRIX_CONNECTION";

		public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

		private readonly Engine m_engine;

		public string Owner { get; private set; }

		public CDBProvider(string connectionString)
		{
			m_engine = new Engine(string.IsNullOrEmpty(connectionString) ? DefaultConnectionString : connectionString);
			Owner = "CDR_Building";
		}

		private CDBProvider(Engine engine, string owner)
		{
			m_engine = engine;
			Owner = owner;
		}

		/// <summary>The connection string of the setting, or a new in-memory database.</summary>
		public static string DefaultConnectionString
		{
			get
			{
				string setting = Environment.GetEnvironmentVariable(ConnectionStringVariable);
				return string.IsNullOrEmpty(setting) ? "Data Source=:memory:" : setting;
			}
		}

		/// <summary>The database itself: the same object for every provider and owner view of one database.</summary>
		public object Database { get { return m_engine; } }

		/// <summary>The same database, with [DBTOWNER] standing for the given owner.</summary>
		public CDBProvider ForOwner(string owner)
		{
			return string.IsNullOrEmpty(owner) || string.Equals(owner, Owner, StringComparison.OrdinalIgnoreCase) ? this : new CDBProvider(m_engine, owner);
		}

		public int GetInt(object value)
		{
			if (value == null || value is DBNull)
				return 0;
			return Convert.ToInt32(value, CultureInfo.InvariantCulture);
		}

		#region transactions

		/// <summary>Opens a named transaction; named transactions nest.</summary>
		public Result BeginTransaction(string name)
		{
			try
			{
				if (m_engine.Transactions.Count == 0)
					m_engine.AttachOwners(SchemaRegistry.Owners);
				m_engine.Execute("SAVEPOINT " + Quote(name), null);
				m_engine.Transactions.Push(name);
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result(2040, ResultSeverity.Error, e);
			}
		}

		/// <summary>Commits the innermost transaction, which must carry the given name.</summary>
		public Result CommitTransaction(string name)
		{
			Result result = CheckInnermost(name);
			if (!result.IsSuccess)
				return result;
			try
			{
				m_engine.Execute("RELEASE " + Quote(name), null);
				m_engine.Transactions.Pop();
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result(2041, ResultSeverity.Error, e);
			}
		}

		/// <summary>Undoes and closes the innermost transaction, which must carry the given name.</summary>
		public Result RollBackTransaction(string name)
		{
			Result result = CheckInnermost(name);
			if (!result.IsSuccess)
				return result;
			try
			{
				m_engine.Execute("ROLLBACK TO " + Quote(name), null);
				m_engine.Execute("RELEASE " + Quote(name), null);
				m_engine.Transactions.Pop();
				m_engine.ForgetTables();
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result(2042, ResultSeverity.Error, e);
			}
		}

		private Result CheckInnermost(string name)
		{
			if (m_engine.Transactions.Count == 0)
				return new Result(2043, ResultSeverity.Error, "No transaction is open to end as '" + name + "'.");
			if (m_engine.Transactions.Peek() != name)
				return new Result(2044, ResultSeverity.Error, "The open transaction is '" + m_engine.Transactions.Peek() + "', not '" + name + "'.");
			return Result.Success;
		}

		#endregion

		#region SQL

		/// <summary>Runs a select and returns its rows as one table of a data set.</summary>
		public DataSet Select(string sql, DBParameterCollection parameters)
		{
			string text = Prepare(sql);
			DataSet dataSet = new DataSet();
			using (SqliteCommand command = m_engine.Command(text, parameters))
			using (SqliteDataReader reader = command.ExecuteReader())
			{
				dataSet.Tables.Add(ReadTable(reader));
			}
			return dataSet;
		}

		/// <summary>Runs a statement that returns no rows and gives the number of rows it changed.</summary>
		public int Execute(string sql, DBParameterCollection parameters)
		{
			return m_engine.Execute(Prepare(sql), parameters);
		}

		/// <summary>Rows of one table as column name to value, read by the table's schema.</summary>
		public List<Dictionary<string, object>> SelectRows(SchemaTable table, string sql, DBParameterCollection parameters)
		{
			EnsureTable(table);
			List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
			using (SqliteCommand command = m_engine.Command(sql, parameters))
			using (SqliteDataReader reader = command.ExecuteReader())
			{
				while (reader.Read())
				{
					Dictionary<string, object> row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
					for (int i = 0; i < reader.FieldCount; i++)
					{
						SchemaColumn column = table.Columns[reader.GetName(i)];
						row[reader.GetName(i)] = column == null ? reader.GetValue(i) : FromDb(column, reader.GetValue(i));
					}
					rows.Add(row);
				}
			}
			return rows;
		}

		/// <summary>The next value of a table's integer key: one past the highest, and never below 2
		/// (1 is the null record's).</summary>
		public int NextKey(SchemaTable table, SchemaColumn column)
		{
			EnsureTable(table);
			using (SqliteCommand command = m_engine.Command("SELECT MAX(" + column.Name + ") FROM " + table.FullName, null))
			{
				object max = command.ExecuteScalar();
				int next = (max == null || max is DBNull ? 1 : Convert.ToInt32(max, CultureInfo.InvariantCulture)) + 1;
				return Math.Max(next, 2);
			}
		}

		/// <summary>Replaces [DBTOWNER] and makes sure every known table the SQL names exists.</summary>
		private string Prepare(string sql)
		{
			string text = sql.Replace("[DBTOWNER]", Owner);
			foreach (Match match in Regex.Matches(text, @"\b([A-Za-z_][A-Za-z0-9_]*)\s*\.\s*\[?([A-Za-z_][A-Za-z0-9_]*)\]?"))
			{
				SchemaTable table = SchemaRegistry.Find(match.Groups[1].Value, match.Groups[2].Value);
				if (table != null)
					EnsureTable(table);
			}
			return text;
		}

		/// <summary>Creates the table from its schema if it is not there yet (its unique columns one constraint
		/// together), with its null record when the schema has one.</summary>
		public void EnsureTable(SchemaTable table)
		{
			if (m_engine.IsReady(table.FullName))
				return;
			m_engine.AttachOwners(new string[] { table.Owner });
			StringBuilder create = new StringBuilder("CREATE TABLE IF NOT EXISTS " + table.FullName + " (");
			bool first = true;
			foreach (SchemaColumn column in table.Columns)
			{
				create.Append(first ? "" : ", ").Append(column.Name).Append(' ').Append(DeclaredType(column));
				first = false;
			}
			if (table.PrimaryKeyColl.Count > 0)
				create.Append(", PRIMARY KEY (").Append(string.Join(", ", table.PrimaryKeyColl)).Append(')');
			List<string> unique = new List<string>();
			foreach (string commonID in table.UniqueConstraintColl)
			{
				SchemaColumn column = table.GetColumnByCommonID(commonID) ?? table.Columns[commonID];
				if (column != null && !unique.Contains(column.Name))
					unique.Add(column.Name);
			}
			if (unique.Count > 0)
				create.Append(", UNIQUE (").Append(string.Join(", ", unique)).Append(')');
			create.Append(')');
			m_engine.Execute(create.ToString(), null);
			if (table.HasNullRec && table.PrimaryKeyColl.Count > 0)
				InsertNullRecord(table);
			m_engine.SetReady(table.FullName);
		}

		private void InsertNullRecord(SchemaTable table)
		{
			List<string> names = new List<string>();
			DBParameterCollection parameters = new DBParameterCollection();
			foreach (string key in table.PrimaryKeyColl)
			{
				SchemaColumn column = table.Columns[key];
				if (column == null)
					continue;
				names.Add(column.Name);
				parameters.Add(new DBParameter("@" + column.Name, column.IsInteger ? (object)1 : column.IsDate ? (object)DateTime.MinValue.ToString(DateFormat) : " "));
			}
			m_engine.Execute("INSERT OR IGNORE INTO " + table.FullName + " (" + string.Join(", ", names) + ") VALUES (@"
				+ string.Join(", @", names) + ")", parameters);
		}

		private static string DeclaredType(SchemaColumn column)
		{
			switch (column.DataType)
			{
				case "I": return "INTEGER";
				case "F": return "FLOAT";
				case "C": return "MONEY";
				case "T": return "DATETIME";
				default: return column.Length > 0 ? "VARCHAR(" + column.Length + ")" : "TEXT";
			}
		}

		/// <summary>A value as the database keeps it: dates as sortable text.</summary>
		public static object ToDb(object value)
		{
			if (value == null)
				return DBNull.Value;
			if (value is DateTime)
				return ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
			if (value is bool)
				return (bool)value ? 1 : 0;
			if (value is Enum)
				return Convert.ToInt32(value, CultureInfo.InvariantCulture);
			return value;
		}

		/// <summary>A value in the type a parameter is declared as.</summary>
		private static object AsDbType(object value, DbType type)
		{
			switch (type)
			{
				case DbType.Int16:
				case DbType.Int32:
				case DbType.Int64:
				case DbType.Boolean:
					return Convert.ToInt64(value, CultureInfo.InvariantCulture);
				case DbType.Double:
				case DbType.Single:
					return Convert.ToDouble(value, CultureInfo.InvariantCulture);
				case DbType.Decimal:
				case DbType.Currency:
					return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
				case DbType.String:
				case DbType.AnsiString:
				case DbType.StringFixedLength:
				case DbType.AnsiStringFixedLength:
					return Convert.ToString(value, CultureInfo.InvariantCulture);
				default:
					return value;
			}
		}

		/// <summary>A value read from the database, as the column's type gives it (null for NULL).</summary>
		public static object FromDb(SchemaColumn column, object value)
		{
			if (value == null || value is DBNull)
				return null;
			switch (column.DataType)
			{
				case "I": return Convert.ToInt32(value, CultureInfo.InvariantCulture);
				case "F": return Convert.ToDouble(value, CultureInfo.InvariantCulture);
				case "C": return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
				case "T": return ParseDate(value);
				default: return Convert.ToString(value, CultureInfo.InvariantCulture);
			}
		}

		private static object ParseDate(object value)
		{
			if (value is DateTime)
				return value;
			DateTime date;
			if (DateTime.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
				return date;
			return null;
		}

		private static DataTable ReadTable(SqliteDataReader reader)
		{
			DataTable table = new DataTable("Table");
			List<object[]> rows = new List<object[]>();
			while (reader.Read())
			{
				object[] values = new object[reader.FieldCount];
				reader.GetValues(values);
				rows.Add(values);
			}
			for (int i = 0; i < reader.FieldCount; i++)
			{
				string declared = "";
				try
				{
					declared = reader.GetDataTypeName(i).ToUpperInvariant();
				}
				catch (InvalidOperationException)
				{
				}
				Type type = ColumnType(declared, rows, i);
				string name = reader.GetName(i);
				while (table.Columns.Contains(name))
					name += "1";
				table.Columns.Add(name, type);
			}
			foreach (object[] values in rows)
			{
				DataRow row = table.NewRow();
				for (int i = 0; i < values.Length; i++)
					row[i] = values[i] is DBNull ? DBNull.Value : ConvertTo(table.Columns[i].DataType, values[i]);
				table.Rows.Add(row);
			}
			return table;
		}

		private static Type ColumnType(string declared, List<object[]> rows, int index)
		{
			if (declared.StartsWith("INT"))
				return typeof(int);
			if (declared == "FLOAT" || declared == "REAL")
				return typeof(double);
			if (declared == "MONEY" || declared == "NUMERIC")
				return typeof(decimal);
			if (declared == "DATETIME")
				return typeof(DateTime);
			if (declared.StartsWith("VARCHAR") || declared == "TEXT")
				return typeof(string);
			foreach (object[] values in rows)
			{
				object value = values[index];
				if (value is DBNull)
					continue;
				if (value is long)
					return (long)value >= int.MinValue && (long)value <= int.MaxValue ? typeof(int) : typeof(long);
				return value.GetType();
			}
			return typeof(string);
		}

		private static object ConvertTo(Type type, object value)
		{
			if (type == typeof(DateTime))
				return ParseDate(value) ?? (object)DBNull.Value;
			if (type == typeof(string))
				return Convert.ToString(value, CultureInfo.InvariantCulture);
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}

		private static string Quote(string name)
		{
			return "\"" + name.Replace("\"", "\"\"") + "\"";
		}

		#endregion

		/// <summary>The open SQLite connection shared by all views of one database.</summary>
		private sealed class Engine
		{
			public readonly Stack<string> Transactions = new Stack<string>();
			private readonly SqliteConnection m_connection;
			private readonly string m_mainFile;
			private readonly HashSet<string> m_attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			private readonly HashSet<string> m_ready = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

			public Engine(string connectionString)
			{
				SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder(connectionString);
				bool inMemory = builder.Mode == SqliteOpenMode.Memory || string.IsNullOrEmpty(builder.DataSource) || builder.DataSource == ":memory:";
				m_mainFile = inMemory ? null : Path.GetFullPath(builder.DataSource);
				m_connection = new SqliteConnection(connectionString);
				m_connection.Open();
				m_connection.CreateFunction("GETDATE", () => ServerApplication.GetDateNow().ToString(DateFormat, CultureInfo.InvariantCulture));
			}

			public void AttachOwners(IEnumerable<string> owners)
			{
				foreach (string owner in owners)
				{
					if (string.IsNullOrEmpty(owner) || m_attached.Contains(owner))
						continue;
					if (Transactions.Count > 0)
						throw new InvalidOperationException("The owner " + owner + " is not attached and cannot be attached inside a transaction.");
					string file = m_mainFile == null ? ":memory:"
						: Path.Combine(Path.GetDirectoryName(m_mainFile), Path.GetFileNameWithoutExtension(m_mainFile) + "." + owner + Path.GetExtension(m_mainFile));
					DBParameterCollection parameters = new DBParameterCollection();
					parameters.Add(new DBParameter("@file", file));
					Execute("ATTACH DATABASE @file AS " + Quote(owner), parameters);
					m_attached.Add(owner);
				}
			}

			public bool IsReady(string fullName)
			{
				return m_ready.Contains(fullName);
			}

			public void SetReady(string fullName)
			{
				m_ready.Add(fullName);
			}

			public void ForgetTables()
			{
				m_ready.Clear();
			}

			public SqliteCommand Command(string sql, DBParameterCollection parameters)
			{
				SqliteCommand command = m_connection.CreateCommand();
				command.CommandText = sql;
				if (parameters != null)
				{
					foreach (DBParameter parameter in parameters)
					{
						string name = parameter.Name.StartsWith("@") || parameter.Name.StartsWith(":") || parameter.Name.StartsWith("$") ? parameter.Name : "@" + parameter.Name;
						object value = ToDb(parameter.Value);
						if (parameter.DbType.HasValue && !(value is DBNull))
							value = AsDbType(value, parameter.DbType.Value);
						command.Parameters.AddWithValue(name, value);
					}
				}
				return command;
			}

			public int Execute(string sql, DBParameterCollection parameters)
			{
				using (SqliteCommand command = Command(sql, parameters))
					return command.ExecuteNonQuery();
			}
		}
	}
}
