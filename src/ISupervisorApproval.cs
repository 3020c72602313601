/*
 * Declares a supervisor approval on a building application: its SupervisorOverType, the approving
 * access user, comments, and a linked account change log, billing payment and fee payment. The
 * collection carries the application as an Int32.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface ISupervisorApprovalBase : IComponent
	{
		Welririx.CDR.IApplicationAccountChangeLog ApplicationAccountChangeLog { get; set; }
		SupervisorOverType ApprovalType { get; set; }
		Welririx.Billing.IPayment BillingPayment { get; set; }
		IBuildingApplication BuildingApplication { get; set; }
		System.String Comments { get; set; }
		Welririx.CDR.IFeePayment FeePayment { get; set; }
		Welririx.Core.AccessControl.IAccessUser Supervisor { get; set; }
	}

	public interface ISupervisorApproval : ISupervisorApprovalBase
	{
	}

	public interface ISupervisorApprovalCollectionBase : IComponentCollection
	{
		Int32 BuildingApplication { get; set; }
	}

	public interface ISupervisorApprovalCollection : ISupervisorApprovalCollectionBase
	{
	}

	/// <summary>
	/// What a supervisor approved (SUPOVRTYPE). 0 is no value; a new approval defaults to 1.
	/// </summary>
	public enum SupervisorOverType
	{
		Authorization = 1,
		PaymentReceipt = 2,
		ConditionStatus = 3,
		EscrowAccountBalanceMinimum = 4,
		TransferApplicationTransactionsToNewAcct = 5
	}
}
