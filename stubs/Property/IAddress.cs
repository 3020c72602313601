// Stand-in for the absent framework: Welririx.Property.IAddress.
namespace Welririx.Property
{
	public interface IAddress
	{
	}
}
