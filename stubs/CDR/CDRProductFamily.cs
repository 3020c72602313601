// Stand-in for the absent framework: Welririx.CDR.CDRProductFamily.
namespace Welririx.CDR
{
	/// <summary>The module an application, fee or payment belongs to; stored as its number.</summary>
	public enum CDRProductFamily
	{
		None = 0,
		Planning = 1,
		Project = 2,
		Building = 3,
		OPENstorie = 4
	}
}
