// Stand-in for the absent framework: Welririx.CDR.Department, a department that reviews are assigned to (CDR.DEPARTMENT).
using System;
using System.Runtime.Serialization;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	[Serializable]
	public class Department : StandInCode, IDepartment
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Department";

		internal static readonly StandInTable Table = CodeTable("CDR", "DEPARTMENT", "Department", SCOMPONENTMONIKER);

		public Department() : base(Table) { }

		public Department(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}
	}
}
