// Stand-in for the absent framework: Welririx.CDR.BillingAccountChangeTransferType.
namespace Welririx.CDR
{
	/// <summary>What moves when an application changes billing account.</summary>
	public enum BillingAccountChangeTransferType
	{
		None = 0,
		UnpaidBalanceOnly = 1,
		Transaction = 2,
		BoothAccts = 3,
		Mixed = 4
	}
}
