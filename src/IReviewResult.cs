namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IReviewResultBase : IComponentCode
	{
		IProblemResolution AutoResolveProblem { get; set; }
		BuildingReviewResultAction ResultAction { get; set; }
	}

	public interface IReviewResult : IReviewResultBase
	{
	}

	public interface IReviewResultCollectionBase : IComponentCodeCollection
	{
	}

	public interface IReviewResultCollection : IReviewResultCollectionBase
	{
	}

	/// <summary>
	/// What a review result leads to (RESULTACTION). A new result defaults to 3, which asks for no action.
	/// </summary>
	public enum BuildingReviewResultAction
	{
		BldgReviewResultActionNull = 0,
		ReReview = 1,
		Problem = 2
	}
}
