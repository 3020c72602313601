// Stand-in for the absent framework: Welririx.CDR.CDRFeeQuantityCalcType.
namespace Welririx.CDR
{
	/// <summary>How a fee's quantity is found.</summary>
	public enum CDRFeeQuantityCalcType
	{
		Fixed = 0,
		Formula = 1
	}
}
