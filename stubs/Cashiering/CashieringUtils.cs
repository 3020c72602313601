// Stand-in for the absent framework: Welririx.Cashiering.CashieringUtils, the cashiering helper that widens a query schema for the operatives it is given.
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.Cashiering
{
	public class CashieringUtils
	{
		/// <summary>Adds to the schema every table that the operatives' common-id paths reach
		/// ("BuildingApplication.Application.ApplicationKey" adds "BuildingApplication.Application").</summary>
		public Result GenerateDBOperativeCollectionSchema(string productFamily, DBOperativeCollection selectFields, DBOperativeCollection whereFields, DBOperativeCollection orderFields, SchemaLoader loader, ref CDBSchema schema)
		{
			Result result = Result.Success;
			foreach (DBOperativeCollection fields in new[] { selectFields, whereFields, orderFields })
				result += AddTables(productFamily, fields, loader, ref schema);
			return result;
		}

		private static Result AddTables(string productFamily, DBOperativeCollection fields, SchemaLoader loader, ref CDBSchema schema)
		{
			Result result = Result.Success;
			if (fields == null)
				return result;
			foreach (IDOperative field in fields)
			{
				IDOperativeByCommonID byCommonId = field as IDOperativeByCommonID;
				IDOpNestCollection nest = field as IDOpNestCollection;
				if (nest != null)
					result += AddTables(productFamily, nest.Members, loader, ref schema);
				if (byCommonId == null)
					continue;
				int last = byCommonId.CommonIDPath.LastIndexOf('.');
				if (last > 0 && byCommonId.CommonIDPath.IndexOf('.') < last)
					result += loader.AddToSchemaByCommonID(string.IsNullOrEmpty(byCommonId.ProductFamily) ? productFamily : byCommonId.ProductFamily, byCommonId.CommonIDPath.Substring(0, last), ref schema);
			}
			return result;
		}
	}
}
