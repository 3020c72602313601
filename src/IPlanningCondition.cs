/*
 * Declares a planning condition on a building application. It holds title and text, type,
 * department, milestone, deferral and inheritance rules, origin and parent applications, status,
 * and auto-status formulas for building, planning and project. IPlanningCondition is also
 * ITransactable and adds adding, inheritance checks and status moves.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.CDR.Planning;
	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IPlanningConditionBase : IComponent
	{
		IBuildingApplication BuildingApplication { get; set; }
		IEventHandler BuildingAutoStatusFormula { get; set; }
		string ConditionText { get; set; }
		string ConditionTitle { get; set; }
		ConditionTypeEnum ConditionType { get; set; }
		IPlanningConditionMilestoneRule DefferredMilestone { get; set; }
		IPlanningConditionDepartment Department { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		bool HasConditionTextChanged { get; set; }
		IPlanningConditionInheritanceRule InheritanceRule { get; set; }
		DateTime MilestoneDate { get; set; }
		IPlanningConditionMilestoneRule MilestoneRule { get; set; }
		/// <summary>
		/// Origin and parent each pair an int key with a CDRProductFamily, the same pair that
		/// CheckInheritance takes.
		/// </summary>
		int OriginApplicationKey { get; set; }
		CDRProductFamily OriginCDRType { get; set; }
		int ParentApplicationKey { get; set; }
		CDRProductFamily ParentCDRType { get; set; }
		IEventHandler PlanningAutoStatusFormula { get; set; }
		int PlanningConditionKey { get; set; }
		int PlanningConditionNumber { get; set; }
		IPlanningConditionType PlanningConditionType { get; set; }
		IEventHandler ProjectAutoStatusFormula { get; set; }
		IPlanningConditionStatus Status { get; set; }
		string StatusBy { get; set; }
		DateTime StatusDate { get; set; }
	}

	public interface IPlanningCondition : IPlanningConditionBase, ITransactable
	{
		bool IsInheritedCondition { get; }
		Result AddPlanningCondition();
		bool CheckInheritance(CDRProductFamily prodFam, int key);
		/// <summary>
		/// Takes the old and new status keys as ints, while Status holds an
		/// IPlanningConditionStatus object.
		/// </summary>
		Result UpdateStatus(int oldStatusKey, int newStatusKey);
	}

	public interface IPlanningConditionCollectionBase : IComponentCollection
	{
		int BuildingApplication { get; set; }
	}

	public interface IPlanningConditionCollection : IPlanningConditionCollectionBase
	{
	}

	/// <summary>
	/// The type of a planning condition (CONDTYPE). 0 is no value.
	/// </summary>
	public enum ConditionTypeEnum
	{
		/// <summary>
		/// MCT is the only named value.
		/// </summary>
		MCT = 1
	}
}
