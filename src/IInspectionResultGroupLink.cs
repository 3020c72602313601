/*
 * Links inspection results to a filter group. The item adds no members, and the collection holds
 * the filter group as an int.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IInspectionResultGroupLinkBase : ILinkComponent
	{
	}

	public interface IInspectionResultGroupLink : IInspectionResultGroupLinkBase
	{
	}

	public interface IInspectionResultGroupLinkCollectionBase : ILinkComponentCollection
	{
		int FilterGroup { get; set; }
	}

	public interface IInspectionResultGroupLinkCollection : IInspectionResultGroupLinkCollectionBase
	{
	}
}
