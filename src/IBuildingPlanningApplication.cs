/*
 * Declares the contracts for a link component joining a building application to a planning
 * application, and for its collection, which is filtered by the building application key.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IBuildingPlanningApplicationBase : ILinkComponent
	{
		Welririx.CDR.Building.IBuildingApplication BuildingApplication { get; set; }
		int BuildingPlanningApplicationKey { get; set; }
		Welririx.CDR.Planning.IPlanningApplication PlanningApplication { get; set; }
	}

	public interface IBuildingPlanningApplication : IBuildingPlanningApplicationBase
	{
		/// <summary>
		/// A named delete beside the inherited link component operations; its result codes may
		/// include BUILDINGPLANAPPLICATION_DELETE_ERROR on BuildingApplication.
		/// </summary>
		Result DeleteBuildingPlanningApplication();
	}

	public interface IBuildingPlanningApplicationCollectionBase : ILinkComponentCollection
	{
		int BuildingApplication { get; set; }
	}

	public interface IBuildingPlanningApplicationCollection : IBuildingPlanningApplicationCollectionBase
	{
	}
}
