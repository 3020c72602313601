// Stand-in for the absent framework: Welririx.Resources.BudgetNumber (table Resources.BUDGETNUM).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Resources
{
	/// <summary>A budget number (account) that money is booked to.</summary>
	[Serializable]
	public class BudgetNumber : StoredComponent, IBudgetNumber
	{
		private static readonly SchemaTable s_table = StoredSchema.Table("Resources", "BUDGETNUM", "BudgetNumber", "Welririx.Resources.BudgetNumber",
			"BUDGETNUMKEY:I:BudgetNumberKey:key", "CODE:V:Code", "DESCRIPT:V:Description");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int BudgetNumberKey { get { return GetInt("BUDGETNUMKEY"); } set { Set("BUDGETNUMKEY", value); } }

		public string Code { get { return GetString("CODE"); } set { Set("CODE", value); } }
	}
}
