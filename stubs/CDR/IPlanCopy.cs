// Stand-in for the absent framework: Welririx.CDR.IPlanCopy.
namespace Welririx.CDR
{
	public interface IPlanCopy
	{
	}
}
