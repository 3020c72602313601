// Stand-in for the absent framework: Welririx.CDR.Project.ProjectApplication and ProjectApplicationType (CDR.PROJAPPL, CDR.PROJAPPLTYPE).
using System;
using Welririx.CDR.Planning;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR.Project
{
	/// <summary>A project application with its planning conditions.</summary>
	[Serializable]
	public class ProjectApplication : ConditionedApplication, IProjectApplication
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Project.ProjectApplication";

		internal static readonly SchemaTable Table = ApplicationTable("CDR.Project", "PROJAPPL", "ProjectApplication", SCOMPONENTMONIKER, "APPROJKEY", "PROJAPPLTYPEKEY");

		public ProjectApplication() : base(Table, "PROJ", PlanningConditionCollection.SCOMPONENTMONIKER) { }

		public int ProjectApplicationKey { get { return Get<int>("APPROJKEY"); } set { Set("APPROJKEY", value); } }
		public IProjectApplicationType ApplicationType { get { return Linked<IProjectApplicationType>("PROJAPPLTYPEKEY", ProjectApplicationType.SCOMPONENTMONIKER); } }
		public IPlanningConditionCollection PlanningConditions { get { return (IPlanningConditionCollection)Conditions; } }
	}

	[Serializable]
	public class ProjectApplicationType : StoredComponent, IProjectApplicationType
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Project.ProjectApplicationType";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR.Project", "PROJAPPLTYPE", "ProjectApplicationType", SCOMPONENTMONIKER,
			"PROJAPPLTYPEKEY:I:ApplicationTypeKey",
			"APTYPE:V:ApplicationType");

		public ProjectApplicationType() : base(Table) { }

		public int ApplicationTypeKey { get { return Get<int>("PROJAPPLTYPEKEY"); } set { Set("PROJAPPLTYPEKEY", value); } }
	}
}
