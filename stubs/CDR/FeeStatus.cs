// Stand-in for the absent framework: Welririx.CDR.FeeStatus.
namespace Welririx.CDR
{
	/// <summary>Where a fee stands; stored as its letter (a fee awaiting payment is P).</summary>
	public enum FeeStatus
	{
		Unknown = 0,
		Unpaid = 'P',
		Owing = 'O',
		Paid = 'F',
		Waived = 'W',
		Hold = 'H',
		LockedOut = 'L',
		NoBill = 'N',
		Closed = 'C',
		Voided = 'V',
		Deleted = 'X'
	}
}
