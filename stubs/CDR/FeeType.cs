// Stand-in for the absent framework: Welririx.CDR.FeeType, a type of the fee library (CDR.FEETYPE) with its versions.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Welririx.Stubs;

namespace Welririx.CDR
{
	/// <summary>A fee library type. Its versions (CDR.FEETYPEVERSION) carry the quantity and value;
	/// GetVersion picks the one in effect.</summary>
	[Serializable]
	public class FeeType : StoredComponent, IFeeType
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.FeeType";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR", "FEETYPE", "FeeType", SCOMPONENTMONIKER,
			"FEETYPEKEY:I:FeeTypeKey",
			"FEECODE:V:FeeCode",
			"FEEDESC:V:FeeDescription",
			"COMMENTS:V:Comments",
			"DPDESC:V:DynamicPORTALDescription",
			"ACCTPREFIX:V:AccountPrefix",
			"FEECLASS:I:FeeClass",
			"ATCOSTUSEDFOR:I:AtCostUsedFor",
			"CDRPRODFAM:I:CDRProductFamily",
			"FEEGROUP:V:FeeGroup",
			"AUTOPAY:B:AutoPayFee",
			"CALCORDER:I:CalculationOrder",
			"PAYORDER:I:PaymentOrder",
			"PAYMETHODFLAG:I:PaymentMethodFlag",
			"ISCASH:B:IsCashMethodAllowed",
			"ISCHECK:B:IsCheckMethodAllowed",
			"ISCREDIT:B:IsCreditMethodAllowed",
			"ISDEBIT:B:IsDebitMethodAllowed",
			"ISESCROW:B:IsEscrowMethodAllowed",
			"ISREFUNDABLE:B:IsRefundable",
			"ISSURCHARGE:B:IsSurcharge",
			"ISWAIVABLE:B:IsWaivable",
			"USEINJOBEST:V:UseInJobEstimation",
			"INITDEPFEETYPEKEY:I:InitialDepositFee",
			"EFFDATE:T:EffectiveDate",
			"EXPDATE:T:ExpireDate");

		[NonSerialized]
		private IFeeTypeVersion m_current;

		public FeeType() : base(Table)
		{
			IDColumns.Add(new DBRef(Table.Name, "FEECODE"));
			IDColumns.Add(new DBRef(Table.Name, "FEEDESC"));
			IDColumns.Add(new DBRef(Table.Name, "CDRPRODFAM"));
		}

		public int FeeTypeKey { get { return Get<int>("FEETYPEKEY"); } set { Set("FEETYPEKEY", value); } }
		public string FeeCode { get { return Get<string>("FEECODE"); } set { Set("FEECODE", value); } }
		public string FeeDescription { get { return Get<string>("FEEDESC"); } set { Set("FEEDESC", value); } }
		public string Comments { get { return Get<string>("COMMENTS"); } set { Set("COMMENTS", value); } }
		public string DynamicPORTALDescription { get { return Get<string>("DPDESC"); } set { Set("DPDESC", value); } }
		public string AccountPrefix { get { return Get<string>("ACCTPREFIX"); } set { Set("ACCTPREFIX", value); } }
		public ApplicationFeeType FeeClass { get { return (ApplicationFeeType)Get<int>("FEECLASS"); } set { Set("FEECLASS", (int)value); } }
		public FeeTypeUsedFor AtCostUsedFor { get { return (FeeTypeUsedFor)Get<int>("ATCOSTUSEDFOR"); } set { Set("ATCOSTUSEDFOR", (int)value); } }
		public CDRProductFamily CDRProductFamily { get { return (CDRProductFamily)Get<int>("CDRPRODFAM"); } set { Set("CDRPRODFAM", (int)value); } }
		public bool AutoPayFee { get { return Get<bool>("AUTOPAY"); } set { Set("AUTOPAY", value); } }
		public short CalculationOrder { get { return (short)Math.Max(0, Get<int>("CALCORDER")); } set { Set("CALCORDER", (int)value); } }
		public short PaymentOrder { get { return (short)Math.Max(0, Get<int>("PAYORDER")); } set { Set("PAYORDER", (int)value); } }
		public int PaymentMethodFlag { get { return Get<int>("PAYMETHODFLAG"); } set { Set("PAYMETHODFLAG", value); } }
		public bool IsCashMethodAllowed { get { return Get<bool>("ISCASH"); } set { Set("ISCASH", value); } }
		public bool IsCheckMethodAllowed { get { return Get<bool>("ISCHECK"); } set { Set("ISCHECK", value); } }
		public bool IsCreditMethodAllowed { get { return Get<bool>("ISCREDIT"); } set { Set("ISCREDIT", value); } }
		public bool IsDebitMethodAllowed { get { return Get<bool>("ISDEBIT"); } set { Set("ISDEBIT", value); } }
		public bool IsEscrowMethodAllowed { get { return Get<bool>("ISESCROW"); } set { Set("ISESCROW", value); } }
		public bool IsRefundable { get { return Get<bool>("ISREFUNDABLE"); } set { Set("ISREFUNDABLE", value); } }
		public bool IsSurcharge { get { return Get<bool>("ISSURCHARGE"); } set { Set("ISSURCHARGE", value); } }
		public bool IsWaivable { get { return Get<bool>("ISWAIVABLE"); } set { Set("ISWAIVABLE", value); } }
		/// <summary>Stored as Y or N: the module selects the fee types used in job estimation by 'Y'.</summary>
		public bool UseInJobEstimation { get { return GetFlag("USEINJOBEST"); } set { SetFlag("USEINJOBEST", value); } }
		public DateTime EffectiveDate { get { return Get<DateTime>("EFFDATE"); } set { Set("EFFDATE", value); } }
		public DateTime ExpireDate { get { return Get<DateTime>("EXPDATE"); } set { Set("EXPDATE", value); } }
		public IFeeType InitialDepositFee { get { return Linked<IFeeType>("INITDEPFEETYPEKEY", SCOMPONENTMONIKER); } set { Link("INITDEPFEETYPEKEY", value); } }

		/// <summary>The budget numbers of the type (kept with the component, not stored).</summary>
		public IBudgetNumber DestinationBudgetNumber { get { return Kept<IBudgetNumber>("Welririx.Resources.BudgetNumber", "DestinationBudgetNumber"); } set { Keep("DestinationBudgetNumber", value); } }
		public IBudgetNumber SourceBudgetNumber { get { return Kept<IBudgetNumber>("Welririx.Resources.BudgetNumber", "SourceBudgetNumber"); } set { Keep("SourceBudgetNumber", value); } }

		/// <summary>The building fee group whose code the type holds.</summary>
		public dynamic FeeGroup
		{
			get
			{
				IComponent group = ServerApplication.NewComponent("Welririx.CDR.Building.FeeGroup", this, UserInfo);
				if (group != null)
					group.SetDataValue("CODE", Get<string>("FEEGROUP"));
				return group;
			}
		}

		/// <summary>The version that GetVersion picked, or, before that, the one in effect today.</summary>
		public IFeeTypeVersion CurrentFeeTypeVersion
		{
			get
			{
				if (m_current == null && FeeTypeKey > 1)
					m_current = FindVersion(ServerApplication.GetDateNow());
				return m_current;
			}
		}

		/// <summary>Picks the version in effect now: the latest whose effective date has come.</summary>
		public Result GetVersion(IComponent application)
		{
			if (FeeTypeKey <= 1)
				return new Result(3510030, ResultSeverity.Error, "The fee type has no key.");
			m_current = FindVersion(ServerApplication.GetDateNow());
			return m_current == null ? Result.NoDataFound : Result.Success;
		}

		private IFeeTypeVersion FindVersion(DateTime when)
		{
			FeeTypeVersionCollection versions = Rows<FeeTypeVersionCollection>(FeeTypeVersionCollection.SCOMPONENTMONIKER, "FEETYPEKEY", FeeTypeKey);
			IFeeTypeVersion found = null;
			foreach (IFeeTypeVersion version in versions)
			{
				DateTime effective = version.EffectiveDate;
				bool inEffect = effective == NullDefault.DateTimeDefault || effective <= when;
				if (inEffect && (found == null || effective > found.EffectiveDate))
					found = version;
			}
			return found;
		}
	}
}
