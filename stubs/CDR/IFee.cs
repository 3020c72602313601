// Stand-in for the absent framework: Welririx.CDR.IFee.
namespace Welririx.CDR
{
	public interface IFee
	{
	}
}
