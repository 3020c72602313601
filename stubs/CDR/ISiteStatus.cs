// Stand-in for the absent framework: Welririx.CDR.ISiteStatus.
namespace Welririx.CDR
{
	public interface ISiteStatus
	{
	}
}
