// Stand-in for the absent framework: Welririx.CDR.FeePayment and FeePaymentCollection, the payments on a common application record (CDR.APPAYMENT).
using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Welririx.Stubs;

namespace Welririx.CDR
{
	/// <summary>A payment. What it paid of each fee is in the fee transactions that name it.</summary>
	[Serializable]
	public class FeePayment : StoredComponent, IFeePayment
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.FeePayment";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR", "APPAYMENT", "FeePayment", SCOMPONENTMONIKER,
			"APPAYKEY:I:PaymentKey",
			"APKEY:I:Application",
			"AMOUNT:C:PaymentAmount",
			"AMTCONFIRMED:C:AmountConfirmed",
			"PAYDTTM:T:PaymentDateTime",
			"CONFDTTM:T:ConfirmationDateTime",
			"METHOD:I:PaymentMethod",
			"STATUS:I:PaymentStatus",
			"COMMENTS:V:Comments");

		public FeePayment() : base(Table) { }

		public int PaymentKey { get { return Get<int>("APPAYKEY"); } set { Set("APPAYKEY", value); } }
		public IApplication Application { get { return Linked<IApplication>("APKEY", Welririx.CDR.Application.SCOMPONENTMONIKER); } set { Link("APKEY", value); } }
		public decimal PaymentAmount { get { return Number<decimal>("AMOUNT"); } set { Set("AMOUNT", value); } }
		public decimal AmountConfirmed { get { return Number<decimal>("AMTCONFIRMED"); } set { Set("AMTCONFIRMED", value); } }
		public DateTime PaymentDateTime { get { return Get<DateTime>("PAYDTTM"); } set { Set("PAYDTTM", value); } }
		public DateTime ConfirmationDateTime { get { return Get<DateTime>("CONFDTTM"); } set { Set("CONFDTTM", value); } }
		public ApplicationPaymentMethod PaymentMethod { get { return (ApplicationPaymentMethod)Math.Max(0, Get<int>("METHOD")); } set { Set("METHOD", (int)value); } }
		public PaymentStatus PaymentStatus { get { return (PaymentStatus)Math.Max(0, Get<int>("STATUS")); } set { Set("STATUS", (int)value); } }
		public string Comments { get { return Get<string>("COMMENTS"); } set { Set("COMMENTS", value); } }

		/// <summary>Who paid, who took it, and the escrow it came from (kept with the component, not stored).</summary>
		public IContact Contact { get; set; }
		public IEmployee TakenBy { get; set; }
		public IEscrowAccount EscrowAccount { get { return Kept<IEscrowAccount>("Welririx.Resources.EscrowAccount", "EscrowAccount"); } set { Keep("EscrowAccount", value); } }
		public IEscrowTransaction EscrowTransaction { get { return Kept<IEscrowTransaction>("Welririx.Resources.EscrowTransaction", "EscrowTransaction"); } set { Keep("EscrowTransaction", value); } }

		/// <summary>The source budget number the payment came from, created on first use.</summary>
		public IBudgetNumber SourceBudgetNumber { get { return Kept<IBudgetNumber>("Welririx.Resources.BudgetNumber", "SourceBudgetNumber"); } set { Keep("SourceBudgetNumber", value); } }

		/// <summary>Confirms the whole amount now.</summary>
		public Result ConfirmPayment(CDRProductFamily family)
		{
			if (PaymentStatus == PaymentStatus.Voided)
				return new Result(3510040, ResultSeverity.Error, "A voided payment cannot be confirmed.");
			PaymentStatus = PaymentStatus.Confirmed;
			AmountConfirmed = PaymentAmount;
			ConfirmationDateTime = ServerApplication.GetDateNow();
			return Update();
		}

		/// <summary>Takes back what the payment paid of each fee (a reversing transaction for each)
		/// and marks the payment voided.</summary>
		public Result ReversePayment(IFeeTransaction transaction, CDRProductFamily family)
		{
			if (PaymentKey <= 1)
				return new Result(3510041, ResultSeverity.Error, "The payment is not saved.");
			Result result = LoadByKey();
			if (!result.IsSuccess)
				return result;
			if (PaymentStatus == PaymentStatus.Voided)
				return new Result(3510042, ResultSeverity.Error, "The payment is already voided.");
			FeeTransactionCollection transactions = Rows<FeeTransactionCollection>(FeeTransactionCollection.SCOMPONENTMONIKER, "PAYMENTKEY", PaymentKey);
			List<IFeeTransaction> made = new List<IFeeTransaction>();
			foreach (IFeeTransaction made1 in transactions)
				made.Add(made1);
			foreach (IFeeTransaction paid in made)
			{
				IFee fee = paid.Fee;
				result += fee.LoadByKey();
				if (!result.IsSuccess)
					return result;
				fee.TotalPaidAmount = fee.TotalPaidAmount - paid.Amount;
				if (fee.TotalUnpaidAmount > 0m && fee.FeeStatus == FeeStatus.Paid)
					fee.FeeStatus = FeeStatus.Unpaid;
				result += fee.Update();
				IFeeTransaction back = (IFeeTransaction)ServerApplication.NewComponent(FeeTransaction.SCOMPONENTMONIKER, this, UserInfo);
				back.Application.ApplicationKey = Application.ApplicationKey;
				back.Fee.ApplicationFeeKey = fee.ApplicationFeeKey;
				back.AssociatedPaymentKey = PaymentKey;
				back.Amount = -paid.Amount;
				back.Comments = transaction != null && !string.IsNullOrEmpty(transaction.Comments) ? transaction.Comments : "Payment reversed";
				result += back.Add();
				if (!result.IsSuccess)
					return result;
			}
			PaymentStatus = PaymentStatus.Voided;
			return result + Update();
		}

		public Result VoidPayment(CDRProductFamily family)
		{
			return ReversePayment(null, family);
		}
	}

	/// <summary>The payments whose filter columns are set (the application's APKEY).</summary>
	[Serializable]
	public class FeePaymentCollection : StoredCollection, IFeePaymentCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.FeePaymentCollection";

		public FeePaymentCollection() : base(FeePayment.Table, FeePayment.SCOMPONENTMONIKER) { }
	}
}
