// Stand-in for the absent framework: Welririx.CDR.SiteRelationship, how a site relates to an application (CDR.SITERELATIONSHIP).
using System;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR
{
	[Serializable]
	public class SiteRelationship : StoredComponentCode, ISiteRelationship
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.SiteRelationship";

		internal static readonly SchemaTable Table = StoredSchema.CodeTable("CDR", "SITERELATIONSHIP", "SiteRelationship", SCOMPONENTMONIKER);

		public SiteRelationship() : base(Table) { }
	}
}
