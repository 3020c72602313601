// Stand-in for the absent framework: Welririx.Resources.IContact.
namespace Welririx.Resources
{
	public interface IContact
	{
	}
}
