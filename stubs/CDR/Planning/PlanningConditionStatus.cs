// Stand-in for the absent framework: Welririx.CDR.Planning.PlanningConditionStatus and PlanningConditionStatusOrder (CDR.PLANPLCONDSTATUS, CDR.PLANCONDSTATUSORDER).
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	/// <summary>A status of planning conditions, loaded by key or, when no key is set, by its code.</summary>
	[Serializable]
	public class PlanningConditionStatus : StandInComponent, IPlanningConditionStatus
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionStatus";

		internal static readonly StandInTable Table = new StandInTable("CDR", "CDR.Planning", "PLANPLCONDSTATUS", "PlanningConditionStatus", SCOMPONENTMONIKER,
			"APPLANPLCONDSTATUSKEY", "PlanningConditionStatusKey", typeof(int),
			"CODE", "Code", typeof(string),
			"ISACTIVE", "IsConditionActive", typeof(bool),
			"ISMET", "IsConditionMet", typeof(bool),
			"ISDELETED", "IsConditionMarkedAsDeleted", typeof(bool),
			"EXCLUDEINHERIT", "IsConditionExcludedFromInheritance", typeof(bool),
			"DEFERMILESTONE", "IsConditionDeferredMilestoneEnabled", typeof(bool),
			"EFFDATE", "EffectiveDate", typeof(DateTime),
			"EXPDATE", "ExpireDate", typeof(DateTime));

		public PlanningConditionStatus() : base(Table)
		{
			IDColumns.Add(new DBRef(Table.Schema.Name, "CODE"));
		}

		public PlanningConditionStatus(SerializationInfo info, StreamingContext context) : this() { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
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
				PlanningConditionStatusOrderCollection orders = (PlanningConditionStatusOrderCollection)ServerApplication.NewComponent(PlanningConditionStatusOrderCollection.SCOMPONENTMONIKER, this, UserInfo);
				orders.SetDataValue("APPLANPLCONDSTATUSKEY", PlanningConditionStatusKey);
				orders.Load();
				return orders;
			}
		}
	}

	[Serializable]
	public class PlanningConditionStatusOrder : StandInComponent, IPlanningConditionStatusOrder
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionStatusOrder";

		internal static readonly StandInTable Table = new StandInTable("CDR", "CDR.Planning", "PLANCONDSTATUSORDER", "PlanningConditionStatusOrder", SCOMPONENTMONIKER,
			"PLANCONDSTATUSORDERKEY", "PlanningConditionStatusOrderKey", typeof(int),
			"APPLANPLCONDSTATUSKEY", "PlanningConditionStatus", typeof(int),
			"NEXTSTATUSKEY", "NextPlanningConditionStatus", typeof(int));

		public PlanningConditionStatusOrder() : base(Table) { }

		public PlanningConditionStatusOrder(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}

		public int PlanningConditionStatusKey { get { return Get<int>("APPLANPLCONDSTATUSKEY"); } set { Set("APPLANPLCONDSTATUSKEY", value); } }
		public IPlanningConditionStatus NextPlanningConditionStatus { get { return Linked<IPlanningConditionStatus>("NEXTSTATUSKEY", PlanningConditionStatus.SCOMPONENTMONIKER); } set { Link("NEXTSTATUSKEY", value); } }
	}

	[Serializable]
	public class PlanningConditionStatusOrderCollection : StandInCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionStatusOrderCollection";

		public PlanningConditionStatusOrderCollection() : base(PlanningConditionStatusOrder.Table, PlanningConditionStatusOrder.SCOMPONENTMONIKER) { }

		public PlanningConditionStatusOrderCollection(SerializationInfo info, StreamingContext context) : base(PlanningConditionStatusOrder.Table, PlanningConditionStatusOrder.SCOMPONENTMONIKER) { }
	}
}
