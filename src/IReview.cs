/*
 * Declares a review of a building application: who it was assigned to and who started, resulted
 * and completed it, and when, plus its type, result, problems, log and state flags. IReview adds
 * operations to re-review, delete and count open problems, the first two returning a Result.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Resources;

	public interface IReviewBase : IComponent
	{
		double ActualTime { get; set; }
		IEmployee AssignedTo { get; set; }
		IBuildingApplication BuildingApplication { get; set; }
		IEmployee CompletedBy { get; set; }
		DateTime CompletedDateTime { get; set; }
		IDepartment Department { get; set; }
		DateTime DueDate { get; set; }
		bool IsAssigned { get; set; }
		bool IsComplete { get; set; }
		bool IsComputerGenerated { get; set; }
		bool IsGeneratedBasedOnResult { get; set; }
		bool IsRelevantReview { get; set; }
		bool IsReviewStarted { get; set; }
		IEmployee IssuedBy { get; set; }
		DateTime IssuedDateTime { get; set; }
		ILogCollection Log { get; }
		IEmployee ResultBy { get; set; }
		DateTime ResultDateTime { get; set; }
		int ReviewKey { get; set; }
		IReviewProblemCollection ReviewProblems { get; }
		IReviewResult ReviewResult { get; set; }
		IReviewType ReviewType { get; set; }
		int ReviewTypeNumber { get; set; }
		DateTime StartDateTime { get; set; }
		IEmployee StartedBy { get; set; }
	}

	public interface IReview : IReviewBase
	{
		Result AddReReview(IBuildingApplication oBldg, IReview oSrcReview, bool bTransferOpenCode);
		Result DeleteReview();
		/// <summary>
		/// Unsigned, so the count can never be negative.
		/// </summary>
		uint GetOpenProblemCount();
	}

	public interface IReviewCollectionBase : IComponentCollection
	{
		int BuildingApplication { get; set; }
	}

	public interface IReviewCollection : IReviewCollectionBase
	{
	}
}
