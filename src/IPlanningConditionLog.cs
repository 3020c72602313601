/*
 * Records a change to a planning condition: its kind, who made it and when, comments and the
 * status it set. The collection holds the condition as an int.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.CDR.Planning;
	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IPlanningConditionLogBase : IComponent
	{
		PlanningConditionChangeType ChangeType { get; set; }
		/// <summary>
		/// The person making the change is a string, not an employee reference.
		/// </summary>
		string ChangedBy { get; set; }
		DateTime ChangedDateTime { get; set; }
		string Comments { get; set; }
		IPlanningCondition PlanningCondition { get; set; }
		IPlanningConditionStatus Status { get; set; }
	}

	public interface IPlanningConditionLog : IPlanningConditionLogBase
	{
	}

	public interface IPlanningConditionLogCollectionBase : IComponentCollection
	{
		int PlanningCondition { get; set; }
	}

	public interface IPlanningConditionLogCollection : IPlanningConditionLogCollectionBase
	{
	}

	/// <summary>
	/// What changed a planning condition (CHANGETYPE). 0 is no value.
	/// </summary>
	public enum PlanningConditionChangeType
	{
		/// <summary>
		/// The numbers are explicit, so reordering the members keeps their stored values.
		/// </summary>
		StatusUpdate = 1,
		AutoStatus = 2
	}
}
