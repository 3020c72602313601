// Stand-in for the absent framework: Welririx.CDR.FeeTypeUsedFor.
namespace Welririx.CDR
{
	/// <summary>What an at-cost fee type is used for.</summary>
	public enum FeeTypeUsedFor
	{
		Inspection = 1,
		Review = 2,
		Both = 3,
		ApplReview = 4
	}
}
