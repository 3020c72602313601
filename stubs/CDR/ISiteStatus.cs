// Stand-in for the absent framework: Welririx.CDR.ISiteStatus.
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public interface ISiteStatus : IComponentCode
	{
	}
}
