/*
 * Links an inspection type to code violation groups. The collection holds the inspection type as
 * an int and clones the links from an old application type key to a new one.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IInspectionTypeCodeViolationGroupBase : ILinkComponent
	{
		IInspectionType InspectionType { get; set; }
	}

	public interface IInspectionTypeCodeViolationGroup : IInspectionTypeCodeViolationGroupBase
	{
	}

	public interface IInspectionTypeCodeViolationGroupCollectionBase : ILinkComponentCollection
	{
		int InspectionType { get; set; }
	}

	public interface IInspectionTypeCodeViolationGroupCollection : IInspectionTypeCodeViolationGroupCollectionBase
	{
		Result CloneInspTypeCodeViolationGroup(int iOldAppTypeKey, int iNewClonedAppTypeKey);
	}
}
