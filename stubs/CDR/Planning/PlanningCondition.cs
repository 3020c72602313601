// Stand-in for the absent framework: Welririx.CDR.Planning.PlanningCondition and its collection (CDR.PLANCOND).
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR.Planning
{
	/// <summary>A condition of a planning application; its inheritance rule says which applications
	/// may inherit it.</summary>
	[Serializable]
	public class PlanningCondition : ApplicationCondition, IPlanningCondition
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningCondition";

		internal static readonly SchemaTable Table = ConditionTable("CDR.Planning", "PLANCOND", SCOMPONENTMONIKER, "APPLANKEY", "PlanningApplication");

		public PlanningCondition() : base(Table) { }

		public IPlanningApplication PlanningApplication { get { return Linked<IPlanningApplication>("APPLANKEY", Welririx.CDR.Planning.PlanningApplication.SCOMPONENTMONIKER); } }
	}

	/// <summary>The conditions of one planning application (filter PLANAPPLKEY).</summary>
	[Serializable]
	public class PlanningConditionCollection : StoredCollection, IPlanningConditionCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionCollection";

		public PlanningConditionCollection() : base(PlanningCondition.Table, PlanningCondition.SCOMPONENTMONIKER) { }
	}
}
