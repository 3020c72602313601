// Stand-in for the absent framework: Welririx.CDR.SiteStatus, the status of a site on an application (CDR.SITESTATUS).
using System;
using System.Runtime.Serialization;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	[Serializable]
	public class SiteStatus : StandInCode, ISiteStatus
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.SiteStatus";

		internal static readonly StandInTable Table = CodeTable("CDR", "SITESTATUS", "SiteStatus", SCOMPONENTMONIKER);

		public SiteStatus() : base(Table) { }

		public SiteStatus(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}
	}
}
