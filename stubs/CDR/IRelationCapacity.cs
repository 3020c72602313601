// Stand-in for the absent framework: Welririx.CDR.IRelationCapacity.
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public interface IRelationCapacity : IComponentCode
	{
	}
}
