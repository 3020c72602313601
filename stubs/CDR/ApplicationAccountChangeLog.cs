// Stand-in for the absent framework: Welririx.CDR.ApplicationAccountChangeLog (CDR.APACCTCHANGELOG).
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	[Serializable]
	public class ApplicationAccountChangeLog : StandInComponent, IApplicationAccountChangeLog
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.ApplicationAccountChangeLog";

		internal static readonly StandInTable Table = new StandInTable("CDR", "CDR", "APACCTCHANGELOG", "ApplicationAccountChangeLog", SCOMPONENTMONIKER,
			"APACCTCHANGELOGKEY", "ApplicationAccountChangeLogKey", typeof(int),
			"APKEY", "Application", typeof(int),
			"TRANSFERTYPE", "AccountChangeTransferType", typeof(int),
			"FROMACCOUNTKEY", "FromBillingAccountKey", typeof(int),
			"TOACCOUNTKEY", "ToBillingAccountKey", typeof(int),
			"TRANSFERRED", "WereTransactionsTransferred", typeof(bool),
			"COMMENTS", "Comments", typeof(string));

		public ApplicationAccountChangeLog() : base(Table) { }

		public ApplicationAccountChangeLog(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}

		public int ApplicationAccountChangeLogKey { get { return Get<int>("APACCTCHANGELOGKEY"); } set { Set("APACCTCHANGELOGKEY", value); } }
		public IApplication Application { get { return Linked<IApplication>("APKEY", Welririx.CDR.Application.SCOMPONENTMONIKER); } set { Link("APKEY", value); } }
		public BillingAccountChangeTransferType AccountChangeTransferType { get { return (BillingAccountChangeTransferType)Math.Max(0, Get<int>("TRANSFERTYPE")); } set { Set("TRANSFERTYPE", (int)value); } }
		public int FromBillingAccountKey { get { return Get<int>("FROMACCOUNTKEY"); } set { Set("FROMACCOUNTKEY", value); } }
		public int ToBillingAccountKey { get { return Get<int>("TOACCOUNTKEY"); } set { Set("TOACCOUNTKEY", value); } }
		public bool WereTransactionsTransferred { get { return Get<bool>("TRANSFERRED"); } set { Set("TRANSFERRED", value); } }
		public string Comments { get { return Get<string>("COMMENTS"); } set { Set("COMMENTS", value); } }
	}
}
