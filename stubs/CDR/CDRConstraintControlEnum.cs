// Stand-in for the absent framework: Welririx.CDR.CDRConstraintControlEnum.
namespace Welririx.CDR
{
	/// <summary>The field of an application that a constraint governs; stored as its number.</summary>
	public enum CDRConstraintControlEnum
	{
		PrimarySite = 1,
		AssociatedSites = 2,
		DeclaredValuation = 3,
		CalculatedValuation = 4,
		JobEstimation = 5,
		WorkType = 6,
		OccupancyType = 7,
		SquareFootage = 8,
		ApplicationName = 9,
		Priority = 10,
		Plans = 11,
		Pages = 12,
		DescriptionOfWork = 13,
		Applicants = 14,
		Account = 15
	}
}
