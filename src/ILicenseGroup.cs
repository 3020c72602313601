/*
 * Declares licence groups with an int key, an add-on formula handler and a get-only collection of
 * their types. The group collection holds the application type as an int.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface ILicenseGroupBase : IComponent
	{
		IEventHandler AddOnConditionFormula { get; set; }
		int LicenseGroupKey { get; set; }
		ILicenseGroupTypeCollection LicenseGroupTypes { get; }
	}

	public interface ILicenseGroup : ILicenseGroupBase
	{
	}

	public interface ILicenseGroupCollectionBase : IComponentCollection
	{
		int ApplicationType { get; set; }
	}

	public interface ILicenseGroupCollection : ILicenseGroupCollectionBase
	{
	}
}
