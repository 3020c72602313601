/*
 * Declares a link component for review results with no members of its own; the link collection
 * carries an int FilterGroup.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IReviewResultGroupLinkBase : ILinkComponent
	{
	}

	public interface IReviewResultGroupLink : IReviewResultGroupLinkBase
	{
	}

	public interface IReviewResultGroupLinkCollectionBase : ILinkComponentCollection
	{
		int FilterGroup { get; set; }
	}

	public interface IReviewResultGroupLinkCollection : IReviewResultGroupLinkCollectionBase
	{
	}
}
