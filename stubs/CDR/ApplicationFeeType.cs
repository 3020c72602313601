// Stand-in for the absent framework: Welririx.CDR.ApplicationFeeType.
namespace Welririx.CDR
{
	public enum ApplicationFeeType
	{
	}
}
