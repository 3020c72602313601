// Stand-in for the absent framework: Welririx.CDR.Project.ProjectBuildingApplication and its collection, the building applications of a project (CDR.PROJBLDGAPPL).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR.Project
{
	public interface IProjectBuildingApplication : IComponent
	{
		IProjectApplication ProjectApplication { get; }
		Result DeleteProjectBuilding();
	}

	public interface IProjectBuildingApplicationCollectionBase : IComponentCollection
	{
		/// <summary>The key of the building application whose projects are listed.</summary>
		int BuildingApplication { get; set; }
	}

	public interface IProjectBuildingApplicationCollection : IProjectBuildingApplicationCollectionBase
	{
	}

	[Serializable]
	public class ProjectBuildingApplication : StoredComponent, IProjectBuildingApplication
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Project.ProjectBuildingApplication";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR.Project", "PROJBLDGAPPL", "ProjectBuildingApplication", SCOMPONENTMONIKER,
			"PROJBLDGAPPLKEY:I:ProjectBuildingApplicationKey",
			"APPROJKEY:I:ProjectApplication",
			"APBLDGKEY:I:BuildingApplication");

		public ProjectBuildingApplication() : base(Table) { }

		public IProjectApplication ProjectApplication { get { return Linked<IProjectApplication>("APPROJKEY", Welririx.CDR.Project.ProjectApplication.SCOMPONENTMONIKER); } }

		/// <summary>Removes the building application from the project.</summary>
		public Result DeleteProjectBuilding()
		{
			return Delete();
		}
	}

	[Serializable]
	public class ProjectBuildingApplicationCollection : StoredCollection, IProjectBuildingApplicationCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Project.ProjectBuildingApplicationCollection";

		public ProjectBuildingApplicationCollection() : base(ProjectBuildingApplication.Table, ProjectBuildingApplication.SCOMPONENTMONIKER) { }

		public int BuildingApplication { get { return (int)GetDataValue("APBLDGKEY"); } set { SetDataValue("APBLDGKEY", value); } }
	}
}
