// Stand-in for the absent framework: Welririx.CDR.Planning.IPlanningConditionStatus.
namespace Welririx.CDR.Planning
{
	public interface IPlanningConditionStatus
	{
	}
}
