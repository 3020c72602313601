// Stand-in for the absent framework: Welririx.AssetManagement.Building.IBuildingRoom.
namespace Welririx.AssetManagement.Building
{
	public interface IBuildingRoom
	{
	}
}
