// Stand-in for the absent framework: Welririx.CDR.CDRFeeValueCalcType.
namespace Welririx.CDR
{
	/// <summary>How a fee's value is found.</summary>
	public enum CDRFeeValueCalcType
	{
		Fixed = 0,
		Event = 1
	}
}
