// Stand-in for the absent framework: Welririx.CDR.Planning.PlanningConditionMilestoneRule and its building process states (CDR.PLANPLCONDMILESTONERULE, CDR.PLANCONDMSBLDGPS).
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	[Serializable]
	public class PlanningConditionMilestoneRule : StandInComponent, IPlanningConditionMilestoneRule
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionMilestoneRule";

		internal static readonly StandInTable Table = new StandInTable("CDR", "CDR.Planning", "PLANPLCONDMILESTONERULE", "PlanningConditionMilestoneRule", SCOMPONENTMONIKER,
			"PLANCONDMILESTONERULEKEY", "PlanningConditionMilestoneRuleKey", typeof(int),
			"RULETYPE", "MilestoneRuleType", typeof(int),
			"BLDGMSFORMULA", "BuildingMilestoneRuleFormula", typeof(int),
			"BLDGCOUNTFORMULA", "BuildingCountFormula", typeof(int),
			"EFFDATE", "EffectiveDate", typeof(DateTime),
			"EXPDATE", "ExpireDate", typeof(DateTime));

		public PlanningConditionMilestoneRule() : base(Table) { }

		public PlanningConditionMilestoneRule(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}

		public int PlanningConditionMilestoneRuleKey { get { return Get<int>("PLANCONDMILESTONERULEKEY"); } set { Set("PLANCONDMILESTONERULEKEY", value); } }
		public MilestoneTypeEnum MilestoneRuleType { get { return (MilestoneTypeEnum)Math.Max(0, Get<int>("RULETYPE")); } set { Set("RULETYPE", (int)value); } }
		public IEventHandler BuildingMilestoneRuleFormula { get { return Linked<IEventHandler>("BLDGMSFORMULA", FeeTypeVersion.FormulaMoniker, "HANDLERKEY"); } }
		public IEventHandler BuildingCountFormula { get { return Linked<IEventHandler>("BLDGCOUNTFORMULA", FeeTypeVersion.FormulaMoniker, "HANDLERKEY"); } }

		public IComponentCollection BuildingProcessStates
		{
			get
			{
				PlanningConditionMilstoneBuildingProcStateCollection states = (PlanningConditionMilstoneBuildingProcStateCollection)ServerApplication.NewComponent(PlanningConditionMilstoneBuildingProcStateCollection.SCOMPONENTMONIKER, this, UserInfo);
				states.SetDataValue("PLANCONDMILESTONERULEKEY", PlanningConditionMilestoneRuleKey);
				states.Load();
				return states;
			}
		}
	}

	[Serializable]
	public class PlanningConditionMilstoneBuildingProcState : StandInComponent, IPlanningConditionMilstoneBuildingProcState
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionMilstoneBuildingProcState";

		internal static readonly StandInTable Table = new StandInTable("CDR", "CDR.Planning", "PLANCONDMSBLDGPS", "PlanningConditionMilstoneBuildingProcState", SCOMPONENTMONIKER,
			"MSBLDGPSKEY", "PlanningConditionMilstoneBuildingProcStateKey", typeof(int),
			"PLANCONDMILESTONERULEKEY", "MilestoneRule", typeof(int),
			"APBLDGPROCESSSTATEKEY", "ProcessState", typeof(int));

		public PlanningConditionMilstoneBuildingProcState() : base(Table) { }

		public PlanningConditionMilstoneBuildingProcState(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}

		public dynamic ProcessState
		{
			get { return PlanningConditionInheritanceRule.BuildingRow("Welririx.CDR.Building.ApplicationProcessState", "APBLDGPROCESSSTATEKEY", Get<int>("APBLDGPROCESSSTATEKEY"), this); }
		}
	}

	[Serializable]
	public class PlanningConditionMilstoneBuildingProcStateCollection : StandInCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionMilstoneBuildingProcStateCollection";

		public PlanningConditionMilstoneBuildingProcStateCollection() : base(PlanningConditionMilstoneBuildingProcState.Table, PlanningConditionMilstoneBuildingProcState.SCOMPONENTMONIKER) { }

		public PlanningConditionMilstoneBuildingProcStateCollection(SerializationInfo info, StreamingContext context) : base(PlanningConditionMilstoneBuildingProcState.Table, PlanningConditionMilstoneBuildingProcState.SCOMPONENTMONIKER) { }
	}
}
