// Stand-in for the absent framework: Welririx.CDR.Project.IPlanningCondition and IPlanningConditionCollection, the conditions of a project application.
using System;
using Welririx.CDR.Planning;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	public interface IPlanningCondition : IComponent, ITransactable
	{
		int PlanningConditionKey { get; set; }
		IProjectApplication ProjectApplication { get; }
		string ConditionTitle { get; set; }
		string ConditionText { get; set; }
		/// <summary>The kind of the condition, as the number the building module's enum gives it.</summary>
		int ConditionType { get; set; }
		bool HasConditionTextChanged { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		DateTime MilestoneDate { get; set; }
		int OriginApplicationKey { get; set; }
		CDRProductFamily OriginCDRType { get; set; }
		IPlanningConditionDepartment Department { get; }
		IPlanningConditionType PlanningConditionType { get; }
		IPlanningConditionStatus Status { get; }
		IPlanningConditionInheritanceRule InheritanceRule { get; }
		IPlanningConditionMilestoneRule MilestoneRule { get; }
		IEventHandler PlanningAutoStatusFormula { get; }
		IEventHandler BuildingAutoStatusFormula { get; }
		IEventHandler ProjectAutoStatusFormula { get; }
		bool CheckInheritance(CDRProductFamily family, int applicationKey);
	}

	public interface IPlanningConditionCollection : IComponentCollection
	{
	}
}
