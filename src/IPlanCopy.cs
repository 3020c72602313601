/*
 * Declares a plan copy of an application: its number, reviewer, status and location, the last two
 * each with the time they were set. IPlanCopy adds log comments, updating the copy, and swapping a
 * reviewer's checkout with another copy, each reporting through a Result.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Resources;

	public interface IPlanCopyBase : IComponent
	{
		IBuildingApplication BuildingApplication { get; set; }
		CDR.IPlanCopy CommonPlanCopy { get; set; }
		Int32 CopyNumber { get; set; }
		CopyStatus CopyStatus { get; set; }
		DateTime CopyStatusDateTime { get; set; }
		IPlanCopyLocation CurrentLocation { get; set; }
		DateTime CurrentLocationDateTime { get; set; }
		Int32 PlanCopyKey { get; set; }
		IEmployee Reviewer { get; set; }
	}

	public interface IPlanCopy : IPlanCopyBase
	{
		string LogComments { get; set; }
		Result SwapReviewerPlanCopyCheckOut(IPlanCopy checkedOutCopy);
		Result UpdateCopy();
	}

	public interface IPlanCopyCollectionBase : IComponentCollection
	{
		int BuildingApplication { get; set; }
	}

	public interface IPlanCopyCollection : IPlanCopyCollectionBase
	{
	}

	/// <summary>
	/// Where a plan copy stands (COPYSTATUS).
	/// </summary>
	public enum CopyStatus
	{
		/// <summary>
		/// Zero stands for no status and the others are fixed at 1 to 6, so members must not be
		/// renumbered.
		/// </summary>
		NullEncoding = 0,
		Available = 1,
		Assigned = 2,
		InReview = 3,
		CheckedIn = 4,
		Outsourced = 5,
		Received = 6
	}
}
