// Stand-in for the absent framework: Welririx.Property.IParcel.
namespace Welririx.Property
{
	public interface IParcel
	{
	}
}
