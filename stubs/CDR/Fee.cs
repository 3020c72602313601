// Stand-in for the absent framework: Welririx.CDR.Fee and FeeCollection, the fees of a common application record (CDR.APFEE).
using System;
using System.Collections;
using Welririx.Billing;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Welririx.Stubs;

namespace Welririx.CDR
{
	/// <summary>A fee. Its amounts are calculated from its fee type version: the quantity (or, for a
	/// surcharge, the sum of the fees it is charged on) times the value, held between the version's
	/// minimum and maximum fee amounts.</summary>
	[Serializable]
	public class Fee : StoredComponent, IFee
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Fee";

		internal static readonly SchemaTable Table = StoredSchema.Table("CDR", "APFEE", "Fee", SCOMPONENTMONIKER,
			"APFEEKEY:I:ApplicationFeeKey",
			"APKEY:I:Application",
			"APFEETYPEKEY:I:FeeType",
			"FEETYPEVERSIONKEY:I:FeeTypeVersion",
			"CDRPRODFAM:I:CDRProductFamily",
			"FEECODE:V:FeeCode",
			"FEEDESC:V:FeeDescription",
			"FEESTATUS:V:FeeStatus",
			"QUANTITY:F:Quantity",
			"VALUE:C:Value",
			"TOTALAMT:C:TotalAmount",
			"PAIDAMT:C:TotalPaidAmount",
			"DEPOSITAMT:C:TotalDepositAmount",
			"CALCORDER:I:CalculationOrder",
			"PAYORDER:I:PaymentOrder",
			"ISSURCHARGE:B:IsSurchargeFee",
			"ISWAIVED:B:IsWaived",
			"ISWAIVABLE:B:IsWaivable",
			"ISREFUNDABLE:B:IsRefundable",
			"ISCOMPGEN:B:IsComputerGenerated",
			"ISHIDDEN:B:IsHiddenInApplication",
			"ISBILLLIENED:B:IsBillLiened",
			"BILL:I:Bill",
			"APPLIEDDTTM:T:AppliedDateTime",
			"DEPACCTPREFIX:V:DepositAccountPrefix",
			"INITDEPFEEKEY:I:InitialDepositFee",
			"PENALTYFEEKEY:I:PenaltyAssociatedFee",
			"PENALTYRUN:I:PenaltyRun",
			"PENALTYREVRUN:I:PenaltyReverseRun");

		[NonSerialized]
		private IFeeTypeVersion m_version;

		public Fee() : base(Table) { }

		public int ApplicationFeeKey { get { return Get<int>("APFEEKEY"); } set { Set("APFEEKEY", value); } }
		public IApplication Application { get { return Linked<IApplication>("APKEY", Welririx.CDR.Application.SCOMPONENTMONIKER); } set { Link("APKEY", value); } }
		public int FeeType { get { return Get<int>("APFEETYPEKEY"); } set { Set("APFEETYPEKEY", value); } }
		public CDRProductFamily CDRProductFamily { get { return (CDRProductFamily)Get<int>("CDRPRODFAM"); } set { Set("CDRPRODFAM", (int)value); } }
		public string FeeCode { get { return Get<string>("FEECODE"); } set { Set("FEECODE", value); } }
		public string FeeDescription { get { return Get<string>("FEEDESC"); } set { Set("FEEDESC", value); } }
		public FeeStatus FeeStatus { get { string code = Get<string>("FEESTATUS"); return string.IsNullOrEmpty(code) ? FeeStatus.Unknown : (FeeStatus)code[0]; } set { Set("FEESTATUS", value == FeeStatus.Unknown ? "" : ((char)value).ToString()); } }
		public double Quantity { get { return Number<double>("QUANTITY"); } set { Set("QUANTITY", value); } }
		public decimal Value { get { return Number<decimal>("VALUE"); } set { Set("VALUE", value); } }
		public decimal TotalAmount { get { return Number<decimal>("TOTALAMT"); } set { Set("TOTALAMT", value); } }
		public decimal TotalPaidAmount { get { return Number<decimal>("PAIDAMT"); } set { Set("PAIDAMT", value); } }
		public decimal TotalDepositAmount { get { return Number<decimal>("DEPOSITAMT"); } set { Set("DEPOSITAMT", value); } }
		public short CalculationOrder { get { return (short)Number<int>("CALCORDER"); } set { Set("CALCORDER", (int)value); } }
		public short PaymentOrder { get { return (short)Number<int>("PAYORDER"); } set { Set("PAYORDER", (int)value); } }
		public bool IsSurchargeFee { get { return Get<bool>("ISSURCHARGE"); } set { Set("ISSURCHARGE", value); } }
		public bool IsWaived { get { return Get<bool>("ISWAIVED"); } set { Set("ISWAIVED", value); } }
		public bool IsWaivable { get { return Get<bool>("ISWAIVABLE"); } set { Set("ISWAIVABLE", value); } }
		public bool IsRefundable { get { return Get<bool>("ISREFUNDABLE"); } set { Set("ISREFUNDABLE", value); } }
		public bool IsComputerGenerated { get { return Get<bool>("ISCOMPGEN"); } set { Set("ISCOMPGEN", value); } }
		public bool IsHiddenInApplication { get { return Get<bool>("ISHIDDEN"); } set { Set("ISHIDDEN", value); } }
		public bool IsBillLiened { get { return Get<bool>("ISBILLLIENED"); } set { Set("ISBILLLIENED", value); } }
		public int Bill { get { return Get<int>("BILL"); } set { Set("BILL", value); } }
		public DateTime AppliedDateTime { get { return Get<DateTime>("APPLIEDDTTM"); } set { Set("APPLIEDDTTM", value); } }
		public string DepositAccountPrefix { get { return Get<string>("DEPACCTPREFIX"); } set { Set("DEPACCTPREFIX", value); } }

		/// <summary>Who applied the fee (kept with the component, not stored).</summary>
		public IEmployee AppliedBy { get; set; }
		/// <summary>The budget numbers of the fee (kept with the component, not stored).</summary>
		public IBudgetNumber BudgetNumber { get { return Kept<IBudgetNumber>("Welririx.Resources.BudgetNumber", "BudgetNumber"); } set { Keep("BudgetNumber", value); } }
		public IBudgetNumber SourceBudgetNumber { get { return Kept<IBudgetNumber>("Welririx.Resources.BudgetNumber", "SourceBudgetNumber"); } set { Keep("SourceBudgetNumber", value); } }
		/// <summary>The amount a payment is about to put on the fee (not stored).</summary>
		public decimal PayingAmount { get; set; }

		/// <summary>What the fee still owes: its total less what is paid; a waived fee owes nothing.</summary>
		public decimal TotalUnpaidAmount
		{
			get { return IsWaived ? 0m : TotalAmount - TotalPaidAmount; }
		}

		public IFee InitialDepositFee { get { return Linked<IFee>("INITDEPFEEKEY", SCOMPONENTMONIKER); } set { Link("INITDEPFEEKEY", value); } }
		public IFee PenaltyAssociatedFee { get { return Linked<IFee>("PENALTYFEEKEY", SCOMPONENTMONIKER); } }
		public IBillGenerationRun PenaltyRun { get { return Linked<IBillGenerationRun>("PENALTYRUN", BillGenerationRun.SCOMPONENTMONIKER); } }
		public IBillGenerationRun PenaltyReverseRun { get { return Linked<IBillGenerationRun>("PENALTYREVRUN", BillGenerationRun.SCOMPONENTMONIKER); } }

		/// <summary>The fees of the application that draw on this deposit.</summary>
		public IFeeCollection DepositRelatedFees
		{
			get
			{
				return Rows<FeeCollection>(FeeCollection.SCOMPONENTMONIKER, "INITDEPFEEKEY", ApplicationFeeKey);
			}
		}

		/// <summary>The version of the fee type that the fee is calculated by.</summary>
		public IFeeTypeVersion FeeTypeVersion
		{
			get
			{
				if (m_version == null && Get<int>("FEETYPEVERSIONKEY") > 1)
				{
					m_version = (IFeeTypeVersion)ServerApplication.NewComponent(Welririx.CDR.FeeTypeVersion.SCOMPONENTMONIKER, this, UserInfo);
					m_version.FeeTypeVersionKey = Get<int>("FEETYPEVERSIONKEY");
				}
				return m_version;
			}
		}

		/// <summary>Takes the version of the fee type that is in effect for the application.</summary>
		public Result SetFeeTypeVersion(IFeeType feeType, IComponent application)
		{
			if (feeType == null)
				return new Result(3510020, ResultSeverity.Error, "No fee type.");
			Result result = feeType.GetVersion(application);
			if (!result.IsSuccess || result.IsNoDataFound)
				return result;
			m_version = feeType.CurrentFeeTypeVersion;
			if (m_version == null)
				return Result.NoDataFound;
			Set("FEETYPEVERSIONKEY", m_version.FeeTypeVersionKey);
			return Result.Success;
		}

		private Result NeedVersion()
		{
			if (FeeTypeVersion == null)
				return new Result(3510021, ResultSeverity.Error, "Fee " + FeeCode + " has no fee type version.");
			return Result.Success;
		}

		/// <summary>The quantity of the version: its formula's answer when it has one, else its fixed quantity.</summary>
		public Result CalculateQuantity(IComponent application)
		{
			Result result = NeedVersion();
			if (!result.IsSuccess)
				return result;
			object answer;
			result = FeeTypeVersion.Evaluate(FeeTypeVersion.QuantityCalculationType == CDRFeeQuantityCalcType.Formula ? FeeTypeVersion.QuantityFormula : null, application, out answer);
			if (result.IsSuccess)
				Quantity = answer == null ? FeeTypeVersion.Quantity : Convert.ToDouble(answer);
			return result;
		}

		/// <summary>The value of the version: its formula's answer when it is found by event, else its fixed value.</summary>
		public Result CalculateValue(IComponent application)
		{
			Result result = NeedVersion();
			if (!result.IsSuccess)
				return result;
			object answer;
			result = FeeTypeVersion.Evaluate(FeeTypeVersion.ValueCalculationType == CDRFeeValueCalcType.Event ? FeeTypeVersion.ValueFormula : null, application, out answer);
			if (result.IsSuccess)
				Value = answer == null ? (decimal)FeeTypeVersion.Value : Convert.ToDecimal(answer);
			return result;
		}

		/// <summary>Total = quantity × value, held between the version's minimum and maximum fee amounts
		/// when the limits apply; what is unpaid follows.</summary>
		public Result CalculateTotalAmount(bool applyLimits)
		{
			decimal total = Math.Round((decimal)Quantity * Value, 2, MidpointRounding.AwayFromZero);
			IFeeTypeVersion version = FeeTypeVersion;
			if (applyLimits && version != null)
			{
				if (version.UseMinimumFeeAmount && total < version.MinimumFeeAmount)
					total = version.MinimumFeeAmount;
				if (version.UseMaximumFeeAmount && total > version.MaximumFeeAmount)
					total = version.MaximumFeeAmount;
			}
			TotalAmount = total;
			return Result.Success;
		}

		public Result CalculateAllFeeAmounts(IComponent application, bool applyLimits)
		{
			Result result = CalculateQuantity(application);
			if (result.IsSuccess)
				result += CalculateValue(application);
			if (result.IsSuccess)
				result += CalculateTotalAmount(applyLimits);
			return result;
		}

		/// <summary>As above; a surcharge's quantity is instead the sum of the totals of the fees it is
		/// charged on: when it does not sit at the last order reached, every fee but the surcharges of
		/// its own order; when it does, the non-surcharge fees of its own order.</summary>
		public Result CalculateAllFeeAmounts(ArrayList fees, int lastOrder, IComponent application, bool applyLimits)
		{
			if (!IsSurchargeFee || fees == null)
				return CalculateAllFeeAmounts(application, applyLimits);
			double basis = 0;
			foreach (object item in fees)
			{
				IFee fee = item as IFee;
				if (fee == null)
					continue;
				if (lastOrder != CalculationOrder || fee.CalculationOrder == CalculationOrder)
				{
					if (fee.CalculationOrder != CalculationOrder || !fee.IsSurchargeFee)
						basis += (double)fee.TotalAmount;
				}
			}
			Quantity = basis;
			Result result = CalculateValue(application);
			if (result.IsSuccess)
				result += CalculateTotalAmount(applyLimits);
			return result;
		}

		/// <summary>Carries what was paid on the at-cost fee it replaces onto this one and saves it.</summary>
		public Result ModifyAtCostFee(IFee original)
		{
			if (original == null)
				return new Result(3510022, ResultSeverity.Error, "No at-cost fee to modify.");
			TotalPaidAmount = original.TotalPaidAmount;
			FeeStatus = TotalUnpaidAmount <= 0m ? FeeStatus.Paid : FeeStatus.Unpaid;
			return ((Component)this).IsInDatabase ? Update() : Add();
		}
	}

	/// <summary>The fees whose filter columns are set (the application's APKEY, a deposit's key).</summary>
	[Serializable]
	public class FeeCollection : StoredCollection, IFeeCollection
	{
		public const string SCOMPONENTMONIKER = "Welririx.CDR.FeeCollection";

		public FeeCollection() : base(Fee.Table, Fee.SCOMPONENTMONIKER) { }

		/// <summary>Adds a fee to the application's fees, saving it when it is new.</summary>
		public Result Add(IFee fee)
		{
			int applicationKey = (int)GetDataValue("APKEY");
			if (applicationKey > 1 && fee.Application.ApplicationKey <= 1)
				fee.Application.ApplicationKey = applicationKey;
			return AddMember(fee);
		}

		public void FindByKey(int applicationFeeKey, ref IComponent found)
		{
			found = null;
			foreach (IFee fee in this)
			{
				if (fee.ApplicationFeeKey == applicationFeeKey)
				{
					found = fee;
					return;
				}
			}
		}
	}
}
