/*
 * Pairs a plan copy with a review. The public collection extends IPlanCopyReviewCollectionBase and
 * adds nothing.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IPlanCopyReviewBase : IComponent
	{
		IPlanCopy PlanCopy { get; set; }
		IReview Review { get; set; }
	}

	public interface IPlanCopyReview : IPlanCopyReviewBase
	{
	}

	public interface IPlanCopyReviewCollection : IPlanCopyReviewCollectionBase
	{
	}
}
