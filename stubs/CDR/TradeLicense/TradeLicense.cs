// Stand-in for the absent framework: Welririx.CDR.TradeLicense.TradeLicense, ITradeLicense and ITradeLicenseBase, a trade licence (CDR.TRADELICENSE).
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR.TradeLicense
{
	public interface ITradeLicenseBase : IComponent
	{
		int TradeLicenseKey { get; set; }
	}

	public interface ITradeLicense : ITradeLicenseBase
	{
	}

	[Serializable]
	public class TradeLicense : StoredComponent, ITradeLicense
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.TradeLicense.TradeLicense";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR.TradeLicense", "TRADELICENSE", "TradeLicense", SCOMPONENTMONIKER,
			"APTRADEKEY:I:TradeLicenseKey",
			"LICENSENUMBER:V:LicenseNumber",
			"EFFDATE:T:EffectiveDate",
			"EXPDATE:T:ExpireDate");

		public TradeLicense() : base(Table) { }

		public int TradeLicenseKey { get { return Get<int>("APTRADEKEY"); } set { Set("APTRADEKEY", value); } }
	}
}
