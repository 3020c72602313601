// Stand-in for the absent framework: Welririx.Resources.IContractorsLicense.
namespace Welririx.Resources
{
	public interface IContractorsLicense
	{
	}
}
