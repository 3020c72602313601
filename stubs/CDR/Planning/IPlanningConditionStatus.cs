// Stand-in for the absent framework: Welririx.CDR.Planning.IPlanningConditionStatus, IPlanningConditionStatusBase and IPlanningConditionStatusOrder, the statuses of planning conditions and their order.
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	public interface IPlanningConditionStatusBase : IComponent
	{
		int PlanningConditionStatusKey { get; set; }
	}

	/// <summary>A status a planning condition can be in, with the statuses that may follow it.</summary>
	public interface IPlanningConditionStatus : IPlanningConditionStatusBase
	{
		string Code { get; set; }
		bool IsConditionActive { get; set; }
		bool IsConditionMet { get; set; }
		bool IsConditionMarkedAsDeleted { get; set; }
		bool IsConditionExcludedFromInheritance { get; set; }
		bool IsConditionDeferredMilestoneEnabled { get; set; }
		IComponentCollection PlanningConditionStatusOrder { get; }
	}

	/// <summary>One status that may follow another.</summary>
	public interface IPlanningConditionStatusOrder : IComponent
	{
		IPlanningConditionStatus NextPlanningConditionStatus { get; set; }
	}
}
