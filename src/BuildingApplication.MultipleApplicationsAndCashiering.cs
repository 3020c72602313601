/*
 * Applies batch changes to several building applications, adds and removes applicants, sums and
 * deletes building models, posts cashiering payments and finds unpaid fees the user may pay. The
 * batch methods treat this instance's own properties as a template. Each creates one worker
 * application component and reuses it for every key in the caller's list, setting the key and
 * reloading before acting. AddApplicant runs CheckBeforeAddOrUpdateApplicant inside its own
 * "AddBldgApplicant" transaction, and the applicant batch calls AddApplicant on the worker for
 * each key. PostCashieringPayments records payments in one transaction, then calls
 * PayFeesFromCashiering, which raises the Before/After agency events around a nested
 * "PayFeesFrCashiering" transaction.
 */
using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.ConfigurationNew.Derived.CDR;
using Welririx.Cashiering;
using Welririx.CDR;
using Welririx.CDR.Building;
using Welririx.Resources;
using Welririx.CDR.Project;

namespace Welririx.CDR.Building
{
	public partial class BuildingApplication : Welririx.CDR.Building.BuildingApplicationBase, IBuildingApplication, IFeeRecalc
	{
		#region Additional Operations

		/// <summary>
		/// Copies every non-blank or non-zero template value from this instance onto each listed
		/// application and validates its code combination. Valid applications are updated; the keys
		/// of invalid ones replace the caller's list. Once objResult fails, the remaining keys are
		/// still iterated but skipped.
		/// </summary>
		public Result UpdateMultipleApplications(ref ArrayList oApplList)
		{
			Result objResult = Result.Success;
			// One worker is shared by all keys, so every iteration must set BuildingApplicationKey
			// and call LoadByKey before touching any field.
			IBuildingApplication oBuildingApplication = (IBuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", this, UserInfo);

			if(oApplList != null && oBuildingApplication != null && objResult.IsSuccess)
			{
				try
				{
					ArrayList collAppList = new System.Collections.ArrayList();
                    bool bValidationRes = true;
					// Keys must be boxed ints. Any other type makes the cast throw, and the catch
					// below turns the whole call into error 2751998 and leaves the caller's list
					// unchanged.
					foreach (object key in oApplList) 
					{
						if(objResult.IsSuccess)
						{
							oBuildingApplication.BuildingApplicationKey = (int)key;

							objResult = oBuildingApplication.LoadByKey();
							
							if (objResult.IsSuccess)
							{
								// Blank or whitespace codes mean "leave as loaded", so the batch
								// cannot clear a code.
								if(WorkType.Code != null && WorkType.Code.Trim().Length > 0)
								{
									oBuildingApplication.WorkType.Code = WorkType.Code;
								}

                                if ( OccupancyType.Code != null && OccupancyType.Code.Trim().Length > 0 )
								{
									oBuildingApplication.OccupancyType.Code = OccupancyType.Code;
								}

								if(Priority.Code != null && Priority.Code.Trim().Length > 0)
								{
									oBuildingApplication.Priority.Code = Priority.Code;
								}

								if (ApplicationName != null && ApplicationName.Trim().Length > 0)
								{
									oBuildingApplication.ApplicationName = ApplicationName;
								}
						
								if(Comments != null && Comments.Trim().Length > 0)
								{
                                    // Comments are appended after a space rather than replaced,
                                    // e.g. loaded "Plan A" plus template "rev 2" gives "Plan A rev
                                    // 2".
                                    oBuildingApplication.Comments = oBuildingApplication.Comments + " " + Comments;
								}
						
								// A zero in the template means "unchanged", so these numeric
								// fields cannot be set to zero through this batch.
								if(BuildingArea != 0)
								{
									oBuildingApplication.BuildingArea = BuildingArea;
								}

								if(NumberOfPlans != 0)
								{
									oBuildingApplication.NumberOfPlans = NumberOfPlans;
								}

								if(NumberOfPages != 0)
								{
									oBuildingApplication.NumberOfPages = NumberOfPages;
								}

								// Year 1 is DateTime.MinValue, the unset default, so only a real
								// date overwrites the loaded one.
								if (TemporaryCOOIssuedDateTime.Year > 1)
								{
									oBuildingApplication.TemporaryCOOIssuedDateTime = TemporaryCOOIssuedDateTime;
								}

								if (ExpireDateTime.Year > 1)
								{
									oBuildingApplication.ExpireDateTime = ExpireDateTime;
								}

								// A decimal zero is treated as unset, the same as the numeric
								// fields above.
								if (DeclaredValuation != 0.00m)
								{
									oBuildingApplication.DeclaredValuation = DeclaredValuation;
								}

								if (CalculatedValuation != 0.00m)
								{
									oBuildingApplication.CalculatedValuation = CalculatedValuation;
								}

								if (ActualValuation != 0.00m) 
								{
									oBuildingApplication.ActualValuation = ActualValuation;
								}

                                // Reset for each application so that a failed check on one key
                                // does not mark the next key invalid.
                                bValidationRes = true;

                                // A non-blank work type must be an allowed filter code for the
                                // application's type.
                                if (oBuildingApplication.WorkType.Code.Trim() != "" && ( ! CDRUtils.ValidateFilterCode(CDRProductFamily.Building, CDRFilterCodeGroupType.ApplicationType, oBuildingApplication.ApplicationType.ApplicationType, oBuildingApplication.WorkType.Code, UserInfo)))
                                {
                                    bValidationRes = false;
                                }
                                // The occupancy check depends on what else is set. With both work
                                // type and application type it checks the triple. With only a work
                                // type it checks the work/occupancy pair. With no work type it
                                // checks the application-type/occupancy pair.
                                if (oBuildingApplication.OccupancyType.Code.Trim() != "" )
                                {
                                    if (oBuildingApplication.WorkType.Code.Trim() != "")
                                    {
                                        if (oBuildingApplication.ApplicationType.ApplicationType.Trim() != "")
                                        {
                                            if (!CDRUtils.ValidateAppTypeWorkTypeOccTypeFilterCode(CDRProductFamily.Building, oBuildingApplication.ApplicationType.ApplicationType, oBuildingApplication.WorkType.Code, oBuildingApplication.OccupancyType.Code, UserInfo))
                                            {
                                                bValidationRes = false;
                                            }
                                        }
                                        else if (!CDRUtils.ValidateFilterCode(CDRProductFamily.Building, CDRFilterCodeGroupType.WorkTypeOccupancyType, oBuildingApplication.WorkType.Code, oBuildingApplication.OccupancyType.Code, UserInfo))
                                        {
                                            bValidationRes = false;
                                        }
                                    }
                                    else if (!CDRUtils.ValidateFilterCode(CDRProductFamily.Building, CDRFilterCodeGroupType.ApplicationTypeOccupancyType, oBuildingApplication.ApplicationType.ApplicationType, oBuildingApplication.OccupancyType.Code, UserInfo))
                                    {
                                        bValidationRes = false;
                                    }
                                }

                                // Only valid applications are written. An update failure turns
                                // objResult to failure, and the IsSuccess guard above then skips
                                // every later key.
                                if (bValidationRes)
                                {
                                    objResult += oBuildingApplication.UpdateApplication();
                                }
                                else
                                {
                                    //collect invalid applications to return to the caller
                                    if (collAppList.IndexOf(oBuildingApplication.BuildingApplicationKey) == -1)
                                    {
                                        collAppList.Add(oBuildingApplication.BuildingApplicationKey);
                                    }
                                }
							}
						}
					}
					// The caller gets back only the invalid keys. For example, input [10, 11, 12]
					// where 11 fails validation returns [11]. Keys after an update failure are
					// never validated, so they are absent too.
					oApplList = collAppList;
				}
				catch(Exception ex)
				{
					// The exception result replaces anything accumulated so far.
					objResult = new Result(2751998L,ResultSeverity.Error,ex.Message,ex);
				}
			}

			return objResult;
		}


		/// <summary>
		/// Adds the same applicant to every listed application through AddApplicant with the
		/// duplicate check on. When bAddNew is false, nothing is done and Success is returned.
		/// </summary>
		public Result UpdateApplicantsForMultipleApplications(ArrayList oApplList, IApplicant oApplicant, bool bAddNew)
		{
			Result objResult = Result.Success;
			IBuildingApplication oBuildingApplication = (IBuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", this, UserInfo);

			if(oApplList != null && oBuildingApplication != null && oApplicant != null && objResult.IsSuccess)
			{
				try
				{
					foreach (object key in oApplList) 
					{
						if(objResult.IsSuccess)
						{
							// No LoadByKey here, because AddApplicant loads the application itself
							// when the key is above 1.
							oBuildingApplication.BuildingApplicationKey = (int)key;

							if (bAddNew)
							{
								objResult += oBuildingApplication.AddApplicant(oApplicant, true);
							}
						}
					}
				}
				catch(Exception ex)
				{
					// Unlike the other batch methods, the exception is appended to the accumulated
					// result instead of replacing it.
					objResult += new Result(2751998L, ResultSeverity.Error, ex.Message, ex);
				}
			}

			return objResult;
		}


		/// <summary>
		/// Removes the matching applicant from each listed application. With the "CDR Billing"
		/// license, a primary applicant is refused outright with an Information result, and no
		/// application is touched.
		/// </summary>
		public Result RemoveApplicantsForMultipleApplications(ArrayList oApplList, IApplicant oApplicant)
		{
			Result objResult = Result.Success;
			IBuildingApplication oBuildingApplication = (IBuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", this, UserInfo);

			if(oApplList != null && oBuildingApplication != null && oApplicant != null)
			{
				//check whether the primary applicant is to be deleted

				if (UserInfo.HasPurchasedServerLicense("CDR Billing") && oApplicant.IsPrimaryApplicant)
				{
                    // Default English text, passed by ref so LoadLocalString can replace it with
                    // the localized resource.
                    string sMessage = "The primary applicant cannot be deleted";
					// retieve the string resource
					LoadLocalString(ref sMessage,"CannotDeletePrimaryApplicantWarning");
					// add the warning to the result
					objResult += new Result(2751986L, ResultSeverity.Information, sMessage);
				}
				else
				{
					if (objResult.IsSuccess)
					{
						try
						{
							foreach (object key in oApplList) 
							{
								oBuildingApplication.BuildingApplicationKey = (int)key;
                        
								// Results accumulate with +=, so after the first failure later
								// applications are still loaded but none is deleted.
								objResult += oBuildingApplication.LoadByKey();

								if(objResult.IsSuccess)
								{
									//lookup the applicant in the BldgApp
									IApplicant oFoundApplicant = (IApplicant)ServerApplication.NewComponent("Welririx.CDR.Building.Applicant", UserInfo);

									if(oFoundApplicant != null)
									{
										// GetDuplicateApplicant sets oFoundApplicant through its
										// out parameter. A key above 1 is the code's test for a
										// matching applicant existing on this application.
										objResult += oBuildingApplication.Applicants.GetDuplicateApplicant(oApplicant, out oFoundApplicant);
										
										if(oFoundApplicant.ApplicantKey > 1)
										{
											objResult += oFoundApplicant.DeleteApplicant();
										}
									}
								}
							}
						}
						catch(Exception ex)
						{
							objResult += new Result(2751998L, ResultSeverity.Error, ex.Message, ex);
						}
					}
				}
			}

			return objResult;
		}


		/// <summary>
		/// Sets status, and optionally process state, on each listed application from this
		/// instance's values. With bStatusOnly, only UpdateApplicationStatus runs with the status
		/// log. Otherwise non-empty codes are copied and UpdateProcessState writes them.
		/// </summary>
		public Result UpdateStatusMilestoneForMultipleApplications(ArrayList oApplList, IStatusLog oStatusLog, bool bStatusOnly)
		{
			Result objResult = Result.Success;
			IBuildingApplication oBuildingApplication = (IBuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", this, UserInfo);

			if(oApplList != null && oBuildingApplication != null && objResult.IsSuccess)
			{
				try
				{
					foreach (object key in oApplList) 
					{
						if(objResult.IsSuccess)
						{
							string sValue = "";
							LoadLocalString(ref sValue, "None");
							oBuildingApplication.BuildingApplicationKey = (int)key;

							objResult = oBuildingApplication.LoadByKey();
							
							if(objResult.IsSuccess)
							{
								//update status and process state for each record retrieved

								if(bStatusOnly)
								{
									// An empty status code means no status change, so in
									// status-only mode that application is left as loaded.
									if(BuildingApplicationStatus.Code.Length > 0)
									{
										objResult += oBuildingApplication.UpdateApplicationStatus(BuildingApplicationStatus, oStatusLog); 
									}
								}
								else
								{
									if(BuildingApplicationStatus.Code.Length > 0)
									{
										oBuildingApplication.BuildingApplicationStatus = BuildingApplicationStatus;
									}

									if(ProcessState.Code.Length > 0)
									{
										oBuildingApplication.ProcessState = ProcessState;
									}

									// Plain assignment, so this call's result decides whether the
									// loop goes on to the next key.
									objResult = oBuildingApplication.UpdateProcessState(oStatusLog);
								}
							}
							
						}
					}
				}
				catch(Exception ex)
				{
					objResult = new Result(2751998L, ResultSeverity.Error, ex.Message, ex);
				}
			}

			return objResult;
		}

		/// <summary>
		/// Loads this application by key, or by number when the key is 1 or less. It then adds the
		/// applicant in an "AddBldgApplicant" transaction and, after commit, tries contractor
		/// license auto-fill and the next process state. Failures of those two steps are reported
		/// as text, not as failure.
		/// </summary>
		public Result AddApplicant(IApplicant oAppl, bool bCheckFirst)
		{
			Result objResult = Result.Success;

			// Set before loading; it is set again after loading because LoadByID may supply the
			// key.
			oAppl.BuildingApplication.BuildingApplicationKey = this.BuildingApplicationKey;
			if(BuildingApplicationKey > 1) 
			{
				objResult = LoadByKey();
			} 
			else if(ApplicationNumber.Length > 0) 
			{
				objResult = LoadByID();
			}

            if (objResult.IsSuccess) 
			{
			    // When loading fails, no transaction is begun and the load result is returned
			    // unchanged.
			    objResult = BeginTransaction("AddBldgApplicant");
            }

			if(objResult.IsSuccess)
			{
				try
				{
					// Defaults to true so that with bCheckFirst false the applicant is added
					// without the duplicate or primary checks.
					bool bContinue = true;

					// this is so the method can be invoked WITHOUT checking first
					if (bCheckFirst)
						objResult = CheckBeforeAddOrUpdateApplicant(ref oAppl, out bContinue);

					// A duplicate found by the check sets bContinue false, which leads to the
					// rollback in the else branch with the check's Information result kept.
					if(objResult.IsSuccess && bContinue != false)
					{
                        string sAutofillStatus = "";

                        oAppl.BuildingApplication.BuildingApplicationKey = this.BuildingApplicationKey;

						if(objResult.IsSuccess)
						{
							objResult += oAppl.Add();
						}

                        //keep track of whether one of the operations failed so as to report back to the user
				        if((objResult.IsSuccess) && objResult.Severity != ResultSeverity.Warning && objResult.Severity != ResultSeverity.Critical)
				        {
					        objResult = CommitTransaction("AddBldgApplicant");
					        if(objResult.IsSuccess)
					        {
                                //try auto filling the license(s) on the contractors
                                Result tResult = Result.Success;
                                // Separate results keep auto-fill and next-state failures out of
                                // objResult once the add has committed.
                                tResult += AutoFillContractorLicenses(oAppl);
                                if (!tResult.IsSuccess)
                                {
                                    sAutofillStatus += "AutoFill";
                                }

                                Result aResult = Result.Success;
                                // The failed steps build a comma list, e.g. "AutoFill,NextState"
                                // when both fail.
                                aResult += ProcessNextState();                                   
                                if (!aResult.IsSuccess)
                                {
                                    if (sAutofillStatus.Length > 0)
                                    {
                                        sAutofillStatus += ",";
                                    }
                                    sAutofillStatus += "NextState";
                                }
					        }
				        }
						else
						{
							//rollback if the result errors out
							objResult += RollBackTransaction("AddBldgApplicant");
						}

						if(sAutofillStatus.Length > 0)
						{
							// The step list travels as the text of an Information result, 3510997,
							// so the caller sees the add succeeded but follow-up work did not.
							objResult += new Result(3510997L, ResultSeverity.Information, sAutofillStatus);
						}
					}
					else
					{
						objResult += RollBackTransaction("AddBldgApplicant");
					}
				}
				catch(Exception ex)
				{
					// The rollback result replaces objResult, and the exception's error is
					// appended after it.
					objResult = RollBackTransaction("AddBldgApplicant");
					objResult += new Result(3510997L, ResultSeverity.Error, ex.Message, ex);
				}
			}
			
			return objResult;
		}


		/// <summary>
		/// Stops the add with Information result 2751987 when a matching applicant already exists.
		/// When the new applicant is primary, it clears the flag on the current primary and updates
		/// that record. It runs after AddApplicant has begun its transaction and before the commit
		/// or rollback.
		/// </summary>
		private Result CheckBeforeAddOrUpdateApplicant(ref IApplicant oAPL, out bool bContinue)
		{
			Result objResult = Result.Success;

			bContinue = true;
			
			IApplicant oDupAPL;

			objResult += Applicants.GetDuplicateApplicant(oAPL, out oDupAPL);
			
			if(objResult.IsSuccess && oDupAPL.ApplicantKey > 1)
			{
				bContinue = false;
				
				objResult += new Result(2751987L, 
                        ResultSeverity.Information,
                        "Duplicate applicant found");
			}

			if (bContinue && objResult.IsSuccess && oAPL.IsPrimaryApplicant)
			{
				IApplicant oOldPrimaryApplicant;
				// The returned result is not checked. A null applicant or a key of 1 or less means
				// there is no current primary to demote.
				Applicants.GetPrimaryApplicant(out oOldPrimaryApplicant);
				if (objResult.IsSuccess && oOldPrimaryApplicant != null &&  oOldPrimaryApplicant.ApplicantKey > 1)
				{
					oOldPrimaryApplicant.IsPrimaryApplicant = false;
					objResult += oOldPrimaryApplicant.UpdateApplicant();
				}
			}
			
			return objResult;
		}

        /// <summary>
        /// Adds up Value of every characteristic whose title equals sCharacteristicName exactly,
        /// across models of the chosen kinds. Building models count only with bIncludeBaseModel and
        /// Option models only with bIncludeOptions. For example, a base model with "Area" 1200 and
        /// an option with "Area" 300 give 1500 with both flags true and 1200 with options off. No
        /// match returns 0.
        /// </summary>
        public double SumModelCharacteristicValues( string sCharacteristicName, bool bIncludeBaseModel, bool bIncludeOptions )
        {
            double dValue = 0;

            foreach ( IModel oModel in this.BuildingModels )
            {
                bool bIncludeSumming = false;

                if ( oModel.ProjectModel.ModelType == ModelType.Building && bIncludeBaseModel == true )
                {
                    bIncludeSumming = true;
                }
                else if ( oModel.ProjectModel.ModelType == ModelType.Option )
                {
                    if ( bIncludeOptions == true )
                    {
                        bIncludeSumming = true;
                    }
                }

                if ( bIncludeSumming )
                {
                    // loop over the characteristics
                    foreach ( IProjectModelCharacteristic oPMC in oModel.ProjectModel.ProjectModelCharacteristics )
                    {
                        // The == comparison is ordinal and case-sensitive, and several matching
                        // characteristics in one model all add.
                        if ( oPMC.ModelCharacteristicType.CharacteristicTitle == sCharacteristicName )
                        {
                            dValue += oPMC.Value;
                        }
                    }
                }
            }

            return dValue;
        }

        /// <summary>
        /// Deletes each building model in order and stops at the first failed Delete, adding
        /// Critical result 4580999. No transaction is opened here, so models deleted before the
        /// failure are not rolled back by this method.
        /// </summary>
        public Result DeleteModels()
        {
            Result res = Result.Success;

            // loop over models
            foreach ( IModel theModel in this.BuildingModels )
            {
                // delete model
                if ( theModel.Delete().HasFailed )
                {
                    res = res.Add(4580999L, ResultSeverity.Critical, "An error occurred during BLDGMODEL delete");
                    break;
                }
            }

            return res;
        }

		#endregion
        #region Cashiering specific

        /// <summary>
        /// Loads the Building template setup for its cash budget number and confirms each payment
        /// in PaymentsList. Escrow payments get an escrow transaction and, where configured, a
        /// supervisor approval. Each payment is then added, the selected fees are paid from the
        /// added payments, and everything commits in one "PostCashieringPayments" transaction
        /// before ProcessNextState runs.
        /// </summary>
        public Result PostCashieringPayments(IContact oContact, ComponentList PaymentsList, ComponentList SelectedFeesList, ISupervisorApproval oApproval)
        {
            Result oResult = Result.Success;
            // True while the transaction is open, so the catch rolls back only when commit has not
            // yet succeeded.
            bool bTransaction = false;
            ComponentList oFeePaymentNumbers = new ComponentList(base.UserInfo);

            // Get CDR Cashiering Configuration

            ITemplateSetup oTemplateSetup = (ITemplateSetup) ServerApplication.NewComponent("Welririx.CDR.TemplateSetup",null, base.UserInfo);
            if(oTemplateSetup != null)
            {
                oTemplateSetup.PrimaryKey = CDRProductFamily.Building;
                oResult = oTemplateSetup.LoadByKey();
            }

            // Pay transactions

            if (oResult.IsSuccess)
            {
                oResult = base.BeginTransaction("PostCashieringPayments");
            }
            if (oResult.IsSuccess)
            {
                bTransaction = true;
                try
                {
                    //post a Payment transaction for FeePayments
                    foreach(object key in PaymentsList)
                    {
                        int iEscrowTransactionNumber = 0;
                        IFeePayment oFeePayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment",null, base.UserInfo);
                        // Each list item must be a DictionaryEntry whose Value is the IFeePayment.
                        // Anything else throws, and the catch rolls the transaction back.
                        DictionaryEntry oEntry = (DictionaryEntry) key;
                        if(oFeePayment != null)
                        {
                            oFeePayment = (Welririx.CDR.IFeePayment)oEntry.Value;
                            if(oFeePayment != null)
                            {
                                oFeePayment.Application.ApplicationKey = Application.ApplicationKey;
                                oFeePayment.PaymentDateTime = ServerApplication.GetDateNow();
                                oFeePayment.SourceBudgetNumber.Code = oTemplateSetup.CashBudgetNumber.Code;
                                // Cashiering payments are confirmed at once for their full amount,
                                // with the confirmation time set from the server clock.
                                oFeePayment.AmountConfirmed = oFeePayment.PaymentAmount;
                                oFeePayment.PaymentStatus = PaymentStatus.Confirmed;
                                oFeePayment.ConfirmationDateTime = ServerApplication.GetDateNow();

                                //Add new escrow transaction if payment method is escrow
                                if(oFeePayment.PaymentMethod == ApplicationPaymentMethod.Escrow)
                                {
                                    // The escrow transaction is added before the payment so that
                                    // its number can be copied into the payment. The number stays
                                    // 0 when the method is not escrow or the escrow add fails.
                                    IEscrowTransaction oEscrowTransaction = (IEscrowTransaction)ServerApplication.NewComponent("Welririx.Resources.EscrowTransaction",null, base.UserInfo);
                                    if(oEscrowTransaction != null)
                                    {
                                        oEscrowTransaction.TransactionAmount = oFeePayment.PaymentAmount;
                                        oEscrowTransaction.TransactionBy = oFeePayment.TakenBy;
                                        oEscrowTransaction.TransactionType = EscrowTransactionType.Payment;
                                        oEscrowTransaction.TransactionDateTime = oFeePayment.PaymentDateTime;
                                        oEscrowTransaction.Comments = oFeePayment.Comments; 
                                        oEscrowTransaction.EscrowAccount = oFeePayment.EscrowAccount;

                                        oResult += oEscrowTransaction.AddTransaction();
                                        if(oResult.IsSuccess)
                                        {
                                            iEscrowTransactionNumber = oEscrowTransaction.TransactionNumber;
                                        }
                                    }
                                }

                                //add payment
                                oFeePayment.Contact = oContact;
                                oFeePayment.TakenBy = base.UserInfo.Employee;

                                //copy the escrow transaction number into the payment
                                oFeePayment.EscrowTransaction.TransactionNumber = iEscrowTransactionNumber;
                                // The loop does not check oResult between entries, so after a
                                // failure later payments are still processed; the failure then
                                // prevents commit and causes a rollback.
                                oResult += oFeePayment.Add();

                                // A PaymentKey above 1 shows the payment was stored. Only such
                                // payments are collected, keyed by the key's text, for paying fees
                                // below.
                                if(oResult.IsSuccess && oFeePayment.PaymentKey > 1)
                                {
                                    //fee payment/receive payment succeeded .. so continue on
                                    oFeePaymentNumbers.Add(oFeePayment, oFeePayment.PaymentKey.ToString());

                                    CDRConfig oCDRConfig = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");

                                    //Create Supervior Approval entry if payment method is escrow and PayWithEscrowRequiresApproval config is checked
                                    if(oFeePayment.PaymentMethod == ApplicationPaymentMethod.Escrow
                                        && oApproval != null && oApproval.Supervisor.UserKey > 1
                                        && oCDRConfig!=null && oCDRConfig.PayWithEscrowRequiresApproval(Application.CDRProductFamily))
                                    {
                                        // The approval is linked to this payment's key and typed
                                        // as a payment receipt. The config check is per product
                                        // family of the application.
                                        oApproval.ApprovalType = SupervisorOverType.PaymentReceipt;
                                        oApproval.FeePayment.PaymentKey = oFeePayment.PaymentKey;
                                        oResult += oApproval.Add();
                                    }
                                }										
                            }
                        }
                    }

                    // Fees are paid only when every step so far succeeded and at least one fee was
                    // selected.
                    if(oResult.IsSuccess && SelectedFeesList.Count > 0)
                    {
                        oResult += PayFeesFromCashiering(ref SelectedFeesList, ref oFeePaymentNumbers);
                    }

                    if(oResult.IsSuccess)
                    {
                        oResult += base.CommitTransaction("PostCashieringPayments");
                        if(oResult.IsSuccess)
                        {
                            bTransaction = false;
                            // ProcessNextState runs after the commit, so its failure is appended
                            // to the result while the payments stay committed.
                            oResult += ProcessNextState();
                        }
                    }
                    else
                    {
                        oResult += base.RollBackTransaction("PostCashieringPayments");
                    }
                }
                catch(Exception ex)
                {
                    // The exception result replaces the accumulated one before any rollback result
                    // is appended.
                    oResult = new Result(2751991L, ResultSeverity.Error, "Pay Fee related error. " + ex.Message, ex);
                    if(bTransaction)
                    {
                        oResult += base.RollBackTransaction("PostCashieringPayments");
                    }
                }
            }
			
            return oResult;
        }


        /// <summary>
        /// Raises "BeforePayFees" agency events and, if they succeed, pays the selected fees from
        /// the collected payments inside a "PayFeesFrCashiering" transaction. "AfterPayFees" is
        /// raised only after a successful commit. It is called while PostCashieringPayments already
        /// has its transaction open.
        /// </summary>
        private Result PayFeesFromCashiering(ref ComponentList collFeeList, ref ComponentList collFeePayments)
        {
            Result oResult = Result.Success;

            // Passed by ref to both event calls, so state set by Before handlers reaches After
            // handlers.
            Object objState = null;
        
            // execute the pre agency event
            oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforePayFees", UserInfo, ref objState, new object[] { this });

            // Execute pre pay fees event
            if(oResult.IsSuccess)
            {
                // Begun only when the Before events succeed; otherwise their failing result is
                // returned and no fees are paid.
                oResult = base.BeginTransaction("PayFeesFrCashiering");
                if(oResult.IsSuccess)
                {
                    try
                    {
                        decimal decOverpayment = 0.00m;
                        // The returned result is ignored, so decOverpayment stays 0.00 if the
                        // balance cannot be read.
                        Application.GetOverpaymentBalance(out decOverpayment, CDRProductFamily.Building);
                        // Plain assignment, so this result alone decides commit or rollback.
                        oResult = Application.PostCashieringPayments(ref collFeeList, ref collFeePayments, decOverpayment, CDRProductFamily.Building, this);

                        if(oResult.IsSuccess)
                        {
                            oResult = base.CommitTransaction("PayFeesFrCashiering");
                        }
                        else
                        {
                            oResult += base.RollBackTransaction("PayFeesFrCashiering");
                        }
                    }
                    catch(Exception ex)
                    {
                        oResult = new Result(2751991L, ResultSeverity.Error, "Fee related error. " + ex.Message, ex);
                        oResult += base.RollBackTransaction("PayFeesFrCashiering");
                    }
                }
            }

            // Post pay fees event
            if(oResult.IsSuccess)
            {
                // The After event runs only when payment and commit succeeded. Its plain
                // assignment replaces the earlier result.
                oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterPayFees", UserInfo, ref objState, new object[] { this });
            }

            return oResult;
        }
        #endregion
        #region IPaymentFeeCashieringControlable Members
        /// <summary>
        /// Finds the unpaid fees the user may pay. It selects Building applications matching
        /// ApplicationWheres under "CDR.Building" data rights and keeps those whose type and status
        /// grant the Pay Fees right. Fees with status "P" on those applications are then loaded,
        /// and each with a positive unpaid amount is added to UnpaidFees. FeeWheres is changed in
        /// place, so the caller's collection keeps the added conditions.
        /// </summary>
        public Result GetUnpaidFeesInterface(DBOperativeCollection ApplicationWheres, DBOperativeCollection FeeWheres, ref IFeeCollection UnpaidFees)
        {
            // Pay Fee From Global UI

            Result oResult = Result.Success;

            // Get ApplicationKeys with limited data rights
            // First build a DBOperativeCollection
            string sLimitedCDRProductFamily = "CDR.Building";
            DBOperativeCollection oAppWheres = new DBOperativeCollection();
            Welririx.Core.Data.CDBSchema oResultSchema = null;
            DataSource ds = new DataSource(); 
            SchemaLoader scLoader = ServerApplication.GetSchemaLoader(UserInfo.GetProvider());

            // The order of these three columns matters: the loop below reads key, type and status
            // by position as dr[0], dr[1] and dr[2].
            oAppWheres.Add(new IDOperativeByCommonID(sLimitedCDRProductFamily, "BuildingApplication.Application.ApplicationKey")); 
            oAppWheres.Add(new IDOperativeByCommonID(sLimitedCDRProductFamily, "BuildingApplication.ApplicationType.ApplicationType")); 
            oAppWheres.Add(new IDOperativeByCommonID(sLimitedCDRProductFamily, "BuildingApplication.BuildingApplicationStatus.Code")); 
			
            // Get application type list according to access right of building
            oResult += scLoader.GenerateSchemaByCommonID(sLimitedCDRProductFamily, "BuildingApplication", ref oResultSchema);

            // Merge dboperatives into schema

            Welririx.Cashiering.CashieringUtils oCashUtils = new Welririx.Cashiering.CashieringUtils(); 
            // Merges the caller's application conditions into the generated schema so the select
            // below can apply them.
            oResult += oCashUtils.GenerateDBOperativeCollectionSchema(sLimitedCDRProductFamily, oAppWheres, ApplicationWheres, null, scLoader, ref oResultSchema);
					
            // Init
            if(oResult.IsSuccess)
            {
                oResult += ds.Init(oResultSchema, UserInfo.GetProvider());
            }

            // Select
            DataSetPager pager = null;
            if(oResult.IsSuccess)
            {
                // pager stays null when any earlier step failed, and then no fees are returned.
                oResult += ds.Select_AsSingleTable(oAppWheres, ApplicationWheres, null, ref pager);
            }

            // Build application key list

            string sAKeys = string.Empty;
            // Builds a SQL list of permitted keys; for example, rows with keys 5, 7 and 9, where 7
            // lacks the right, give "(5,9)".
            if( pager != null && pager.Tables.Count > 0 && pager.Tables[0].Rows.Count > 0)
            {
                sAKeys = "(";
                string sComma = string.Empty;

                foreach( DataRow dr in pager.Tables[0].Rows )
                {
                    // Application key
                    int iApKey = Converter.CastToInt( dr[0] );

                    // Get variables
                    string sApType = dr[1].ToString();
                    // Both rights paths are built from the row's values, one from the application
                    // type and one from the status. Only rows with a key above 1 that HaveAccRight
                    // accepts are included.
                    string sAppliStatus = dr[2].ToString();
					
                    // Get rights
                    if(iApKey > 1 && UserInfo.HaveAccRight(@"CDR/Building/Application Types/" + sApType + @"/Application/View Application/View Fees/Pay Fees", "CDR/Building/Status Codes/Application/View Application/View Fees/Pay Fees/Status/"+sAppliStatus))
                    {
                        sAKeys += sComma + iApKey.ToString();
                        // The comma is set only after the first key is added, so it only appears
                        // between keys.
                        if( sComma == string.Empty )
                        {
                            sComma = ",";
                        }
                    }
                }
                sAKeys += ")";	
            }

            // Value is postted based on fee status
            // If pager no has rows, then sAKeys = empty and nothing will be returned
            FeeWheres.Add(new IDOperativeByCommonID("CDR", "Fee.FeeStatus", ComparisonOperator.Equals, "P"));

            // Get unpaid fee
            if( pager != null && pager.Tables.Count > 0 && pager.Tables[0].Rows.Count > 0 && sAKeys != "()")
            {
                // When no row passes the rights check, the list is "()" and the fee load is
                // skipped, leaving UnpaidFees unchanged. The free-form text begins with AND
                // because it is appended to the other fee conditions.
                FeeWheres.Add(new IDOpFreeForm("AND APFEE.APKEY IN " + sAKeys));

                IFeeCollection fc = Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.FeeCollection",UserInfo) as IFeeCollection;

                oResult += fc.Load(FeeWheres);

                foreach(IFee f in fc)
                {
                    // Only fees with a positive unpaid amount are added; fully paid fees and any
                    // with a zero or negative unpaid amount are excluded.
                    if(f.TotalUnpaidAmount > 0)
                    {
                        oResult += UnpaidFees.Add(f);
                    }
                }
            }
			
            return oResult;
        }
        #endregion
	}
}
