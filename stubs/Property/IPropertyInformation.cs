// Stand-in for the absent framework: Welririx.Property.IPropertyInformation.
namespace Welririx.Property
{
	public interface IPropertyInformation
	{
	}
}
