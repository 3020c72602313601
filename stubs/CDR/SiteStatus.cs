// Stand-in for the absent framework: Welririx.CDR.SiteStatus, the status of a site on an application (CDR.SITESTATUS).
using System;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR
{
	[Serializable]
	public class SiteStatus : StoredComponentCode, ISiteStatus
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.SiteStatus";

		internal static readonly SchemaTable Table = StoredSchema.CodeTable("CDR", "SITESTATUS", "SiteStatus", SCOMPONENTMONIKER);

		public SiteStatus() : base(Table) { }
	}
}
