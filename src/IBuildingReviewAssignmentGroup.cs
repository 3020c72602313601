/*
 * Declares the contracts for a named group of review assignment rules and its collection, parallel
 * to the inspection groups.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data.Paging;

	public interface IBuildingReviewAssignmentGroupBase : IComponent
	{
		string AssignmentGroup { get; set; }
		int AssignmentGroupKey { get; set; }
		string ObjectModel { get; set; }
		string Property { get; set; }
	}

	public interface IBuildingReviewAssignmentGroup : IBuildingReviewAssignmentGroupBase
	{
		/// <summary>
		/// Returns paged rows directly through DataSetPager, not a Result.
		/// </summary>
		DataSetPager LoadValidAssignmentGroups();
	}

	public interface IBuildingReviewAssignmentGroupCollectionBase : IComponentCollection
	{
	}

	public interface IBuildingReviewAssignmentGroupCollection : IBuildingReviewAssignmentGroupCollectionBase
	{
		/// <summary>
		/// Loads the groups into the collection, reporting success or failure as a Result.
		/// </summary>
		Result LoadAssignmentGroupCollection();
	}
}
