// Stand-in for the absent framework: Welririx.CDR.Planning.PlanningConditionType, a type of planning condition (CDR.PLANPLCONDTYPE).
using System;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR.Planning
{
	[Serializable]
	public class PlanningConditionType : StoredComponent, IPlanningConditionType
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionType";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR.Planning", "PLANPLCONDTYPE", "PlanningConditionType", SCOMPONENTMONIKER,
			"APPLANPLCONDTYPEKEY:I:PlanningConditionTypeKey",
			"CODE:V:Code",
			"EFFDATE:T:EffectiveDate",
			"EXPDATE:T:ExpireDate");

		public PlanningConditionType() : base(Table) { }

		public int PlanningConditionTypeKey { get { return Get<int>("APPLANPLCONDTYPEKEY"); } set { Set("APPLANPLCONDTYPEKEY", value); } }
	}
}
