// Stand-in for the absent framework: Welririx.Core.Data.SchemaTable and its column collection.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Welririx.Core.Data
{
	/// <summary>The columns of a table by name, in the order they were added.</summary>
	[Serializable]
	public class SchemaColumnCollection : IEnumerable<SchemaColumn>
	{
		private readonly List<SchemaColumn> m_columns = new List<SchemaColumn>();
		private readonly Dictionary<string, SchemaColumn> m_byName = new Dictionary<string, SchemaColumn>(StringComparer.OrdinalIgnoreCase);

		public void Add(string name, SchemaColumn column)
		{
			if (m_byName.ContainsKey(name))
				m_columns.Remove(m_byName[name]);
			m_byName[name] = column;
			m_columns.Add(column);
		}

		public bool ContainsKey(string name)
		{
			return m_byName.ContainsKey(name);
		}

		public SchemaColumn this[string name]
		{
			get
			{
				SchemaColumn column;
				return m_byName.TryGetValue(name, out column) ? column : null;
			}
		}

		public SchemaColumn this[int index] { get { return m_columns[index]; } }

		public int Count { get { return m_columns.Count; } }

		public IEnumerator<SchemaColumn> GetEnumerator()
		{
			return m_columns.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return m_columns.GetEnumerator();
		}
	}

	/// <summary>The schema of one table: its owner (the database it lives in), its columns and its key.</summary>
	[Serializable]
	public class SchemaTable
	{
		public string Name = "";
		public string Owner = "";
		public string CommonID = "";
		public string ProductFamily = "";
		public string Moniker = "";
		public bool HasNullRec;
		public TableType TableType;
		public SchemaColumnCollection Columns = new SchemaColumnCollection();
		public List<string> PrimaryKeyColl = new List<string>();
		/// <summary>Common ids of the columns whose values together are unique in the table.</summary>
		public List<string> UniqueConstraintColl = new List<string>();

		/// <summary>Owner and name as given SQL names the table.</summary>
		public string FullName { get { return Owner + "." + Name; } }

		/// <summary>The one integer key column whose next value is given on insert, or null.</summary>
		public SchemaColumn IdentityColumn
		{
			get
			{
				if (PrimaryKeyColl.Count != 1)
					return null;
				SchemaColumn column = Columns[PrimaryKeyColl[0]];
				return column != null && column.IsInteger ? column : null;
			}
		}

		public SchemaColumn GetColumnByCommonID(string commonID)
		{
			foreach (SchemaColumn column in Columns)
			{
				if (string.Equals(column.CommonID, commonID, StringComparison.OrdinalIgnoreCase))
					return column;
			}
			return null;
		}
	}

	/// <summary>One column of a table. DataType: V text, L long text, S short text, N long text (the
	/// generated comments columns), T date and time, I integer, F float, C currency.</summary>
	[Serializable]
	public class SchemaColumn
	{
		public string Name = "";
		public string CommonID = "";
		public string DataType = "V";
		public SchemaTable ParentObject;
		public int Length;
		public int UseSearchOrder;
		public int ShowSearchOrder;
		public string DefaultValue = "";
		public bool HasCheckConstraint;
		public string Key = "";
		public string FKey = "";
		public string FKeyAsCommonID = "";
		public string FKeyColName = "";
		public string RefTable = "";

		public bool IsInteger { get { return DataType == "I"; } }

		public bool IsDate { get { return DataType == "T"; } }
	}
}
