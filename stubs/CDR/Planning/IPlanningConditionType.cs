// Stand-in for the absent framework: Welririx.CDR.Planning.IPlanningConditionType and IPlanningConditionTypeBase.
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	public interface IPlanningConditionTypeBase : IComponent
	{
		int PlanningConditionTypeKey { get; set; }
	}

	public interface IPlanningConditionType : IPlanningConditionTypeBase
	{
	}
}
