// Stand-in for the absent framework: Welririx.CDR.Planning.PlanningApplication and PlanningApplicationType (CDR.PLANAPPL, CDR.PLANAPPLTYPE).
using System;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR.Planning
{
	/// <summary>A planning application with its planning conditions.</summary>
	[Serializable]
	public class PlanningApplication : ConditionedApplication, IPlanningApplication
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningApplication";

		internal static readonly SchemaTable Table = ApplicationTable("CDR.Planning", "PLANAPPL", "PlanningApplication", SCOMPONENTMONIKER, "APPLANKEY", "PLANAPPLTYPEKEY");

		public PlanningApplication() : base(Table, "PLAN", PlanningConditionCollection.SCOMPONENTMONIKER) { }

		public int PlanningApplicationKey { get { return Get<int>("APPLANKEY"); } set { Set("APPLANKEY", value); } }
		public IPlanningApplicationType ApplicationType { get { return Linked<IPlanningApplicationType>("PLANAPPLTYPEKEY", PlanningApplicationType.SCOMPONENTMONIKER); } }
		public IPlanningConditionCollection PlanningConditions { get { return (IPlanningConditionCollection)Conditions; } }
	}

	[Serializable]
	public class PlanningApplicationType : StoredComponent, IPlanningApplicationType
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningApplicationType";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR.Planning", "PLANAPPLTYPE", "PlanningApplicationType", SCOMPONENTMONIKER,
			"PLANAPPLTYPEKEY:I:ApplicationTypeKey",
			"APTYPE:V:ApplicationType");

		public PlanningApplicationType() : base(Table) { }

		public int ApplicationTypeKey { get { return Get<int>("PLANAPPLTYPEKEY"); } set { Set("PLANAPPLTYPEKEY", value); } }
	}
}
