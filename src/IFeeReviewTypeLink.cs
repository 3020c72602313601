/*
 * Links a fee type to a review type. The collection holds both as ints and adds a call, returning
 * a Result, that clones at-cost fee links to a new application type.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IFeeReviewTypeLinkBase : ILinkComponent
	{
		Welririx.CDR.Building.IFeeType FeeType { get; set; }
		Welririx.CDR.Building.IReviewType ReviewType { get; set; }
	}

	public interface IFeeReviewTypeLink : IFeeReviewTypeLinkBase
	{
	}

	public interface IFeeReviewTypeLinkCollectionBase : ILinkComponentCollection
	{
		int FeeType { get; set; }
		int ReviewType { get; set; }
	}

	public interface IFeeReviewTypeLinkCollection : IFeeReviewTypeLinkCollectionBase
	{
		Result CloneAtCostFeeReviewType(int iNewClonedAppTypeKey, IFeeTypeCollection objAtCostFees);
	}
}
