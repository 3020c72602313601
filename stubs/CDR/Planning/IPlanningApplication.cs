// Stand-in for the absent framework: Welririx.CDR.Planning.IPlanningApplication.
namespace Welririx.CDR.Planning
{
	public interface IPlanningApplication
	{
	}
}
