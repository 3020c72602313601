/*
 * Declares a problem recorded on a review: the code violation, who recorded and who resolved it
 * and when, the resolution and comments. IReviewProblem adds add and update operations returning a
 * Result, and the collection carries the review as an int.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IReviewProblemBase : IComponent
	{
		Welririx.CDR.Building.ICodeViolation CodeViolation { get; set; }
		System.String Comments { get; set; }
		Welririx.Resources.IEmployee RecordedBy { get; set; }
		System.DateTime RecordedDate { get; set; }
		System.String RecordedVersion { get; set; }
		Welririx.CDR.Building.IProblemResolution Resolution { get; set; }
		System.DateTime ResolutionDate { get; set; }
		Welririx.Resources.IEmployee ResolvedBy { get; set; }
		System.Int32 ReviewProblemKey { get; set; }
	}

	public interface IReviewProblem : IReviewProblemBase
	{
		Result AddReviewProblem();
		Result UpdateReviewProblem();
	}

	public interface IReviewProblemCollectionBase : IComponentCollection
	{
		int Review { get; set; }
	}

	public interface IReviewProblemCollection : IReviewProblemCollectionBase
	{
	}
}
