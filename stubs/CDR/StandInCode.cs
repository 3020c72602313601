// Stand-in for the absent framework: the code tables of the Welririx.CDR stand-ins (a code, its description and its effective and expiry dates).
using System;
using Welririx.Core.Business;

namespace Welririx.CDR
{
	/// <summary>A row of a code table, keyed by its code.</summary>
	[Serializable]
	public abstract class StandInCode : StandInComponent, IComponentCode
	{
		protected StandInCode(StandInTable table) : base(table) { }

		/// <summary>The columns of a code table: CODE (the key), DESCRIPT, EFFDATE, EXPDATE.</summary>
		protected static StandInTable CodeTable(string owner, string name, string commonId, string moniker)
		{
			return new StandInTable(owner, owner.Replace('_', '.'), name, commonId, moniker,
				"CODE", "Code", typeof(string),
				"DESCRIPT", "Description", typeof(string),
				"EFFDATE", "EffectiveDate", typeof(DateTime),
				"EXPDATE", "ExpireDate", typeof(DateTime));
		}

		public string Code { get { return Get<string>("CODE"); } set { Set("CODE", value); } }
		public string Description { get { return Get<string>("DESCRIPT"); } set { Set("DESCRIPT", value); } }
		public DateTime EffectiveDate { get { return Get<DateTime>("EFFDATE"); } set { Set("EFFDATE", value); } }
		public DateTime ExpireDate { get { return Get<DateTime>("EXPDATE"); } set { Set("EXPDATE", value); } }
	}
}
