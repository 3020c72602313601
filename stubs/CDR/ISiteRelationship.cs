// Stand-in for the absent framework: Welririx.CDR.ISiteRelationship.
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public interface ISiteRelationship : IComponentCode
	{
	}
}
