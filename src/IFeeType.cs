/*
 * Declares the building fee type. The base holds formulas, deposit and payment milestones, the
 * application type, a library fee type and the inspection and review links. IFeeType also
 * implements Welririx.CDR.IFeeTypeCommon and adds fee settings, of which only FeeCode and
 * FeeDescription have setters.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Resources;

	public interface IFeeTypeBase : IComponent
	{
		IEventHandler AddOnConditionFormula { get; set; }
		IApplicationProcessState AdditionalDepositMilestone { get; set; }
		IApplicationType ApplicationType { get; set; }
		/// <summary>
		/// This is the IFeeType of the outer Welririx.CDR namespace, a different interface from the
		/// IFeeType declared below.
		/// </summary>
		Welririx.CDR.IFeeType FeeLibraryType { get; set; }
		int FeeTypeKey { get; set; }
		/// <summary>
		/// InspectionTypes and ReviewTypes are get-only, so links change through the returned
		/// collections.
		/// </summary>
		IFeeInspectionTypeLinkCollection InspectionTypes { get; }
		IApplicationProcessState PayFeeMilestone { get; set; }
		IFeeReviewTypeLinkCollection ReviewTypes { get; }
	}

	public interface IFeeType : IFeeTypeBase, Welririx.CDR.IFeeTypeCommon
	{
		string AccountPrefix { get; }
		bool AutoPayFee { get; }
		short CalculationOrder { get; }
		IBudgetNumber DestinationBudgetNumber { get; }
		string DynamicPORTALDescription { get; }
		ApplicationFeeType FeeClass { get; }
		string FeeCode { get; set; }
		string FeeDescription { get; set; }
		Welririx.CDR.IFeeType InitialDepositFeeLibraryType { get; }
		bool IsRefundable { get; }
		bool IsSurcharge { get; }
		bool IsWaivable { get; }
		decimal MinimumBalance { get; }
		Welririx.Core.IEventHandler MinimumBalanceFormula { get; }
		short PaymentOrder { get; }
		/// <summary>
		/// Quantity, value and minimum balance each pair a setting with an IEventHandler formula.
		/// </summary>
		CDRFeeQuantityCalcType QuantityCalculationType { get; }
		Welririx.Core.IEventHandler QuantityFormula { get; }
		IBudgetNumber SourceBudgetNumber { get; }
		FeeTypeUsedFor UsedFor { get; }
		double Value { get; }
		CDRFeeValueCalcType ValueCalculationType { get; }
		Welririx.Core.IEventHandler ValueFormula { get; }
	}

	public interface IFeeTypeCollectionBase : IComponentCollection
	{
		int AddOnProcessState { get; set; }
		int ApplicationType { get; set; }
	}

	public interface IFeeTypeCollection : IFeeTypeCollectionBase
	{
	}
}
