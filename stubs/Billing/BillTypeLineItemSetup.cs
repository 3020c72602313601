// Stand-in for the absent framework: Welririx.Billing.BillTypeLineItemSetup and BillType, the line items of a bill type (Billing.BILLTYPELINEITEM, Billing.BILLTYPE).
using System;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Billing
{
	public interface IBillType : IComponent
	{
		int BillTypeKey { get; set; }
	}

	public interface IBillTypeLineItemSetup : IComponent
	{
		IBillType BillType { get; }
		ILineItemSetup LineItemSetup { get; set; }
	}

	[Serializable]
	public class BillType : StoredComponent, IBillType
	{
		public const string SCOMPONENTMONIKER = "Welririx.Billing.BillType";

		internal static readonly SchemaTable Table = StoredSchema.Table("Billing", "BILLTYPE", "BillType", SCOMPONENTMONIKER,
			"BILLTYPEKEY:I:BillTypeKey");

		public BillType() : base(Table) { }

		public int BillTypeKey { get { return Get<int>("BILLTYPEKEY"); } set { Set("BILLTYPEKEY", value); } }
	}

	[Serializable]
	public class BillTypeLineItemSetup : StoredComponent, IBillTypeLineItemSetup
	{
		public const string SCOMPONENTMONIKER = "Welririx.Billing.BillTypeLineItemSetup";

		internal static readonly SchemaTable Table = StoredSchema.Table("Billing", "BILLTYPELINEITEM", "BillTypeLineItemSetup", SCOMPONENTMONIKER,
			"BILLTYPELINEITEMKEY:I:BillTypeLineItemSetupKey",
			"BILLTYPEKEY:I:BillType",
			"LINEITEMSETUPKEY:I:LineItemSetup");

		public BillTypeLineItemSetup() : base(Table) { }

		public IBillType BillType { get { return Linked<IBillType>("BILLTYPEKEY", Welririx.Billing.BillType.SCOMPONENTMONIKER); } }
		public ILineItemSetup LineItemSetup { get { return Linked<ILineItemSetup>("LINEITEMSETUPKEY", Welririx.Billing.LineItemSetup.SCOMPONENTMONIKER); } set { Link("LINEITEMSETUPKEY", value); } }
	}
}
