// Stand-in for the absent framework: Welririx.CDR.IDepartment.
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public interface IDepartment : IComponentCode
	{
	}
}
