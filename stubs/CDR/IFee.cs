// Stand-in for the absent framework: Welririx.CDR.IFee and IFeeBase, a fee on a common application record.
using System.Collections;
using Welririx.Billing;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.CDR
{
	public interface IFeeBase : IComponent
	{
		int ApplicationFeeKey { get; set; }
	}

	/// <summary>A fee: its quantity and value come from its fee type version, its total from both.</summary>
	public interface IFee : IFeeBase, ITransactable
	{
		IApplication Application { get; set; }
		int FeeType { get; set; }
		IFeeTypeVersion FeeTypeVersion { get; }
		CDRProductFamily CDRProductFamily { get; set; }
		string FeeCode { get; set; }
		string FeeDescription { get; set; }
		FeeStatus FeeStatus { get; set; }
		double Quantity { get; set; }
		decimal Value { get; set; }
		decimal TotalAmount { get; set; }
		decimal TotalPaidAmount { get; set; }
		decimal TotalUnpaidAmount { get; }
		decimal TotalDepositAmount { get; set; }
		decimal PayingAmount { get; set; }
		short CalculationOrder { get; set; }
		short PaymentOrder { get; set; }
		bool IsSurchargeFee { get; set; }
		bool IsWaived { get; set; }
		bool IsWaivable { get; set; }
		bool IsRefundable { get; set; }
		bool IsComputerGenerated { get; set; }
		bool IsHiddenInApplication { get; set; }
		bool IsBillLiened { get; set; }
		int Bill { get; set; }
		IEmployee AppliedBy { get; set; }
		System.DateTime AppliedDateTime { get; set; }
		IBudgetNumber BudgetNumber { get; set; }
		IBudgetNumber SourceBudgetNumber { get; set; }
		string DepositAccountPrefix { get; set; }
		IFee InitialDepositFee { get; set; }
		IFee PenaltyAssociatedFee { get; }
		IBillGenerationRun PenaltyRun { get; }
		IBillGenerationRun PenaltyReverseRun { get; }
		IFeeCollection DepositRelatedFees { get; }
		Result SetFeeTypeVersion(IFeeType feeType, IComponent application);
		Result CalculateQuantity(IComponent application);
		Result CalculateValue(IComponent application);
		Result CalculateTotalAmount(bool applyLimits);
		Result CalculateAllFeeAmounts(IComponent application, bool applyLimits);
		Result CalculateAllFeeAmounts(ArrayList fees, int lastOrder, IComponent application, bool applyLimits);
		Result ModifyAtCostFee(IFee original);
	}
}
