// Stand-in for the absent framework: Welririx.CDR.CDRAccountTypeConfiguration.
namespace Welririx.CDR
{
	/// <summary>Which billing account an application type asks for.</summary>
	public enum CDRAccountTypeConfiguration
	{
		NotSet = 0,
		None = 1,
		RequiredForPrimaryApplicant = 2,
		RequiredForAllApplicants = 3,
		AccountAndSite = 4
	}
}
