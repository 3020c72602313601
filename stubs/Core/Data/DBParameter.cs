// Stand-in for the absent framework: Welririx.Core.Data.DBParameter and DBParameterCollection.
using System;
using System.Collections.Generic;

namespace Welririx.Core.Data
{
	/// <summary>A named value that given SQL takes as @name.</summary>
	[Serializable]
	public class DBParameter
	{
		public string Name;
		public object Value;

		/// <summary>The type the value is given to the database as (by its value when not given).</summary>
		public System.Data.DbType? DbType;

		public DBParameter(string name, object value)
		{
			Name = name;
			Value = value;
		}

		public DBParameter(string name, object value, System.Data.DbType dbType)
		{
			Name = name;
			Value = value;
			DbType = dbType;
		}
	}

	[Serializable]
	public class DBParameterCollection : List<DBParameter>
	{
	}
}
