// Stand-in for the absent framework: Welririx.CDR.ApplicationFeeType.
namespace Welririx.CDR
{
	/// <summary>The class of a fee type.</summary>
	public enum ApplicationFeeType
	{
		None = 0,
		Regular = 1,
		Deposit = 2,
		AdditionalDeposit = 3,
		AtCost = 4,
		Initial = 5,
		Inspection = 6,
		Review = 7,
		Evaluation = 8,
		Legacy = 9,
		Undefined = 10
	}
}
