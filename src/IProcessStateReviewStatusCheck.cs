/*
 * Declares a review status check pairing an IReviewType with an IReviewResult, and its collection,
 * which carries ProcessStateStatusCheck and ReviewType as ints rather than objects.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IProcessStateReviewStatusCheckBase : IComponent
	{
		IReviewResult ReviewResult { get; set; }
		IReviewType ReviewType { get; set; }
	}

	public interface IProcessStateReviewStatusCheck : IProcessStateReviewStatusCheckBase
	{
	}

	public interface IProcessStateReviewStatusCheckCollectionBase : IComponentCollection
	{
		int ProcessStateStatusCheck { get; set; }
		int ReviewType { get; set; }
	}

	public interface IProcessStateReviewStatusCheckCollection : IProcessStateReviewStatusCheckCollectionBase
	{
	}
}
