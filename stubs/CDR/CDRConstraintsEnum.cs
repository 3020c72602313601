// Stand-in for the absent framework: Welririx.CDR.CDRConstraintsEnum.
namespace Welririx.CDR
{
	/// <summary>The setting of a constraint.</summary>
	public enum CDRConstraintsEnum
	{
		Null = 0,
		Single = 1,
		Link = 2,
		Import = 3,
		Required = 4
	}
}
