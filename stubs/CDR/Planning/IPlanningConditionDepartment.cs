// Stand-in for the absent framework: Welririx.CDR.Planning.IPlanningConditionDepartment.
using Welririx.Core.Business;

namespace Welririx.CDR.Planning
{
	public interface IPlanningConditionDepartment : IComponentCode
	{
	}
}
