// Stand-in for the absent framework: Welririx.CDR.FeeTypeLineItemSetupLink and its interface, the billing line item of a fee type (CDR.FEETYPELINEITEM).
using System;
using System.Runtime.Serialization;
using Welririx.Billing;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	public interface IFeeTypeLineItemSetupLink : IComponent
	{
		int FeeType { get; set; }
		CDRProductFamily CDRProductFamily { get; set; }
		ILineItemSetup LineItemSetup { get; }
	}

	[Serializable]
	public class FeeTypeLineItemSetupLink : StandInComponent, IFeeTypeLineItemSetupLink
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.FeeTypeLineItemSetupLink";

		internal static readonly StandInTable Table = new StandInTable("CDR", "CDR", "FEETYPELINEITEM", "FeeTypeLineItemSetupLink", SCOMPONENTMONIKER,
			"FEETYPELINEITEMKEY", "FeeTypeLineItemSetupLinkKey", typeof(int),
			"FEETYPEKEY", "FeeType", typeof(int),
			"CDRPRODFAM", "CDRProductFamily", typeof(int),
			"LINEITEMSETUPKEY", "LineItemSetup", typeof(int));

		public FeeTypeLineItemSetupLink() : base(Table) { }

		public FeeTypeLineItemSetupLink(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}

		public int FeeType { get { return Get<int>("FEETYPEKEY"); } set { Set("FEETYPEKEY", value); } }
		public CDRProductFamily CDRProductFamily { get { return (CDRProductFamily)Get<int>("CDRPRODFAM"); } set { Set("CDRPRODFAM", (int)value); } }
		public ILineItemSetup LineItemSetup { get { return Linked<ILineItemSetup>("LINEITEMSETUPKEY", Welririx.Billing.LineItemSetup.SCOMPONENTMONIKER); } }
	}
}
