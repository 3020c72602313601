// Stand-in for the absent framework: Welririx.Billing.IPayment and IPaymentBase, a payment taken by billing.
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.Billing
{
	public interface IPaymentBase : IComponent
	{
		int PaymentKey { get; set; }
	}

	public interface IPayment : IPaymentBase
	{
		string Method { get; set; }
		IEscrowAccount EscrowAccount { get; set; }
	}
}
