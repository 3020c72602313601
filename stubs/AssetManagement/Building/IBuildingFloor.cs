// Stand-in for the absent framework: Welririx.AssetManagement.Building.IBuildingFloor.
namespace Welririx.AssetManagement.Building
{
	public interface IBuildingFloor
	{
	}
}
