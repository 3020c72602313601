// Stand-in for the absent framework: Welririx.Resources.ContractorLicenseType (code table Resources.LICENSETYPE).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Resources
{
	/// <summary>A type of contractor licence, named by its code.</summary>
	[Serializable]
	public class ContractorLicenseType : StoredComponentCode, IContractorLicenseType
	{
		private static readonly SchemaTable s_table = StoredSchema.CodeTable("Resources", "LICENSETYPE", "ContractorLicenseType", "Welririx.Resources.ContractorLicenseType");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}
	}
}
