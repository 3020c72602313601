// Stand-in for the absent framework: Welririx.CDR.IBuildingApplication, a building application as the common modules see it.
namespace Welririx.CDR
{
	public interface IBuildingApplication
	{
	}
}
