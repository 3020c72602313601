// Stand-in for the absent framework: Welririx.Billing.BillGenerationRun, a run of bill generation (Billing.BILLGENRUN).
using System;
using System.Runtime.Serialization;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	public interface IBillGenerationRun : IComponent
	{
		int BillGenerationRunNumber { get; set; }
	}

	[Serializable]
	public class BillGenerationRun : StandInComponent, IBillGenerationRun
	{
		public const string SCOMPONENTMONIKER = "Welririx.Billing.BillGenerationRun";

		internal static readonly StandInTable Table = new StandInTable("Billing", "Billing", "BILLGENRUN", "BillGenerationRun", SCOMPONENTMONIKER,
			"BILLGENRUNNUMBER", "BillGenerationRunNumber", typeof(int));

		public BillGenerationRun() : base(Table) { }

		public BillGenerationRun(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}

		public int BillGenerationRunNumber { get { return Get<int>("BILLGENRUNNUMBER"); } set { Set("BILLGENRUNNUMBER", value); } }
	}
}
