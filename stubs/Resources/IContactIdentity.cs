// Stand-in for the absent framework: Welririx.Resources.IContactIdentity.
namespace Welririx.Resources
{
	public interface IContactIdentity
	{
	}
}
