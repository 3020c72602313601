/*
 * Declares a link component for review types with no members of its own; the collection carries
 * FilterGroup and ReviewType as ints.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IReviewTypeGroupLinkBase : ILinkComponent
	{
	}

	public interface IReviewTypeGroupLink : IReviewTypeGroupLinkBase
	{
	}

	public interface IReviewTypeGroupLinkCollectionBase : ILinkComponentCollection
	{
		int FilterGroup { get; set; }
		int ReviewType { get; set; }
	}

	public interface IReviewTypeGroupLinkCollection : IReviewTypeGroupLinkCollectionBase
	{
	}
}
