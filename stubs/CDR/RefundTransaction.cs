// Stand-in for the absent framework: Welririx.CDR.RefundTransaction, IRefundTransaction and IRefundTransactionBase, money paid back on an application (CDR.APREFUNDTRN).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR
{
	public interface IRefundTransactionBase : IComponent
	{
		int RefundTransactionNumber { get; set; }
	}

	public interface IRefundTransaction : IRefundTransactionBase
	{
		IApplication Application { get; set; }
		decimal Amount { get; set; }
		string Comments { get; set; }
	}

	[Serializable]
	public class RefundTransaction : StoredComponent, IRefundTransaction
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.RefundTransaction";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR", "APREFUNDTRN", "RefundTransaction", SCOMPONENTMONIKER,
			"APRFNDTRNNO:I:RefundTransactionNumber",
			"APKEY:I:Application",
			"AMOUNT:C:Amount",
			"COMMENTS:V:Comments",
			"REFUNDDTTM:T:RefundDateTime");

		public RefundTransaction() : base(Table) { }

		public int RefundTransactionNumber { get { return Get<int>("APRFNDTRNNO"); } set { Set("APRFNDTRNNO", value); } }
		public IApplication Application { get { return Linked<IApplication>("APKEY", Welririx.CDR.Application.SCOMPONENTMONIKER); } set { Link("APKEY", value); } }
		public decimal Amount { get { return Number<decimal>("AMOUNT"); } set { Set("AMOUNT", value); } }
		public string Comments { get { return Get<string>("COMMENTS"); } set { Set("COMMENTS", value); } }

		public override Result Add()
		{
			if (IsNull("REFUNDDTTM"))
				Set("REFUNDDTTM", ServerApplication.GetDateNow());
			return base.Add();
		}
	}
}
