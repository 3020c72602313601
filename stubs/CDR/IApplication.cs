// Stand-in for the absent framework: Welririx.CDR.IApplication.
namespace Welririx.CDR
{
	public interface IApplication
	{
	}
}
