// Stand-in for the absent framework: Welririx.CDR.CDRFeeQuantityCalcType.
namespace Welririx.CDR
{
	public enum CDRFeeQuantityCalcType
	{
	}
}
