// Stand-in for the absent framework: Welririx.CDR.CDRAccountTypeConfiguration.
namespace Welririx.CDR
{
	public enum CDRAccountTypeConfiguration
	{
	}
}
