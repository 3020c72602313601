// Stand-in for the absent framework: Welririx.CDR.CDRConstraintControlEnum.
namespace Welririx.CDR
{
	public enum CDRConstraintControlEnum
	{
	}
}
