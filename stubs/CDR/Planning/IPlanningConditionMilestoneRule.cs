// Stand-in for the absent framework: Welririx.CDR.Planning.IPlanningConditionMilestoneRule.
namespace Welririx.CDR.Planning
{
	public interface IPlanningConditionMilestoneRule
	{
	}
}
