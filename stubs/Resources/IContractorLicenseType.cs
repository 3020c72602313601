// Stand-in for the absent framework: Welririx.Resources.IContractorLicenseType.
namespace Welririx.Resources
{
	public interface IContractorLicenseType
	{
	}
}
