/*
 * Declares the contracts for a named group of inspection assignment rules, with an object model
 * and property, and for its collection.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data.Paging;

	public interface IBuildingInspectionAssignmentGroupBase : IComponent
	{
		String AssignmentGroup { get; set; }
		int AssignmentGroupKey { get; set; }
		String ObjectModel { get; set; }
		String Property { get; set; }
	}

	public interface IBuildingInspectionAssignmentGroup : IBuildingInspectionAssignmentGroupBase
	{
		/// <summary>
		/// Returns a DataSetPager, from Welririx.Core.Data.Paging, rather than a Result, so paged
		/// rows come back directly.
		/// </summary>
		DataSetPager LoadValidAssignmentGroups();
	}

	public interface IBuildingInspectionAssignmentGroupCollectionBase : IComponentCollection
	{
	}

	public interface IBuildingInspectionAssignmentGroupCollection : IBuildingInspectionAssignmentGroupCollectionBase
	{
		/// <summary>
		/// Loads the collection's groups and reports through a Result.
		/// </summary>
		Result LoadAssignmentGroupCollection();
	}
}
