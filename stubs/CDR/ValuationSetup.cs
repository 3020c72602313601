// Stand-in for the absent framework: Welririx.CDR.ValuationSetup and ValuationModifier (CDR.APSUVLTN, CDR.VLTNMODIFIER).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR
{
	[Serializable]
	public class ValuationSetup : StoredComponent, IValuationSetup
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.ValuationSetup";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR", "APSUVLTN", "ValuationSetup", SCOMPONENTMONIKER,
			"SUVLTNKEY:I:ValuationSetupKey",
			"MULTIPLIER:F:Multiplier",
			"VLTNMODIFIERKEY:I:ValuationModifier",
			"EFFDATE:T:EffectiveDate",
			"EXPDATE:T:ExpireDate");

		public ValuationSetup() : base(Table) { }

		public int ValuationSetupKey { get { return Get<int>("SUVLTNKEY"); } set { Set("SUVLTNKEY", value); } }
		public double Multiplier { get { return Number<double>("MULTIPLIER"); } set { Set("MULTIPLIER", value); } }
		public IValuationModifier ValuationModifier { get { return Linked<IValuationModifier>("VLTNMODIFIERKEY", Welririx.CDR.ValuationModifier.SCOMPONENTMONIKER); } set { Link("VLTNMODIFIERKEY", value); } }

		/// <summary>The set-up must be saved, in effect, and have a modifier that is saved.</summary>
		public Result ValidateValuationSetup()
		{
			if (ValuationSetupKey <= 1)
				return new Result(3510050, ResultSeverity.Error, "No valuation set-up is given.");
			Result result = LoadByKey();
			if (!result.IsSuccess || result.IsNoDataFound)
				return new Result(3510051, ResultSeverity.Error, "Valuation set-up " + ValuationSetupKey + " does not exist.");
			if (!IsEffective)
				return new Result(3510052, ResultSeverity.Error, "Valuation set-up " + ValuationSetupKey + " is not in effect.");
			result = ValuationModifier.LoadByKey();
			if (!result.IsSuccess || result.IsNoDataFound)
				return new Result(3510053, ResultSeverity.Error, "The valuation modifier of set-up " + ValuationSetupKey + " does not exist.");
			return Result.Success;
		}
	}

	[Serializable]
	public class ValuationModifier : StoredComponent, IValuationModifier
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.ValuationModifier";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR", "VLTNMODIFIER", "ValuationModifier", SCOMPONENTMONIKER,
			"VLTNMODIFIERKEY:I:ValuationModifierKey",
			"MODIFIER:F:ValuationModifier");

		public ValuationModifier() : base(Table) { }

		public int ValuationModifierKey { get { return Get<int>("VLTNMODIFIERKEY"); } set { Set("VLTNMODIFIERKEY", value); } }
		double IValuationModifier.ValuationModifier { get { return Number<double>("MODIFIER"); } set { Set("MODIFIER", value); } }
	}
}
