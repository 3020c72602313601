// Stand-in for the absent framework: Welririx.CDR.Planning.PlanningConditionMilestoneRule and its building process states (CDR.PLANPLCONDMILESTONERULE, CDR.PLANCONDMSBLDGPS).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR.Planning
{
	[Serializable]
	public class PlanningConditionMilestoneRule : StoredComponent, IPlanningConditionMilestoneRule
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionMilestoneRule";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR.Planning", "PLANPLCONDMILESTONERULE", "PlanningConditionMilestoneRule", SCOMPONENTMONIKER,
			"PLANCONDMILESTONERULEKEY:I:PlanningConditionMilestoneRuleKey",
			"RULETYPE:I:MilestoneRuleType",
			"BLDGMSFORMULA:I:BuildingMilestoneRuleFormula",
			"BLDGCOUNTFORMULA:I:BuildingCountFormula",
			"EFFDATE:T:EffectiveDate",
			"EXPDATE:T:ExpireDate");

		public PlanningConditionMilestoneRule() : base(Table) { }

		public int PlanningConditionMilestoneRuleKey { get { return Get<int>("PLANCONDMILESTONERULEKEY"); } set { Set("PLANCONDMILESTONERULEKEY", value); } }
		public MilestoneTypeEnum MilestoneRuleType { get { return (MilestoneTypeEnum)Math.Max(0, Get<int>("RULETYPE")); } set { Set("RULETYPE", (int)value); } }
		public IEventHandler BuildingMilestoneRuleFormula { get { return Linked<IEventHandler>("BLDGMSFORMULA", FeeTypeVersion.FormulaMoniker); } }
		public IEventHandler BuildingCountFormula { get { return Linked<IEventHandler>("BLDGCOUNTFORMULA", FeeTypeVersion.FormulaMoniker); } }

		public IComponentCollection BuildingProcessStates
		{
			get
			{
				return Rows<PlanningConditionMilstoneBuildingProcStateCollection>(PlanningConditionMilstoneBuildingProcStateCollection.SCOMPONENTMONIKER, "PLANCONDMILESTONERULEKEY", PlanningConditionMilestoneRuleKey);
			}
		}
	}

	[Serializable]
	public class PlanningConditionMilstoneBuildingProcState : StoredComponent, IPlanningConditionMilstoneBuildingProcState
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionMilstoneBuildingProcState";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR.Planning", "PLANCONDMSBLDGPS", "PlanningConditionMilstoneBuildingProcState", SCOMPONENTMONIKER,
			"MSBLDGPSKEY:I:PlanningConditionMilstoneBuildingProcStateKey",
			"PLANCONDMILESTONERULEKEY:I:MilestoneRule",
			"APBLDGPROCESSSTATEKEY:I:ProcessState");

		public PlanningConditionMilstoneBuildingProcState() : base(Table) { }

		public dynamic ProcessState
		{
			get { return PlanningConditionInheritanceRule.BuildingRow("Welririx.CDR.Building.ApplicationProcessState", "APBLDGPROCESSSTATEKEY", Get<int>("APBLDGPROCESSSTATEKEY"), this); }
		}
	}

	[Serializable]
	public class PlanningConditionMilstoneBuildingProcStateCollection : StoredCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionMilstoneBuildingProcStateCollection";

		public PlanningConditionMilstoneBuildingProcStateCollection() : base(PlanningConditionMilstoneBuildingProcState.Table, PlanningConditionMilstoneBuildingProcState.SCOMPONENTMONIKER) { }
	}
}
