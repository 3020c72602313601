// Stand-in for the absent framework: Welririx.CDR.FeeTypeLineItemSetupLink and its interface, the billing line item of a fee type (CDR.FEETYPELINEITEM).
using System;
using Welririx.Billing;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.CDR
{
	public interface IFeeTypeLineItemSetupLink : IComponent
	{
		int FeeType { get; set; }
		CDRProductFamily CDRProductFamily { get; set; }
		ILineItemSetup LineItemSetup { get; }
	}

	[Serializable]
	public class FeeTypeLineItemSetupLink : StoredComponent, IFeeTypeLineItemSetupLink
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.FeeTypeLineItemSetupLink";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR", "FEETYPELINEITEM", "FeeTypeLineItemSetupLink", SCOMPONENTMONIKER,
			"FEETYPELINEITEMKEY:I:FeeTypeLineItemSetupLinkKey",
			"FEETYPEKEY:I:FeeType",
			"CDRPRODFAM:I:CDRProductFamily",
			"LINEITEMSETUPKEY:I:LineItemSetup");

		public FeeTypeLineItemSetupLink() : base(Table) { }

		public int FeeType { get { return Get<int>("FEETYPEKEY"); } set { Set("FEETYPEKEY", value); } }
		public CDRProductFamily CDRProductFamily { get { return (CDRProductFamily)Get<int>("CDRPRODFAM"); } set { Set("CDRPRODFAM", (int)value); } }
		public ILineItemSetup LineItemSetup { get { return Linked<ILineItemSetup>("LINEITEMSETUPKEY", Welririx.Billing.LineItemSetup.SCOMPONENTMONIKER); } }
	}
}
