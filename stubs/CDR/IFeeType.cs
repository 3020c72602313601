// Stand-in for the absent framework: Welririx.CDR.IFeeType.
namespace Welririx.CDR
{
	public interface IFeeType
	{
	}
}
