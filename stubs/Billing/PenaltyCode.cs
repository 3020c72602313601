// Stand-in for the absent framework: Welririx.Billing.PenaltyCode and IPenaltyCode (Billing.PENALTYCODE).
using System;
using System.Runtime.Serialization;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	public interface IPenaltyCode : IComponent
	{
		int PenaltyCodeKey { get; set; }
		string Code { get; set; }
	}

	[Serializable]
	public class PenaltyCode : StandInComponent, IPenaltyCode
	{
		public const string SCOMPONENTMONIKER = "Welririx.Billing.PenaltyCode";

		internal static readonly StandInTable Table = new StandInTable("Billing", "Billing", "PENALTYCODE", "PenaltyCode", SCOMPONENTMONIKER,
			"PENALTYCODEKEY", "PenaltyCodeKey", typeof(int),
			"CODE", "Code", typeof(string));

		public PenaltyCode() : base(Table)
		{
			IDColumns.Add(new DBRef(Table.Schema.Name, "CODE"));
		}

		public PenaltyCode(SerializationInfo info, StreamingContext context) : this() { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}

		public int PenaltyCodeKey { get { return Get<int>("PENALTYCODEKEY"); } set { Set("PENALTYCODEKEY", value); } }
		public string Code { get { return Get<string>("CODE"); } set { Set("CODE", value); } }
	}
}
