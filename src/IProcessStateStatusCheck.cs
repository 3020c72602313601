/*
 * Declares a process-state status check: a title, an effective and an expire date, a
 * BuildingProcessStateCheckType, an IEventHandler formula, an internal-only flag and five
 * read-only child collections, one each for case, condition, fee, inspection and review checks.
 * The plain interfaces add nothing to their Base.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IProcessStateStatusCheckBase : IComponent
	{
		IEventHandler CheckFormula { get; set; }
		System.String CheckTitle { get; set; }
		BuildingProcessStateCheckType CheckType { get; set; }
		System.String DPDescription { get; set; }
		System.DateTime EffectiveDate { get; set; }
		System.DateTime ExpireDate { get; set; }
		System.Boolean IsInternalOnly { get; set; }
		/// <summary>
		/// The child collections have getters only, so callers change their contents, never the
		/// collection reference itself.
		/// </summary>
		IProcessStateCaseStatusCheckCollection ProcessStateCaseStatusChecks { get; }
		IProcessStateConditionStatusCheckCollection ProcessStateConditionStatusChecks { get; }
		IProcessStateFeeStatusCheckCollection ProcessStateFeeStatusChecks { get; }
		IProcessStateInspectionStatusCheckCollection ProcessStateInspStatusChecks { get; }
		IProcessStateReviewStatusCheckCollection ProcessStateReviewStatusChecks { get; }
		System.Int32 ProcessStateStatusCheckKey { get; set; }
		System.String StandardOperatingProcedure { get; set; }
	}

	public interface IProcessStateStatusCheck : IProcessStateStatusCheckBase
	{
	}

	public interface IProcessStateStatusCheckCollectionBase : IComponentCollection
	{
		/// <summary>
		/// An int on the collection; the item interface has no member of this name.
		/// </summary>
		int ProcessState { get; set; }
	}

	public interface IProcessStateStatusCheckCollection : IProcessStateStatusCheckCollectionBase
	{
	}

	/// <summary>
	/// The kind of a process-state status check (CHECKTYPE). 0 is no value.
	/// </summary>
	public enum BuildingProcessStateCheckType
	{
		ApplicationCondition = 1,
		ApplicationProjectConditions = 2,
		Fee = 3,
		Inspection = 4,
		Review = 5,
		OpenCase = 6,
		BuildingApplicationStatus = 7
	}
}
