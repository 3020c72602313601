// Stand-in for the absent framework: Welririx.CDR.Planning.IPlanningConditionInheritanceRule.
namespace Welririx.CDR.Planning
{
	public interface IPlanningConditionInheritanceRule
	{
	}
}
