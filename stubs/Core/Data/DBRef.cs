// Stand-in for the absent framework: Welririx.Core.Data.DBRef and DBParentLinkage.
using System;

namespace Welririx.Core.Data
{
	/// <summary>A column of a table, as a key column of a component.</summary>
	[Serializable]
	public class DBRef
	{
		public string TableName;
		public string ColumnName;

		public DBRef(string tableName, string columnName)
		{
			TableName = tableName;
			ColumnName = columnName;
		}
	}

	/// <summary>Ties a column of a child table to the column of its parent table that it takes its value from.</summary>
	[Serializable]
	public class DBParentLinkage
	{
		public string ChildColumn;
		public string ParentColumn;
		public string ParentTable;

		public DBParentLinkage(string childColumn, string parentColumn, string parentTable)
		{
			ChildColumn = childColumn;
			ParentColumn = parentColumn;
			ParentTable = parentTable;
		}
	}
}
