// Stand-in for the absent framework: Welririx.CDR.IFeeCollection.
namespace Welririx.CDR
{
	public interface IFeeCollection
	{
	}
}
