// Stand-in for the absent framework: Welririx.CDR.CDRFilterCodeGroupType.
namespace Welririx.CDR
{
	/// <summary>The kind of filter group a code belongs to.</summary>
	public enum CDRFilterCodeGroupType
	{
		Default = 0,
		ApplicationType = 1,
		WorkTypeOccupancyType = 2,
		ApplicationTypeOccupancyType = 3
	}
}
