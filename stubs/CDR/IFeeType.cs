// Stand-in for the absent framework: Welririx.CDR.IFeeType, IFeeTypeBase and IFeeTypeCommon, a type of the fee library.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.CDR
{
	/// <summary>What every fee type tells of itself: its class.</summary>
	public interface IFeeTypeCommon
	{
		ApplicationFeeType FeeClass { get; }
	}

	public interface IFeeTypeBase : IComponent
	{
		int FeeTypeKey { get; set; }
	}

	/// <summary>A fee library type with its versions; the version in effect for an application gives
	/// the quantity and value of its fees.</summary>
	public interface IFeeType : IFeeTypeBase, IFeeTypeCommon
	{
		string FeeCode { get; set; }
		string FeeDescription { get; set; }
		string Comments { get; set; }
		string DynamicPORTALDescription { get; set; }
		string AccountPrefix { get; set; }
		new ApplicationFeeType FeeClass { get; set; }
		FeeTypeUsedFor AtCostUsedFor { get; set; }
		CDRProductFamily CDRProductFamily { get; set; }
		dynamic FeeGroup { get; }
		bool AutoPayFee { get; set; }
		short CalculationOrder { get; set; }
		short PaymentOrder { get; set; }
		int PaymentMethodFlag { get; set; }
		bool IsCashMethodAllowed { get; set; }
		bool IsCheckMethodAllowed { get; set; }
		bool IsCreditMethodAllowed { get; set; }
		bool IsDebitMethodAllowed { get; set; }
		bool IsEscrowMethodAllowed { get; set; }
		bool IsRefundable { get; set; }
		bool IsSurcharge { get; set; }
		bool IsWaivable { get; set; }
		bool UseInJobEstimation { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		IFeeType InitialDepositFee { get; set; }
		IBudgetNumber DestinationBudgetNumber { get; set; }
		IBudgetNumber SourceBudgetNumber { get; set; }
		IFeeTypeVersion CurrentFeeTypeVersion { get; }
		Result GetVersion(IComponent application);
	}
}
