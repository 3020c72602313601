// Stand-in for the absent framework: Welririx.CDR.IApplicationAccountChangeLog and IApplicationAccountChangeLogBase, the log of an application's change of billing account.
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	public interface IApplicationAccountChangeLogBase : IComponent
	{
		int ApplicationAccountChangeLogKey { get; set; }
	}

	public interface IApplicationAccountChangeLog : IApplicationAccountChangeLogBase
	{
		IApplication Application { get; set; }
		BillingAccountChangeTransferType AccountChangeTransferType { get; set; }
		int FromBillingAccountKey { get; set; }
		int ToBillingAccountKey { get; set; }
		bool WereTransactionsTransferred { get; set; }
		string Comments { get; set; }
	}
}
