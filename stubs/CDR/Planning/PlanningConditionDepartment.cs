// Stand-in for the absent framework: Welririx.CDR.Planning.PlanningConditionDepartment, the department a planning condition belongs to (CDR.PLANPLCONDDEPT).
using System;
using System.Runtime.Serialization;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	[Serializable]
	public class PlanningConditionDepartment : StandInCode, IPlanningConditionDepartment
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionDepartment";

		internal static readonly StandInTable Table = CodeTable("CDR", "PLANPLCONDDEPT", "PlanningConditionDepartment", SCOMPONENTMONIKER);

		public PlanningConditionDepartment() : base(Table) { }

		public PlanningConditionDepartment(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}
	}
}
