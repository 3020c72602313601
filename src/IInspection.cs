/*
 * Declares a building inspection: who took, scheduled, was assigned to and inspected it, its
 * timestamps, hours, odometer readings, flags, result and type. IInspection adds reinspection and
 * an open code violation count, and the collection names the parent application by int.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IInspectionBase : IComponent
	{
		Welririx.Resources.IEmployee AssignedTo { get; set; }
		IBuildingApplication BuildingApplication { get; set; }
		System.DateTime CallDateTime { get; set; }
		System.DateTime CompletedDateTime { get; set; }
		Welririx.Resources.IEmployee InspectedBy { get; set; }
		/// <summary>
		/// Get-only: violations and log entries change through the returned collections.
		/// </summary>
		IInspectionCodeViolationCollection InspectionCodeViolations { get; }
		double InspectionHours { get; set; }
		int InspectionKey { get; set; }
		IInspectionResult InspectionResult { get; set; }
		IInspectionType InspectionType { get; set; }
		short InspectionTypeNumber { get; set; }
		bool IsActivated { get; set; }
		bool IsAssigned { get; set; }
		bool IsComputerGenerated { get; set; }
		bool IsGeneratedBasedOnResult { get; set; }
		bool IsPartial { get; set; }
		bool IsRelevantInspection { get; set; }
		bool IsScheduled { get; set; }
		string Location { get; set; }
		ILogCollection Log { get; }
		int OdometerStart { get; set; }
		int OdometerStop { get; set; }
		System.DateTime ResultDateTime { get; set; }
		IInspection SameTripInspection { get; set; }
		Welririx.Resources.IEmployee ScheduledBy { get; set; }
		System.DateTime ScheduledDateTime { get; set; }
		System.DateTime StartDateTime { get; set; }
		Welririx.Resources.IEmployee TakenBy { get; set; }
	}

	public interface IInspection : IInspectionBase
	{
		/// <summary>
		/// Takes the application, the source inspection and whether to carry open code violations
		/// over, and reports through a Result.
		/// </summary>
		Result AddReInspection(IBuildingApplication oBldg, IInspection oSrcInsp, bool bTransferOpenCode);
		/// <summary>
		/// The count is a uint, so it can never be negative.
		/// </summary>
		uint GetOpenCodeViolationCount();
	}

	public interface IInspectionCollectionBase : IComponentCollection
	{
		int BuildingApplication { get; set; }
	}

	public interface IInspectionCollection : IInspectionCollectionBase
	{
	}

	/// <summary>
	/// The status of an inspection (STAT).
	/// </summary>
	public enum StatusType
	{
		/// <summary>
		/// The zero member is the only value named here.
		/// </summary>
		__Null__ = 0
	}
}
