// Stand-in for the absent framework: Welririx.Core.Data.DataSource.
using System;

namespace Welririx.Core.Data
{
	/// <summary>A schema and the provider of the database its rows are read from.</summary>
	public class DataSource
	{
		public SchemaTable Schema { get; private set; }

		public DBProvider Provider { get; private set; }

		public Result Init(SchemaTable schema, DBProvider provider)
		{
			Schema = schema;
			Provider = provider == null || schema == null ? provider : provider.ForOwner(schema.Owner);
			return Result.Success;
		}
	}
}
