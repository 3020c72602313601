// Stand-in for the absent framework: Welririx.CDR.Planning.PlanningConditionType, a type of planning condition (CDR.PLANPLCONDTYPE).
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	[Serializable]
	public class PlanningConditionType : StandInComponent, IPlanningConditionType
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Planning.PlanningConditionType";

		internal static readonly StandInTable Table = new StandInTable("CDR", "CDR.Planning", "PLANPLCONDTYPE", "PlanningConditionType", SCOMPONENTMONIKER,
			"APPLANPLCONDTYPEKEY", "PlanningConditionTypeKey", typeof(int),
			"CODE", "Code", typeof(string),
			"EFFDATE", "EffectiveDate", typeof(DateTime),
			"EXPDATE", "ExpireDate", typeof(DateTime));

		public PlanningConditionType() : base(Table) { }

		public PlanningConditionType(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}

		public int PlanningConditionTypeKey { get { return Get<int>("APPLANPLCONDTYPEKEY"); } set { Set("APPLANPLCONDTYPEKEY", value); } }
	}
}
