/*
 * Counts and reports the application's reviews that match a result code, a review type and a
 * relevance filter, removes its supervisor approvals, and adds fees to it. Three CheckReviewStatus
 * overloads walk the Reviews collection and count matching reviews; the reporting ones also append
 * one row per match to a caller-supplied DataTable. AddProcessStateFees queries the fee types tied
 * to a process state and passes each key to the protected AddFee. That AddFee threads a shared
 * FeeList and last calculation order through the loop, so fees computed earlier are passed into
 * later calculations. The public AddFee saves a single fee inside its own transaction and then
 * advances the application's process state.
 */
using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Attachments;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.BatchProcessing;
using Welririx.CDR;
using Welririx.Resources;
using Welririx.CDR.Building;

namespace Welririx.CDR.Building
{
    #region Class: BuildingApplication
    /// <summary>
    /// BuildingApplication is a business object that represents the root for all building applications.
    /// </summary>
    public partial class BuildingApplication : BuildingApplicationBase
    {
        /// <summary>
        /// Counts reviews in one of three modes chosen by the arguments, with a single space
        /// standing for a blank code; both strings must be non-null because their Length is read
        /// directly, and a null Reviews collection gives 0.
        /// </summary>
        public int CheckReviewStatus(string sReviewResult, string sReviewType, bool bCheckRelevantOnly)
        {
            #region local variables
            int nErrorCount = 0;
            Result objResult = Result.Success;
            #endregion local variables

            if ((Reviews != null) == true)
            {
                // Mode 1 applies when a real result code is given; otherwise the type argument
                // decides between mode 2 and mode 3.
                if (sReviewResult.Length > 0 && sReviewResult.CompareTo(" ") != 0)
                {
                    // If review result is not empty
                    foreach (IReview objReview in Reviews)
                    {
                        // Result codes match case-insensitively, so "appr" counts a review whose
                        // result is "APPR"; reviews with a blank result never match here.
                        if (objReview.ReviewResult.Code.CompareTo(" ") != 0 && objReview.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper())
                        {
                            if (!bCheckRelevantOnly || (bCheckRelevantOnly && objReview.IsRelevantReview))
                            {
                                // An empty type matches every review, but a type of " " is not
                                // treated as "any" here and only matches reviews whose type code
                                // is itself " ".
                                if (sReviewType.Length == 0 || (sReviewType.Length > 0 && sReviewType.ToUpper() == objReview.ReviewType.Code.ToUpper()))
                                {
                                    nErrorCount++;
                                } // if
                            } // if
                        } // if
                    } // foreach
                }
                else
                {
                    // Mode 2 counts reviews of the given type that still have no result, for
                    // example every "PLAN" review whose result code is " ".
                    if (sReviewType.Length > 0 && sReviewType.CompareTo(" ") != 0)
                    {
                        //If review type is not empty, get all the reviews with the given type
                        foreach (IReview objReview in Reviews)
                        {
                            if (!bCheckRelevantOnly || (bCheckRelevantOnly && objReview.IsRelevantReview))
                            {
                                if (sReviewType.ToUpper() == objReview.ReviewType.Code.ToUpper() && objReview.ReviewResult.Code.CompareTo(" ") == 0)
                                {
                                    nErrorCount++;
                                } // if
                            } // if
                        } // foreach
                    }
                    else
                    {
                        // Mode 3 counts reviews that have no result, or that have an empty or
                        // blank type code.
                        foreach (IReview objReview in Reviews)
                        {
                            // The relevance filter only governs the missing-result test; a review
                            // with an empty or blank type is counted even when it is not relevant.
                            if ((objReview.ReviewResult.Code.CompareTo(" ") == 0 && (!bCheckRelevantOnly || (bCheckRelevantOnly && objReview.IsRelevantReview))) ||
                                objReview.ReviewType.Code.Length == 0 ||
                                objReview.ReviewType.Code.CompareTo(" ") == 0
                                )
                            {
                                nErrorCount++;
                            } // if
                        } // foreach
                    } // if
                } // if
            } // if

            return nErrorCount;
        }

        /// <summary>
        /// Applies the same three modes and counts as the overload above, and also adds a row to
        /// dtStatus for every review it counts. dtStatus must already have at least seven columns,
        /// because each added row carries seven values.
        /// </summary>
        public int CheckReviewStatus(string sReviewResult, string sReviewType, bool bCheckRelevantOnly, ref DataTable dtStatus)
        {
            #region local variables
            int nErrorCount = 0;
            Result objResult = Result.Success;
            string sGCType = "Review";
            #endregion local variables

            if ((Reviews != null) == true)
            {
                if (sReviewResult.Length > 0 && sReviewResult.CompareTo(" ") != 0)
                {
                    // If review result is not empty
                    foreach (IReview objReview in Reviews)
                    {
                        // The label keeps a trailing space in modes 1 and 3 but not in mode 2.
                        string sCheckItem = "Review # " + objReview.ReviewKey.ToString() + " ";

                        if (objReview.ReviewResult.Code.CompareTo(" ") != 0 && objReview.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper())
                        {
                            if (!bCheckRelevantOnly || (bCheckRelevantOnly && objReview.IsRelevantReview))
                            {
                                if (sReviewType.Length == 0 || (sReviewType.Length > 0 && sReviewType.ToUpper() == objReview.ReviewType.Code.ToUpper()))
                                {
                                    nErrorCount++;
                                    // Row layout is status, a flag, label, result text as "code -
                                    // description", the "Review" type, the review key and the
                                    // review type's portal description.
                                    dtStatus.Rows.Add(new object[] { "Failed", "N", sCheckItem, objReview.ReviewResult.Code + " - " + objReview.ReviewResult.Description, sGCType, objReview.ReviewKey.ToString(), objReview.ReviewType.DynamicPORTALDescription.ToString() });
                                } // if
                            } // if
                        } // if
                    } // foreach
                }
                else
                {
                    if (sReviewType.Length > 0 && sReviewType.CompareTo(" ") != 0)
                    {
                        //If review type is not empty, get all the reviews with the given type
                        foreach (IReview objReview in Reviews)
                        {
                            string sCheckItem = "Review # " + objReview.ReviewKey.ToString();
                            // In mode 2 a counted review always lacks a result, so a fixed text is
                            // enough.
                            string sCheckItemResult = "No Result";

                            if (!bCheckRelevantOnly || (bCheckRelevantOnly && objReview.IsRelevantReview))
                            {
                                if (sReviewType.ToUpper() == objReview.ReviewType.Code.ToUpper() && objReview.ReviewResult.Code.CompareTo(" ") == 0)
                                {
                                    nErrorCount++;
                                    dtStatus.Rows.Add(new object[] { "Failed", "N", sCheckItem, sCheckItemResult, sGCType, objReview.ReviewKey.ToString(), objReview.ReviewType.DynamicPORTALDescription.ToString() });
                                } // if
                            } // if
                        } // foreach
                    }
                    else
                    {
                        foreach (IReview objReview in Reviews)
                        {
                            string sCheckItem = "Review # " + objReview.ReviewKey.ToString() + " ";

                            if ((objReview.ReviewResult.Code.CompareTo(" ") == 0 && (!bCheckRelevantOnly || (bCheckRelevantOnly && objReview.IsRelevantReview))) ||
                                objReview.ReviewType.Code.Length == 0 ||
                                objReview.ReviewType.Code.CompareTo(" ") == 0)
                            {
                                nErrorCount++;
                                string sCheckItemResult = "";
                                // A missing result takes precedence: a review with result " " and
                                // an empty type is reported as "No Result Code", not "Review Type
                                // is null".
                                if (objReview.ReviewResult.Code.CompareTo(" ") == 0)
                                {
                                    sCheckItemResult = "No Result Code";
                                }
                                else
                                {
                                    if (objReview.ReviewType.Code.Length == 0 || objReview.ReviewType.Code.CompareTo(" ") == 0)
                                    {
                                        sCheckItemResult = "Review Type is null";
                                    }
                                }

                                dtStatus.Rows.Add(new object[] { "Failed", "N", sCheckItem, sCheckItemResult, sGCType, objReview.ReviewKey.ToString(), objReview.ReviewType.DynamicPORTALDescription.ToString() });
                            } // if
                        } // foreach
                    } // if
                } // if
            } // if

            return nErrorCount;
        }

        /// <summary>
        /// Forwards to the overload below with bShowAll set to false, so only failing reviews are
        /// written to dtStatus.
        /// </summary>
        public int CheckReviewStatus(string ProcessNextKey, string sReviewResult, string sReviewType, bool bCheckRelevantOnly, ref DataTable dtStatus)
        {
            return CheckReviewStatus(false, ProcessNextKey, sReviewResult, sReviewType, bCheckRelevantOnly, ref dtStatus);
        }

        /// <summary>
        /// Checks each review against three independent tests and counts those passing all three,
        /// writing "Failed" rows, and with bShowAll also "Passed" rows for type matches. dtStatus
        /// needs gcType, ProcessStateStatusCheckKey and gcKey columns for the duplicate check, and
        /// room for the fourteen values added per row.
        /// </summary>
        public int CheckReviewStatus(bool bShowAll, string nStatusCheckKey, string sReviewResult, string sReviewType, bool bCheckRelevantOnly, ref DataTable dtStatus)
        {
            #region local variables
            int nErrorCount = 0;
            Result objResult = Result.Success;
            string sGCType = "Review";
            string sCheckItemText = "";
            string sCheckItemResult = "";
            #endregion local variables

            if ((Reviews != null) == true)
            {
                foreach (IReview objReview in Reviews)
                {
                    bool bTypeMatch = false;
                    bool bResultMatch = false;
                    bool bRelevantMatch = false;

                    // With a result code given, only reviews carrying that code (case-insensitive)
                    // match; with none given, only reviews without a result, whether empty or " ",
                    // match.
                    if (sReviewResult.Length > 0 && sReviewResult.CompareTo(" ") != 0)
                    {
                        if (objReview.ReviewResult.Code.Length > 0 && objReview.ReviewResult.Code.CompareTo(" ") != 0 && objReview.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper())
                        {
                            bResultMatch = true;
                        }
                    }
                    else if (objReview.ReviewResult.Code.Length == 0 || objReview.ReviewResult.Code.CompareTo(" ") == 0)
                    {
                        bResultMatch = true;
                    }

                    // Unlike the earlier overloads, a type of " " counts as "any type" here, as
                    // does an empty string.
                    if (sReviewType.Length == 0 || sReviewType.CompareTo(" ") == 0 || (sReviewType.Length > 0 && sReviewType.ToUpper() == objReview.ReviewType.Code.ToUpper()))
                    {
                        bTypeMatch = true;
                    }
                    if (!bCheckRelevantOnly || (bCheckRelevantOnly && objReview.IsRelevantReview))
                    {
                        bRelevantMatch = true;
                    }

                    // The row label is the review type's description rather than the "Review #"
                    // text used by the other overloads.
                    sCheckItemText = objReview.ReviewType.Description;
                    sCheckItemResult = "No result code";
                    // Loads the localized text for the "no result" label, replacing the default
                    // English text. If this load fails, the default English text is kept and the
                    // review is still evaluated.
                    LoadLocalString(ref sCheckItemResult, "NoResult");
                    if (objResult.IsSuccess == true)
                    {
                        // A review that has a result shows its code; only a review without one
                        // keeps the "no result" text.
                        if (objReview.ReviewResult.Code.Length > 0 && objReview.ReviewResult.Code.CompareTo(" ") != 0)
                        {
                            sCheckItemResult = objReview.ReviewResult.Code;
                        }
                        // The count rises even when the duplicate check below skips the row, so
                        // the return value can exceed the number of rows added by this call.
                        if ((bTypeMatch != false) && (bResultMatch != false) && (bRelevantMatch != false))
                        {
                            nErrorCount++;

                            // Skips adding a row when dtStatus already holds one for this review
                            // under the same status check key, whether it is marked Passed or
                            // Failed, so repeated calls do not duplicate entries.
                            string sSelectText = "gcType = 'Review' and ProcessStateStatusCheckKey = '" + nStatusCheckKey + "' and gcKey = '" + objReview.ReviewKey.ToString() + "'";
                            DataRow[] dtRows = dtStatus.Select(sSelectText);
                            if (dtRows.Length == 0)
                            {
                                // Adds the seven columns of the other overloads plus the status
                                // check key, assignee employee ID, due date as a short date, an
                                // empty value, the type code, the review type number and another
                                // empty value.
                                dtStatus.Rows.Add(new object[] { "Failed", "N", sCheckItemText, sCheckItemResult, sGCType, objReview.ReviewKey.ToString(), objReview.ReviewType.DynamicPORTALDescription.ToString(), nStatusCheckKey, objReview.AssignedTo.EmployeeID, objReview.DueDate.ToShortDateString(), "", objReview.ReviewType.Code, objReview.ReviewTypeNumber, "" });
                            }
                        }
                        else
                        {
                            // Example: with an empty result argument and type "PLAN", a PLAN
                            // review that carries result "APPR" fails the result test, so with
                            // bShowAll it is listed as "Passed" showing "APPR"; reviews of other
                            // types are not listed.
                            if (bShowAll)
                            {
                                if (bTypeMatch)
                                {
                                    string sSelectText = "gcType = 'Review' and ProcessStateStatusCheckKey = '" + nStatusCheckKey + "' and gcKey = '" + objReview.ReviewKey.ToString() + "'";
                                    DataRow[] dtRows = dtStatus.Select(sSelectText);
                                    if (dtRows.Length == 0)
                                    {
                                        dtStatus.Rows.Add(new object[] { "Passed", "N", sCheckItemText, sCheckItemResult, sGCType, objReview.ReviewKey.ToString(), objReview.ReviewType.DynamicPORTALDescription.ToString(), nStatusCheckKey, objReview.AssignedTo.EmployeeID, objReview.DueDate.ToShortDateString(), "", objReview.ReviewType.Code, objReview.ReviewTypeNumber, "" });
                                    }
                                }
                            }
                        } // if
                    } // if
                } // foreach
            } // if

            return nErrorCount;
        }
        /// <summary>
		///  This method removes supervisor approvals, which are indirectly associated
		/// with this application. 
		/// </summary>
		/// <returns>
		///	Complex object contains following members
		///		Result member ,describing the success of the Supervisor approvals removal
		///		SupervisorApproval collection 
		/// </returns>
        public Result DeleteSupervisorApprovals()
        {
            // Stays successful unless a delete fails; the failing delete's own result is not
            // merged in, only error 2969999 is added.
            Result parentResult = Result.Success;

            // Approvals are deleted one at a time with no transaction opened here, so those
            // removed before a failure stay removed.
            foreach (ISupervisorApproval objSupervisorApproval in this.SupervisorApprovals)
            {
                Result result = objSupervisorApproval.Delete();

                if (result.HasFailed)
                {
                    parentResult = parentResult.Add(2969999, ResultSeverity.Error,
                        "An error occurred during APBLDGSUPOVR delete");
                    // Stops at the first failed delete; later approvals are left untouched.
                    break;
                }
            }

            return parentResult;
        }

        /// <summary>
        /// This method adds to the application the fees whose fee types are configured
        /// to be added on the given process state
        /// </summary>
        /// <returns>Result</returns>
        public Result AddProcessStateFees(string sProcessState)
        {
            #region Local variables

            Result objResult = Result.Success;

            // The process state is created as a component so it can be looked up by its code
            // within this application's type.
            IApplicationProcessState objApplicationProcessState = (IApplicationProcessState)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationProcessState", null, this.UserInfo);

            #endregion

            // With a null or empty state, or no component, no lookup is done and objResult stays
            // successful, leaving the key test below to decide.
            if (sProcessState != null && sProcessState.Length > 0 && objApplicationProcessState != null)
            {
                objApplicationProcessState.Code = sProcessState;
                objApplicationProcessState.ApplicationType = this.ApplicationType;
                // retrieve the application process state entity to get the process state key
                objResult = objApplicationProcessState.LoadByID();
            }

            // Fee lookup only runs for a successful load that found data and produced a key
            // greater than 1; a NoDataFound result is returned unchanged.
            if (objResult.IsSuccess && objResult.Code != Result.NoDataFound.Code && objApplicationProcessState.ProcessStateKey > 1)
            {
                DBOperativeCollection SelectFieldList = new DBOperativeCollection();
                SelectFieldList.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeTypeKey"));
                SelectFieldList.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.CalculationOrder"));
                DBOperativeCollection ConditionList = new DBOperativeCollection();
                // Only fee type keys greater than 1 count as set, so the conditions exclude keys
                // of 0 or 1.
                ConditionList.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeTypeKey", ComparisonOperator.Greater, 1));
                // If this application has no set type key, fee types of every application type
                // configured for the state are selected.
                if (ApplicationType.ApplicationTypeKey > 1)
                    ConditionList.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.ApplicationType", ComparisonOperator.Equals, ApplicationType.ApplicationTypeKey));
                if (objApplicationProcessState.ProcessStateKey > 1)
                    ConditionList.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.AddOnProcessState", ComparisonOperator.Equals, objApplicationProcessState.ProcessStateKey));
                DBOperativeCollection utdFromDateDBoCollection = new DBOperativeCollection();
                // Each nested group holds a null test and a date test joined by Or; a fee type
                // qualifies when its library type's effective date is missing or earlier than now.
                utdFromDateDBoCollection.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.Is, "null"));
                utdFromDateDBoCollection.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.Less, Welririx.Core.ServerApplication.GetDateNow()));
                ConditionList.Add(new IDOpNestCollection(utdFromDateDBoCollection, Concatinator.Or, Concatinator.And));

                DBOperativeCollection UtdToDateDBoCollection = new DBOperativeCollection();
                // The expiry test is inclusive: an expire date equal to now still qualifies, while
                // an effective date equal to now does not.
                UtdToDateDBoCollection.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.Is, "null"));
                UtdToDateDBoCollection.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.GreaterOrEqual, Welririx.Core.ServerApplication.GetDateNow()));
                ConditionList.Add(new IDOpNestCollection(UtdToDateDBoCollection, Concatinator.Or, Concatinator.And));

                DBOperativeCollection UsedFromDateDBoCollection = new DBOperativeCollection();
                // The same open-or-bounded window is applied to the fee type's own used-from and
                // used-to dates.
                UsedFromDateDBoCollection.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.Is, "null"));
                UsedFromDateDBoCollection.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.Less, Welririx.Core.ServerApplication.GetDateNow()));
                ConditionList.Add(new IDOpNestCollection(UsedFromDateDBoCollection, Concatinator.Or, Concatinator.And));

                DBOperativeCollection UsedToDateDBoCollection = new DBOperativeCollection();
                UsedToDateDBoCollection.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.Is, "null"));
                UsedToDateDBoCollection.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.GreaterOrEqual, Welririx.Core.ServerApplication.GetDateNow()));
                ConditionList.Add(new IDOpNestCollection(UsedToDateDBoCollection, Concatinator.Or, Concatinator.And));

                // Ordering by calculation order makes fees that later calculations depend on come
                // first, because rows are added in this order and each sees the fees added before
                // it.
                DBOperativeCollection OrderByList = new DBOperativeCollection();
                OrderByList.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.CalculationOrder"));
                OrderByList.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.IsSurcharge"));
                OrderByList.Add(new IDOperativeByCommonID("CDR.Building", "FeeType.FeeLibraryType.FeeTypeKey"));

                DataSource dso = new DataSource();
                Welririx.Core.Data.Paging.DataSetPager dataSetPager = null;

                SchemaLoader schemaLoader = Welririx.Core.ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
                CDBSchema cdbSchema = null;

                // Both tables are built into one schema object passed by reference, so the
                // single-table select can join fee type to its library type.
                schemaLoader.GenerateSchemaByCommonID("CDR.Building", "FeeType", ref cdbSchema);
                schemaLoader.GenerateSchemaByCommonID("CDR.Building", "FeeType.FeeLibraryType", ref cdbSchema);
                dso.Init(cdbSchema, this.UserInfo.UsersDefaultProvider);
                objResult = dso.Select_AsSingleTable(SelectFieldList, ConditionList, OrderByList, ref dataSetPager);

                if (objResult.IsSuccess)
                {
                    int nLastOrder = 0;
                    ArrayList FeeList = new ArrayList();

                    // nLastOrder starts at 0 and FeeList empty, and both are shared by reference
                    // across every AddFee call in this loop.
                    foreach (DataRow dr in dataSetPager.Tables[0].Rows)
                    {
                        // Column 0 is the fee type key, the first field added to SelectFieldList.
                        int nFeeTypeKey = this.GetProvider().GetInt(dr[0]);
                        // The loop stops at the first failing fee; fees already added remain in
                        // the application's fee collection and the failing result is returned.
                        objResult = AddFee(nFeeTypeKey, ref FeeList, ref nLastOrder);
                        if (objResult.HasFailed)
                            break;
                    }
                } // if (objResult.IsSuccess)
            }

            return objResult;
        }

        /// <summary>
        /// This method is used to add a fee to the application object
        /// sets fee default values and calculates the amount for the fee
        /// </summary>
        /// <param name="objFee">The fee to add</param>
        /// <param name="FeeCode">The fee code used to validate the fee</param>
        /// <returns>Result</returns>
        public Result AddFee(IFee objFee, string FeeCode)
        {
            Result objResult = Result.Success;

            // ValidateFee takes the fee by reference, so the fee used from here on is the one it
            // leaves in objFee.
            objResult = ValidateFee(ref objFee, FeeCode);

            if (objResult.IsSuccess)
            {
                // Every change below runs inside the "AddBldgFee" transaction, which is committed
                // or rolled back under the same name.
                objResult += base.BeginTransaction("AddBldgFee");

                if (objResult.IsSuccess)
                {
                    try
                    {
                        objFee.AppliedBy = this.UserInfo.Employee;
                        objFee.AppliedDateTime = Welririx.Core.ServerApplication.GetDateNow();
                        objFee.IsComputerGenerated = false;
                        objFee.CDRProductFamily = CDRProductFamily.Building;

                        // A fee placed on hold keeps that status. Every other fee becomes
                        // unpaid.
                        if (objFee.FeeStatus != FeeStatus.Hold)
                        {
                            objFee.FeeStatus = FeeStatus.Unpaid;
                        }

                        // Example: a fee entered with a total of 150.00 keeps that amount, while
                        // one entered at 0.00 is calculated here.
                        if (objFee.TotalAmount == 0.0M)
                        {
                            //Calculate the fee amount only is the total amount is not computered
                            objResult += objFee.CalculateTotalAmount(true);
                        }

                        // The application key is set regardless of whether the amount calculation
                        // succeeded; the save below only runs on success.
                        objFee.Application.ApplicationKey = this.Application.ApplicationKey;
                        if (objResult.IsSuccess)
                        {
                            // add a fee to this application
                            objResult += objFee.Add();
                        }
                        // The last-activity update runs only for a building application key
                        // greater than 1.
                        if (objResult.IsSuccess && this.BuildingApplicationKey > 1)
                        {
                            objResult += this.UpdateLastActivityForApplication();
                        }

                        if (objResult.IsSuccess == true)
                        {
                            objResult += this.CommitTransaction("AddBldgFee");
                            if (objResult.IsSuccess)
                            {
                                // The state advance runs after the commit, so a failure there is
                                // returned but does not undo the saved fee.
                                objResult += this.ProcessNextState();
                            }
                        }
                        else
                        {
                            objResult += this.RollBackTransaction("AddBldgFee");
                        }
                    }
                    catch (Exception e)
                    {
                        // On an exception the rollback result replaces everything gathered so far,
                        // then error 2751995 with the exception message is added.
                        objResult = this.RollBackTransaction("AddBldgFee");
                        objResult += new Welririx.Core.Result(2751995, ResultSeverity.Major,
                            "An error occurs when creating fee for this application " + e.Message, e);
                    }
                } // if (objResult.IsSuccess )
            } // if (objResult.IsSuccess)

            return objResult;
        }

        /// <summary>
        /// Builds one computer-generated fee from a fee type key and adds it to the application's
        /// fee collection without opening a transaction. A missing component leaves the result
        /// successful and adds nothing. FeeList and nLastOrder carry the fees already calculated in
        /// the current batch and are updated on success.
        /// </summary>
        protected Result AddFee(int nFeeTypeKey, ref System.Collections.ArrayList FeeList, ref int nLastOrder)
        {
            Result objResult = Result.Success;
            IFeeType objTgtFeeType = null;
            bool bAdded = true;

            objTgtFeeType = (IFeeType)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);
            if ((objTgtFeeType != null) == true)
            {
                objTgtFeeType.FeeTypeKey = nFeeTypeKey;
                objResult = objTgtFeeType.LoadByKey();
                if (objResult.IsSuccess)
                {
                    // A handler key greater than 1 means the fee type has an add-on condition,
                    // which is invoked with this application as its only argument.
                    if (objTgtFeeType.AddOnConditionFormula.HandlerKey > 1)
                    {
                        // this fee has a rule handler attached
                        object amount;
                        objResult += Welririx.Core.ServerApplication.InvokeSpecificEvent(objTgtFeeType.AddOnConditionFormula.HandlerKey, 
                            UserInfo, out amount, new object[] { this });
                        // Only a bool output can veto the fee; a null or non-bool output leaves
                        // bAdded true, while a failed invocation makes objResult fail and also
                        // stops the fee.
                        if (objResult.IsSuccess && amount != null && amount.GetType() == typeof(bool))
                            bAdded = (bool)amount;
                    }
                    if (bAdded && objResult.IsSuccess)
                    {
                        IFee objNewFee = (IFee)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
                        if ((objNewFee != null) == true)
                        {
                            objNewFee.CDRProductFamily = CDRProductFamily.Building;                            
                            // we need to set a fee version for this fee
                            objResult += objNewFee.SetFeeTypeVersion(objTgtFeeType.FeeLibraryType, this);
                            // Returns early when no fee version can be set, including a
                            // NoDataFound result, so the fee is neither calculated nor added.
                            if (!objResult.IsSuccess || objResult.IsNoDataFound)
                                return objResult;
                            // get the fee information from the fee type
                            objNewFee.Application = this.Application;
                            objNewFee.IsComputerGenerated = true;
                            objNewFee.FeeType = objTgtFeeType.FeeTypeKey;
                            objNewFee.FeeCode = objTgtFeeType.FeeCode;
                            objNewFee.FeeDescription = objTgtFeeType.FeeDescription;
                            objNewFee.AppliedBy = this.UserInfo.Employee;
                            objNewFee.AppliedDateTime = ServerApplication.GetDateNow();
                            objNewFee.BudgetNumber = objTgtFeeType.DestinationBudgetNumber;
                            // The bill number and the penalty run, associated fee and reverse run
                            // references are set to 1, the same value the key checks above treat
                            // as not set.
                            objNewFee.Bill = 1;
                            objNewFee.IsBillLiened = false;
                            objNewFee.PaymentOrder = objTgtFeeType.PaymentOrder;
                            objNewFee.PenaltyRun.BillGenerationRunNumber = 1;
                            objNewFee.PenaltyAssociatedFee.ApplicationFeeKey = 1;
                            objNewFee.PenaltyReverseRun.BillGenerationRunNumber = 1;
                            objNewFee.IsRefundable = objTgtFeeType.IsRefundable;
                            objNewFee.FeeStatus = FeeStatus.Unpaid;
                            objNewFee.SourceBudgetNumber = objTgtFeeType.SourceBudgetNumber;
                            objNewFee.IsWaivable = objTgtFeeType.IsWaivable;
                            objNewFee.CalculationOrder = objTgtFeeType.CalculationOrder;
                            objNewFee.IsSurchargeFee = objTgtFeeType.IsSurcharge;

                            // Calculate the fee amounts
                            objResult += objNewFee.CalculateAllFeeAmounts(FeeList, nLastOrder, this, true);

                            if (objResult.IsSuccess == true)
                            {
                                FeeList.Add(objNewFee);
                                // Surcharge fees do not move nLastOrder. Example: orders 1, 1 as a
                                // surcharge, then 2 take nLastOrder from 0 to 1, leave it at 1,
                                // then set it to 2.
                                if (nLastOrder != objTgtFeeType.CalculationOrder && !objTgtFeeType.IsSurcharge)
                                    nLastOrder = objTgtFeeType.CalculationOrder;
                                // add a fee to collection
                                if (objResult.IsSuccess == true)
                                {
                                    // The fee joins FeeList before the collection add, so a later
                                    // fee in the batch sees it even if this add reports a failure.
                                    objResult += this.Application.Fees.Add(objNewFee);
                                } // if (objResult.IsSuccess == true)
                            } // if (objResult.IsSuccess == true)
                        }
                    } // if create the fee
                } // if (objResult.IsSuccess)
            }
            return objResult;
        }
    }
    #endregion Class: BuildingApplication
} // namespace Welririx.CDR.Building
