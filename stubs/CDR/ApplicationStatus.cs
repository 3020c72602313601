// Stand-in for the absent framework: Welririx.CDR.ApplicationStatus.
namespace Welririx.CDR
{
	/// <summary>The status of an application; stored as its one-letter code.</summary>
	public enum ApplicationStatus
	{
		// A blank status: each table names it its own way.
		SpaceIsNull = ' ',
		NotSet = ' ',
		None = ' ',
		Deleted = 'D'
	}
}
