// Stand-in for the absent framework: Welririx.CDR.IApplicationAccountChangeLog.
namespace Welririx.CDR
{
	public interface IApplicationAccountChangeLog
	{
	}
}
