// Stand-in for the absent framework: Welririx.Resources.IBudgetNumber.
namespace Welririx.Resources
{
	public interface IBudgetNumber
	{
	}
}
