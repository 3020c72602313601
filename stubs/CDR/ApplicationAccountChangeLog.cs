// Stand-in for the absent framework: Welririx.CDR.ApplicationAccountChangeLog (CDR.APBILLACCTCHNGLOG).
using System;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR
{
	[Serializable]
	public class ApplicationAccountChangeLog : StoredComponent, IApplicationAccountChangeLog
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.ApplicationAccountChangeLog";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR", "APBILLACCTCHNGLOG", "ApplicationAccountChangeLog", SCOMPONENTMONIKER,
			"APBILLACCTCHNGLOGKEY:I:ApplicationAccountChangeLogKey",
			"APKEY:I:Application",
			"TRANSFERTYPE:I:AccountChangeTransferType",
			"FROMACCOUNTKEY:I:FromBillingAccountKey",
			"TOACCOUNTKEY:I:ToBillingAccountKey",
			"TRANSFERRED:B:WereTransactionsTransferred",
			"COMMENTS:V:Comments");

		public ApplicationAccountChangeLog() : base(Table) { }

		public int ApplicationAccountChangeLogKey { get { return Get<int>("APBILLACCTCHNGLOGKEY"); } set { Set("APBILLACCTCHNGLOGKEY", value); } }
		public IApplication Application { get { return Linked<IApplication>("APKEY", Welririx.CDR.Application.SCOMPONENTMONIKER); } set { Link("APKEY", value); } }
		public BillingAccountChangeTransferType AccountChangeTransferType { get { return (BillingAccountChangeTransferType)Math.Max(0, Get<int>("TRANSFERTYPE")); } set { Set("TRANSFERTYPE", (int)value); } }
		public int FromBillingAccountKey { get { return Get<int>("FROMACCOUNTKEY"); } set { Set("FROMACCOUNTKEY", value); } }
		public int ToBillingAccountKey { get { return Get<int>("TOACCOUNTKEY"); } set { Set("TOACCOUNTKEY", value); } }
		public bool WereTransactionsTransferred { get { return Get<bool>("TRANSFERRED"); } set { Set("TRANSFERRED", value); } }
		public string Comments { get { return Get<string>("COMMENTS"); } set { Set("COMMENTS", value); } }
	}
}
