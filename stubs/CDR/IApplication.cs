// Stand-in for the absent framework: Welririx.CDR.IApplication and IApplicationBase, the common application record.
using System.Collections;
using Welririx.Billing;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.CDR
{
	public interface IApplicationBase : IComponent
	{
		int ApplicationKey { get; set; }
	}

	/// <summary>The record that every module's application shares: its billing account, fees, payments and plan copies.</summary>
	public interface IApplication : IApplicationBase, ITransactable
	{
		int Account { get; set; }
		CDRProductFamily CDRProductFamily { get; set; }
		int CDRProductFamilyApplicationKey { get; set; }
		IFeeCollection Fees { get; }
		IFeeTransactionCollection FeeTransactions { get; }
		IPlanCopyCollection PlanCopies { get; }
		bool HasFees();
		Result CDRPrefix(IComponent application, CDRProductFamily family, ref string systemGenerated);
		Result DeleteAPAssociatedRecords();
		Result GetActiveBillingAccount(ref int accountKey, GetActiveBillingAccountParameters parameters);
		Result CheckBeforeChangingBillingAccount();
		Result CheckBeforeChangingBillingAccount(BillingAccountChangeTransferType transferType);
		Result ProcessBillingAccountTransfer(int toAccountKey, string reasons, BillingAccountChangeTransferType transferType);
		Result GetDepositBalance(ref decimal balance, IFee depositFee, CDRProductFamily family);
		bool CheckDepositMinimumBalance(decimal minimumBalance, decimal unpaidAtCost, IFee depositFee, CDRProductFamily family);
		Result GetOverpaymentBalance(out decimal balance, CDRProductFamily family);
		Result PostPayments(ref ComponentList fees, ref ComponentList payments, decimal overpayment, CDRProductFamily family, IFeeRecalc recalc);
		Result PostCashieringPayments(ref ComponentList fees, ref ComponentList payments, decimal overpayment, CDRProductFamily family, IFeeRecalc recalc);
		Result PostAtCostFeePayments(ref ComponentList atCostFees, ref ComponentList payments, decimal available, CDRProductFamily family, IFeeRecalc recalc);
		Result PostAtCostFeePaymentsBilling(ref ComponentList atCostFees, IFee depositFee);
		Result ApplyRegularPaymentsBilling(ComponentList payments, ComponentList fees, IContact contact);
		Result ReversePaymentBilling(IPayment payment);
		Result RecalculateFees(ArrayList fees, CDRProductFamily family, IFeeRecalc recalc);
		Result WaiveFees(ArrayList fees, CDRProductFamily family, string comments, bool hideInApplication);
		Result RefundFee(IFee fee, IFeeTransaction transaction, IComponent approval);
		Result RefundDeposits(ArrayList deposits, ref ArrayList refunds, IComponent applicant, IFeeTransaction transaction, IComponent approval);
		Result RefundOverpayments(ref IRefundTransaction refund, IComponent applicant, IFeeTransaction transaction, IComponent approval);
		Result TransferOverPayments(IApplication toApplication, IFeeTransaction transaction, CDRProductFamily family);
	}
}
