// Stand-in for the absent framework: Welririx.CDR.Project.PlanningCondition and its collection (CDR.PROJCOND).
using System;
using Welririx.CDR.Planning;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR.Project
{
	/// <summary>A condition of a project application; its status, rules and types are the planning module's.</summary>
	[Serializable]
	public class PlanningCondition : ApplicationCondition, IPlanningCondition
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Project.PlanningCondition";

		internal static readonly SchemaTable Table = ApplicationCondition.ConditionTable("CDR.Project", "PROJCOND", SCOMPONENTMONIKER, "APPROJKEY", "ProjectApplication");

		public PlanningCondition() : base(Table) { }

		public IProjectApplication ProjectApplication { get { return Linked<IProjectApplication>("APPROJKEY", Welririx.CDR.Project.ProjectApplication.SCOMPONENTMONIKER); } }
	}

	/// <summary>The conditions of one project application (filter PROJAPPLKEY).</summary>
	[Serializable]
	public class PlanningConditionCollection : StoredCollection, IPlanningConditionCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Project.PlanningConditionCollection";

		public PlanningConditionCollection() : base(PlanningCondition.Table, PlanningCondition.SCOMPONENTMONIKER) { }
	}
}
