// Stand-in for the absent framework: Welririx.CDR.CDRRespAccountHolder.
namespace Welririx.CDR
{
	public enum CDRRespAccountHolder
	{
	}
}
