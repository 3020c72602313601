// Stand-in for the absent framework: Welririx.Billing.LineItemSetup and ILineItemSetup, a billing line item (Billing.LINEITEMSETUP).
using System;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Billing
{
	public interface ILineItemSetup : IComponent
	{
		int LineItemSetupKey { get; set; }
		string Code { get; set; }
		string Description { get; set; }
		string PrintText { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		bool IsDelinquencyExempt { get; set; }
		BillingFamily BillingFamily { get; set; }
		LineItemSetupTypeIndicator TypeIndicator { get; set; }
		IPenaltyCode PenaltyCode { get; }
	}

	[Serializable]
	public class LineItemSetup : StoredComponent, ILineItemSetup
	{
		public const string SCOMPONENTMONIKER = "Welririx.Billing.LineItemSetup";

		internal static readonly SchemaTable Table = StoredSchema.Table("Billing", "LINEITEMSETUP", "LineItemSetup", SCOMPONENTMONIKER,
			"LINEITEMSETUPKEY:I:LineItemSetupKey",
			"CODE:V:Code",
			"DESCRIPT:V:Description",
			"PRINTTEXT:V:PrintText",
			"EFFDATE:T:EffectiveDate",
			"EXPDATE:T:ExpireDate",
			"DELINQEXEMPT:B:IsDelinquencyExempt",
			"BILLINGFAMILY:I:BillingFamily",
			"TYPEINDICATOR:I:TypeIndicator",
			"PENALTYCODEKEY:I:PenaltyCode");

		public LineItemSetup() : base(Table) { }

		public int LineItemSetupKey { get { return Get<int>("LINEITEMSETUPKEY"); } set { Set("LINEITEMSETUPKEY", value); } }
		public string Code { get { return Get<string>("CODE"); } set { Set("CODE", value); } }
		public string Description { get { return Get<string>("DESCRIPT"); } set { Set("DESCRIPT", value); } }
		public string PrintText { get { return Get<string>("PRINTTEXT"); } set { Set("PRINTTEXT", value); } }
		public DateTime EffectiveDate { get { return Get<DateTime>("EFFDATE"); } set { Set("EFFDATE", value); } }
		public DateTime ExpireDate { get { return Get<DateTime>("EXPDATE"); } set { Set("EXPDATE", value); } }
		public bool IsDelinquencyExempt { get { return Get<bool>("DELINQEXEMPT"); } set { Set("DELINQEXEMPT", value); } }
		public BillingFamily BillingFamily { get { return (BillingFamily)Get<int>("BILLINGFAMILY"); } set { Set("BILLINGFAMILY", (int)value); } }
		public LineItemSetupTypeIndicator TypeIndicator { get { return (LineItemSetupTypeIndicator)Get<int>("TYPEINDICATOR"); } set { Set("TYPEINDICATOR", (int)value); } }
		public IPenaltyCode PenaltyCode { get { return Linked<IPenaltyCode>("PENALTYCODEKEY", Welririx.Billing.PenaltyCode.SCOMPONENTMONIKER); } }
	}
}
