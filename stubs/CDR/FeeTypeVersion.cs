// Stand-in for the absent framework: Welririx.CDR.FeeTypeVersion and its collection, the dated versions of a fee library type (CDR.FEETYPEVERSION).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources.RateTable;
using Welririx.Stubs;

namespace Welririx.CDR
{
	/// <summary>One version of a fee library type: the quantity and value its fees take, fixed or from
	/// a formula the host runs, and the limits of the fee amount.</summary>
	[Serializable]
	public class FeeTypeVersion : StoredComponent, IFeeTypeVersion
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.FeeTypeVersion";
		internal const string FormulaMoniker = "Welririx.Core.EventHandler";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR", "FEETYPEVERSION", "FeeTypeVersion", SCOMPONENTMONIKER,
			"FEETYPEVERSIONKEY:I:FeeTypeVersionKey",
			"FEETYPEKEY:I:FeeType",
			"VERSIONDATE:T:EffectiveDate",
			"QTYCALCTYPE:I:QuantityCalculationType",
			"QTYFORMULA:I:QuantityFormula",
			"QUANTITY:F:Quantity",
			"VALUECALCTYPE:I:ValueCalculationType",
			"VALUEFORMULA:I:ValueFormula",
			"VALUERATEFORMULA:I:ValueRateTableFormula",
			"VALUE:F:Value",
			"MINBALCALCTYPE:I:MinimumBalanceCalculationType",
			"MINBALFORMULA:I:MinimumBalanceFormula",
			"MINBALANCE:C:MinimumBalance",
			"USEMINFEE:B:UseMinimumFeeAmount",
			"MINFEE:C:MinimumFeeAmount",
			"USEMAXFEE:B:UseMaximumFeeAmount",
			"MAXFEE:C:MaximumFeeAmount");

		public FeeTypeVersion() : base(Table) { }

		public int FeeTypeVersionKey { get { return Get<int>("FEETYPEVERSIONKEY"); } set { Set("FEETYPEVERSIONKEY", value); } }
		public IFeeType FeeType { get { return Linked<IFeeType>("FEETYPEKEY", Welririx.CDR.FeeType.SCOMPONENTMONIKER); } set { Link("FEETYPEKEY", value); } }
		public DateTime EffectiveDate { get { return Get<DateTime>("VERSIONDATE"); } set { Set("VERSIONDATE", value); } }
		public CDRFeeQuantityCalcType QuantityCalculationType { get { return (CDRFeeQuantityCalcType)Math.Max(0, Get<int>("QTYCALCTYPE")); } set { Set("QTYCALCTYPE", (int)value); } }
		public double Quantity { get { return Number("QUANTITY"); } set { Set("QUANTITY", value); } }
		public CDRFeeValueCalcType ValueCalculationType { get { return (CDRFeeValueCalcType)Math.Max(0, Get<int>("VALUECALCTYPE")); } set { Set("VALUECALCTYPE", (int)value); } }
		public double Value { get { return Number("VALUE"); } set { Set("VALUE", value); } }
		public CDRFeeMinBalanceCalcType MinimumBalanceCalculationType { get { return (CDRFeeMinBalanceCalcType)Math.Max(0, Get<int>("MINBALCALCTYPE")); } set { Set("MINBALCALCTYPE", (int)value); } }
		public decimal MinimumBalance { get { return Money("MINBALANCE"); } set { Set("MINBALANCE", value); } }
		public bool UseMinimumFeeAmount { get { return Get<bool>("USEMINFEE"); } set { Set("USEMINFEE", value); } }
		public decimal MinimumFeeAmount { get { return Money("MINFEE"); } set { Set("MINFEE", value); } }
		public bool UseMaximumFeeAmount { get { return Get<bool>("USEMAXFEE"); } set { Set("USEMAXFEE", value); } }
		public decimal MaximumFeeAmount { get { return Money("MAXFEE"); } set { Set("MAXFEE", value); } }

		public IEventHandler QuantityFormula { get { return Linked<IEventHandler>("QTYFORMULA", FormulaMoniker); } }
		public IEventHandler ValueFormula { get { return Linked<IEventHandler>("VALUEFORMULA", FormulaMoniker); } }
		public IEventHandler ValueRateTableFormula { get { return Linked<IEventHandler>("VALUERATEFORMULA", FormulaMoniker); } }
		public IEventHandler MinimumBalanceFormula { get { return Linked<IEventHandler>("MINBALFORMULA", FormulaMoniker); } }

		/// <summary>The rate code of a rate-table value (none here: values are fixed or from a formula).</summary>
		public IRateCode ValueRateCode { get { return null; } }

		private double Number(string column)
		{
			return IsNull(column) ? 0 : Get<double>(column);
		}

		private decimal Money(string column)
		{
			return IsNull(column) ? 0m : Get<decimal>(column);
		}

		/// <summary>Runs a formula through the host for the application; with no formula (none, or a
		/// handler key of 1 or below) the answer is null and the fixed figure stands.</summary>
		public Result Evaluate(IEventHandler formula, IComponent application, out object answer)
		{
			return Invoke(formula, UserInfo, out answer, application);
		}

		/// <summary>Runs a formula (an event handler of the host, by its handler key) with the arguments.</summary>
		internal static Result Invoke(IEventHandler formula, UserInfo user, out object answer, params object[] arguments)
		{
			answer = null;
			if (formula == null || formula.HandlerKey <= 1)
				return Result.Success;
			return ServerApplication.InvokeSpecificEvent(formula.HandlerKey, user, out answer, arguments);
		}
	}

	/// <summary>The versions of one fee library type (filter FEETYPEKEY).</summary>
	[Serializable]
	public class FeeTypeVersionCollection : StoredCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.FeeTypeVersionCollection";

		public FeeTypeVersionCollection() : base(FeeTypeVersion.Table, FeeTypeVersion.SCOMPONENTMONIKER) { }
	}
}
