// Stand-in for the absent framework: Welririx.Resources.IEscrowTransaction and IEscrowAccount.
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Resources
{
	public interface IEscrowAccount : IComponent
	{
		decimal AccountBalance { get; set; }
		decimal MinimumAccountBalanceValue { get; set; }
	}

	public interface IEscrowTransaction : IComponent
	{
		int TransactionNumber { get; set; }
		IEscrowAccount EscrowAccount { get; set; }
		decimal TransactionAmount { get; set; }
		IEmployee TransactionBy { get; set; }
		EscrowTransactionType TransactionType { get; set; }
		DateTime TransactionDateTime { get; set; }
		string Comments { get; set; }
		Result AddTransaction();
	}
}
