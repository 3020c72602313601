// Stand-in for the absent framework: Welririx.CDR.IFeeCollection, the fees of a common application record.
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	public interface IFeeCollection : IComponentCollection
	{
		Result Add(IFee fee);
		void FindByKey(int applicationFeeKey, ref IComponent found);
	}
}
