// Stand-in for the absent framework: Welririx.Resources.BudgetNumber (table Resources.BUDGETNUM).
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Resources
{
	/// <summary>A budget number (account) that money is booked to.</summary>
	[Serializable]
	public class BudgetNumber : StoredComponent, IBudgetNumber
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Resources", "BUDGETNUM", "BudgetNumber", "Welririx.Resources.BudgetNumber",
			"BUDGETNUMKEY:I:BudgetNumberKey", "CODE:V:Code", "DESCRIPT:V:Description");

		public BudgetNumber() : base(Table) { }

		public int BudgetNumberKey { get { return Get<int>("BUDGETNUMKEY"); } set { Set("BUDGETNUMKEY", value); } }

		public string Code { get { return Get<string>("CODE"); } set { Set("CODE", value); } }
	}
}
