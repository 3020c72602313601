// Stand-in for the absent framework: the fee and payment enumerations of Welririx.CDR.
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

	/// <summary>What an at-cost fee type is used for.</summary>
	public enum FeeTypeUsedFor
	{
		Inspection = 1,
		Review = 2,
		Both = 3,
		ApplReview = 4
	}

	/// <summary>How a fee's value is found.</summary>
	public enum CDRFeeValueCalcType
	{
		Fixed = 0,
		Event = 1
	}

	/// <summary>How a fee's quantity is found.</summary>
	public enum CDRFeeQuantityCalcType
	{
		Fixed = 0,
		Formula = 1
	}

	/// <summary>How a deposit's minimum balance is found.</summary>
	public enum CDRFeeMinBalanceCalcType
	{
		Fixed = 0,
		Formula = 1
	}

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

	/// <summary>Where a payment stands.</summary>
	public enum PaymentStatus
	{
		CashTaken = 1,
		EffectedPaymentPending = 2,
		Confirmed = 3
	}

	/// <summary>How a payment was made.</summary>
	public enum ApplicationPaymentMethod
	{
		Escrow = 1,
		AccountTransfer = 2,
		JournalEntry = 3
	}
}
