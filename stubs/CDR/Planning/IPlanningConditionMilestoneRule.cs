// Stand-in for the absent framework: Welririx.CDR.Planning.IPlanningConditionMilestoneRule, IPlanningConditionMilestoneRuleBase and IPlanningConditionMilstoneBuildingProcState, when a planning condition falls due.
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	public interface IPlanningConditionMilestoneRuleBase : IComponent
	{
		int PlanningConditionMilestoneRuleKey { get; set; }
	}

	public interface IPlanningConditionMilestoneRule : IPlanningConditionMilestoneRuleBase
	{
		MilestoneTypeEnum MilestoneRuleType { get; set; }
		IComponentCollection BuildingProcessStates { get; }
		IEventHandler BuildingMilestoneRuleFormula { get; }
		IEventHandler BuildingCountFormula { get; }
	}

	/// <summary>A building process state a milestone rule names.</summary>
	public interface IPlanningConditionMilstoneBuildingProcState : IComponent
	{
		/// <summary>The building module's process state (loaded by its key when read).</summary>
		dynamic ProcessState { get; }
	}
}
