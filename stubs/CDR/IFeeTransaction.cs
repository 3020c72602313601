// Stand-in for the absent framework: Welririx.CDR.IFeeTransaction and IFeeTransactionCollection, the money moved on a fee.
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>An amount moved onto a fee: paid by a payment or drawn from a deposit fee.</summary>
	public interface IFeeTransaction : IComponent
	{
		int FeeTransactionKey { get; set; }
		IApplication Application { get; set; }
		IFee Fee { get; set; }
		IFeePayment AssociatedPayment { get; }
		int AssociatedPaymentKey { get; set; }
		int SourceFeeKey { get; set; }
		decimal Amount { get; set; }
		string Comments { get; set; }
	}

	public interface IFeeTransactionCollection : IComponentCollection
	{
	}
}
