// Stand-in for the absent framework: Welririx.CDR.FeeStatus.
namespace Welririx.CDR
{
	/// <summary>Where a fee stands; stored as its number.</summary>
	public enum FeeStatus
	{
		Unknown = 0,
		Unpaid = 1,
		Invoiceable = 2,
		Owing = 3,
		Paid = 4,
		Waived = 5,
		Hold = 6,
		LockedOut = 7,
		NoBill = 8,
		Closed = 9,
		Voided = 10,
		Deleted = 11
	}
}
