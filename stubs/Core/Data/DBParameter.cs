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

		public DBParameter(string name, object value)
		{
			Name = name;
			Value = value;
		}
	}

	[Serializable]
	public class DBParameterCollection : List<DBParameter>
	{
	}
}
