// Stand-in for the absent framework: Welririx.Billing.Account and IAccount, a billing account (Billing.ACCOUNT).
using System;
using System.Runtime.Serialization;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	public interface IAccount : IComponent
	{
		int AccountKey { get; set; }
		string Number { get; set; }
	}

	[Serializable]
	public class Account : StandInComponent, IAccount
	{
		public const string SCOMPONENTMONIKER = "Welririx.Billing.Account";

		internal static readonly StandInTable Table = new StandInTable("Billing", "Billing", "ACCOUNT", "Account", SCOMPONENTMONIKER,
			"ACCOUNTKEY", "AccountKey", typeof(int),
			"ACCOUNTNUMBER", "Number", typeof(string));

		public Account() : base(Table) { }

		public Account(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}

		public int AccountKey { get { return Get<int>("ACCOUNTKEY"); } set { Set("ACCOUNTKEY", value); } }
		public string Number { get { return Get<string>("ACCOUNTNUMBER"); } set { Set("ACCOUNTNUMBER", value); } }
	}
}
