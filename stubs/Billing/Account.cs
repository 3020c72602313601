// Stand-in for the absent framework: Welririx.Billing.Account and IAccount, a billing account (Billing.ACCOUNT).
using System;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Billing
{
	public interface IAccount : IComponent
	{
		int AccountKey { get; set; }
		string Number { get; set; }
	}

	[Serializable]
	public class Account : StoredComponent, IAccount
	{
		public const string SCOMPONENTMONIKER = "Welririx.Billing.Account";

		internal static readonly SchemaTable Table = StoredSchema.Table("Billing", "ACCOUNT", "Account", SCOMPONENTMONIKER,
			"ACCOUNTKEY:I:AccountKey",
			"ACCOUNTNUMBER:V:Number");

		public Account() : base(Table) { }

		public int AccountKey { get { return Get<int>("ACCOUNTKEY"); } set { Set("ACCOUNTKEY", value); } }
		public string Number { get { return Get<string>("ACCOUNTNUMBER"); } set { Set("ACCOUNTNUMBER", value); } }
	}
}
