// Stand-in for the absent framework: Welririx.AssetManagement.IAsset.
namespace Welririx.AssetManagement
{
	public interface IAsset
	{
	}
}
