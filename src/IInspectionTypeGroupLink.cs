/*
 * Links inspection types to filter groups. The item adds no members, and the collection holds both
 * the filter group and the inspection type as ints.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IInspectionTypeGroupLinkBase : ILinkComponent
	{
	}

	public interface IInspectionTypeGroupLink : IInspectionTypeGroupLinkBase
	{
	}

	public interface IInspectionTypeGroupLinkCollectionBase : ILinkComponentCollection
	{
		int FilterGroup { get; set; }
		int InspectionType { get; set; }
	}

	public interface IInspectionTypeGroupLinkCollection : IInspectionTypeGroupLinkCollectionBase
	{
	}
}
