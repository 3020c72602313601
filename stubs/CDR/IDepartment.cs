// Stand-in for the absent framework: Welririx.CDR.IDepartment.
namespace Welririx.CDR
{
	public interface IDepartment
	{
	}
}
