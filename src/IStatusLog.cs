/*
 * Declares a status log entry for a building application: the status reached, the process state,
 * who set it and when, comments and a computer-generated flag; the collection carries the
 * application as an int.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IStatusLogBase : IComponent
	{
		IBuildingApplication BuildingApplication { get; set; }
		IStatusCode BuildingApplicationStatus { get; set; }
		string Comments { get; set; }
		bool IsComputerGenerated { get; set; }
		IApplicationProcessState ProcessState { get; set; }
		Welririx.Resources.IEmployee StatusBy { get; set; }
		DateTime StatusDateTime { get; set; }
	}

	public interface IStatusLog : IStatusLogBase
	{
	}

	public interface IStatusLogCollectionBase : IComponentCollection
	{
		int BuildingApplication { get; set; }
	}

	public interface IStatusLogCollection : IStatusLogCollectionBase
	{
	}
}
