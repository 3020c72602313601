// Stand-in for the absent framework: Welririx.CDR.Planning.InheritanceRuleTypeEnum, how an inheritance rule decides.
namespace Welririx.CDR.Planning
{
	public enum InheritanceRuleTypeEnum
	{
		All = 1,
		Types = 2,
		Formula = 3
	}
}
