// Stand-in for the absent framework: Welririx.CDR.FeeTransaction and FeeTransactionCollection (CDR.APFEETRANS).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR
{
	[Serializable]
	public class FeeTransaction : StoredComponent, IFeeTransaction
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.FeeTransaction";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR", "APFEETRANS", "FeeTransaction", SCOMPONENTMONIKER,
			"FEETRANSKEY:I:FeeTransactionKey",
			"APKEY:I:Application",
			"APFEEKEY:I:Fee",
			"PAYMENTKEY:I:AssociatedPayment",
			"SOURCEFEEKEY:I:SourceFee",
			"AMOUNT:C:Amount",
			"COMMENTS:V:Comments",
			"TRANSDTTM:T:TransactionDateTime");

		public FeeTransaction() : base(Table) { }

		public int FeeTransactionKey { get { return Get<int>("FEETRANSKEY"); } set { Set("FEETRANSKEY", value); } }
		public IApplication Application { get { return Linked<IApplication>("APKEY", Welririx.CDR.Application.SCOMPONENTMONIKER); } set { Link("APKEY", value); } }
		public IFee Fee { get { return Linked<IFee>("APFEEKEY", Welririx.CDR.Fee.SCOMPONENTMONIKER); } set { Link("APFEEKEY", value); } }
		public IFeePayment AssociatedPayment { get { return Linked<IFeePayment>("PAYMENTKEY", FeePayment.SCOMPONENTMONIKER); } }
		public int AssociatedPaymentKey { get { return Get<int>("PAYMENTKEY"); } set { Set("PAYMENTKEY", value); } }
		public int SourceFeeKey { get { return Get<int>("SOURCEFEEKEY"); } set { Set("SOURCEFEEKEY", value); } }
		public decimal Amount { get { return Number<decimal>("AMOUNT"); } set { Set("AMOUNT", value); } }
		public string Comments { get { return Get<string>("COMMENTS"); } set { Set("COMMENTS", value); } }

		public override Result Add()
		{
			if (IsNull("TRANSDTTM"))
				Set("TRANSDTTM", ServerApplication.GetDateNow());
			return base.Add();
		}
	}

	/// <summary>The fee transactions whose filter columns are set (APKEY, PAYMENTKEY).</summary>
	[Serializable]
	public class FeeTransactionCollection : StoredCollection, IFeeTransactionCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.FeeTransactionCollection";

		public FeeTransactionCollection() : base(FeeTransaction.Table, FeeTransaction.SCOMPONENTMONIKER) { }
	}
}
