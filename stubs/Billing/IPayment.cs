// Stand-in for the absent framework: Welririx.Billing.IPayment.
namespace Welririx.Billing
{
	public interface IPayment
	{
	}
}
