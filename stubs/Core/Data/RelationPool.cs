// Stand-in for the absent framework: Welririx.Core.Data.RelationPool and CRelation.
using System;
using System.Collections.Generic;

namespace Welririx.Core.Data
{
	/// <summary>A foreign key from one table's column to another table's column.</summary>
	[Serializable]
	public class CRelation
	{
		public string Name;
		public string CommonID;
		public string FromProdFamAndTable;
		public string FromKey;
		public string ToProdFamAndTable;
		public string ToKey;
	}

	/// <summary>Foreign keys by name.</summary>
	[Serializable]
	public class RelationPool : ResourcePool
	{
	}
}
