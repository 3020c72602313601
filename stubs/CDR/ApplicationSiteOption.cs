// Stand-in for the absent framework: Welririx.CDR.ApplicationSiteOption.
namespace Welririx.CDR
{
	public enum ApplicationSiteOption
	{
	}
}
