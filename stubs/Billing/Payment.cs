// Stand-in for the absent framework: Welririx.Billing.Payment (Billing.PAYMENT).
using System;
using System.Runtime.Serialization;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Billing
{
	[Serializable]
	public class Payment : StandInComponent, IPayment
	{
		public const string SCOMPONENTMONIKER = "Welririx.Billing.Payment";

		internal static readonly StandInTable Table = new StandInTable("Billing", "Billing", "PAYMENT", "Payment", SCOMPONENTMONIKER,
			"PAYMENTKEY", "PaymentKey", typeof(int),
			"METHOD", "Method", typeof(string));

		public Payment() : base(Table) { }

		public Payment(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}

		public int PaymentKey { get { return Get<int>("PAYMENTKEY"); } set { Set("PAYMENTKEY", value); } }
		public string Method { get { return Get<string>("METHOD"); } set { Set("METHOD", value); } }
		/// <summary>The escrow account paid from (kept with the component, not stored).</summary>
		public IEscrowAccount EscrowAccount { get; set; }
	}
}
