// Stand-in for the absent framework: Welririx.CDR.PlanCopyLocation, the common location of a plan copy (CDR.PLANCOPYLOC).
using System;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR
{
	/// <summary>A place where plan copies are kept; a single-plan location holds a copy that is not copied with the others.</summary>
	[Serializable]
	public class PlanCopyLocation : StoredComponentCode
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.PlanCopyLocation";

		internal static readonly SchemaTable Table = StoredSchema.CodeTable("CDR", "PLANCOPYLOC", "PlanCopyLocation", SCOMPONENTMONIKER,
			"SINGLEPLAN:B:IsSinglePlan");

		public PlanCopyLocation() : base(Table) { }

		public bool IsSinglePlan { get { return Get<bool>("SINGLEPLAN"); } }
	}
}
