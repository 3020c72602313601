// Stand-in for the absent framework: Welririx.CDR.IFeePayment.
namespace Welririx.CDR
{
	public interface IFeePayment
	{
	}
}
