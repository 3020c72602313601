// Stand-in for the absent framework: Welririx.CDR.BillingAccountChangeTransferType.
namespace Welririx.CDR
{
	public enum BillingAccountChangeTransferType
	{
	}
}
