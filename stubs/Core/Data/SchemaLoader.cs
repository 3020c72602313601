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

		/// <summary>The schema whose first table is the one given.</summary>
		internal static CDBSchema Of(SchemaTable table)
		{
			CDBSchema schema = new CDBSchema();
			schema.Tables.Add(table);
			return schema;
		}

		/// <summary>A copy of these tables and joins, with the tables joined that the operatives' common-id paths
		/// reach through foreign keys from a table of the schema ("FeeType.FeeLibraryType.CalculationOrder"
		/// joins the fee library type to FeeType).</summary>
		internal CDBSchema WithPathsOf(params DBOperativeCollection[] operatives)
		{
			CDBSchema schema = new CDBSchema();
			schema.Tables.AddRange(Tables);
			schema.Joins.AddRange(Joins);
			foreach (DBOperativeCollection collection in operatives)
				schema.JoinPaths(collection);
			return schema;
		}

		/// <summary>The FROM clause: the first table (known by its own name) and the joins; makes sure every table exists.</summary>
		internal string From(CDBProvider provider)
		{
			StringBuilder sql = new StringBuilder(" FROM " + Tables[0].FullName + " " + Tables[0].Name);
			foreach (string join in Joins)
				sql.Append(join);
			foreach (SchemaTable table in Tables)
				provider.EnsureTable(table);
			return sql.ToString();
		}

		private void JoinPaths(DBOperativeCollection operatives)
		{
			foreach (IDOperative operative in operatives ?? new DBOperativeCollection())
			{
				IDOpNestCollection nest = operative as IDOpNestCollection;
				if (nest != null)
					JoinPaths(nest.Members);
				IDOperativeByCommonID path = operative as IDOperativeByCommonID;
				string[] parts = path == null ? new string[0] : path.CommonIDPath.Split('.');
				SchemaTable table = parts.Length < 3 ? null : SchemaRegistry.FindByCommonID(path.ProductFamily, parts[0]);
				if (table != null && Tables.Contains(table))
					Join(table, parts, parts.Length - 1);
			}
		}

		/// <summary>Joins, from the table, the tables that the foreign keys parts[1] to parts[end - 1] refer to,
		/// each to the one before; the last table reached, or null with the part that refers to none.</summary>
		internal SchemaTable Join(SchemaTable table, string[] parts, int end)
		{
			for (int i = 1; i < end; i++)
			{
				SchemaColumn column = table.GetColumnByCommonID(parts[i]);
				SchemaTable target = column == null ? null : SchemaRegistry.FindByProductFamilyAndName(column.FKey);
				if (target == null)
					return null;
				string targetKey = string.IsNullOrEmpty(column.FKeyColName) && target.PrimaryKeyColl.Count == 1 ? target.PrimaryKeyColl[0] : column.FKeyColName;
				if (!Tables.Contains(target))
				{
					Tables.Add(target);
					Joins.Add(" LEFT JOIN " + target.FullName + " ON " + target.Name + "." + targetKey + " = " + table.Name + "." + column.Name);
				}
				table = target;
			}
			return table;
		}
	}

	/// <summary>Builds a CDBSchema from common ids: "BuildingApplication" names a table,
	/// "BuildingApplication.ApplicationType" the table its ApplicationType column refers to.</summary>
	public class SchemaLoader
	{
		public CDBProvider Provider { get; private set; }

		public SchemaLoader(CDBProvider provider)
		{
			Provider = provider;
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
			SchemaTable table = SchemaRegistry.FindByCommonID(productFamily, parts[0]);
			if (table == null)
				return new Result(2070, ResultSeverity.Error, "No table has the common id " + productFamily + "." + parts[0]);
			if (!schema.Tables.Contains(table))
			{
				if (schema.Tables.Count > 0)
					return new Result(2071, ResultSeverity.Error, table.Name + " is not joined to " + schema.Tables[0].Name);
				schema.Tables.Add(table);
			}
			if (schema.Join(table, parts, parts.Length) == null)
				return new Result(2072, ResultSeverity.Error, "No table is referred to by a foreign key of the path " + productFamily + "." + commonIDPath);
			return Result.Success;
		}
	}
}
