// Stand-in for the absent framework: Welririx.Billing.BillGenerationRun, a run of bill generation (Billing.BILLGENRUN).
using System;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Billing
{
	public interface IBillGenerationRun : IComponent
	{
		int BillGenerationRunNumber { get; set; }
	}

	[Serializable]
	public class BillGenerationRun : StoredComponent, IBillGenerationRun
	{
		public const string SCOMPONENTMONIKER = "Welririx.Billing.BillGenerationRun";

		internal static readonly SchemaTable Table = StoredSchema.Table("Billing", "BILLGENRUN", "BillGenerationRun", SCOMPONENTMONIKER,
			"BILLGENRUNNUMBER:I:BillGenerationRunNumber");

		public BillGenerationRun() : base(Table) { }

		public int BillGenerationRunNumber { get { return Get<int>("BILLGENRUNNUMBER"); } set { Set("BILLGENRUNNUMBER", value); } }
	}
}
