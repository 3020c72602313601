/*
 * Declares a required license, a contractor license type with a short GroupNumber, and its
 * collection, which carries the building application as an int.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IRequiredLicenseBase : IComponent
	{
		Welririx.Resources.IContractorLicenseType ContractorLicenseType { get; set; }
		short GroupNumber { get; set; }
	}

	public interface IRequiredLicense : IRequiredLicenseBase
	{
	}

	public interface IRequiredLicenseCollectionBase : IComponentCollection
	{
		int BuildingApplication { get; set; }
	}

	public interface IRequiredLicenseCollection : IRequiredLicenseCollectionBase
	{
	}
}
