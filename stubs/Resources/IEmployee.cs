// Stand-in for the absent framework: Welririx.Resources.IEmployee.
namespace Welririx.Resources
{
	public interface IEmployee
	{
	}
}
