// Stand-in for the absent framework: Welririx.Resources.ContractorsLicense and ContractorsLicenseCollection (table Resources.CONTRACTORSLICENSE).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Resources
{
	/// <summary>A contractor licence: its type, who holds it, whether it is inactive and when it expires.</summary>
	[Serializable]
	public class ContractorsLicense : StoredComponent, IContractorsLicense
	{
		private static readonly SchemaTable s_table = StoredSchema.Table("Resources", "CONTRACTORSLICENSE", "ContractorsLicense", "Welririx.Resources.ContractorsLicense",
			"CONTRACTORSLICENSEKEY:I:ContractorsLicenseKey:key", "LICTYPE:V:LicenseType:Resources.LICENSETYPE.CODE", "LICENSEE:I:Licensee:Resources.IDENTITY.IDENTITYKEY", "INACTIVE:V:IsInactive", "EXPDATE:T:ExpireDate");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int ContractorsLicenseKey { get { return GetInt("CONTRACTORSLICENSEKEY"); } set { Set("CONTRACTORSLICENSEKEY", value); } }

		public IContractorLicenseType LicenseType
		{
			get { return Child<IContractorLicenseType>("Welririx.Resources.ContractorLicenseType", "LicenseType", "LICTYPE", "CODE"); }
			set { SetChildKey("Welririx.Resources.ContractorLicenseType", "LicenseType", "LICTYPE", value, "CODE"); }
		}

		public IContactIdentity Licensee
		{
			get { return Child<IContactIdentity>("Welririx.Resources.ContactIdentity", "Licensee", "LICENSEE", "IDENTITYKEY"); }
			set { SetChildKey("Welririx.Resources.ContactIdentity", "Licensee", "LICENSEE", value, "IDENTITYKEY"); }
		}

		public bool IsInactive { get { return GetFlag("INACTIVE"); } set { SetFlag("INACTIVE", value); } }

		public DateTime ExpireDate { get { return GetDate("EXPDATE"); } set { Set("EXPDATE", value); } }
	}

	[Serializable]
	public class ContractorsLicenseCollection : StoredCollection, IContractorsLicenseCollection
	{
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return ContractorsLicense.GetSchemaTable(out oTable);
		}

		protected override string ChildMoniker { get { return "Welririx.Resources.ContractorsLicense"; } }

		/// <summary>Loads only the licences of this identity.</summary>
		public int Licensee { get { return (int)GetDataValue("LICENSEE"); } set { SetDataValue("LICENSEE", value); } }
	}
}
