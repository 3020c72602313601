// Stand-in for the absent framework: Welririx.Billing.BillingFamily.
namespace Welririx.Billing
{
	public enum BillingFamily
	{
		Permit = 1
	}
}
