// Stand-in for the absent framework: Welririx.CDR.CDRConstraintsEnum.
namespace Welririx.CDR
{
	public enum CDRConstraintsEnum
	{
	}
}
