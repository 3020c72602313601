// Stand-in for the absent framework: Welririx.CDR.Planning.IPlanningConditionDepartment.
namespace Welririx.CDR.Planning
{
	public interface IPlanningConditionDepartment
	{
	}
}
