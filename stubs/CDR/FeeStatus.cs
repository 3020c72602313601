// Stand-in for the absent framework: Welririx.CDR.FeeStatus.
namespace Welririx.CDR
{
	public enum FeeStatus
	{
	}
}
