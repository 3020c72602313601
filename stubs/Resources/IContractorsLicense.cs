// Stand-in for the absent framework: Welririx.Resources.IContractorsLicense, IContractorsLicenseBase and IContractorsLicenseCollection.
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Resources
{
	public interface IContractorsLicenseBase : IComponent
	{
		int ContractorsLicenseKey { get; set; }
	}

	public interface IContractorsLicense : IContractorsLicenseBase
	{
		IContractorLicenseType LicenseType { get; set; }
		IContactIdentity Licensee { get; set; }
		bool IsInactive { get; set; }
		DateTime ExpireDate { get; set; }
	}

	public interface IContractorsLicenseCollection : IComponentCollection
	{
		int Licensee { get; set; }
	}
}
