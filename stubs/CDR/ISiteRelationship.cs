// Stand-in for the absent framework: Welririx.CDR.ISiteRelationship.
namespace Welririx.CDR
{
	public interface ISiteRelationship
	{
	}
}
