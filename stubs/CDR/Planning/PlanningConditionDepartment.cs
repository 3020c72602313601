// Stand-in for the absent framework: Welririx.CDR.Planning.PlanningConditionDepartment, the department a planning condition belongs to (CDR.PLANPLCONDDEPT).
using System;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR.Planning
{
	[Serializable]
	public class PlanningConditionDepartment : StoredComponentCode, IPlanningConditionDepartment
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionDepartment";

		internal static readonly SchemaTable Table = StoredSchema.CodeTable("CDR.Planning", "PLANPLCONDDEPT", "PlanningConditionDepartment", SCOMPONENTMONIKER);

		public PlanningConditionDepartment() : base(Table) { }
	}
}
