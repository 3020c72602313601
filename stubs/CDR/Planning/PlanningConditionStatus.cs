// Stand-in for the absent framework: Welririx.CDR.Planning.PlanningConditionStatus and PlanningConditionStatusOrder (CDR.PLANPLCONDSTATUS, CDR.PLANCONDSTATUSORDER).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR.Planning
{
	/// <summary>A status of planning conditions, loaded by key or, when no key is set, by its code.</summary>
	[Serializable]
	public class PlanningConditionStatus : StoredComponent, IPlanningConditionStatus
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionStatus";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR.Planning", "PLANPLCONDSTATUS", "PlanningConditionStatus", SCOMPONENTMONIKER,
			"APPLANPLCONDSTATUSKEY:I:PlanningConditionStatusKey",
			"CODE:V:Code",
			"ISACTIVE:B:IsConditionActive",
			"ISMET:B:IsConditionMet",
			"ISDELETED:B:IsConditionMarkedAsDeleted",
			"EXCLUDEINHERIT:B:IsConditionExcludedFromInheritance",
			"DEFERMILESTONE:B:IsConditionDeferredMilestoneEnabled",
			"EFFDATE:T:EffectiveDate",
			"EXPDATE:T:ExpireDate");

		public PlanningConditionStatus() : base(Table)
		{
			IDColumns.Add(new DBRef(Table.Name, "CODE"));
		}

		public int PlanningConditionStatusKey { get { return Get<int>("APPLANPLCONDSTATUSKEY"); } set { Set("APPLANPLCONDSTATUSKEY", value); } }
		public string Code { get { return Get<string>("CODE"); } set { Set("CODE", value); } }
		public bool IsConditionActive { get { return Get<bool>("ISACTIVE"); } set { Set("ISACTIVE", value); } }
		public bool IsConditionMet { get { return Get<bool>("ISMET"); } set { Set("ISMET", value); } }
		public bool IsConditionMarkedAsDeleted { get { return Get<bool>("ISDELETED"); } set { Set("ISDELETED", value); } }
		public bool IsConditionExcludedFromInheritance { get { return Get<bool>("EXCLUDEINHERIT"); } set { Set("EXCLUDEINHERIT", value); } }
		public bool IsConditionDeferredMilestoneEnabled { get { return Get<bool>("DEFERMILESTONE"); } set { Set("DEFERMILESTONE", value); } }

		/// <summary>Loads by key, or by code when no key is set.</summary>
		public override Result Load()
		{
			return PlanningConditionStatusKey > 1 ? LoadByKey() : LoadByID();
		}

		/// <summary>The statuses that may follow this one.</summary>
		public IComponentCollection PlanningConditionStatusOrder
		{
			get
			{
				return Rows<PlanningConditionStatusOrderCollection>(PlanningConditionStatusOrderCollection.SCOMPONENTMONIKER, "APPLANPLCONDSTATUSKEY", PlanningConditionStatusKey);
			}
		}
	}

	[Serializable]
	public class PlanningConditionStatusOrder : StoredComponent, IPlanningConditionStatusOrder
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionStatusOrder";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR.Planning", "PLANCONDSTATUSORDER", "PlanningConditionStatusOrder", SCOMPONENTMONIKER,
			"PLANCONDSTATUSORDERKEY:I:PlanningConditionStatusOrderKey",
			"APPLANPLCONDSTATUSKEY:I:PlanningConditionStatus",
			"NEXTSTATUSKEY:I:NextPlanningConditionStatus");

		public PlanningConditionStatusOrder() : base(Table) { }

		public int PlanningConditionStatusKey { get { return Get<int>("APPLANPLCONDSTATUSKEY"); } set { Set("APPLANPLCONDSTATUSKEY", value); } }
		public IPlanningConditionStatus NextPlanningConditionStatus { get { return Linked<IPlanningConditionStatus>("NEXTSTATUSKEY", PlanningConditionStatus.SCOMPONENTMONIKER); } set { Link("NEXTSTATUSKEY", value); } }
	}

	[Serializable]
	public class PlanningConditionStatusOrderCollection : StoredCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionStatusOrderCollection";

		public PlanningConditionStatusOrderCollection() : base(PlanningConditionStatusOrder.Table, PlanningConditionStatusOrder.SCOMPONENTMONIKER) { }
	}
}
