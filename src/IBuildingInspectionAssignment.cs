/*
 * Declares the contracts for a rule that assigns an inspector to an inspection type, an
 * application type and an assignment area within a group, and for the rule's collection.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IBuildingInspectionAssignmentBase : IComponent
	{
		string AssignmentArea { get; set; }
		IBuildingInspectionAssignmentGroup AssignmentGroup { get; set; }
		IApplicationType BuildingType { get; set; }
		IInspectionType InspectionType { get; set; }
		/// <summary>
		/// The employee chosen when a rule matches. The collection can be filtered by group key and
		/// inspection type key.
		/// </summary>
		Welririx.Resources.IEmployee Inspector { get; set; }
	}

	public interface IBuildingInspectionAssignment : IBuildingInspectionAssignmentBase
	{
	}

	public interface IBuildingInspectionAssignmentCollectionBase : IComponentCollection
	{
		int AssignmentGroup { get; set; }
		int InspectionType { get; set; }
	}

	public interface IBuildingInspectionAssignmentCollection : IBuildingInspectionAssignmentCollectionBase
	{
	}
}
