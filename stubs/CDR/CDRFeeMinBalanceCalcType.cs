// Stand-in for the absent framework: Welririx.CDR.CDRFeeMinBalanceCalcType.
namespace Welririx.CDR
{
	/// <summary>How a deposit's minimum balance is found.</summary>
	public enum CDRFeeMinBalanceCalcType
	{
		Fixed = 0,
		Formula = 1
	}
}
