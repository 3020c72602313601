// Stand-in for the absent framework: Welririx.Resources.ContractorsLicense and ContractorsLicenseCollection (table Resources.CONTRACTORSLICENSE).
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Resources
{
	/// <summary>A contractor licence: its type, who holds it, whether it is inactive and when it expires.</summary>
	[Serializable]
	public class ContractorsLicense : StoredComponent, IContractorsLicense
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Resources", "CONTRACTORSLICENSE", "ContractorsLicense", "Welririx.Resources.ContractorsLicense",
			"CONTRACTORSLICENSEKEY:I:ContractorsLicenseKey", "LICTYPE:V:LicenseType:Resources.LICENSETYPE.CODE", "LICENSEE:I:Licensee:Resources.IDENTITY.IDENTITYKEY", "INACTIVE:V:IsInactive", "EXPDATE:T:ExpireDate");

		public ContractorsLicense() : base(Table) { }

		public int ContractorsLicenseKey { get { return Get<int>("CONTRACTORSLICENSEKEY"); } set { Set("CONTRACTORSLICENSEKEY", value); } }

		public IContractorLicenseType LicenseType
		{
			get { return Linked<IContractorLicenseType>("LICTYPE", "Welririx.Resources.ContractorLicenseType"); }
			set { Link("LICTYPE", value); }
		}

		public IContactIdentity Licensee
		{
			get { return Linked<IContactIdentity>("LICENSEE", "Welririx.Resources.ContactIdentity"); }
			set { Link("LICENSEE", value); }
		}

		public bool IsInactive { get { return GetFlag("INACTIVE"); } set { SetFlag("INACTIVE", value); } }

		public DateTime ExpireDate { get { return Get<DateTime>("EXPDATE"); } set { Set("EXPDATE", value); } }
	}

	[Serializable]
	public class ContractorsLicenseCollection : StoredCollection, IContractorsLicenseCollection
	{
		public ContractorsLicenseCollection() : base(ContractorsLicense.Table, "Welririx.Resources.ContractorsLicense") { }

		/// <summary>Loads only the licences of this identity.</summary>
		public int Licensee { get { return (int)GetDataValue("LICENSEE"); } set { SetDataValue("LICENSEE", value); } }
	}
}
