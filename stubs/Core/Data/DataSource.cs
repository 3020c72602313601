// Stand-in for the absent framework: Welririx.Core.Data.DataSource (selects on a schema's tables).
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Data
{
	/// <summary>A schema and the provider of the database its rows are read from.</summary>
	public class DataSource
	{
		public CDBSchema Tables { get; private set; }

		public CDBProvider Provider { get; private set; }

		/// <summary>At most this many rows are read (0: all).</summary>
		public int MaxRecords { get; set; }

		public Result Init(SchemaTable schema, CDBProvider provider)
		{
			CDBSchema tables = new CDBSchema();
			if (schema != null)
				tables.Tables.Add(schema);
			return Init(tables, provider);
		}

		public Result Init(CDBSchema schema, CDBProvider provider)
		{
			Tables = schema ?? new CDBSchema();
			Provider = provider == null || Tables.Tables.Count == 0 ? provider : provider.ForOwner(Tables.Tables[0].Owner);
			return Result.Success;
		}

		/// <summary>Selects the fields (all when none) of the rows the where operatives match, in the
		/// order of the order-by fields, as one table (the tables their paths reach through foreign keys
		/// joined); no rows reports NoDataFound.</summary>
		public Result Select_AsSingleTable(DBOperativeCollection fields, DBOperativeCollection where, DBOperativeCollection orderBy, ref DataSetPager pager)
		{
			if (Tables == null || Tables.Tables.Count == 0 || Provider == null)
				return new Result(2073, ResultSeverity.Error, "The data source has no schema.");
			try
			{
				DBParameterCollection parameters = new DBParameterCollection();
				StringBuilder sql = new StringBuilder("SELECT ");
				List<string> names = new List<string>();
				foreach (IDOperative field in fields ?? new DBOperativeCollection())
				{
					IDOperativeByCommonID column = field as IDOperativeByCommonID;
					if (column != null)
						names.Add(column.ColumnName);
				}
				sql.Append(names.Count == 0 ? "*" : string.Join(", ", names));
				CDBSchema tables = Tables.JoinedFor(fields, where, orderBy);
				sql.Append(" FROM ").Append(tables.FromClause());
				string condition = where == null ? "" : where.ToSql(parameters);
				if (condition.Length > 0)
					sql.Append(" WHERE ").Append(condition);
				List<string> order = new List<string>();
				foreach (IDOperative field in orderBy ?? new DBOperativeCollection())
				{
					IDOperativeByCommonID column = field as IDOperativeByCommonID;
					if (column != null)
						order.Add(column.ColumnName + (column.Direction == OrderByDirection.Descending ? " DESC" : ""));
				}
				if (order.Count > 0)
					sql.Append(" ORDER BY ").Append(string.Join(", ", order));
				if (MaxRecords > 0)
					sql.Append(" LIMIT ").Append(MaxRecords);
				foreach (SchemaTable table in tables.Tables)
					Provider.EnsureTable(table);
				pager = new DataSetPager(Provider.Select(sql.ToString(), parameters));
				return pager.Tables[0].Rows.Count == 0 ? Result.NoDataFound : Result.Success;
			}
			catch (Exception e) when (e is Microsoft.Data.Sqlite.SqliteException || e is InvalidOperationException)
			{
				return new Result(2074, ResultSeverity.Error, e);
			}
		}
	}
}
