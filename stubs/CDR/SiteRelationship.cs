// Stand-in for the absent framework: Welririx.CDR.SiteRelationship, how a site relates to an application (CDR.SITERELATIONSHIP).
using System;
using System.Runtime.Serialization;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	[Serializable]
	public class SiteRelationship : StandInCode, ISiteRelationship
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.SiteRelationship";

		internal static readonly StandInTable Table = CodeTable("CDR", "SITERELATIONSHIP", "SiteRelationship", SCOMPONENTMONIKER);

		public SiteRelationship() : base(Table) { }

		public SiteRelationship(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}
	}
}
