// Stand-in for the absent framework: Welririx.CDR.Department, a department that reviews are assigned to (CDR.APDEPTCODE).
using System;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR
{
	[Serializable]
	public class Department : StoredComponentCode, IDepartment
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Department";

		internal static readonly SchemaTable Table = StoredSchema.CodeTable("CDR", "APDEPTCODE", "Department", SCOMPONENTMONIKER);

		public Department() : base(Table) { }
	}
}
