/*
 * Declares the contracts for a step in an application type's workflow, its collection, and the
 * enumeration of dates a step can set. Each state belongs to one application type. It has a
 * default next state or a formula choosing the next one, flags for initial and completed, and
 * status checks.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IApplicationProcessStateBase : IComponent
	{
		/// <summary>
		/// Chooses one of the BuildingStatusDate values below; NoneSelected (0) means no date.
		/// </summary>
		BuildingStatusDate ApplicationStatusDateType { get; set; }
		IApplicationType ApplicationType { get; set; }
		IStatusCode BuildingApplicationStatus { get; set; }
		string Code { get; set; }
		IApplicationProcessState DefaultNextState { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		bool IsApplicationExpirationDateCalculationRequired { get; set; }
		bool IsCompletedProcessState { get; set; }
		/// <summary>
		/// The example host sets this to true on INTAKE, and a new application of that type is then
		/// reported in state INTAKE.
		/// </summary>
		bool IsInitialProcessState { get; set; }
		IEventHandler NextStateFormula { get; set; }
		int ProcessStateKey { get; set; }
		IProcessStateStatusCheckCollection ProcessStateStatusChecks { get; }
		/// <summary>
		/// Read together with ApplicationStatusDateType, which names the date to set.
		/// </summary>
		bool SetStatusDateOnce { get; set; }
	}

	public interface IApplicationProcessState : IApplicationProcessStateBase
	{
	}

	public interface IApplicationProcessStateCollectionBase : IComponentCollection
	{
		int ApplicationType { get; set; }
	}

	public interface IApplicationProcessStateCollection : IApplicationProcessStateCollectionBase
	{
	}

	/// <summary>
	/// Which application date a process state sets (STATDATETYPE).
	/// </summary>
	public enum BuildingStatusDate
	{
		/// <summary>
		/// Explicit numbers, so the stored values stay fixed even if members are reordered.
		/// </summary>
		NoneSelected = 0,
		ApplicationDate = 1,
		PermitIssueDate = 2,
		FinalizeDate = 3,
		COOIssueDate = 4,
		TemporaryCOOIssueDate = 5
	}
}
