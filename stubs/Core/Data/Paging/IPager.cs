// Stand-in for the absent framework: Welririx.Core.Data.Paging.IPager, DataSetPager, DataTablePager and GetTotalCount.
using System;
using System.Collections.Generic;
using System.Data;

namespace Welririx.Core.Data.Paging
{
	/// <summary>Something whose rows can be read a page at a time.</summary>
	public interface IPager
	{
	}

	/// <summary>The rows of a select, as tables of rows.</summary>
	[Serializable]
	public class DataSetPager : IPager
	{
		public List<DataTablePager> Tables { get; } = new List<DataTablePager>();

		public DataSetPager(DataSet rows)
		{
			foreach (DataTable table in rows.Tables)
				Tables.Add(new DataTablePager(table));
		}
	}

	/// <summary>The rows of a select, as one table.</summary>
	[Serializable]
	public class DataTablePager : DataTable, IPager
	{
		public DataTablePager(DataTable rows)
		{
			Merge(rows);
		}

		public DataTable DataTable { get { return this; } }

		public int GetTotalCount()
		{
			return Rows.Count;
		}
	}
}
