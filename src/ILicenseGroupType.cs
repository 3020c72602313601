namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface ILicenseGroupTypeBase : IComponent
	{
		Welririx.Resources.IContractorLicenseType ContractorLicenseType { get; set; }
		short GroupNumber { get; set; }
	}

	public interface ILicenseGroupType : ILicenseGroupTypeBase
	{
	}

	public interface ILicenseGroupTypeCollectionBase : IComponentCollection
	{
		int LicenseGroup { get; set; }
	}

	public interface ILicenseGroupTypeCollection : ILicenseGroupTypeCollectionBase
	{
	}
}
