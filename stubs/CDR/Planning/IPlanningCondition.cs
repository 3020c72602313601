// Stand-in for the absent framework: Welririx.CDR.Planning.IPlanningCondition and IPlanningConditionCollection, the conditions of a planning application.
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	public interface IPlanningCondition : IApplicationCondition
	{
		IPlanningApplication PlanningApplication { get; }
	}

	public interface IPlanningConditionCollection : IComponentCollection
	{
	}
}
