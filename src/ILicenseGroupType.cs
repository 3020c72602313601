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

	/// <summary>
	/// Result codes of the licence group type's own failures: the add, update and delete
	/// exceptions carry the framework's 2031/2032/2033, a value of the wrong type its 28011.
	/// </summary>
	public enum ResultMessage : long
	{
		SubTypeLicenseGroupTypeAddExceptionError = 2031,
		SubTypeLicenseGroupTypeUpdateExceptionError = 2032,
		SubTypeLicenseGroupTypeDeleteExceptionError = 2033,
		SubTypeLicenseGroupTypeErrorInvalidTypeInt = 28011,
		SubTypeLicenseGroupTypeErrorInvalidTypeString = 28011
	}
}
