// Stand-in for the absent framework: Welririx.CDR.Planning.IPlanningConditionInheritanceRule, its base and the application types it names, which applications inherit a planning condition.
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	public interface IPlanningConditionInheritanceRuleBase : IComponent
	{
		int PlanningConditionInheritanceRuleKey { get; set; }
	}

	public interface IPlanningConditionInheritanceRule : IPlanningConditionInheritanceRuleBase
	{
		InheritanceRuleTypeEnum InheritanceRuleType { get; set; }
		IComponentCollection BuildingApplicationTypes { get; }
		IComponentCollection PlanningApplicationTypes { get; }
		IComponentCollection ProjectApplicationTypes { get; }
		IEventHandler BuildingInheritanceRuleFormula { get; }
		IEventHandler PlanningInheritanceRuleFormula { get; }
		IEventHandler ProjectInheritanceRuleFormula { get; }
	}

	/// <summary>A building application type a rule names (the building module's type, loaded by its key when read).</summary>
	public interface IPlanningConditionInheritanceBuildingApplType : IComponent
	{
		dynamic ApplicationType { get; }
	}

	public interface IPlanningConditionInheritancePlanningApplType : IComponent
	{
		IPlanningApplicationType ApplicationType { get; }
	}

	public interface IPlanningConditionInheritanceProjectApplType : IComponent
	{
		Welririx.CDR.Project.IProjectApplicationType ApplicationType { get; }
	}
}
