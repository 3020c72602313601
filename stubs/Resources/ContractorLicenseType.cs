// Stand-in for the absent framework: Welririx.Resources.ContractorLicenseType (code table Resources.LICENSETYPE).
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Resources
{
	/// <summary>A type of contractor licence, named by its code.</summary>
	[Serializable]
	public class ContractorLicenseType : StoredComponentCode, IContractorLicenseType
	{
		internal static readonly SchemaTable Table = StoredSchema.CodeTable("Resources", "LICENSETYPE", "ContractorLicenseType", "Welririx.Resources.ContractorLicenseType");

		public ContractorLicenseType() : base(Table) { }
	}
}
