// Stand-in for the absent framework: Welririx.Resources.RateTable.IRateCode (a rate code a fee is valued by; src only passes it on).
namespace Welririx.Resources.RateTable
{
	public interface IRateCode
	{
	}
}
