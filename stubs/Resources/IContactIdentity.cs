// Stand-in for the absent framework: Welririx.Resources.IContactIdentity.
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Resources
{
	public interface IContactIdentity : IComponent
	{
		int IdentityKey { get; set; }
		string FirstName { get; set; }
		string LastName { get; set; }
		string ContractorId { get; set; }
		string GetPrimaryDbaName();
		Result GetContractorsLicenses(ref IContractorsLicenseCollection licenses);
	}
}
