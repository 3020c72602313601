// Stand-in for the absent framework: Welririx.CDR.IFeeRecalc, what a module's application gives the fee engine when it recalculates fees.
namespace Welririx.CDR
{
	public interface IFeeRecalc
	{
	}
}
