// Stand-in for the absent framework: Welririx.Billing.PenaltyCode and IPenaltyCode (Billing.PENALTYCODE).
using System;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Billing
{
	public interface IPenaltyCode : IComponent
	{
		int PenaltyCodeKey { get; set; }
		string Code { get; set; }
	}

	[Serializable]
	public class PenaltyCode : StoredComponent, IPenaltyCode
	{
		public const string SCOMPONENTMONIKER = "Welririx.Billing.PenaltyCode";

		internal static readonly SchemaTable Table = StoredSchema.Table("Billing", "PENALTYCODE", "PenaltyCode", SCOMPONENTMONIKER,
			"PENALTYCODEKEY:I:PenaltyCodeKey",
			"CODE:V:Code");

		public PenaltyCode() : base(Table)
		{
			IDColumns.Add(new DBRef(Table.Name, "CODE"));
		}

		public int PenaltyCodeKey { get { return Get<int>("PENALTYCODEKEY"); } set { Set("PENALTYCODEKEY", value); } }
		public string Code { get { return Get<string>("CODE"); } set { Set("CODE", value); } }
	}
}
