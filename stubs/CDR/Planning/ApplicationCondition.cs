// Stand-in for the absent framework: what the conditions of the planning and the project modules share (Welririx.CDR.Planning.PlanningCondition, Welririx.CDR.Project.PlanningCondition).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR.Planning
{
	/// <summary>The members a condition has whichever module's application it belongs to.</summary>
	public interface IApplicationCondition : IComponent, ITransactable
	{
		int PlanningConditionKey { get; set; }
		string ConditionTitle { get; set; }
		string ConditionText { get; set; }
		/// <summary>The kind of the condition, as the number the building module's enum gives it.</summary>
		int ConditionType { get; set; }
		bool HasConditionTextChanged { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		DateTime MilestoneDate { get; set; }
		int OriginApplicationKey { get; set; }
		CDRProductFamily OriginCDRType { get; set; }
		IPlanningConditionDepartment Department { get; }
		IPlanningConditionType PlanningConditionType { get; }
		IPlanningConditionStatus Status { get; }
		IPlanningConditionInheritanceRule InheritanceRule { get; }
		IPlanningConditionMilestoneRule MilestoneRule { get; }
		IEventHandler PlanningAutoStatusFormula { get; }
		IEventHandler BuildingAutoStatusFormula { get; }
		IEventHandler ProjectAutoStatusFormula { get; }
		bool CheckInheritance(CDRProductFamily family, int applicationKey);
	}

	/// <summary>A condition of an application of the planning or the project module; its status, rules and
	/// types are the planning module's, and its inheritance rule says which applications may inherit it.</summary>
	[Serializable]
	public abstract class ApplicationCondition : StoredComponent
	{
		protected ApplicationCondition(SchemaTable table) : base(table) { }

		/// <summary>The columns of a condition table; applicationColumn holds the key of the module's application.</summary>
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

		public int PlanningConditionKey { get { return Get<int>("PLANCONDKEY"); } set { Set("PLANCONDKEY", value); } }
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
}
