// Stand-in for the absent framework: Welririx.CDR.RelationCapacity, the capacity in which one party relates to an application (CDR.RELATIONCAPACITY).
using System;
using System.Runtime.Serialization;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	[Serializable]
	public class RelationCapacity : StandInCode, IRelationCapacity
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.RelationCapacity";

		internal static readonly StandInTable Table = CodeTable("CDR", "RELATIONCAPACITY", "RelationCapacity", SCOMPONENTMONIKER);

		public RelationCapacity() : base(Table) { }

		public RelationCapacity(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}
	}
}
