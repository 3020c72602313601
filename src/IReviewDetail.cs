/*
 * Declares a review detail linked to its IReview and IReviewDetailType, with an int key; the
 * collection carries both links as ints.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IReviewDetailBase : IComponent
	{
		IReview Review { get; set; }
		int ReviewDetailKey { get; set; }
		IReviewDetailType ReviewDetailType { get; set; }
	}

	public interface IReviewDetail : IReviewDetailBase
	{
	}

	public interface IReviewDetailCollectionBase : IComponentCollection
	{
		int Review { get; set; }
		int ReviewDetailType { get; set; }
	}

	public interface IReviewDetailCollection : IReviewDetailCollectionBase
	{
	}
}
