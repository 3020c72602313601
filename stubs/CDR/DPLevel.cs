// Stand-in for the absent framework: Welririx.CDR.DPLevel.
namespace Welririx.CDR
{
	/// <summary>How much of an application type the portal shows.</summary>
	public enum DPLevel
	{
		None = 0
	}
}
