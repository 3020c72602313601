/*
 * Creates at-cost fees, links application fees to their initial deposit fees, refunds deposits,
 * applies payments and updates the status of a building application, carrying one Result along
 * each path and merging step results into it with +=. AddAtCostFee loads a fee type, checks its
 * use and add-on condition formula, then works out quantity, value (through
 * CalculateAtCostFeeValue) and total, and saves the fee in its own transaction only when quantity
 * and total are both nonzero. LinkFeesToDepositAccount sets the deposit key on each matching fee,
 * one transaction per fee. RefundDeposits and UpdateApplicationStatus each wrap their steps in one
 * named transaction. ApplyRegularPayments either hands payments to the billing component, when the
 * CDR Billing license is held, or saves each fee payment itself and then pays the selected fees,
 * and in both cases ends by advancing the process state.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.AccessControl;
using Welririx.CDR;
using Welririx.Billing;
using Welririx.Resources;

using Welririx.Core.ConfigurationNew.Derived.CDR;

namespace Welririx.CDR.Building
{
	///<summary>
	///Building Application
	///</summary>
	public partial class BuildingApplication : BuildingApplicationBase
	{

		#region protected methods

		/// <summary>
		/// For the AtCost fee type value fromula, the method invokes the the formula's event to calculate AtCost Fee Value. 
		/// Use 0.00 when there is no value calculation setting for the AtCost Fee Type.
		/// </summary>
		/// <param name="CalculatedValue"></param>
		/// <param name="FeeType"></param>
		/// <param name="AtCostFees"></param>
		private Result CalculateAtCostFeeValue(out decimal CalculatedValue, IFeeType FeeType, FeeTypeUsedFor TypeOfUse, ComponentList AtCostFees)
		{
			// Only Event and Fixed calculation types set a value; any other type returns success
			// with CalculatedValue left at 0.
			Result oResult = Result.Success;
			object oRetVal = null;
			CalculatedValue = 0.0M;
			if (FeeType.ValueCalculationType == CDRFeeValueCalcType.Event)//AtCost Fee type's ValueCalculationType == Event
			{
				// Only formula handler keys above 1 are invoked; with a key of 1 or less the value
				// stays 0 and success is returned.
				if (FeeType.ValueFormula.HandlerKey > 1)
				{
					// The formula receives this application first and an inspection or review
					// second; for a use that is neither, the second argument stays null.
					object[] Params = new object[] { this,null };
					if (TypeOfUse == FeeTypeUsedFor.Inspection)
					{
						if (this.Parent is IInspection)
						{
							Params[1] = this.Parent;
						}
						else
						{
							// When the parent is not an inspection, a newly created Inspection
							// component is passed instead, so the formula still gets an object of
							// that interface.
							Params[1] = ServerApplication.NewComponent("Welririx.CDR.Building.Inspection", null, this.UserInfo);
						}
					}
					else if (TypeOfUse == FeeTypeUsedFor.Review)
					{
						if (this.Parent is IReview)
						{
							Params[1] = this.Parent;
						}
						else
						{
							Params[1] = ServerApplication.NewComponent("Welririx.CDR.Building.Review", null, this.UserInfo);
						}
					}
					
					// A failed invoke is returned to the caller with CalculatedValue still 0.
					oResult = ServerApplication.InvokeSpecificEvent(FeeType.ValueFormula.HandlerKey, this.UserInfo, out oRetVal, Params);
					if (oResult.IsSuccess && oRetVal != null)
					{
						// Only double and decimal results are read: a formula returning 125.5 as
						// double gives 125.5M, while a returned int such as 10 gives 0.
						if (oRetVal is double)
						{
							CalculatedValue = Convert.ToDecimal(oRetVal);
						}
						else if (oRetVal is decimal)
						{
							CalculatedValue = (decimal)oRetVal;
						}
						else
							CalculatedValue = 0.0M;
					}
				}
			}
			else if (FeeType.ValueCalculationType == CDRFeeValueCalcType.Fixed)//AtCost Fee type's ValueCalculationType == Fixed
			{
				// The fee type's Value is unboxed as double before the decimal cast, so 50.0
				// becomes 50.0M.
				CalculatedValue = (decimal)(double)FeeType.Value;
			}
			return oResult;
		}

		/// <summary>
		/// Builds and stores one at-cost fee of type nFeeTypeKey for oBldg, linked to the deposit
		/// fee oDepFee. If the fee type fails to load or its UsedFor differs from TypeOfUse,
		/// nothing is created and the load result is returned.
		/// </summary>
		private Result AddAtCostFee(IBuildingApplication oBldg, int nFeeTypeKey, IFee oCurFee, IFee oDepFee, FeeTypeUsedFor TypeOfUse, ComponentList oAtCostFees)
		{
			Result oResult = Result.Success;
			bool bCreateFee = true;
			IFeeType oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);
			if (oFeeType != null)
			{
				oFeeType.FeeTypeKey = nFeeTypeKey;
				oResult = oFeeType.LoadByKey();
				//when fee type exists, and has been setup either for inspection(FeeTypeType.AtCost_Inspection)
				//OR for review(FeeTypeType.AtCost_Review)
				if (oResult.IsSuccess &&  (oFeeType.UsedFor == TypeOfUse)) 
				{
					// Without a condition formula (key 1 or less) the fee is always created. A
					// formula result that is null or not exactly bool also leaves bCreateFee true;
					// a failed invoke makes oResult a failure, which stops creation at the next
					// success check.
					if (oFeeType.AddOnConditionFormula.HandlerKey > 1)
					{
						object retVal;
						oResult = ServerApplication.InvokeSpecificEvent(oFeeType.AddOnConditionFormula.HandlerKey, this.UserInfo, out retVal, new object[] { oBldg });
						if (oResult.IsSuccess && retVal != null)
						{
							if (retVal.GetType() == typeof(bool))
							{
								bCreateFee = (bool)retVal;
							}
						}
					}
					if (bCreateFee == true)
					{
						IFee oNewFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
						if (oNewFee != null)
						{
							oNewFee.CDRProductFamily = CDRProductFamily.Building;
							oResult += oNewFee.SetFeeTypeVersion(oFeeType.FeeLibraryType, this);
							// A fee type version that reports no data stops creation even though
							// the result counts as success.
							if (oResult.IsSuccess && !oResult.IsNoDataFound)
							{
								oNewFee.Application = oBldg.Application;
								oNewFee.IsComputerGenerated = true;
								oNewFee.FeeType = oFeeType.FeeTypeKey;
								oNewFee.FeeCode = oFeeType.FeeCode;
								oNewFee.FeeDescription = oFeeType.FeeDescription;
								oNewFee.AppliedBy = UserInfo.Employee;
								oNewFee.AppliedDateTime = ServerApplication.GetDateNow();
								oNewFee.BudgetNumber = oFeeType.DestinationBudgetNumber;
								oNewFee.Bill = 1;
								oNewFee.IsBillLiened = false;
								oNewFee.PaymentOrder = oFeeType.PaymentOrder;
								oNewFee.PenaltyRun.BillGenerationRunNumber = 1;
								oNewFee.PenaltyAssociatedFee.ApplicationFeeKey = 1;
								oNewFee.PenaltyReverseRun.BillGenerationRunNumber = 1;
								oNewFee.IsRefundable = oFeeType.IsRefundable;
								// New at-cost fees start in NoBill status with quantity 0.
								oNewFee.FeeStatus = FeeStatus.NoBill;
								oNewFee.SourceBudgetNumber = oFeeType.SourceBudgetNumber;
								oNewFee.IsWaivable = oFeeType.IsWaivable;
								oNewFee.Quantity = 0;
								oNewFee.Value = (decimal)(double)oFeeType.Value;
								oNewFee.InitialDepositFee = oDepFee;

								// The quantity goes through a local double because a property
								// cannot be passed by ref.
								double dQuantity = oNewFee.Quantity;
								oResult += this.CalculateAtCostFeeQuantity(ref dQuantity, oFeeType, TypeOfUse, oAtCostFees);
								oNewFee.Quantity = dQuantity;

								if (oResult.IsSuccess)
								{
									decimal dValue = 0.0M;
									// The value copied from the fee type above is replaced by the
									// calculated value, which is 0 for types that are neither
									// Event nor Fixed.
									oResult += CalculateAtCostFeeValue(out dValue, oFeeType, TypeOfUse, oAtCostFees);
									oNewFee.Value = dValue;
									if (oResult.IsSuccess)
									{
										oResult += oNewFee.CalculateTotalAmount(true);
									}
									// A zero quantity or zero total saves nothing and still
									// returns success; for example quantity 0 with any value skips
									// the transaction.
									if (oResult.IsSuccess && oNewFee.Quantity !=0 && oNewFee.TotalAmount != 0)
									{
										// Each fee gets its own transaction, so it is committed or
										// rolled back on its own.
										oResult = this.BeginTransaction("BldgAddAtCostFee");
										if (oResult.IsSuccess)
										{
											try
											{
												oResult += oNewFee.Add();
												// Last activity is only touched for an application
												// with a key above 1.
												if (oResult.IsSuccess && oBldg.BuildingApplicationKey > 1)
												{
													oResult += oBldg.UpdateLastActivityForApplication();
												}
												if (oResult.IsSuccess)
												{
													oResult += this.CommitTransaction("BldgAddAtCostFee");
												}
												else
												{
													oResult += this.RollBackTransaction("BldgAddAtCostFee");
												}
											}
											catch (Exception exc)
											{
												oResult += this.RollBackTransaction("BldgAddAtCostFee");
												// On an exception the rollback result and an error
												// carrying the exception message are both added to
												// the returned result.
												oResult += new Result(2751995L, ResultSeverity.Error,
													"An error occurs when creating fee for this application. " + exc.Message, exc);
											}
										}
									}
								}

							}//if no error when assigning setFeeTypeVersion
						}//if Fee component != null
					}//IF bCreateFee is true
				}//IF oFeeType.LoadByKey succeeds and feetype type is AtCost_Inspection or AtCost_Review
			}//IF oFeeType != null
			return oResult;
		}

		
		/// <summary>
		/// Link the Initial Deposit Fee to the appropriate child fees
		/// </summary>
		private Result LinkFeesToDepositAccount()
		{
			// Pairs each deposit fee from GetInitialDepositFees with every application fee whose
			// fee type is not of Initial class and whose initial deposit fee type key equals the
			// deposit's fee type key. For example, a deposit whose fee type key is 40 is linked to
			// every such fee whose fee type names 40 as its initial deposit type.
			Result oRetVal = Result.Success;
			IFeeCollection colFeeCol = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, this.UserInfo);
            if (colFeeCol != null)
            {
                // The out argument replaces the collection created above; an empty or null result
                // returns without changes.
                oRetVal = GetInitialDepositFees(out colFeeCol, false, false);
                if (oRetVal.IsSuccess && colFeeCol != null && colFeeCol.Count > 0)
                {
                    //Loop through the deposits that were just created.
                    foreach (IFee f in colFeeCol)
                    {
                        //Go through the fee list for this application
                        foreach (IFee af in this.Application.Fees)
                        {
                            IFeeType oFt = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);
                            if (oFt != null)
                            {
                                oFt.FeeTypeKey = af.FeeType;
                                // A failed load is kept in oRetVal, so this and every later fee
                                // are skipped and the failure is returned.
                                oRetVal += oFt.LoadByKey();
                                if (oRetVal.IsSuccess && oFt.FeeClass != ApplicationFeeType.Initial &&
                                    oFt.InitialDepositFeeLibraryType.FeeTypeKey ==
                                    f.FeeTypeVersion.FeeType.FeeTypeKey)
                                {
                                    // The fee is loaded before its deposit key is set, so the
                                    // update is made on top of that load; this assignment also
                                    // replaces the accumulated result.
                                    oRetVal = af.LoadByKey();
                                    if (oRetVal.IsSuccess)
                                    {
                                        // Each linked fee is updated in its own transaction on the
                                        // fee itself, so earlier links stay committed when a later
                                        // one fails.
                                        oRetVal = af.BeginTransaction("LinkDepositFees");
                                        if (oRetVal.IsSuccess)
                                        {
                                            try
                                            {
                                                af.InitialDepositFee.ApplicationFeeKey = f.ApplicationFeeKey;
                                                //Save the affected Fee record
                                                oRetVal = af.Update();
                                                if (oRetVal.IsSuccess)
                                                {
                                                    oRetVal = af.CommitTransaction("LinkDepositFees");
                                                }
                                                else
                                                {
                                                    oRetVal = af.RollBackTransaction("LinkDepositFees");
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // The rollback result is added after the error, so
                                                // both are returned.
                                                oRetVal = new Result(2751991L, ResultSeverity.Error,
                                                    "Fee related error", ex);
                                                oRetVal += af.RollBackTransaction("LinkDepositFees");
                                            }
                                        }
                                        if (!oRetVal.IsSuccess)
                                        {
                                            // This break leaves only the inner loop over
                                            // application fees. The next deposit's fees are
                                            // skipped, as their loads add to this failure.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
			return oRetVal;
		}

        #endregion Protected methods

        #region public methods

        /// <summary>
        /// Reloads this building application, stamps its last activity time and delegates the
        /// refund to the parent application, all inside one RefundDeposit transaction; oRefund is
        /// passed through by ref to Application.RefundDeposits.
        /// </summary>
        public Result RefundDeposits(System.Collections.ArrayList SelectedDeposits, ref System.Collections.ArrayList oRefund, IApplicant objApplicant, IFeeTransaction objFeeTrans, ISupervisorApproval objApproval)
		{
			Result oResult = Result.Success;

			if (oResult.IsSuccess)
			{
				oResult = this.BeginTransaction("RefundDeposit");
				if (oResult.IsSuccess)
				{
					try
					{
						// The reload comes before the timestamp so UpdateInternal writes the
						// loaded data plus the new activity time.
						oResult = LoadByKey();
						if (oResult.IsSuccess)
						{
							LastActivityDateTime = Core.ServerApplication.GetDateNow();
							oResult = base.UpdateInternal();
						}
						if (oResult.IsSuccess)
						{
							oResult = Application.RefundDeposits(SelectedDeposits, ref oRefund, objApplicant, objFeeTrans, objApproval);
						}
						if (oResult.IsSuccess)
						{
							// The commit result is added to oResult, so a failed commit is
							// returned as a failure.
							oResult += this.CommitTransaction("RefundDeposit");
						}
						else
						{
							oResult += this.RollBackTransaction("RefundDeposit");
						}
					}
					catch (Exception ex)
					{
						// An exception replaces any earlier result with error 2751991 carrying the
						// exception message, then adds the rollback result.
						oResult = new Result(2751991L, ResultSeverity.Error, "Fee related error. " + ex.Message, ex);
						oResult += this.RollBackTransaction("RefundDeposit");
					}
				}
			}
			return oResult;
		}

        /// <summary>
        /// Applies the payments in PaymentsList, keyed dictionary entries whose values are payment
        /// components, and pays SelectedFeesList from them. The path depends on the CDR Billing
        /// license; both paths end in ProcessNextState when all steps succeed.
        /// </summary>
        public Result ApplyRegularPayments(IApplicant oAppl, ComponentList PaymentsList, ComponentList SelectedFeesList, ISupervisorApproval oApproval)
        {
            Result oResult = Result.Success;
            ComponentList NewPaymentsList = new ComponentList(this.UserInfo);
            // The Building template setup supplies the cash budget code and the automatic
            // confirmation switch used in the unlicensed path.
            ITemplateSetup TS = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, this.UserInfo);
            if (TS != null)
            {
                TS.PrimaryKey = CDRProductFamily.Building;
                oResult = TS.LoadByKey();
            }
            // The applicant is reloaded only when its key is above 1; its Contact is then set on
            // the payments.
            if (oResult.IsSuccess && oAppl.ApplicantKey > 1)
            {
                oResult = oAppl.LoadByKey();
            }
            if (oResult.IsSuccess)
            {
                if (this.UserInfo.HasPurchasedServerLicense("CDR Billing"))
                {
                    oResult += Application.ApplyRegularPaymentsBilling(PaymentsList, SelectedFeesList, oAppl.Contact);

                    if (oResult.IsSuccess)
                    {
                        CDRConfig conf = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
                        if (conf != null)
                        {
                            conf.PayWithEscrowRequiresApproval(Application.CDRProductFamily);
                        }
                        foreach (System.Collections.DictionaryEntry de in PaymentsList)
                        {
                            IPayment p = (IPayment)ServerApplication.NewComponent("Welririx.Billing.Payment", null, UserInfo);
                            if (p != null)
                            {
                                p = (IPayment)(de.Value);

                                // The method check is case-insensitive through ToUpper. An
                                // approval is recorded only for escrow payments where an approval
                                // object with a supervisor key above 1 is given, the escrow
                                // balance is below its minimum and the CDR configuration requires
                                // approval for this product family.
                                if (p != null && p.Method.ToUpper().Equals("ESCROW") && oApproval != null
                                    && oApproval.Supervisor.UserKey > 1
                                    && p.EscrowAccount.AccountBalance < p.EscrowAccount.MinimumAccountBalanceValue
                                    && conf != null
                                    && conf.PayWithEscrowRequiresApproval(Application.CDRProductFamily))
                                {
                                    oApproval.BuildingApplication.BuildingApplicationKey = this.BuildingApplicationKey;
                                    oApproval.ApprovalType = SupervisorOverType.EscrowAccountBalanceMinimum;
                                    oApproval.BillingPayment.PaymentKey = p.PaymentKey;
                                    oResult += oApproval.Add();
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without the billing license each fee payment is completed and saved here,
                    // and the saved ones are collected for PayFees.
                    foreach (System.Collections.DictionaryEntry cde in PaymentsList)
                    {
                        int TransactionNumberHolder = 0;

                        IFeePayment oPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);
                        if (oPayment != null)
                        {
                            oPayment = (IFeePayment)cde.Value;
                            if (oPayment != null)
                            {
                                // A payment still holding the default date is dated now.
                                if (oPayment.PaymentDateTime == NullDefault.DateTimeDefault)
                                {
                                    oPayment.PaymentDateTime = ServerApplication.GetDateNow();
                                }
                                oPayment.Application.ApplicationKey = this.Application.ApplicationKey;

                                // Escrow payments keep their own source budget; all others take
                                // the template's cash budget code.
                                if (oPayment.PaymentMethod != ApplicationPaymentMethod.Escrow)
                                {
                                    oPayment.SourceBudgetNumber.Code = TS.CashBudgetNumber.Code;
                                }

                                oPayment.PaymentStatus = PaymentStatus.CashTaken;
                                //user can choose immediate confirmation
                                if (TS.IsAutomaticConfirmationOn || oPayment.PaymentMethod == ApplicationPaymentMethod.Escrow)
                                {
                                    oPayment.AmountConfirmed = oPayment.PaymentAmount;
                                    oPayment.PaymentStatus = PaymentStatus.Confirmed;
                                    oPayment.ConfirmationDateTime = ServerApplication.GetDateNow();
                                }

                                if (oPayment.PaymentMethod == ApplicationPaymentMethod.Escrow)
                                {
                                    // An escrow payment first records a debit on its escrow
                                    // account; its transaction number is stored on the payment,
                                    // while other methods store 0.
                                    IEscrowTransaction oTransaction = (IEscrowTransaction)ServerApplication.NewComponent(
                                        "Welririx.Resources.EscrowTransaction", null, UserInfo);
                                    if (oTransaction != null)
                                    {
                                        oTransaction.TransactionAmount = oPayment.PaymentAmount;
                                        // TakenBy is read here before it is set to the current
                                        // employee below, so the debit carries the value the
                                        // payment arrived with.
                                        oTransaction.TransactionBy = oPayment.TakenBy;
                                        oTransaction.TransactionType = EscrowTransactionType.Debit;
                                        oTransaction.TransactionDateTime = oPayment.PaymentDateTime;
                                        oTransaction.Comments = oPayment.Comments;
                                        oTransaction.EscrowAccount = oPayment.EscrowAccount;
                                        oResult += oTransaction.AddTransaction();
                                        if (oResult.IsSuccess)
                                        {
                                            TransactionNumberHolder = oTransaction.TransactionNumber;
                                        }
                                    }
                                }
                                if (oResult.IsSuccess)
                                {
                                    oPayment.Contact = oAppl.Contact;
                                    oPayment.TakenBy = UserInfo.Employee;
                                    oPayment.EscrowTransaction.TransactionNumber = TransactionNumberHolder;
                                    oResult += oPayment.Add();
                                }
                                // Only payments that received a key above 1 are collected, keyed
                                // by that key as a string.
                                if (oResult.IsSuccess && oPayment.PaymentKey > 1)
                                {
                                    NewPaymentsList.Add(oPayment, oPayment.PaymentKey.ToString());

                                    CDRConfig conf = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
                                    // Unlike the licensed path, no balance check is made here: a
                                    // saved escrow payment gets an approval whenever the approval
                                    // object, supervisor and configuration conditions hold.
                                    if (oPayment.PaymentMethod == ApplicationPaymentMethod.Escrow
                                        && oApproval != null
                                        && oApproval.Supervisor.UserKey > 1
                                        && conf != null
                                        && conf.PayWithEscrowRequiresApproval(Application.CDRProductFamily))
                                    {
                                        //for now hardcode
                                        oApproval.ApprovalType = SupervisorOverType.EscrowAccountBalanceMinimum;
                                        oApproval.FeePayment.PaymentKey = oPayment.PaymentKey;
                                        oResult += oApproval.Add();
                                    }
                                }
                            }
                        }
                    }//foreach applicantpayment

                    // Fees are paid from the newly saved payments only, and only when some fees
                    // were selected.
                    if (oResult.IsSuccess && SelectedFeesList.Count > 0)
                    {
                        oResult += this.PayFees(ref SelectedFeesList, ref NewPaymentsList);
                    }
                }


                if (oResult.IsSuccess)
                {
                    // The process state advances only after all payment steps succeed, on either
                    // path.
                    oResult += ProcessNextState();
                }
            }
            return oResult;
        }//Apply Regular

		/// <summary>
		/// Sets the status, saves the application and adds a status log entry with the new status,
		/// process state, current employee and time, all in one UpdateApplicationStatus
		/// transaction.
		/// </summary>
		[Obsolete("This method has been deprecated, IStatusCode is no longer used for application status")]
        public Result UpdateApplicationStatus(IStatusCode ApplStatus, IStatusLog objStatusLog)
		{
			Result oResult = Result.Success;

			oResult = this.BeginTransaction("UpdateApplicationStatus");
			if (oResult.IsSuccess)
			{
				try
				{
                    BuildingApplicationStatus = ApplStatus;

                    oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						objStatusLog.BuildingApplication.BuildingApplicationKey = BuildingApplicationKey;
						objStatusLog.IsComputerGenerated = false;
						objStatusLog.BuildingApplicationStatus = BuildingApplicationStatus;
                        objStatusLog.ProcessState = this.ProcessState;
						objStatusLog.StatusBy = UserInfo.Employee;
						objStatusLog.StatusDateTime = Core.ServerApplication.GetDateNow();
						oResult = objStatusLog.Add();
					}

					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction("UpdateApplicationStatus");
					}
					else
					{
						oResult += this.RollBackTransaction("UpdateApplicationStatus");
					}
				}
				catch (Exception ex)
				{
					// An exception adds error 2751998 with the exception message to the existing
					// result, followed by the rollback result.
					oResult += new Result(2751998L, ResultSeverity.Error, ex.Message, ex);
					oResult += this.RollBackTransaction("UpdateApplicationStatus");
				}
			}
			return oResult;
		}
		#endregion
    }
}
