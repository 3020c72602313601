// Stand-in for the absent framework: Welririx.CDR.Planning.MilestoneTypeEnum, what a planning condition's milestone rule follows.
namespace Welririx.CDR.Planning
{
	public enum MilestoneTypeEnum
	{
		BuildingProcess = 1,
		BMD = 2,
		PS = 3,
		MF = 4,
		MC = 5
	}
}
