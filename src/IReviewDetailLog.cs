/*
 * Declares a log entry for a review detail, holding who last modified it as a string and when; the
 * collection carries the review detail as an int.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IReviewDetailLogBase : IComponent
	{
		string DetailLastModifiedBy { get; set; }
		System.DateTime DetailLastModifiedDateTime { get; set; }
		Welririx.CDR.Building.IReviewDetail ReviewDetail { get; set; }
	}

	public interface IReviewDetailLog : IReviewDetailLogBase
	{
	}

	public interface IReviewDetailLogCollectionBase : IComponentCollection
	{
		int ReviewDetail { get; set; }
	}

	public interface IReviewDetailLogCollection : IReviewDetailLogCollectionBase
	{
	}
}
