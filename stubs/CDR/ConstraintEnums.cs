// Stand-in for the absent framework: the constraint enumerations of Welririx.CDR.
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
