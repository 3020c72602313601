// Stand-in for the absent framework: Welririx.CDR.CDRProductFamily.
namespace Welririx.CDR
{
	public enum CDRProductFamily
	{
	}
}
