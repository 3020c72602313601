// Stand-in for the absent framework: the row storage of the framework's own tables (event handlers, access items and users).
using System;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Core.Business
{
	/// <summary>A framework table: its owner and its schema; the first column is the integer key.</summary>
	internal sealed class CoreTable
	{
		public readonly SchemaTable Schema;

		/// <param name="columns">Triples of column name, common id and type.</param>
		public CoreTable(string owner, string productFamily, string name, string commonID, string moniker, params object[] columns)
		{
			string[] specs = new string[columns.Length / 3];
			for (int i = 0; i < specs.Length; i++)
			{
				Type type = (Type)columns[3 * i + 2];
				specs[i] = columns[3 * i] + ":" + (type == typeof(int) ? "I" : type == typeof(DateTime) ? "T" : "V") + ":" + columns[3 * i + 1];
			}
			Schema = StoredSchema.Table(productFamily, name, commonID, moniker, specs);
			Schema.Owner = owner;
		}
	}

	/// <summary>A row of a framework table, kept by the stored row storage under the table's own owner.</summary>
	[Serializable]
	public abstract class CoreRowComponent : StoredComponent
	{
		internal CoreRowComponent(CoreTable table) : base(table.Schema)
		{
			KeyColumns.Add(new DBRef(m_sTableName, table.Schema.PrimaryKeyColl[0]));
		}
	}
}
