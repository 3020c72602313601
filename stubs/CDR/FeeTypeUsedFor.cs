// Stand-in for the absent framework: Welririx.CDR.FeeTypeUsedFor.
namespace Welririx.CDR
{
	public enum FeeTypeUsedFor
	{
	}
}
