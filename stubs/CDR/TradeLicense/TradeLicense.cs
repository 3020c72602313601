// Stand-in for the absent framework: Welririx.CDR.TradeLicense.TradeLicense, ITradeLicense and ITradeLicenseBase, a trade licence (CDR.TRADELICENSE).
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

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
	public class TradeLicense : StandInComponent, ITradeLicense
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.TradeLicense.TradeLicense";

		internal static readonly StandInTable Table = new StandInTable("CDR", "CDR.TradeLicense", "TRADELICENSE", "TradeLicense", SCOMPONENTMONIKER,
			"APTRADEKEY", "TradeLicenseKey", typeof(int),
			"LICENSENUMBER", "LicenseNumber", typeof(string),
			"EFFDATE", "EffectiveDate", typeof(DateTime),
			"EXPDATE", "ExpireDate", typeof(DateTime));

		public TradeLicense() : base(Table) { }

		public TradeLicense(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}

		public int TradeLicenseKey { get { return Get<int>("APTRADEKEY"); } set { Set("APTRADEKEY", value); } }
	}
}
