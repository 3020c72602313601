// Stand-in for the absent framework: Welririx.CDR.RelationCapacity, the capacity in which one party relates to an application (CDR.RELATIONCAPACITY).
using System;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR
{
	[Serializable]
	public class RelationCapacity : StoredComponentCode, IRelationCapacity
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.RelationCapacity";

		internal static readonly SchemaTable Table = StoredSchema.CodeTable("CDR", "RELATIONCAPACITY", "RelationCapacity", SCOMPONENTMONIKER);

		public RelationCapacity() : base(Table) { }
	}
}
