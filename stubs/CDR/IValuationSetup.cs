// Stand-in for the absent framework: Welririx.CDR.IValuationSetup.
namespace Welririx.CDR
{
	public interface IValuationSetup
	{
	}
}
