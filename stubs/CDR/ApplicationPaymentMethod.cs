// Stand-in for the absent framework: Welririx.CDR.ApplicationPaymentMethod.
namespace Welririx.CDR
{
	/// <summary>How a payment was made.</summary>
	public enum ApplicationPaymentMethod
	{
		Escrow = 1,
		AccountTransfer = 2,
		JournalEntry = 3
	}
}
