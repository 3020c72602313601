// Stand-in for the absent framework: Welririx.CDR.Project.ProjectBuildingApplication and its collection, the building applications of a project (CDR.PROJBLDGAPPL).
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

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
	public class ProjectBuildingApplication : StandInComponent, IProjectBuildingApplication
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Project.ProjectBuildingApplication";

		internal static readonly StandInTable Table = new StandInTable("CDR", "CDR.Project", "PROJBLDGAPPL", "ProjectBuildingApplication", SCOMPONENTMONIKER,
			"PROJBLDGAPPLKEY", "ProjectBuildingApplicationKey", typeof(int),
			"APPROJKEY", "ProjectApplication", typeof(int),
			"APBLDGKEY", "BuildingApplication", typeof(int));

		public ProjectBuildingApplication() : base(Table) { }

		public ProjectBuildingApplication(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}

		public IProjectApplication ProjectApplication { get { return Linked<IProjectApplication>("APPROJKEY", Welririx.CDR.Project.ProjectApplication.SCOMPONENTMONIKER); } }

		/// <summary>Removes the building application from the project.</summary>
		public Result DeleteProjectBuilding()
		{
			return Delete();
		}
	}

	[Serializable]
	public class ProjectBuildingApplicationCollection : StandInCollection, IProjectBuildingApplicationCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Project.ProjectBuildingApplicationCollection";

		public ProjectBuildingApplicationCollection() : base(ProjectBuildingApplication.Table, ProjectBuildingApplication.SCOMPONENTMONIKER) { }

		public ProjectBuildingApplicationCollection(SerializationInfo info, StreamingContext context) : this() { }

		public int BuildingApplication { get { return (int)GetDataValue("APBLDGKEY"); } set { SetDataValue("APBLDGKEY", value); } }
	}
}
