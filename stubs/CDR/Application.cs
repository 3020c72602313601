// Stand-in for the absent framework: Welririx.CDR.Application, the common application record (CDR.AP) with its fees, payments and plan copies.
using System;
using System.Collections;
using System.Collections.Generic;
using Welririx.Billing;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Welririx.Stubs;

namespace Welririx.CDR
{
	/// <summary>One common application record. Amounts are kept on its fees (CDR.APFEE), payments
	/// (CDR.APPAYMENT) and fee transactions (CDR.APFEETRANS); balances are summed from them.</summary>
	[Serializable]
	public class Application : StoredComponent, IApplication
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Application";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR", "AP", "Application", SCOMPONENTMONIKER,
			"APKEY:I:ApplicationKey",
			"CDRPRODFAM:I:CDRProductFamily",
			"CDRPRODFAMAPKEY:I:CDRProductFamilyApplicationKey",
			"ACCOUNTKEY:I:Account");

		public Application() : base(Table) { }

		public int ApplicationKey { get { return Get<int>("APKEY"); } set { Set("APKEY", value); } }
		public int Account { get { return Get<int>("ACCOUNTKEY"); } set { Set("ACCOUNTKEY", value); } }
		public CDRProductFamily CDRProductFamily { get { return (CDRProductFamily)Get<int>("CDRPRODFAM"); } set { Set("CDRPRODFAM", (int)value); } }
		public int CDRProductFamilyApplicationKey { get { return Get<int>("CDRPRODFAMAPKEY"); } set { Set("CDRPRODFAMAPKEY", value); } }

		public IFeeCollection Fees
		{
			get
			{
				return Rows<FeeCollection>(FeeCollection.SCOMPONENTMONIKER, "APKEY", ApplicationKey);
			}
		}

		public IFeeTransactionCollection FeeTransactions
		{
			get
			{
				return Rows<FeeTransactionCollection>(FeeTransactionCollection.SCOMPONENTMONIKER, "APKEY", ApplicationKey);
			}
		}

		public IPlanCopyCollection PlanCopies
		{
			get
			{
				return Rows<IPlanCopyCollection>(PlanCopyCollection.SCOMPONENTMONIKER, "APKEY", ApplicationKey);
			}
		}

		private List<IFeePayment> Payments
		{
			get
			{
				FeePaymentCollection payments = Rows<FeePaymentCollection>(FeePaymentCollection.SCOMPONENTMONIKER, "APKEY", ApplicationKey);
				List<IFeePayment> list = new List<IFeePayment>();
				foreach (IFeePayment payment in payments)
					list.Add(payment);
				return list;
			}
		}

		public bool HasFees()
		{
			return Fees.Count > 0;
		}

		/// <summary>The number the system gives the application: its key, six digits wide.</summary>
		public Result CDRPrefix(IComponent application, CDRProductFamily family, ref string systemGenerated)
		{
			if (ApplicationKey <= 1)
				return new Result(3510010, ResultSeverity.Error, "The common application record has no key yet.");
			systemGenerated = ApplicationKey.ToString("D6");
			return Result.Success;
		}

		/// <summary>Deletes the fee transactions, payments, fees and plan copies of the application.</summary>
		public Result DeleteAPAssociatedRecords()
		{
			Result result = Result.Success;
			foreach (IFeeTransaction transaction in FeeTransactions)
				result += transaction.Delete();
			foreach (IFeePayment payment in Payments)
				result += payment.Delete();
			foreach (IFee fee in Fees)
				result += fee.Delete();
			foreach (IPlanCopy copy in PlanCopies)
				result += copy.Delete();
			return result;
		}

		/// <summary>The billing account that the parameters name. Billing keeps no accounts here, so the key stays as given.</summary>
		public Result GetActiveBillingAccount(ref int accountKey, GetActiveBillingAccountParameters parameters)
		{
			return Result.Success;
		}

		/// <summary>Refuses a change of billing account while payments on the application are unconfirmed.</summary>
		public Result CheckBeforeChangingBillingAccount()
		{
			foreach (IFeePayment payment in Payments)
			{
				if (payment.PaymentStatus != PaymentStatus.Confirmed)
					return new Result(3510011, ResultSeverity.Error, "The application has unconfirmed payments; its billing account cannot change.");
			}
			return Result.Success;
		}

		/// <summary>A transfer of transactions needs a current account to move them from.</summary>
		public Result CheckBeforeChangingBillingAccount(BillingAccountChangeTransferType transferType)
		{
			if (transferType != BillingAccountChangeTransferType.None && transferType != BillingAccountChangeTransferType.UnpaidBalanceOnly && Account <= 1)
				return new Result(3510012, ResultSeverity.Error, "The application has no billing account to transfer from.");
			return Result.Success;
		}

		public Result ProcessBillingAccountTransfer(int toAccountKey, string reasons, BillingAccountChangeTransferType transferType)
		{
			Result result = CheckBeforeChangingBillingAccount(transferType);
			if (!result.IsSuccess)
				return result;
			Account = toAccountKey;
			return Update();
		}

		/// <summary>What is left of a deposit: paid into it less what was drawn from it.</summary>
		public Result GetDepositBalance(ref decimal balance, IFee depositFee, CDRProductFamily family)
		{
			if (depositFee == null)
				return new Result(3510013, ResultSeverity.Error, "No deposit fee.");
			Result result = depositFee.LoadByKey();
			if (!result.IsSuccess)
				return result;
			decimal drawn = 0m;
			foreach (IFeeTransaction transaction in FeeTransactions)
			{
				if (transaction.SourceFeeKey == depositFee.ApplicationFeeKey)
					drawn += transaction.Amount;
			}
			balance = depositFee.TotalPaidAmount - drawn;
			return Result.Success;
		}

		public bool CheckDepositMinimumBalance(decimal minimumBalance, decimal unpaidAtCost, IFee depositFee, CDRProductFamily family)
		{
			decimal balance = 0m;
			if (!GetDepositBalance(ref balance, depositFee, family).IsSuccess)
				return false;
			return balance - unpaidAtCost >= minimumBalance;
		}

		/// <summary>Payments taken on the application less what they paid of its fees and what was refunded.</summary>
		public Result GetOverpaymentBalance(out decimal balance, CDRProductFamily family)
		{
			balance = 0m;
			foreach (IFeePayment payment in Payments)
			{
				if (payment.PaymentStatus != PaymentStatus.Voided)
					balance += payment.PaymentAmount;
			}
			foreach (IFeeTransaction transaction in FeeTransactions)
			{
				if (transaction.AssociatedPaymentKey > 1)
					balance -= transaction.Amount;
			}
			return Result.Success;
		}

		private Result SavePayment(IFeePayment payment, CDRProductFamily family)
		{
			payment.Application.ApplicationKey = ApplicationKey;
			if (((Component)payment).IsInDatabase)
				return Result.Success;
			if (payment.PaymentDateTime == NullDefault.DateTimeDefault)
				payment.PaymentDateTime = ServerApplication.GetDateNow();
			return payment.Add();
		}

		/// <summary>Applies the payments to the fees in payment order: each fee takes what it still owes
		/// until the money runs out. A fee paid in full becomes Paid. Money left over stays an overpayment.</summary>
		public Result PostPayments(ref ComponentList fees, ref ComponentList payments, decimal overpayment, CDRProductFamily family, IFeeRecalc recalc)
		{
			Result result = Result.Success;
			List<IFee> owing = InPaymentOrder(fees, true);
			// A payment of the list saved before it is posted counts in the overpayment balance
			// already: its money is taken once.
			decimal carried = overpayment;
			foreach (IComponent item in Members(payments))
			{
				IFeePayment saved = item as IFeePayment;
				if (saved != null && ((Component)saved).IsInDatabase && saved.PaymentStatus != PaymentStatus.Voided)
					carried -= saved.PaymentAmount;
			}
			foreach (IComponent item in Members(payments))
			{
				IFeePayment payment = item as IFeePayment;
				if (payment == null)
					continue;
				result += SavePayment(payment, family);
				if (!result.IsSuccess)
					return result;
				decimal available = payment.PaymentAmount + carried;
				carried = 0m;
				result += PayInOrder(owing, available, payment.PaymentKey, false, "Payment");
				if (!result.IsSuccess)
					return result;
			}
			return result;
		}

		/// <summary>The components of a list (its entries are key and component).</summary>
		private static IEnumerable<IComponent> Members(ComponentList list)
		{
			if (list == null)
				yield break;
			foreach (object entry in list)
			{
				IComponent component = entry is DictionaryEntry ? ((DictionaryEntry)entry).Value as IComponent : entry as IComponent;
				if (component != null)
					yield return component;
			}
		}

		/// <summary>The fees of a list in payment order; with stored, a saved fee as it is stored (what it
		/// owes is what is stored, whatever the list's copy holds).</summary>
		private List<IFee> InPaymentOrder(ComponentList fees, bool stored)
		{
			List<IFee> owing = new List<IFee>();
			foreach (IComponent item in Members(fees))
			{
				IFee fee = item as IFee;
				if (fee == null)
					continue;
				owing.Add(stored && fee.ApplicationFeeKey > 1 ? FeeOf(fee.ApplicationFeeKey) ?? fee : fee);
			}
			owing.Sort((a, b) => a.PaymentOrder.CompareTo(b.PaymentOrder));
			return owing;
		}

		/// <summary>Pays the fees in turn, each what it still owes, until the amount runs out; with fromDeposit
		/// the money is drawn from each fee's initial deposit.</summary>
		private Result PayInOrder(List<IFee> owing, decimal available, int paymentKey, bool fromDeposit, string comments)
		{
			Result result = Result.Success;
			foreach (IFee fee in owing)
			{
				if (available <= 0m)
					break;
				decimal due = fee.TotalUnpaidAmount;
				if (due <= 0m)
					continue;
				decimal amount = Math.Min(due, available);
				available -= amount;
				int sourceFeeKey = fromDeposit && fee.InitialDepositFee != null ? fee.InitialDepositFee.ApplicationFeeKey : 1;
				result += PayFee(fee, amount, paymentKey, sourceFeeKey, comments);
				if (!result.IsSuccess)
					return result;
			}
			return result;
		}

		private Result PayFee(IFee fee, decimal amount, int paymentKey, int sourceFeeKey, string comments)
		{
			fee.TotalPaidAmount = fee.TotalPaidAmount + amount;
			// What is paid into a deposit is its deposit amount.
			if (fee.FeeTypeVersion != null && fee.FeeTypeVersion.FeeType.FeeClass == ApplicationFeeType.Deposit)
				fee.TotalDepositAmount = fee.TotalDepositAmount + amount;
			if (fee.TotalUnpaidAmount <= 0m)
				fee.FeeStatus = FeeStatus.Paid;
			Result result = fee.Update();
			if (!result.IsSuccess)
				return result;
			IFeeTransaction transaction = (IFeeTransaction)ServerApplication.NewComponent(FeeTransaction.SCOMPONENTMONIKER, this, UserInfo);
			transaction.Application.ApplicationKey = ApplicationKey;
			transaction.Fee.ApplicationFeeKey = fee.ApplicationFeeKey;
			transaction.AssociatedPaymentKey = paymentKey;
			transaction.SourceFeeKey = sourceFeeKey;
			transaction.Amount = amount;
			transaction.Comments = comments;
			return transaction.Add();
		}

		public Result PostCashieringPayments(ref ComponentList fees, ref ComponentList payments, decimal overpayment, CDRProductFamily family, IFeeRecalc recalc)
		{
			return PostPayments(ref fees, ref payments, overpayment, family, recalc);
		}

		/// <summary>Pays the at-cost fees, in payment order, with the payments made from the deposit
		/// money: each fee takes what it still owes until the amount available runs out. The money
		/// is drawn from each fee's initial deposit.</summary>
		public Result PostAtCostFeePayments(ref ComponentList atCostFees, ref ComponentList payments, decimal available, CDRProductFamily family, IFeeRecalc recalc)
		{
			int paymentKey = 1;
			foreach (IComponent item in Members(payments))
			{
				IFeePayment payment = item as IFeePayment;
				if (payment != null && payment.PaymentKey > 1)
				{
					paymentKey = payment.PaymentKey;
					break;
				}
			}
			return PayInOrder(InPaymentOrder(atCostFees, false), available, paymentKey, true, "At cost");
		}

		/// <summary>Billing takes no payments here: the at-cost fees stay unpaid.</summary>
		public Result PostAtCostFeePaymentsBilling(ref ComponentList atCostFees, IFee depositFee)
		{
			return Result.Success;
		}

		/// <summary>Billing takes no payments here: the fees stay unpaid.</summary>
		public Result ApplyRegularPaymentsBilling(ComponentList payments, ComponentList fees, IContact contact)
		{
			return Result.Success;
		}

		/// <summary>Billing took no payment here, so there is none to reverse.</summary>
		public Result ReversePaymentBilling(IPayment payment)
		{
			return Result.Success;
		}

		/// <summary>Calculates each fee (given, or named by its application fee key) again from its fee
		/// type version for the application and saves it.</summary>
		public Result RecalculateFees(ArrayList fees, CDRProductFamily family, IFeeRecalc recalc)
		{
			Result result = Result.Success;
			foreach (object item in fees)
			{
				IFee fee = item is int ? FeeOf((int)item) : item as IFee;
				if (fee == null || fee.IsWaived)
					continue;
				result += fee.CalculateAllFeeAmounts(recalc as IComponent, true);
				if (result.IsSuccess)
					result += fee.Update();
				if (!result.IsSuccess)
					break;
			}
			return result;
		}

		/// <summary>The stored fee an application fee key names, or null.</summary>
		private IFee FeeOf(int applicationFeeKey)
		{
			IFee fee = (IFee)ServerApplication.NewComponent(Fee.SCOMPONENTMONIKER, this, UserInfo);
			fee.ApplicationFeeKey = applicationFeeKey;
			Result loaded = fee.LoadByKey();
			return loaded.IsSuccess && !loaded.IsNoDataFound ? fee : null;
		}

		/// <summary>Waives the fees (given, or named by their application fee keys) that may be waived: each becomes Waived and owes nothing more.</summary>
		public Result WaiveFees(ArrayList fees, CDRProductFamily family, string comments, bool hideInApplication)
		{
			Result result = Result.Success;
			foreach (object item in fees)
			{
				IFee fee = item is int ? FeeOf((int)item) : item as IFee;
				if (fee == null)
					continue;
				if (!fee.IsWaivable)
					return new Result(3510014, ResultSeverity.Error, "Fee " + fee.FeeCode + " cannot be waived.");
				fee.IsWaived = true;
				fee.FeeStatus = FeeStatus.Waived;
				fee.IsHiddenInApplication = hideInApplication;
				result += fee.Update();
				if (!result.IsSuccess)
					break;
			}
			return result;
		}

		private Result AddRefund(decimal amount, IFeeTransaction transaction, string comments, out IRefundTransaction refund)
		{
			refund = (IRefundTransaction)ServerApplication.NewComponent(RefundTransaction.SCOMPONENTMONIKER, this, UserInfo);
			refund.Application.ApplicationKey = ApplicationKey;
			refund.Amount = amount;
			refund.Comments = transaction != null && !string.IsNullOrEmpty(transaction.Comments) ? transaction.Comments : comments;
			return refund.Add();
		}

		/// <summary>Refunds what a refundable fee has been paid.</summary>
		public Result RefundFee(IFee fee, IFeeTransaction transaction, IComponent approval)
		{
			if (fee == null || !fee.IsRefundable)
				return new Result(3510015, ResultSeverity.Error, "The fee cannot be refunded.");
			decimal amount = fee.TotalPaidAmount;
			if (amount <= 0m)
				return new Result(3510016, ResultSeverity.Error, "The fee has nothing paid to refund.");
			IRefundTransaction refund;
			Result result = AddRefund(amount, transaction, "Fee refund", out refund);
			if (!result.IsSuccess)
				return result;
			fee.TotalPaidAmount = 0m;
			fee.FeeStatus = FeeStatus.Unpaid;
			return result + fee.Update();
		}

		/// <summary>Refunds what is left of each deposit.</summary>
		public Result RefundDeposits(ArrayList deposits, ref ArrayList refunds, IComponent applicant, IFeeTransaction transaction, IComponent approval)
		{
			Result result = Result.Success;
			if (refunds == null)
				refunds = new ArrayList();
			foreach (object item in deposits)
			{
				IFee deposit = item as IFee;
				if (deposit == null)
					continue;
				decimal balance = 0m;
				result += GetDepositBalance(ref balance, deposit, CDRProductFamily);
				if (!result.IsSuccess)
					return result;
				if (balance <= 0m)
					continue;
				IRefundTransaction refund;
				result += AddRefund(balance, transaction, "Deposit refund", out refund);
				if (!result.IsSuccess)
					return result;
				deposit.TotalPaidAmount = deposit.TotalPaidAmount - balance;
				result += deposit.Update();
				refunds.Add(refund);
			}
			return result;
		}

		/// <summary>Refunds the overpayment balance: a refund paid out lowers it to nothing.</summary>
		public Result RefundOverpayments(ref IRefundTransaction refund, IComponent applicant, IFeeTransaction transaction, IComponent approval)
		{
			decimal balance;
			Result result = GetOverpaymentBalance(out balance, CDRProductFamily);
			if (!result.IsSuccess)
				return result;
			if (balance <= 0m)
				return new Result(3510017, ResultSeverity.Error, "The application has no overpayment to refund.");
			result += AddRefund(balance, transaction, "Overpayment refund", out refund);
			if (result.IsSuccess)
				result += AddPaymentRecord(-balance, "Overpayment refund");
			return result;
		}

		private Result AddPaymentRecord(decimal amount, string comments)
		{
			IFeePayment payment = (IFeePayment)ServerApplication.NewComponent(FeePayment.SCOMPONENTMONIKER, this, UserInfo);
			payment.Application.ApplicationKey = ApplicationKey;
			payment.PaymentAmount = amount;
			payment.AmountConfirmed = amount;
			payment.PaymentDateTime = ServerApplication.GetDateNow();
			payment.PaymentMethod = ApplicationPaymentMethod.JournalEntry;
			payment.PaymentStatus = PaymentStatus.Confirmed;
			payment.Comments = comments;
			return payment.Add();
		}

		/// <summary>Moves the overpayment balance to another application as a journal entry.</summary>
		public Result TransferOverPayments(IApplication toApplication, IFeeTransaction transaction, CDRProductFamily family)
		{
			decimal balance;
			Result result = GetOverpaymentBalance(out balance, family);
			if (!result.IsSuccess || balance <= 0m)
				return result.IsSuccess ? new Result(3510018, ResultSeverity.Error, "The application has no overpayment to transfer.") : result;
			result += AddPaymentRecord(-balance, "Overpayment transferred");
			if (result.IsSuccess)
				result += ((Application)toApplication).AddPaymentRecord(balance, "Overpayment transferred in");
			return result;
		}
	}
}
