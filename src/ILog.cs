/*
 * Declares a log entry with its type, comments, start time and starter. IInspection.Log returns
 * this collection, which holds application, inspection and review as ints.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface ILogBase : IComponent
	{
		IBuildingApplication BuildingApplication { get; set; }
		string Comments { get; set; }
		ILogType LogType { get; set; }
		DateTime StartDateTime { get; set; }
		Welririx.Resources.IEmployee StartedBy { get; set; }
	}

	public interface ILog : ILogBase
	{
	}

	public interface ILogCollectionBase : IComponentCollection
	{
		int BuildingApplication { get; set; }
		int Inspection { get; set; }
		int Review { get; set; }
	}

	public interface ILogCollection : ILogCollectionBase
	{
	}
}
