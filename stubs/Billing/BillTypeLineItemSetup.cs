// Stand-in for the absent framework: Welririx.Billing.BillTypeLineItemSetup and BillType, the line items of a bill type (Billing.BILLTYPELINEITEM, Billing.BILLTYPE).
using System;
using System.Runtime.Serialization;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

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
	public class BillType : StandInComponent, IBillType
	{
		public const string SCOMPONENTMONIKER = "Welririx.Billing.BillType";

		internal static readonly StandInTable Table = new StandInTable("Billing", "Billing", "BILLTYPE", "BillType", SCOMPONENTMONIKER,
			"BILLTYPEKEY", "BillTypeKey", typeof(int));

		public BillType() : base(Table) { }

		public BillType(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}

		public int BillTypeKey { get { return Get<int>("BILLTYPEKEY"); } set { Set("BILLTYPEKEY", value); } }
	}

	[Serializable]
	public class BillTypeLineItemSetup : StandInComponent, IBillTypeLineItemSetup
	{
		public const string SCOMPONENTMONIKER = "Welririx.Billing.BillTypeLineItemSetup";

		internal static readonly StandInTable Table = new StandInTable("Billing", "Billing", "BILLTYPELINEITEM", "BillTypeLineItemSetup", SCOMPONENTMONIKER,
			"BILLTYPELINEITEMKEY", "BillTypeLineItemSetupKey", typeof(int),
			"BILLTYPEKEY", "BillType", typeof(int),
			"LINEITEMSETUPKEY", "LineItemSetup", typeof(int));

		public BillTypeLineItemSetup() : base(Table) { }

		public BillTypeLineItemSetup(SerializationInfo info, StreamingContext context) : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = Table.Schema;
			return Result.Success;
		}

		public IBillType BillType { get { return Linked<IBillType>("BILLTYPEKEY", Welririx.Billing.BillType.SCOMPONENTMONIKER); } }
		public ILineItemSetup LineItemSetup { get { return Linked<ILineItemSetup>("LINEITEMSETUPKEY", Welririx.Billing.LineItemSetup.SCOMPONENTMONIKER); } set { Link("LINEITEMSETUPKEY", value); } }
	}
}
