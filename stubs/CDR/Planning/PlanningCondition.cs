// Stand-in for the absent framework: Welririx.CDR.Planning.PlanningCondition and its collection (CDR.PLANCOND).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR.Planning
{
	/// <summary>A condition of a planning application; its inheritance rule says which applications
	/// may inherit it.</summary>
	[Serializable]
	public class PlanningCondition : StoredComponent, IPlanningCondition
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningCondition";

		internal static readonly SchemaTable Table = ConditionTable("CDR.Planning", "PLANCOND", SCOMPONENTMONIKER, "APPLANKEY", "PlanningApplication");

		/// <summary>The columns of a condition table of the planning or the project module.</summary>
		internal static SchemaTable ConditionTable(string family, string name, string moniker, string applicationColumn, string applicationCommonId)
		{
			return StoredSchema.Table(family, name, "PlanningCondition", moniker,
				"PLANCONDKEY:I:PlanningConditionKey",
				applicationColumn + ":I:" + applicationCommonId,
				"CONDTITLE:V:ConditionTitle",
				"CONDTEXT:V:ConditionText",
				"CONDTYPE:I:ConditionType",
				"TEXTCHANGED:B:HasConditionTextChanged",
				"EFFDATE:T:EffectiveDate",
				"EXPDATE:T:ExpireDate",
				"MILESTONEDATE:T:MilestoneDate",
				"ORIGINAPKEY:I:OriginApplicationKey",
				"ORIGINCDRTYPE:I:OriginCDRType",
				"DEPARTMENT:V:Department",
				"APPLANPLCONDTYPEKEY:I:PlanningConditionType",
				"APPLANPLCONDSTATUSKEY:I:Status",
				"APPLANPLCONDINHERITRULEKEY:I:InheritanceRule",
				"PLANCONDMILESTONERULEKEY:I:MilestoneRule",
				"PLANSTATUSFORMULA:I:PlanningAutoStatusFormula",
				"BLDGSTATUSFORMULA:I:BuildingAutoStatusFormula",
				"PROJSTATUSFORMULA:I:ProjectAutoStatusFormula");
		}

		public PlanningCondition() : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table;
			return Result.Success;
		}

		public int PlanningConditionKey { get { return Get<int>("PLANCONDKEY"); } set { Set("PLANCONDKEY", value); } }
		public IPlanningApplication PlanningApplication { get { return Linked<IPlanningApplication>("APPLANKEY", Welririx.CDR.Planning.PlanningApplication.SCOMPONENTMONIKER); } }
		public string ConditionTitle { get { return Get<string>("CONDTITLE"); } set { Set("CONDTITLE", value); } }
		public string ConditionText { get { return Get<string>("CONDTEXT"); } set { Set("CONDTEXT", value); } }
		public int ConditionType { get { return Math.Max(0, Get<int>("CONDTYPE")); } set { Set("CONDTYPE", value); } }
		public bool HasConditionTextChanged { get { return Get<bool>("TEXTCHANGED"); } set { Set("TEXTCHANGED", value); } }
		public DateTime EffectiveDate { get { return Get<DateTime>("EFFDATE"); } set { Set("EFFDATE", value); } }
		public DateTime ExpireDate { get { return Get<DateTime>("EXPDATE"); } set { Set("EXPDATE", value); } }
		public DateTime MilestoneDate { get { return Get<DateTime>("MILESTONEDATE"); } set { Set("MILESTONEDATE", value); } }
		public int OriginApplicationKey { get { return Get<int>("ORIGINAPKEY"); } set { Set("ORIGINAPKEY", value); } }
		public CDRProductFamily OriginCDRType { get { return (CDRProductFamily)Math.Max(0, Get<int>("ORIGINCDRTYPE")); } set { Set("ORIGINCDRTYPE", (int)value); } }

		public IPlanningConditionDepartment Department
		{
			get
			{
				IPlanningConditionDepartment department = (IPlanningConditionDepartment)ServerApplication.NewComponent(PlanningConditionDepartment.SCOMPONENTMONIKER, this, UserInfo);
				department.Code = Get<string>("DEPARTMENT") ?? "";
				return department;
			}
		}

		public IPlanningConditionType PlanningConditionType { get { return Linked<IPlanningConditionType>("APPLANPLCONDTYPEKEY", Welririx.CDR.Planning.PlanningConditionType.SCOMPONENTMONIKER); } }
		public IPlanningConditionStatus Status { get { return Linked<IPlanningConditionStatus>("APPLANPLCONDSTATUSKEY", PlanningConditionStatus.SCOMPONENTMONIKER); } }
		public IPlanningConditionInheritanceRule InheritanceRule { get { return Linked<IPlanningConditionInheritanceRule>("APPLANPLCONDINHERITRULEKEY", PlanningConditionInheritanceRule.SCOMPONENTMONIKER); } }
		public IPlanningConditionMilestoneRule MilestoneRule { get { return Linked<IPlanningConditionMilestoneRule>("PLANCONDMILESTONERULEKEY", PlanningConditionMilestoneRule.SCOMPONENTMONIKER); } }
		public IEventHandler PlanningAutoStatusFormula { get { return Linked<IEventHandler>("PLANSTATUSFORMULA", FeeTypeVersion.FormulaMoniker); } }
		public IEventHandler BuildingAutoStatusFormula { get { return Linked<IEventHandler>("BLDGSTATUSFORMULA", FeeTypeVersion.FormulaMoniker); } }
		public IEventHandler ProjectAutoStatusFormula { get { return Linked<IEventHandler>("PROJSTATUSFORMULA", FeeTypeVersion.FormulaMoniker); } }

		public bool CheckInheritance(CDRProductFamily family, int applicationKey)
		{
			return PlanningConditionInheritanceRule.Allows(InheritanceRule, family, applicationKey, UserInfo);
		}
	}

	/// <summary>The conditions of one planning application (filter PLANAPPLKEY).</summary>
	[Serializable]
	public class PlanningConditionCollection : StoredCollection, IPlanningConditionCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionCollection";

		public PlanningConditionCollection() : base(PlanningCondition.Table, PlanningCondition.SCOMPONENTMONIKER) { }
	}
}
