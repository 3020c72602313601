// Stand-in for the absent framework: Welririx.Resources.ContactIdentity (table Resources.IDENTITY).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Resources
{
	/// <summary>An identity: a person or firm, its names and contractor ID.</summary>
	[Serializable]
	public class ContactIdentity : StoredComponent, IContactIdentity
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Resources", "IDENTITY", "ContactIdentity", "Welririx.Resources.ContactIdentity",
			"IDENTITYKEY:I:IdentityKey", "FIRSTNAME:V:FirstName", "LASTNAME:V:LastName", "CONTRACTORID:V:ContractorId", "DBANAME:V:PrimaryDbaName");

		public ContactIdentity() : base(Table) { }

		public int IdentityKey { get { return Get<int>("IDENTITYKEY"); } set { Set("IDENTITYKEY", value); } }

		public string FirstName { get { return Get<string>("FIRSTNAME"); } set { Set("FIRSTNAME", value); } }

		public string LastName { get { return Get<string>("LASTNAME"); } set { Set("LASTNAME", value); } }

		public string ContractorId { get { return Get<string>("CONTRACTORID"); } set { Set("CONTRACTORID", value); } }

		/// <summary>The name the identity does business as.</summary>
		public string GetPrimaryDbaName()
		{
			return Get<string>("DBANAME").Trim();
		}

		/// <summary>Loads into the collection (a new one when none is given) the contractor licences held by this identity.</summary>
		public Result GetContractorsLicenses(ref IContractorsLicenseCollection licenses)
		{
			if (licenses == null)
				licenses = (IContractorsLicenseCollection)ServerApplication.NewComponent("Welririx.Resources.ContractorsLicenseCollection", this, UserInfo);
			licenses.Licensee = IdentityKey;
			return licenses.Load();
		}
	}
}
