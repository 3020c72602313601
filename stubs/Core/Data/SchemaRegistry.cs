// Stand-in for the absent framework: the schema catalogue behind Welririx.Core.Data (tables by owner and name, by common id).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Welririx.Core.Data
{
	/// <summary>Finds the schema tables that the loaded component assemblies declare (each class with a
	/// static GetSchemaTable(out SchemaTable), or a stored component with its static Table).</summary>
	public static class SchemaRegistry
	{
		private static readonly object s_sync = new object();
		private static readonly HashSet<Assembly> s_scanned = new HashSet<Assembly>();
		private static readonly Dictionary<string, SchemaTable> s_byFullName = new Dictionary<string, SchemaTable>(StringComparer.OrdinalIgnoreCase);
		private static readonly Dictionary<string, SchemaTable> s_byCommonID = new Dictionary<string, SchemaTable>(StringComparer.OrdinalIgnoreCase);
		private static readonly Dictionary<string, Type> s_typeByFullName = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
		private static readonly RelationPool s_relations = new RelationPool();

		private static void Scan()
		{
			lock (s_sync)
			{
				foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					if (!s_scanned.Add(assembly))
						continue;
					foreach (Type type in ServerApplication.ModuleTypes(assembly))
					{
						if (type == null || type.ContainsGenericParameters)
							continue;
						MethodInfo relations = type.GetMethod("GetFKRelationships", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly,
							null, new Type[] { typeof(RelationPool).MakeByRefType() }, null);
						if (relations != null)
						{
							object[] pool = new object[] { s_relations };
							try
							{
								relations.Invoke(null, pool);
							}
							catch (TargetInvocationException)
							{
							}
						}
						MethodInfo method = type.GetMethod("GetSchemaTable", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly,
							null, new Type[] { typeof(SchemaTable).MakeByRefType() }, null);
						FieldInfo stored = method == null && type.IsSubclassOf(typeof(Welririx.Stubs.StoredComponent))
							? type.GetField("Table", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly) : null;
						if (method == null && stored == null)
							continue;
						object[] args = new object[1];
						try
						{
							if (method != null)
								method.Invoke(null, args);
							else
							{
								object value = stored.GetValue(null);
								args[0] = value is Welririx.Core.Business.CoreTable ? ((Welririx.Core.Business.CoreTable)value).Schema : value;
							}
						}
						catch (Exception e) when (e is TargetInvocationException || e is TypeInitializationException)
						{
							continue;
						}
						SchemaTable table = args[0] as SchemaTable;
						if (table == null || string.IsNullOrEmpty(table.Name))
							continue;
						if (!s_byFullName.ContainsKey(table.FullName))
						{
							s_byFullName[table.FullName] = table;
							s_typeByFullName[table.FullName] = type;
						}
						string commonKey = table.ProductFamily + "." + table.CommonID;
						if (!s_byCommonID.ContainsKey(commonKey))
							s_byCommonID[commonKey] = table;
					}
				}
			}
		}

		public static SchemaTable Find(string owner, string tableName)
		{
			Scan();
			SchemaTable table;
			lock (s_sync)
				return s_byFullName.TryGetValue(owner + "." + tableName, out table) ? table : null;
		}

		/// <summary>The table whose product family and common id are given ("CDR.Building", "Priority").</summary>
		public static SchemaTable FindByCommonID(string productFamily, string commonID)
		{
			Scan();
			SchemaTable table;
			lock (s_sync)
				return s_byCommonID.TryGetValue(productFamily + "." + commonID, out table) ? table : null;
		}

		/// <summary>The table a name like "CDR.Building.BLDGPRIORITY" (product family and table) names.</summary>
		public static SchemaTable FindByProductFamilyAndName(string prodFamAndTable)
		{
			Scan();
			lock (s_sync)
			{
				foreach (SchemaTable table in s_byFullName.Values)
				{
					if (string.Equals(table.ProductFamily + "." + table.Name, prodFamAndTable, StringComparison.OrdinalIgnoreCase))
						return table;
				}
			}
			return null;
		}

		/// <summary>The table and column a common-id path names: "FeeType.FeeCode" is the FeeCode column of the
		/// FeeType table; "FeeType.FeeLibraryType.FeeCode" the FeeCode column of the table that FeeType's
		/// FeeLibraryType column refers to. A path of one part names the table (column null).</summary>
		public static bool ResolvePath(string productFamily, string commonIDPath, out SchemaTable table, out SchemaColumn column)
		{
			column = null;
			string[] parts = commonIDPath.Split('.');
			table = FindByCommonID(productFamily, parts[0]);
			for (int i = 1; table != null && i < parts.Length; i++)
			{
				string on;
				if (i < parts.Length - 1)
					table = Step(table, parts[i], out on);
				else if ((column = table.GetColumnByCommonID(parts[i])) == null)
					return false;
			}
			return table != null;
		}

		/// <summary>One step of a common-id path from a table: through the foreign key of its column of that common
		/// id to the table it refers to, or else back through the relation of that common id from a table that
		/// refers to this one ("BuildingApplication.Applicants" reaches the applicants); on is the join condition.</summary>
		public static SchemaTable Step(SchemaTable table, string part, out string on)
		{
			on = null;
			SchemaColumn column = table.GetColumnByCommonID(part);
			if (column != null)
			{
				SchemaTable target = FindByProductFamilyAndName(column.FKey);
				if (target == null)
					return null;
				string targetKey = string.IsNullOrEmpty(column.FKeyColName) && target.PrimaryKeyColl.Count == 1 ? target.PrimaryKeyColl[0] : column.FKeyColName;
				on = target.Name + "." + targetKey + " = " + table.Name + "." + column.Name;
				return target;
			}
			List<CRelation> relations;
			lock (s_sync)
				relations = new List<CRelation>(s_relations.Values);
			foreach (CRelation relation in relations)
			{
				if (!string.Equals(relation.CommonID, part, StringComparison.OrdinalIgnoreCase)
					|| !string.Equals(relation.ToProdFamAndTable, table.ProductFamily + "." + table.Name, StringComparison.OrdinalIgnoreCase))
					continue;
				SchemaTable from = FindByProductFamilyAndName(relation.FromProdFamAndTable);
				if (from == null)
					continue;
				on = from.Name + "." + relation.FromKey + " = " + table.Name + "." + relation.ToKey;
				return from;
			}
			return null;
		}

		/// <summary>Every table the loaded assemblies declare.</summary>
		public static IList<SchemaTable> Tables
		{
			get
			{
				Scan();
				lock (s_sync)
					return new List<SchemaTable>(s_byFullName.Values);
			}
		}

		public static IList<string> Owners
		{
			get
			{
				Scan();
				List<string> owners = new List<string>();
				lock (s_sync)
				{
					foreach (SchemaTable table in s_byFullName.Values)
					{
						if (!string.IsNullOrEmpty(table.Owner) && !owners.Exists(o => string.Equals(o, table.Owner, StringComparison.OrdinalIgnoreCase)))
							owners.Add(table.Owner);
					}
				}
				return owners;
			}
		}
	}
}
