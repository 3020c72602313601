// Stand-in for the absent framework: Welririx.Billing.Payment (Billing.PAYMENT).
using System;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Resources;
using Welririx.Stubs;

namespace Welririx.Billing
{
	[Serializable]
	public class Payment : StoredComponent, IPayment
	{
		public const string SCOMPONENTMONIKER = "Welririx.Billing.Payment";

		internal static readonly SchemaTable Table = StoredSchema.Table("Billing", "PAYMENT", "Payment", SCOMPONENTMONIKER,
			"PAYKEY:I:PaymentKey",
			"METHOD:V:Method");

		public Payment() : base(Table) { }

		public int PaymentKey { get { return Get<int>("PAYKEY"); } set { Set("PAYKEY", value); } }
		public string Method { get { return Get<string>("METHOD"); } set { Set("METHOD", value); } }
		/// <summary>The escrow account paid from (kept with the component, not stored).</summary>
		public IEscrowAccount EscrowAccount { get; set; }
	}
}
