/*
 * Declares the contracts for a contractor-license check tied to a building application, and for
 * its collection. The collection is filtered by the application key and the license key.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Resources;

	public interface IApplicantLicenseCheckBase : IComponent
	{
		IBuildingApplication BuildingApplication { get; set; }
		int LicenseCheckKey { get; set; }
		/// <summary>
		/// Typed as IContractorsLicense from Welririx.Resources, which the file imports for this
		/// member.
		/// </summary>
		IContractorsLicense RequiredContractorLicense { get; set; }
	}

	public interface IApplicantLicenseCheck : IApplicantLicenseCheckBase
	{
	}

	public interface IApplicantLicenseCheckCollectionBase : IComponentCollection
	{
		int BuildingApplication { get; set; }
		int RequiredContractorLicense { get; set; }
	}

	public interface IApplicantLicenseCheckCollection : IApplicantLicenseCheckCollectionBase
	{
	}
}
