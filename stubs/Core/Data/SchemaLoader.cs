// Stand-in for the absent framework: Welririx.Core.Data.SchemaLoader and CDBSchema (tables joined by common id for a select).
using System;
using System.Collections.Generic;
using System.Text;

namespace Welririx.Core.Data
{
	/// <summary>The tables of a select: a first table and the tables joined to it through its foreign keys.</summary>
	public class CDBSchema
	{
		public List<SchemaTable> Tables { get; } = new List<SchemaTable>();

		/// <summary>The joins after the first table, as SQL.</summary>
		public List<string> Joins { get; } = new List<string>();

		/// <summary>The FROM part of a select: the first table (named by its own name) and the joins.</summary>
		public string FromClause()
		{
			return Tables[0].FullName + " " + Tables[0].Name + string.Concat(Joins);
		}

		/// <summary>The select of table's rows from the schema's tables (which the provider makes sure of),
		/// with the where operatives as the WHERE part and their values put into parameters.</summary>
		public StringBuilder SelectRows(SchemaTable table, DBOperativeCollection whereFields, DBParameterCollection parameters, CDBProvider provider)
		{
			foreach (SchemaTable joined in Tables)
				provider.EnsureTable(joined);
			StringBuilder sql = new StringBuilder("SELECT " + table.Name + ".* FROM " + FromClause());
			string where = whereFields == null ? "" : whereFields.ToSql(parameters);
			if (where.Length > 0)
				sql.Append(" WHERE ").Append(where);
			return sql;
		}

		/// <summary>A table with the tables its where operatives reach through its foreign keys
		/// ("BuildingApplication.ApplicationType.ApplicationTypeKey" joins the application types).</summary>
		public static CDBSchema ForOperatives(SchemaTable table, DBOperativeCollection operatives)
		{
			CDBSchema schema = new CDBSchema();
			schema.Tables.Add(table);
			return schema.JoinedFor(operatives);
		}

		/// <summary>A copy of the schema with the tables joined that the operatives' paths reach from its
		/// first table through foreign keys.</summary>
		public CDBSchema JoinedFor(params DBOperativeCollection[] operatives)
		{
			CDBSchema schema = new CDBSchema();
			schema.Tables.AddRange(Tables);
			schema.Joins.AddRange(Joins);
			foreach (DBOperativeCollection collection in operatives)
			{
				foreach (IDOperativeByCommonID operative in DBOperativeCollection.ByCommonID(collection))
				{
					string[] parts = operative.CommonIDPath.Split('.');
					if (parts.Length > 2 && string.Equals(parts[0], Tables[0].CommonID, StringComparison.OrdinalIgnoreCase))
						SchemaLoader.Join(operative.ProductFamily, parts, parts.Length - 1, schema);
				}
			}
			return schema;
		}
	}

	/// <summary>Builds a CDBSchema from common ids: "BuildingApplication" names a table,
	/// "BuildingApplication.ApplicationType" the table its ApplicationType column refers to.</summary>
	public class SchemaLoader
	{
		public SchemaLoader(CDBProvider provider)
		{
		}

		public Result GenerateSchemaByCommonID(string productFamily, string commonIDPath, ref CDBSchema schema)
		{
			schema = new CDBSchema();
			return AddToSchemaByCommonID(productFamily, commonIDPath, ref schema);
		}

		public Result AddToSchemaByCommonID(string productFamily, string commonIDPath, ref CDBSchema schema)
		{
			if (schema == null)
				schema = new CDBSchema();
			string[] parts = commonIDPath.Split('.');
			return Join(productFamily, parts, parts.Length, schema);
		}

		/// <summary>Adds the table the first part names (when the schema has none yet) and joins the tables
		/// the next parts (up to count) refer to.</summary>
		internal static Result Join(string productFamily, string[] parts, int count, CDBSchema schema)
		{
			SchemaTable table = SchemaRegistry.FindByCommonID(productFamily, parts[0]);
			if (table == null)
				return new Result(2070, ResultSeverity.Error, "No table has the common id " + productFamily + "." + parts[0]);
			if (!schema.Tables.Contains(table))
			{
				if (schema.Tables.Count > 0)
					return new Result(2071, ResultSeverity.Error, table.Name + " is not joined to " + schema.Tables[0].Name);
				schema.Tables.Add(table);
			}
			for (int i = 1; i < count; i++)
			{
				string on;
				SchemaTable target = SchemaRegistry.Step(table, parts[i], out on);
				if (target == null)
					return new Result(2072, ResultSeverity.Error, "No table is referred to by " + table.Name + "." + parts[i]);
				if (!schema.Tables.Contains(target))
				{
					schema.Tables.Add(target);
					schema.Joins.Add(" LEFT JOIN " + target.FullName + " ON " + on);
				}
				table = target;
			}
			return Result.Success;
		}
	}
}
