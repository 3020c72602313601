// Stand-in for the absent framework: Welririx.Core.Data.Paging.IPager, DataSetPager and DataTablePager.
using System;
using System.Data;

namespace Welririx.Core.Data.Paging
{
	/// <summary>Something whose rows can be read a page at a time.</summary>
	public interface IPager
	{
	}

	/// <summary>The rows of a select, as a data set.</summary>
	[Serializable]
	public class DataSetPager : DataSet, IPager
	{
		public DataSetPager()
		{
		}

		public DataSetPager(DataSet rows)
		{
			foreach (DataTable table in rows.Tables)
				Tables.Add(table.Copy());
		}
	}

	/// <summary>The rows of a select, as one table.</summary>
	[Serializable]
	public class DataTablePager : DataTable, IPager
	{
	}
}
