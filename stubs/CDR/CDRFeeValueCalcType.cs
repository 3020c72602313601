// Stand-in for the absent framework: Welririx.CDR.CDRFeeValueCalcType.
namespace Welririx.CDR
{
	public enum CDRFeeValueCalcType
	{
	}
}
