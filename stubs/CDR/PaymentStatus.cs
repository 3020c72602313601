// Stand-in for the absent framework: Welririx.CDR.PaymentStatus.
namespace Welririx.CDR
{
	/// <summary>Where a payment stands.</summary>
	public enum PaymentStatus
	{
		CashTaken = 1,
		EffectedPaymentPending = 2,
		Confirmed = 3,
		Voided = 4
	}
}
