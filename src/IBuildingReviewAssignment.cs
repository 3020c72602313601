/*
 * Declares the contracts for a rule assigning a reviewer to a review type, an application type and
 * an assignment area within a group, and for its collection.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IBuildingReviewAssignmentBase : IComponent
	{
		string AssignmentArea { get; set; }
		IBuildingReviewAssignmentGroup AssignmentGroup { get; set; }
		IApplicationType BuildingType { get; set; }
		IReviewType ReviewType { get; set; }
		/// <summary>
		/// The employee chosen when a rule matches. The collection can be filtered by group key and
		/// review type key.
		/// </summary>
		Welririx.Resources.IEmployee Reviewer { get; set; }
	}

	public interface IBuildingReviewAssignment : IBuildingReviewAssignmentBase
	{
	}

	public interface IBuildingReviewAssignmentCollectionBase : IComponentCollection
	{
		int AssignmentGroup { get; set; }
		int ReviewType { get; set; }
	}

	public interface IBuildingReviewAssignmentCollection : IBuildingReviewAssignmentCollectionBase
	{
	}
}
