/*
 * Represents a fee type attached to an application type. Most settings pass straight through to
 * FeeLibraryType and to that type's current version, and the version-based ones fall back to zero,
 * null or false when no current version exists. Add and Update each run in a named transaction.
 * They copy the fee group from the library type and save the row. When the user holds the CDR
 * Billing server license they also create or update a linked billing line item setup, and Add also
 * writes the fee-type link and the bill-type link. IsDelinquencyExempt and PenaltyCode are read
 * lazily from that linked line item setup through GetBillingInfo. CalculateSurchargeFee stores a
 * sum of other fees' totals in the current version's Quantity, and GetFeeTypes runs a filtered
 * query for fee types that are currently in effect.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

using Welririx.Billing;
using Welririx.Resources;
using Welririx.Resources.RateTable;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// FeeType is a type of FeeTypebase; it provides specific business rules for the FeeType entity.
	/// The methods that are in this class are for special transactional needs.
	/// </summary>
	[Serializable]
	public class FeeType
		: FeeTypeBase, IFeeType

	{
		// Serialization constructor
		public FeeType(SerializationInfo info, StreamingContext context) : base(info, context) { }
        public FeeType() { }

		#region Properties

		/// <summary>
		/// Only GetBillingInfo sets this to true, and only after both the link and the line item
		/// setup load with data. While it is false, each read of IsDelinquencyExempt or PenaltyCode
		/// queries again. Add and Update set it back to false so the next read reloads the stored
		/// values.
		/// </summary>
		private bool m_IsGotBillingInfo;

		/// <summary>
		/// Holds the value last loaded from the line item setup or last assigned. The setter leaves
		/// m_IsGotBillingInfo unchanged, so until a load succeeds, a read calls GetBillingInfo, and
		/// that call replaces this value whenever a linked line item setup is found.
		/// </summary>
		private bool m_IsDelinquencyExempt;
		public bool IsDelinquencyExempt
		{
			get
			{
				Result result = Result.Success;
				// Loads lazily on first read. If there is no link, no line item setup, or the load
				// fails, the field keeps its current value and the flag stays false, so the next
				// read tries again.
				if(!m_IsGotBillingInfo)
				{
					result += GetBillingInfo();
				}
				return m_IsDelinquencyExempt; 
			}
			set { m_IsDelinquencyExempt = value; }
		}

		private string m_PenaltyCode;
		public string PenaltyCode
		{
			get
			{
				Result result = Result.Success;
				// Uses the same lazy load as IsDelinquencyExempt. A successful GetBillingInfo
				// fills both fields at once, so reading either property loads the other as well.
				if(!m_IsGotBillingInfo)
				{
					result += GetBillingInfo();
				}
				return m_PenaltyCode; 
			}
			set { m_PenaltyCode = value; }
		}

		#region Fee Methods

		/// <summary>
		/// The payment-method flags, FeeCode and FeeDescription read and write the fee library
		/// type's values, not data held on this row. FeeLibraryType is dereferenced without a null
		/// check here and in every property below.
		/// </summary>
		public bool IsCashMethod
		{
			get{ return FeeLibraryType.IsCashMethodAllowed; }
			set{ FeeLibraryType.IsCashMethodAllowed = value; } 
		}


		public bool IsCheckMethod
		{
			get{ return FeeLibraryType.IsCheckMethodAllowed; }
			set{ FeeLibraryType.IsCheckMethodAllowed = value; } 
		}

		public bool IsCreditMethod 
		{
			get{ return FeeLibraryType.IsCreditMethodAllowed; }
			set{ FeeLibraryType.IsCreditMethodAllowed = value; } 
		}

		public bool IsDebitMethod
		{
			get{ return FeeLibraryType.IsDebitMethodAllowed; }
			set{ FeeLibraryType.IsDebitMethodAllowed = value; } 
		}

		public bool IsEscrowMethod
		{
			get{ return FeeLibraryType.IsEscrowMethodAllowed; }
			set{ FeeLibraryType.IsEscrowMethodAllowed = value; } 
		}

		/// <summary>
		/// The read-only pass-throughs below expose the library type's settings unchanged.
		/// </summary>
		public bool IsWaivable
		{
			get{ return FeeLibraryType.IsWaivable; }
		}

		public bool UseInJobEstimation
		{
			get{ return FeeLibraryType.UseInJobEstimation; }
		}

		public bool IsSurcharge
		{
			get{ return FeeLibraryType.IsSurcharge; }
		}

		public bool IsRefundable
		{
			get{ return FeeLibraryType.IsRefundable; }
		}

		public Welririx.CDR.IFeeType InitialDepositFeeLibraryType
		{
			get{ return FeeLibraryType.InitialDepositFee; }
		}

		public ApplicationFeeType FeeClass
		{
			get { return FeeLibraryType.FeeClass; }
		}

		public IFeeGroup FeeGroup
		{
			get{ return FeeLibraryType.FeeGroup; } 
		}
		
		public string FeeCode
		{
			get{ return FeeLibraryType.FeeCode; }
			set{ FeeLibraryType.FeeCode = value; } 
		}

		public IBudgetNumber DestinationBudgetNumber
		{
			get{ return FeeLibraryType.DestinationBudgetNumber; } 
		}

		public IBudgetNumber SourceBudgetNumber
		{
			get
			{
				return FeeLibraryType.SourceBudgetNumber;
			} 
		}

		public bool AutoPayFee
		{
			get
			{
				return FeeLibraryType.AutoPayFee;
			}
		}

		public short PaymentOrder
		{
			get
			{
				return FeeLibraryType.PaymentOrder; 
			}
		}

		public short CalculationOrder
		{
			get
			{
				return FeeLibraryType.CalculationOrder;
			}
		}

		public int PaymentMethodFlag
		{
			get
			{
				return FeeLibraryType.PaymentMethodFlag;
			}
		}

		public string FeeDescription
		{
			get { return FeeLibraryType.FeeDescription; }
			set { FeeLibraryType.FeeDescription = value; }
		}

		public string DynamicPORTALDescription
		{
			get
			{
				return FeeLibraryType.DynamicPORTALDescription;
			}
		}

		public string Comments
		{
			get
			{
				return FeeLibraryType.Comments; 
			}
		}

		public string AccountPrefix
		{
			get
			{
				return FeeLibraryType.AccountPrefix;
			}
		}

		/// <summary>
		/// Returns the library type's AtCostUsedFor value under the name UsedFor.
		/// </summary>
		public FeeTypeUsedFor UsedFor
		{
			get
			{
				return FeeLibraryType.AtCostUsedFor;
			}
		}

		#endregion

		/// <summary>
		/// Each version-based property reads FeeLibraryType.CurrentFeeTypeVersion. When that is
		/// null it returns the default: the zero enum member, null, 0 or false.
		/// </summary>
		public CDRFeeValueCalcType ValueCalculationType
		{
			get
			{
				Result result = Result.Success;
				CDRFeeValueCalcType returnType = 0;

				if(FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					returnType = FeeLibraryType.CurrentFeeTypeVersion.ValueCalculationType;
				}
				return returnType;
			}
		}

		public Welririx.Core.IEventHandler ValueFormula
		{
			get
			{
				Result result = Result.Success;
				Welririx.Core.IEventHandler returnObject =  null;

				if(FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					returnObject = FeeLibraryType.CurrentFeeTypeVersion.ValueFormula;
				}
				return returnObject;
			}
		}

		public double Value
		{
			get
			{
				Result result = Result.Success;
				double returnValue = 0;

				if(FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					returnValue = FeeLibraryType.CurrentFeeTypeVersion.Value;
				}
				return returnValue;
			}
		}

		//feetype version related attributes
		public CDRFeeQuantityCalcType QuantityCalculationType
		{
			get
			{
				Result result = Result.Success;
				CDRFeeQuantityCalcType returnType = 0;

				if(FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					returnType = FeeLibraryType.CurrentFeeTypeVersion.QuantityCalculationType;
				}
				return returnType;
			}
		}

		public Welririx.Core.IEventHandler QuantityFormula
		{
			get
			{
				Result result = Result.Success;
				Welririx.Core.IEventHandler returnObject =  null;

				if(FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					returnObject = FeeLibraryType.CurrentFeeTypeVersion.QuantityFormula;
				}
				return returnObject;
			}
		}

		/// <summary>
		/// After CalculateSurchargeFee runs, this returns the sum that method wrote into the
		/// current version's Quantity.
		/// </summary>
		public double Quantity
		{
			get
			{
				Result result = Result.Success;
				double returnValue = 0;

				if(FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					returnValue = FeeLibraryType.CurrentFeeTypeVersion.Quantity;
				}
				return returnValue;
			}
		}

		public CDRFeeMinBalanceCalcType MinimumBalanceCalculationType
		{
			get
			{
				Result result = Result.Success;
				CDRFeeMinBalanceCalcType returnType = 0;

				if(FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					returnType = FeeLibraryType.CurrentFeeTypeVersion.MinimumBalanceCalculationType;
				}
				return returnType;
			}
		}

		public Welririx.Core.IEventHandler MinimumBalanceFormula
		{
			get
			{
				Result result = Result.Success;
				Welririx.Core.IEventHandler returnObject =  null;

				if(FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					returnObject = FeeLibraryType.CurrentFeeTypeVersion.MinimumBalanceFormula;
				}
				return returnObject;
			}
		}

		public decimal MinimumBalance
		{
			get
			{
				Result result = Result.Success;
				decimal returnValue = 0.0M;

				if(FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					returnValue = FeeLibraryType.CurrentFeeTypeVersion.MinimumBalance;
				}
				return returnValue;
			}
		}

		/// <summary>
		/// The Use flags and their amounts come from the same version in pairs. With no current
		/// version, both flags read false and both amounts read 0.
		/// </summary>
		public bool UseMinimumFeeAmount
		{
			get
			{
				Result result = Result.Success;
				bool returnValue = false;

				if(FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					returnValue = FeeLibraryType.CurrentFeeTypeVersion.UseMinimumFeeAmount;
				}
				return returnValue;
			}
		}

		public decimal MinimumFeeAmount
		{
			get
			{
				Result result = Result.Success;
				decimal returnValue = 0.0M;

				if(FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					returnValue = FeeLibraryType.CurrentFeeTypeVersion.MinimumFeeAmount;
				}
				return returnValue;
			}
		}

		public bool UseMaximumFeeAmount
		{
			get
			{
				Result result = Result.Success;
				bool returnValue = false;

				if(FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					returnValue = FeeLibraryType.CurrentFeeTypeVersion.UseMaximumFeeAmount;
				}
				return returnValue;
			}
		}

		public decimal MaximumFeeAmount
		{
			get
			{
				Result result = Result.Success;
				decimal returnValue = 0.0M;

				if(FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					returnValue = FeeLibraryType.CurrentFeeTypeVersion.MaximumFeeAmount;
				}
				return returnValue;
			}
		}

		/// <summary>
		/// Effective and expire dates come from the library type, not the version. GetFeeTypes
		/// filters on these same two columns.
		/// </summary>
		public DateTime EffectiveDate
		{
			get{ return FeeLibraryType.EffectiveDate; }
		}

		public DateTime ExpireDate
		{
			get{ return FeeLibraryType.ExpireDate; }
		}

		public Welririx.Core.IEventHandler ValueRateTableFormula
		{
			get
			{
				Result result = Result.Success;
				Welririx.Core.IEventHandler returnObject = null;

				if(FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					returnObject = FeeLibraryType.CurrentFeeTypeVersion.ValueRateTableFormula;
				}
				return returnObject;
			}
		}

		public IRateCode ValueRateCode
		{
			get
			{
				Result result = Result.Success;
				IRateCode returnObject = null;

				if(FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					returnObject = FeeLibraryType.CurrentFeeTypeVersion.ValueRateCode;
				}
				return returnObject;
			}
		}
		#endregion Properties

		#region Methods

		/// <summary>
		/// Inserts the fee type and, under the billing license, builds its billing records: a line
		/// item setup, a link from this fee type to that setup, and a link from the application's
		/// bill type to the setup. All of this is written in one transaction, so a failure at any
		/// step rolls back everything.
		/// </summary>
		public override Result Add()
		{
            Result result = Result.Success;
			// The group is chosen on the fee library type; the row keeps its code so that the fee
			// groups of an application type can be found (FeeGroup.GetFeeGroupsByApplicationType).
			SetDataValue("FEEGROUP", (string)((Welririx.Core.Business.IComponent)FeeLibraryType).GetDataValue("FEEGROUP") ?? "");
			// The same transaction name must be passed to the commit and the rollback below, so
			// the three calls stay paired.
			result = BeginTransaction("A_1037_3440");

			if(result.IsSuccess)
			{
				try
				{
					result = base.AddInternal();

                    // Without the CDR Billing server license, only the fee type row is written.
                    if (result.IsSuccess && UserInfo.HasPurchasedServerLicense("CDR Billing"))
                    {
                        // Re-reads the stored row before FeeTypeKey is copied into the link below.
                        result += Load();
                        if (result.IsSuccess)
                        {
                            IFeeTypeLineItemSetupLink feeTypeLineItemSetup = (IFeeTypeLineItemSetupLink)ServerApplication.NewComponent("Welririx.CDR.FeeTypeLineItemSetupLink", null, UserInfo);
                            ILineItemSetup lineItemSetup = (ILineItemSetup)ServerApplication.NewComponent("Welririx.Billing.LineItemSetup", null, UserInfo);
                            IBillTypeLineItemSetup billTypeLineItemSetup = (IBillTypeLineItemSetup)ServerApplication.NewComponent("Welririx.Billing.BillTypeLineItemSetup", null, UserInfo);

                            // If either component cannot be created, the billing records are
                            // skipped and the add still commits.
                            if (feeTypeLineItemSetup != null && lineItemSetup != null)
                            {
                                // For example, application type "Residential" and description
                                // "Plan Review" give "Building Permits-Residential-Plan Review".
                                // This string becomes both the line item Code and its PrintText.
                                string strKey = "Building Permits" + "-" + ApplicationType.ApplicationType + "-" + FeeDescription;

                                // Reading IsDelinquencyExempt runs GetBillingInfo. No link for
                                // this fee type has been written yet at this point, so the lookup
                                // finds nothing and the value set by the caller is used.
                                if (IsDelinquencyExempt == true)
                                {
                                    lineItemSetup.IsDelinquencyExempt = true;
                                }
                                else
                                {
                                    lineItemSetup.IsDelinquencyExempt = false;
                                }

                                // On add, the penalty code is passed as code text on the line
                                // item's PenaltyCode. Update instead resolves the code to a key
                                // through LoadByID.
                                lineItemSetup.PenaltyCode.Code = PenaltyCode;
                                lineItemSetup.Code = strKey;
                                lineItemSetup.EffectiveDate = EffectiveDate;
                                lineItemSetup.ExpireDate = ExpireDate;
                                lineItemSetup.PrintText = strKey;
                                lineItemSetup.Description = ApplicationType.ApplicationType;
                                lineItemSetup.BillingFamily = BillingFamily.Permit;

                                // Inspection and Review map to PermitFeeEstimationTypical, and
                                // Evaluation maps to Evaluation. Every other class, including
                                // Undefined, maps to AppFeeEStimationTypical.
                                if (FeeClass == ApplicationFeeType.Inspection || FeeClass == ApplicationFeeType.Review)
                                    lineItemSetup.TypeIndicator = LineItemSetupTypeIndicator.PermitFeeEstimationTypical;
                                else if (FeeClass == ApplicationFeeType.Evaluation)
                                    lineItemSetup.TypeIndicator = LineItemSetupTypeIndicator.Evaluation;
                                else
                                    lineItemSetup.TypeIndicator = LineItemSetupTypeIndicator.AppFeeEStimationTypical;

                                // The line item is added and then loaded so its LineItemSetupKey
                                // is available when the link is built below.
                                result += lineItemSetup.Add();

                                if (result.IsSuccess)
                                {
                                    result += lineItemSetup.Load();
                                }

                                if (result.IsSuccess)
                                {
                                    feeTypeLineItemSetup.LineItemSetup.LineItemSetupKey = lineItemSetup.LineItemSetupKey;
                                    feeTypeLineItemSetup.FeeType = this.FeeTypeKey;
                                    // GetBillingInfo and Update find the link by this fee type key
                                    // together with this product family value, so both must be
                                    // stored as written here.
                                    feeTypeLineItemSetup.CDRProductFamily = CDRProductFamily.OPENstorie;
                                    result += feeTypeLineItemSetup.Add();

                                    //Should have previously got the value from Billing Setup; Batch job
                                    //should handle that part.
                                    m_IsGotBillingInfo = false;

                                    //Create Bill Type - Line Item Setup link
                                    billTypeLineItemSetup.LineItemSetup = lineItemSetup;
                                    // Ties the new line item setup to the bill type of this fee's
                                    // application type.
                                    billTypeLineItemSetup.BillType.BillTypeKey = this.ApplicationType.BillTypeKey;
                                    result += billTypeLineItemSetup.Add();
                                }
                            }
                        }
                    }

					// Results are combined with +=, and the commit runs only when the combined
					// result is a success. Otherwise the row and any billing records written so
					// far are rolled back.
					if(result.IsSuccess)
					{
						result = CommitTransaction("A_1037_3440");
					}
					else
					{
						result += RollBackTransaction("A_1037_3440");
					}
				}
				catch(Exception ex)
				{
					// An exception rolls back the transaction and adds result 2031 carrying the
					// exception. Update uses 2032 and Delete uses 2033 in the same way.
					result += RollBackTransaction("A_1037_3440");
					result += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Saves the fee type and, under the billing license, rewrites the existing linked line
		/// item setup with the current description, dates, class and penalty code. Update never
		/// creates a link. If no line item setup is found, a critical result is added and the whole
		/// update rolls back.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			// Copies the fee group from the library type on every save, the same as in Add.
			SetDataValue("FEEGROUP", (string)((Welririx.Core.Business.IComponent)FeeLibraryType).GetDataValue("FEEGROUP") ?? "");
			result = BeginTransaction("U_1037_3440");

			if(result.IsSuccess)
			{
				try
				{
					result += UpdateInternal();

                    if (result.IsSuccess && UserInfo.HasPurchasedServerLicense("CDR Billing"))
                    {
                        IFeeTypeLineItemSetupLink feeTypeLineItemSetup = (IFeeTypeLineItemSetupLink)ServerApplication.NewComponent("Welririx.CDR.FeeTypeLineItemSetupLink", null, UserInfo);
                        ILineItemSetup lineItemSetup = (ILineItemSetup)ServerApplication.NewComponent("Welririx.Billing.LineItemSetup", null, UserInfo);
                        IPenaltyCode penaltyCode = (IPenaltyCode)ServerApplication.NewComponent("Welririx.Billing.PenaltyCode", null, UserInfo);
                        if (feeTypeLineItemSetup != null && lineItemSetup != null && penaltyCode != null)
                        {
                            DBOperativeCollection dbFeeTypeLineItemSetupLink = new DBOperativeCollection();
                            // Finds the link by this fee type key and the product family value
                            // that Add stored.
                            dbFeeTypeLineItemSetupLink.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.FeeType", ComparisonOperator.Equals, FeeTypeKey));
                            dbFeeTypeLineItemSetupLink.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.CDRProductFamily", ComparisonOperator.Equals, (int)CDRProductFamily.OPENstorie));
                            result = feeTypeLineItemSetup.Load(dbFeeTypeLineItemSetupLink);
                            if (result.IsSuccess == true)
                            {
                                lineItemSetup.LineItemSetupKey = feeTypeLineItemSetup.LineItemSetup.LineItemSetupKey;
                                result += lineItemSetup.LoadByKey();
                                // Both a failed load and a load that finds no data go to the else
                                // branch, which adds a critical result and makes the update roll
                                // back.
                                if (result.IsSuccess && !result.IsNoDataFound)
                                {
                                    string strKey = "Building Permits" + "-" + ApplicationType.ApplicationType + "-" + FeeDescription;

                                    if (IsDelinquencyExempt == true)
                                    {
                                        lineItemSetup.IsDelinquencyExempt = true;
                                    }
                                    else
                                    {
                                        lineItemSetup.IsDelinquencyExempt = false;
                                    }
                                    penaltyCode.Code = PenaltyCode;
                                    // A non-blank code is looked up with LoadByID, and an unknown
                                    // code adds a critical result. A blank or whitespace-only
                                    // code, for example "  ", trims to "" and sets the penalty
                                    // code key to 1 without any lookup.
                                    if (PenaltyCode.Trim() != "")
                                    {
                                        result += penaltyCode.LoadByID();
                                        if (result.IsSuccess && !result.IsNoDataFound)
                                        {
                                            lineItemSetup.PenaltyCode.PenaltyCodeKey = penaltyCode.PenaltyCodeKey;
                                        }
                                        else
                                        {
                                            result += new Result((long)3440998, ResultSeverity.Critical, "Penalty Code is not a valid record. Cannot update fee type.");
                                        }
                                    }
                                    else
                                        lineItemSetup.PenaltyCode.PenaltyCodeKey = 1;
                                    lineItemSetup.Code = strKey;
                                    lineItemSetup.EffectiveDate = EffectiveDate;
                                    lineItemSetup.ExpireDate = ExpireDate;
                                    lineItemSetup.PrintText = strKey;
                                    lineItemSetup.Description = ApplicationType.ApplicationType;
                                    lineItemSetup.BillingFamily = BillingFamily.Permit;

                                    if (FeeClass == ApplicationFeeType.Inspection || FeeClass == ApplicationFeeType.Review)
                                        lineItemSetup.TypeIndicator = LineItemSetupTypeIndicator.PermitFeeEstimationTypical;
                                    else if (FeeClass == ApplicationFeeType.Evaluation)
                                        lineItemSetup.TypeIndicator = LineItemSetupTypeIndicator.Evaluation;
                                    else
                                        lineItemSetup.TypeIndicator = LineItemSetupTypeIndicator.AppFeeEStimationTypical;

                                    // The line item is written only if nothing has failed so far,
                                    // so an invalid penalty code stops the write and leads to the
                                    // rollback below.
                                    if (result.IsSuccess)
                                    {
                                        result += lineItemSetup.Update();
                                    }

                                    //Should have previously got the value from Billing Setup; Batch job
                                    //should handle that part.
                                    m_IsGotBillingInfo = false;
                                }
                                else
                                {
                                    // Reached when the linked line item setup is missing, and it
                                    // makes the update fail as a whole.
                                    result += new Result((long)3440998, ResultSeverity.Critical, "There is no line item setup created for this fee type. Cannot update fee type.");
                                    //Should have previously got the value from Billing Setup; Batch job
                                    //should handle that part.
                                    m_IsGotBillingInfo = false;
                                }
                            }
                        }
                    }

					// The commit runs only when the combined result is a success, the same as in
					// Add.
					if(result.IsSuccess)
					{
						result = CommitTransaction("U_1037_3440");
					}
					else
					{
						result += RollBackTransaction("U_1037_3440");
					}
				}
				catch(Exception ex)
				{
					result += RollBackTransaction("U_1037_3440");
					result += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// For a search that is not by key, an empty FEEGROUP is replaced with a single space
		/// before the base inquiry runs. The schema table is fetched first, and the replacement
		/// happens only if that fetch succeeds.
		/// </summary>
		public override Result Inquire(bool ByKey)
		{
			Result result = Result.Success;

			if(!ByKey) 
			{
				SchemaTable schemaTable = null;
				result = this.GetTheSchemaTable(out schemaTable);
				if(result.IsSuccess && ((string)GetDataValue("FEEGROUP")) == "")
				{
					this.SetDataValue("FEEGROUP", " ");
				}
			}

			// call base function
			result = base.Inquire(ByKey);
			return result;
		}

		/// <summary>
		/// Calculates the surcharge fees.
		/// </summary>
		/// <param name="FeeTypeList">A collection of fee objects.</param>
		/// <param name="nLastOrder"></param>
		/// <returns></returns>
		public Result CalculateSurchargeFee(ArrayList FeeTypeList, int nLastOrder)
		{
            // This method's own result stays Success. It requires
            // FeeLibraryType.CurrentFeeTypeVersion to be non-null, because Quantity is reset to 0
            // on that version and then grows by each included fee's TotalAmount.
            Result FunctionResult = Result.Success;

			//Surcharge fees are figured as a certain percentage of a fee amount.
			// The percentage can us the total amount, current amount or basis amount
			// examples:
			//		One dollar for every $1000 in value; value = 500,000
			//		3% of the building permit fee
			//		2% of the basis of the building permit fee
			//Calculate the surcharge amounts not always a percentage of the last fee

			if (FunctionResult.IsSuccess) 
			{
				//change value to zero so we can add the total of the fees
				FeeLibraryType.CurrentFeeTypeVersion.Quantity = 0.0;
				//Determine if:
				//    (1) This is surcharge is a percentage of the last fee.
				//		(2) An order is set on the fee type setup and the current order is that order.
				IFee loopFee;
				// Each item is cast to IFee, so an item of another type throws an
				// InvalidCastException. Null items are skipped.
				foreach (object loopFee_loopVariable in FeeTypeList) {
					loopFee = ((IFee)loopFee_loopVariable);
					if (loopFee != null) 
					{
						// Let C be this fee's CalculationOrder and L be nLastOrder. When L differs
						// from C, every fee is added except surcharge fees whose order equals C.
						// When L equals C, only fees of order C are considered, and of those only
						// the non-surcharge ones are added. For example, with C=3 and L=5, fees A
						// (order 1, 100), B (surcharge, order 3, 10) and D (surcharge, order 2, 4)
						// give 100+4=104. With L=3, only a non-surcharge order-3 fee of 50 would
						// count, giving 50.
						if (nLastOrder != CalculationOrder || loopFee.CalculationOrder == CalculationOrder) {
							if (!loopFee.IsSurchargeFee || loopFee.CalculationOrder != CalculationOrder) {
								//add the fee total amount to the quantity
								FeeLibraryType.CurrentFeeTypeVersion.Quantity = FeeLibraryType.CurrentFeeTypeVersion.Quantity + (double) loopFee.TotalAmount;
							}
                        //If last order, add the non-surcharge type fees that have this setting as the calculation order.
						} else if (nLastOrder == CalculationOrder && !loopFee.IsSurchargeFee && loopFee.CalculationOrder == CalculationOrder) {
							FeeLibraryType.CurrentFeeTypeVersion.Quantity = FeeLibraryType.CurrentFeeTypeVersion.Quantity + (double) loopFee.TotalAmount;
						}
					}
                }
			}
			return FunctionResult;
		}

		/// <summary>
		/// Returns paged rows for fee types that are currently in effect, joined to their library
		/// type and application type. The search criteria are taken from this object's current
		/// values. ds remains null until ExecuteSql fills it.
		/// </summary>
		public Result GetFeeTypes(out DataSetPager ds)
		{
			Result result = Result.Success;
			ds = null;

			SqlBuilder sb = new SqlBuilder(UserInfo.UsersDefaultProvider);
			sb.InitializeQuery();

			DBOperativeCollection dbc = new DBOperativeCollection();

			// A null, empty or single-space value means no filter. Otherwise the value becomes a
			// prefix match, for example "BP" becomes "BP%".
			if(FeeCode != null &&
				FeeCode.Length > 0 &&
				!FeeCode.Equals(" "))
			{
				dbc.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.FeeCode", ComparisonOperator.BeginsWith, this.FeeCode + "%"));
			}

			if(FeeDescription != null &&
				FeeDescription.Length > 0 &&
				!FeeDescription.Equals(" "))
			{
				dbc.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.FeeDescription", ComparisonOperator.BeginsWith, this.FeeDescription + "%"));
			}

			// Keys of 0 or 1 add no filter. Only keys greater than 1 restrict the search.
			if(ApplicationType.ApplicationTypeKey > 1)
			{
				dbc.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.ApplicationType", ComparisonOperator.Equals, this.ApplicationType.ApplicationTypeKey));
			}

			if(AddOnProcessState.ProcessStateKey > 1)
			{
				dbc.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.AddOnProcessState", ComparisonOperator.Equals, this.AddOnProcessState.ProcessStateKey));
			}

			DBOperativeCollection dbcEffDate = new DBOperativeCollection();
			// A fee type is listed only when its effective date is on or before now, each date
			// check paired with a not-equal-to "null" condition in a nested AND group.
			dbcEffDate.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.NotEquals, "null"));
			dbcEffDate.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.LessThanOrEqual, Welririx.Core.ServerApplication.GetDateNow()));

			dbc.Add(new IDOpNestCollection(dbcEffDate, Concatinator.AND, Concatinator.NONE));

			// Undefined means the search is not limited to one fee class.
			if(FeeClass != ApplicationFeeType.Undefined)
			{
			    dbc.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.FeeClass", ComparisonOperator.Equals, this.FeeClass));
			}				

			DBOperativeCollection dbcExpireDate2 = new DBOperativeCollection();


			dbcExpireDate2.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.NotEquals, "null"));
			// Also requires the expire date to be after now. For example, a fee type that took
			// effect yesterday and expires next month is listed, but one that expired today is
			// not.
			dbcExpireDate2.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateNow()));

			dbc.Add(new IDOpNestCollection(dbcExpireDate2, Concatinator.AND, Concatinator.NONE));

			// dbc always holds the two date groups at this point, so the where clause is always
			// applied.
			if(dbc.Count > 0)
			{
				sb.SetAllWhereOperatives(dbc);
			}

			sb.AddTableToQuery("CDR.Building", "FeeType.FeeLibraryType");
			sb.AddTableToQuery("CDR.Building", "FeeType.ApplicationType");
			sb.AddTableToQuery("CDR.Building", "ApplicationType");

			// add the select columns
			sb.AddSelectColumn("CDR.Building", "FeeType.ApplicationType.ApplicationType");
			sb.AddSelectColumn("CDR.Building", "FeeType.FeeLibraryType.FeeGroup");
			sb.AddSelectColumn("CDR.Building", "FeeType.FeeLibraryType.FeeCode");
			sb.AddSelectColumn("CDR.Building", "FeeType.FeeLibraryType.FeeDescription");
			sb.AddSelectColumn("CDR.Building", "FeeType.FeeLibraryType.EffectiveDate");
			sb.AddSelectColumn("CDR.Building", "FeeType.FeeLibraryType.ExpireDate");
			sb.AddSelectColumn("CDR.Building", "FeeType.FeeTypeKey");

			// Rows are sorted by application type, then fee code, then description.
			sb.AddOrderBy("CDR.Building", "FeeType.ApplicationType.ApplicationType");
			sb.AddOrderBy("CDR.Building", "FeeType.FeeLibraryType.FeeCode");
			sb.AddOrderBy("CDR.Building", "FeeType.FeeLibraryType.FeeDescription");
			result = sb.ExecuteSql(ref ds);
			return result;
		}

		/// <summary>
		/// Reads the billing settings through the link. It loads the link by fee type key and
		/// product family, then loads the line item setup by the stored key, then copies the
		/// delinquency-exempt flag and the penalty code into the backing fields. The flag is set
		/// only when both loads succeed with data.
		/// </summary>
		private Result GetBillingInfo()
		{
			Result result = Result.Success;
			IFeeTypeLineItemSetupLink feeTypeLineItemSetup = (IFeeTypeLineItemSetupLink)ServerApplication.NewComponent("Welririx.CDR.FeeTypeLineItemSetupLink", null, UserInfo);
			ILineItemSetup lineItemSetup = (ILineItemSetup)ServerApplication.NewComponent("Welririx.Billing.LineItemSetup", null, UserInfo);
			if(feeTypeLineItemSetup != null && lineItemSetup != null)
			{
				DBOperativeCollection dbFeeTypeLineItemSetupLink = new DBOperativeCollection();
				dbFeeTypeLineItemSetupLink.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.FeeType", ComparisonOperator.Equals,FeeTypeKey));
				dbFeeTypeLineItemSetupLink.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.CDRProductFamily", ComparisonOperator.Equals,(int)CDRProductFamily.OPENstorie));
				result = feeTypeLineItemSetup.Load(dbFeeTypeLineItemSetupLink);
				if(result.IsSuccess == true && !result.IsNoDataFound)
				{
					lineItemSetup.LineItemSetupKey = feeTypeLineItemSetup.LineItemSetup.LineItemSetupKey;
					result += lineItemSetup.LoadByKey();
					if(result.IsSuccess && !result.IsNoDataFound)
					{

						if(lineItemSetup.IsDelinquencyExempt == true)
						{
							m_IsDelinquencyExempt = true;
						}
						else
						{
							m_IsDelinquencyExempt = false;
						}
						// Stores the penalty code as text from the line item's PenaltyCode.Code,
						// overwriting any value assigned through the property setter.
						m_PenaltyCode = lineItemSetup.PenaltyCode.Code.ToString();
						m_IsGotBillingInfo = true;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Deletes the row inside its own named transaction. This method does not touch the billing
		/// link or the line item setup itself.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1037_3440");

			if(result.IsSuccess)
			{
				try
				{
					// The commit runs only on success. A failure or an exception rolls back, and
					// an exception adds result 2033.
					result = DeleteInternal();

					if(result.IsSuccess)
					{
						result = CommitTransaction("D_1037_3440");
					}
					else
					{
						result += RollBackTransaction("D_1037_3440");
					}
				}
				catch(Exception ex)
				{
					result += RollBackTransaction("D_1037_3440");
					result += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return result;
		}


		#endregion
	} // end of FeeType
}
