// Stand-in for the absent framework: Welririx.CDR.CDRRespAccountHolder.
namespace Welririx.CDR
{
	/// <summary>Who holds the responsible billing account.</summary>
	public enum CDRRespAccountHolder
	{
		Default = 0,
		IsPrimary = 1,
		PrimaryApplicant = 2
	}
}
