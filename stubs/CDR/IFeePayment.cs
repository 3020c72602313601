// Stand-in for the absent framework: Welririx.CDR.IFeePayment, IFeePaymentBase and IFeePaymentCollection, payments on a common application record.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.CDR
{
	public interface IFeePaymentBase : IComponent
	{
		int PaymentKey { get; set; }
	}

	/// <summary>A payment taken on an application.</summary>
	public interface IFeePayment : IFeePaymentBase
	{
		IApplication Application { get; set; }
		decimal PaymentAmount { get; set; }
		decimal AmountConfirmed { get; set; }
		DateTime PaymentDateTime { get; set; }
		DateTime ConfirmationDateTime { get; set; }
		ApplicationPaymentMethod PaymentMethod { get; set; }
		PaymentStatus PaymentStatus { get; set; }
		string Comments { get; set; }
		IContact Contact { get; set; }
		IEmployee TakenBy { get; set; }
		IBudgetNumber SourceBudgetNumber { get; set; }
		IEscrowAccount EscrowAccount { get; set; }
		IEscrowTransaction EscrowTransaction { get; set; }
		Result ConfirmPayment(CDRProductFamily family);
		Result ReversePayment(IFeeTransaction transaction, CDRProductFamily family);
		Result VoidPayment(CDRProductFamily family);
	}

	public interface IFeePaymentCollection : IComponentCollection
	{
	}
}
