// Stand-in for the absent framework: Welririx.Resources.EscrowTransaction and EscrowAccount (tables Resources.ESCROWTRAN, ESCROWACCT).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Resources
{
	/// <summary>The kind of an escrow transaction.</summary>
	public enum EscrowTransactionType
	{
		Payment = 1,
		Debit = 2
	}

	/// <summary>An escrow account that payments are drawn from.</summary>
	[Serializable]
	public class EscrowAccount : StoredComponent, IEscrowAccount
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Resources", "ESCROWACCT", "EscrowAccount", "Welririx.Resources.EscrowAccount",
			"ESCROWACCTKEY:I:EscrowAccountKey", "BALANCE:C:AccountBalance", "MINBALANCE:C:MinimumAccountBalanceValue");

		public EscrowAccount() : base(Table) { }

		/// <summary>The money in the account (none when never set).</summary>
		public decimal AccountBalance { get { return Amount("BALANCE"); } set { Set("BALANCE", value); } }

		/// <summary>The balance the account should not fall below.</summary>
		public decimal MinimumAccountBalanceValue { get { return Amount("MINBALANCE"); } set { Set("MINBALANCE", value); } }

		private decimal Amount(string column)
		{
			decimal value = (decimal)GetDataValue(column);
			return value == NullDefault.DecimalDefault ? 0m : value;
		}
	}

	/// <summary>A transaction on an escrow account: its amount, kind, who made it and when.</summary>
	[Serializable]
	public class EscrowTransaction : StoredComponent, IEscrowTransaction
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Resources", "ESCROWTRAN", "EscrowTransaction", "Welririx.Resources.EscrowTransaction",
			"TRANSNUM:I:TransactionNumber", "ESCROWACCT:I:EscrowAccount:Resources.ESCROWACCT.ESCROWACCTKEY", "AMOUNT:C:TransactionAmount", "TRANSBY:V:TransactionBy:Resources.EMPLOYEE.EMPID", "TRANSTYPE:I:TransactionType", "TRANSDTTM:T:TransactionDateTime", "COMMENTS:V:Comments", "ADDBY:V:AddedBy", "ADDDTTM:T:AddedDateTime", "MODBY:V:LastModifiedBy", "MODDTTM:T:LastModifiedDateTime");

		public EscrowTransaction() : base(Table) { }

		public int TransactionNumber { get { return Get<int>("TRANSNUM"); } set { Set("TRANSNUM", value); } }

		public IEscrowAccount EscrowAccount
		{
			get { return Linked<IEscrowAccount>("ESCROWACCT", "Welririx.Resources.EscrowAccount"); }
			set { Link("ESCROWACCT", value); }
		}

		public decimal TransactionAmount { get { return (decimal)GetDataValue("AMOUNT"); } set { Set("AMOUNT", value); } }

		public IEmployee TransactionBy
		{
			get { return Linked<IEmployee>("TRANSBY", "Welririx.Resources.Employee"); }
			set { Link("TRANSBY", value); }
		}

		public EscrowTransactionType TransactionType { get { return (EscrowTransactionType)Get<int>("TRANSTYPE"); } set { Set("TRANSTYPE", (int)value); } }

		public DateTime TransactionDateTime { get { return Get<DateTime>("TRANSDTTM"); } set { Set("TRANSDTTM", value); } }

		public string Comments { get { return Get<string>("COMMENTS"); } set { Set("COMMENTS", value); } }

		/// <summary>Adds the transaction (it takes the next transaction number) and draws its amount from
		/// the escrow account it names, both or neither.</summary>
		public Result AddTransaction()
		{
			Result result = BeginTransaction("AddEscrowTransaction");
			if (!result.IsSuccess)
				return result;
			result = Add();
			IEscrowAccount account = EscrowAccount;
			if (result.IsSuccess && account != null && !account.IsNullRec)
			{
				result = account.LoadByKey();
				if (result.IsSuccess && !result.IsNoDataFound)
				{
					account.AccountBalance -= TransactionAmount;
					result = account.Update();
				}
			}
			return result.IsSuccess ? CommitTransaction("AddEscrowTransaction") : result + RollBackTransaction("AddEscrowTransaction");
		}
	}
}
