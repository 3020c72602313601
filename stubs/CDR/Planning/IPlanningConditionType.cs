// Stand-in for the absent framework: Welririx.CDR.Planning.IPlanningConditionType.
namespace Welririx.CDR.Planning
{
	public interface IPlanningConditionType
	{
	}
}
