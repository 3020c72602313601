/*
 * Declares the condition on a building application. It records who applied and approved it and
 * when, its type and approval code, and flags for computer generation and supervisor need. Its
 * collection names the parent application. BldgEntity pairs each condition table column name with
 * an ordinal, so a field can be found by name or by position.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Resources;

	public interface IConditionBase : IComponent
	{
		IEmployee AppliedBy { get; set; }
		DateTime AppliedDateTime { get; set; }
		IConditionApproval ApprovalCode { get; set; }
		IEmployee ApprovedBy { get; set; }
		DateTime ApprovedDateTime { get; set; }
		IBuildingApplication BuildingApplication { get; set; }
		int ConditionKey { get; set; }
		IConditionType ConditionType { get; set; }
		bool IsApproved { get; set; }
		bool IsComputerGenerated { get; set; }
		bool IsSupervisorRequired { get; set; }
	}

	public interface ICondition : IConditionBase
	{
	}

	public interface IConditionCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Holds an int, where each condition item holds an IBuildingApplication reference under
		/// the same name.
		/// </summary>
		int BuildingApplication { get; set; }
	}

	public interface IConditionCollection : IConditionCollectionBase
	{
	}

	/// <summary>Column names of the condition table (BLDGCOND) and their places in ConditionBaseData.</summary>
	public static class BldgEntity
	{
		/// <summary>
		/// Each constant's text equals its own name, so column names are written through these
		/// members rather than as bare strings.
		/// </summary>
		public static class CondAttribute
		{
			public const string ADDBY = "ADDBY";
			public const string ADDDTTM = "ADDDTTM";
			public const string APBLDGCONDKEY = "APBLDGCONDKEY";
			public const string APBLDGCONDTYPEKEY = "APBLDGCONDTYPEKEY";
			public const string APBLDGKEY = "APBLDGKEY";
			public const string APPLDBY = "APPLDBY";
			public const string APPLDDTTM = "APPLDDTTM";
			public const string APRV = "APRV";
			public const string APRVBY = "APRVBY";
			public const string APRVDTTM = "APRVDTTM";
			public const string APRVED = "APRVED";
			public const string ASSIGNED = "ASSIGNED";
			public const string CMPTRGEN = "CMPTRGEN";
			public const string COMMENTS = "COMMENTS";
			public const string COMMENTS_SEARCH = "COMMENTS_SEARCH";
			public const string MODBY = "MODBY";
			public const string MODDTTM = "MODDTTM";
			public const string SUPREQD = "SUPREQD";
		}

		/// <summary>
		/// Ordinals count from 0 in the listed order, so ADDBY is 0, APBLDGKEY 4 and SUPREQD 17.
		/// This enum and CondAttribute must keep the same members in the same order, or a name and
		/// a position would point at different columns.
		/// </summary>
		public enum CondFieldNumbers
		{
			ADDBY,
			ADDDTTM,
			APBLDGCONDKEY,
			APBLDGCONDTYPEKEY,
			APBLDGKEY,
			APPLDBY,
			APPLDDTTM,
			APRV,
			APRVBY,
			APRVDTTM,
			APRVED,
			ASSIGNED,
			CMPTRGEN,
			COMMENTS,
			COMMENTS_SEARCH,
			MODBY,
			MODDTTM,
			SUPREQD
		}
	}
}
