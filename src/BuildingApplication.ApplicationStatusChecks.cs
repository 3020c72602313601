/*
 * Decides whether a building application still has items pending at its current process state, and
 * fills a status table with one row per check for display. CheckApplicationStatusOld drives the
 * run. It rejects a milestone that belongs to another application type and stops at the type's
 * completed state. Otherwise it combines the general status check, each configured status check of
 * the process state, required constraints and planning conditions. Each check type has a summary
 * overload that stops at the first pending item and a detail overload that visits every item and
 * writes rows into the shared table. Throughout, a true result means something is still pending,
 * not that the application passed.
 */
using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
    /// <summary>
    /// Class BuildingApplication is a business entity that represents the
    /// building application business
    /// entity within the system.
    /// </summary>
    public partial class BuildingApplication : BuildingApplicationBase
    {
        #region Check application status

        /// <summary>
        /// CheckApplicationStatus old API
        /// </summary>
        /// <param name="bShowDetail"></param>
        /// <param name="dtStatus"></param>
        /// <param name="oStatusCodes"></param>
        /// <returns></returns>
        private bool CheckApplicationStatusOld(bool bShowDetail, ref System.Data.DataTable dtStatus, System.Collections.ArrayList oStatusCodes)
        {
            // strCaption is reused: first as the completed-state message, then once per status
            // check as the display description written to gcDPDesc.
            string strCaption = "";
            // bPassed carries the inverse of its name: true means at least one item is pending. It
            // is the method's return value, and every later outcome is merged into it.
            bool bPassed = false;
            Result result = Result.Success;

            #region Loading Check Status Table

            // The fourteen columns are added here, so the caller must pass a table that lacks
            // these column names, since adding an existing name throws a DuplicateNameException.
            // Rows below supply eleven values in column order: gcStatus, gcTitle,
            // gcItemDescription, gcItemStatus, gcType, gcKey, gcDPDesc,
            // ProcessStateStatusCheckKey, AssignedTo, dueDate and SOP. gcItemType, gcSeriesNum and
            // gcIsPartial are not set by rows added in this method.
            if (dtStatus != null)
            {
                dtStatus.Columns.Add("gcStatus", typeof(System.String));
                dtStatus.Columns.Add("gcTitle", typeof(System.String));
                dtStatus.Columns.Add("gcItemDescription", typeof(System.String));
                dtStatus.Columns.Add("gcItemStatus", typeof(System.String));
                dtStatus.Columns.Add("gcType", typeof(System.String));
                dtStatus.Columns.Add("gcKey", typeof(System.String));
                dtStatus.Columns.Add("gcDPDesc", typeof(System.String));
                dtStatus.Columns.Add("ProcessStateStatusCheckKey", typeof(System.String));
                dtStatus.Columns.Add("AssignedTo", typeof(System.String));
                dtStatus.Columns.Add("dueDate", typeof(System.String));
                dtStatus.Columns.Add("SOP", typeof(System.String));
                dtStatus.Columns.Add("gcItemType", typeof(System.String));
                dtStatus.Columns.Add("gcSeriesNum", typeof(System.String));
                dtStatus.Columns.Add("gcIsPartial", typeof(System.String));
            }

            #endregion Loading Check Status Table


            // A process state tied to a different application type writes one pending row with the
            // formatted error and runs no other check. The method then returns true.
            if (!IsCurrentMilestoneValid())
            {
                // Default template with four placeholders: the milestone code, the milestone's
                // application type, this application's type and the application number, in that
                // order.
                string strError = "The {0} milestone is associated with Application Type {1}, not Application Type {2}.  Next milestone processing cannot be done for application {3}.";

                string strErrorMsg = "";
                // LoadLocalString can replace the default with text stored under this key. That
                // text must use only placeholders 0 to 3, or string.Format below throws a
                // FormatException.
                LoadLocalString(ref strError,"ApplicationTypeAndMilestoneNotAssociated");

                strErrorMsg = string.Format(strError, ProcessState.Code, ProcessState.ApplicationType.ApplicationType, this.ApplicationType.ApplicationType, this.ApplicationNumber);

                // Marks the result pending, so the caller sees the application as blocked at this
                // milestone.
                bPassed = true;

                dtStatus.Rows.Add(new object[] { m_PENDING, "N", strErrorMsg, "** Pending **", "Formula", "0", "", "0", "", "", "" });
            }
            else if (this.ApplicationType.CheckCompletedState(ProcessState.Code))
            {
                // At the application type's completed state, only an informational row is added
                // and bPassed stays false, so nothing is reported pending and no check runs.
                strCaption = ProcessState.Code + " is the completed state for " + this.ApplicationType.ApplicationType;

                dtStatus.Rows.Add(new object[] { "", "Y", strCaption, "", "Status", "0", "", "1", "", "", "" });
            }
            else
            {
                // General status check against the given status codes. Its result picks the
                // summary row below and later seeds the running pending flag for the per-check
                // loop.
                bPassed = CheckApplicationStatus(oStatusCodes);

                if (bPassed)
                {
                    // Summary row for the general check. The pending version puts "0" in gcKey and
                    // the successful version "1"; both key the row as "1".
                    dtStatus.Rows.Add(new object[] { "** Pending **", "Y", "Status Check", "** Pending **", "Status", "0", "", "1", "", "", "" });
                }
                else
                {
                    dtStatus.Rows.Add(new object[] { "** Successful **", "Y", "Status Check", "** Successful **", "Status", "1", "", "1", "", "", "" });
                }

                // Per-check evaluation needs a non-empty process state code. Without one, bPassed
                // keeps the general check's result and the method goes straight to required
                // constraints.
                if (ProcessState.Code != null && ProcessState.Code.Length > 0)
                {
                    IProcessStateStatusCheckCollection conds;

                    // The collection is created through ServerApplication from a type name with
                    // the current user info. A null return skips all per-check rows, including the
                    // "No status checks defined" row.
                    conds = (IProcessStateStatusCheckCollection)ServerApplication.NewComponent("Welririx.CDR.Building.ProcessStateStatusCheckCollection", null, base.UserInfo);

                    if (conds != null)
                    {
                        // Setting the process state key before Load scopes the collection to the
                        // current state's checks.
                        conds.ProcessState = ProcessState.ProcessStateKey;

                        result = conds.Load();

                        // NoDataFound is tested apart from IsSuccess, so an empty load is treated
                        // like a failed one. Both end in the "No status checks defined" row below.
                        if (result.IsSuccess && result != Result.NoDataFound)
                        {
                            // bAnyPending starts from the general check, and bPassed is reset so
                            // each iteration's outcome can be OR'd in at the end of the loop body.
                            // Example: general check false, a fee check true and an inspection
                            // check false give bAnyPending true.
                            bool bAnyPending = bPassed;
                            bPassed = false;

                            foreach (IProcessStateStatusCheck objStatusCheck in conds)
                            {
                                // Internal-only checks keep an empty caption, so their gcDPDesc
                                // cell is blank. Other checks use DPDescription when it is
                                // non-blank after trimming, and fall back to CheckTitle otherwise.
                                strCaption = "";

                                // check for internal only
                                if (!objStatusCheck.IsInternalOnly)
                                {
                                    if (!string.IsNullOrEmpty(objStatusCheck.DPDescription.Trim()))
                                    {
                                        strCaption = objStatusCheck.DPDescription;
                                    }
                                    else
                                    {
                                        strCaption = objStatusCheck.CheckTitle;
                                    }
                                }

                                // A check applies only inside its date window. ExpireDate must be
                                // empty or still in the future, and EffectiveDate must be empty or
                                // already reached. Checks outside the window add no row and leave
                                // bPassed at the previous iteration's value, which the OR has
                                // already counted, so bAnyPending is unchanged.
                                if ((IsEmptyValue(objStatusCheck.ExpireDate) || (objStatusCheck.ExpireDate > DateTime.Now)) &&
                                    (IsEmptyValue(objStatusCheck.EffectiveDate) || (objStatusCheck.EffectiveDate <= DateTime.Now)))
                                {
                                    // check for formula status check
                                    if (objStatusCheck.CheckFormula.HandlerKey > 1)  // 1 is the default value if none selected
                                    {
                                        // A formula check with a HandlerKey above 1 passes this
                                        // application to the event handler registered under that
                                        // key. Only a Boolean return is used, and true means
                                        // pending.
                                        result = ServerApplication.InvokeSpecificEvent(objStatusCheck.CheckFormula.HandlerKey, base.UserInfo,
                                            out object returnObj, new object[] { this });

                                        // The exact type comparison rejects any non-Boolean
                                        // return. A successful call that returns something else
                                        // adds no row and leaves bPassed as it was.
                                        if (result.IsSuccess && returnObj != null && returnObj.GetType() == typeof(Boolean))
                                        {
                                            bPassed = (bool)returnObj;

                                            string strCheckTitle = objStatusCheck.CheckTitle.ToString();

                                            if (bPassed)
                                            {
                                                // The pending formula row records the handler key in
                                                // gcKey, while the passed row below writes "0". Both
                                                // carry the check's key and standard operating
                                                // procedure.
                                                dtStatus.Rows.Add(new object[] { m_PENDING, "N", strCheckTitle,
                                                    "** Pending **", "Formula", objStatusCheck.CheckFormula.HandlerKey.ToString(),
                                                    strCaption, objStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", objStatusCheck.StandardOperatingProcedure.ToString() });
                                            }
                                            else
                                            {
                                                dtStatus.Rows.Add(new object[] { "Passed", "N", strCheckTitle,
                                                    "Successful", "Formula", "0", strCaption,
                                                    objStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", objStatusCheck.StandardOperatingProcedure.ToString() });
                                            }
                                        }
                                        else
                                        {
                                            // A failed handler call ends the whole loop. Remaining
                                            // checks are skipped, this check is not counted as
                                            // pending, and bPassed is then replaced by
                                            // bAnyPending.
                                            if (!result.IsSuccess) break;
                                        }
                                    }
                                    else if (IsStatusCheckValid(objStatusCheck))
                                    {
                                        #region Check Conditions

                                        // checked valid above so now go check status
                                        string strMessage = "";
                                        // CheckTitle becomes the row description for every typed
                                        // check below.
                                        strMessage = objStatusCheck.CheckTitle.ToString();

                                        // Both condition check types share one path. The summary
                                        // overload decides pending, then the detail overload adds
                                        // per-condition rows. Its return value is discarded here,
                                        // so detail rows never change bPassed for conditions.
                                        if ((int)objStatusCheck.CheckType == (int)BuildingProcessStateCheckType.ApplicationCondition || (int)objStatusCheck.CheckType == (int)BuildingProcessStateCheckType.ApplicationProjectConditions)
                                        {
#pragma warning disable 618
                                            bPassed = CheckApplicationStatusConditions(objStatusCheck);
#pragma warning restore 618
                                            if (bPassed)
                                            {
                                                dtStatus.Rows.Add(new object[] { m_PENDING, "Y", strMessage, m_PENDING, "Condition", "0", strCaption, objStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", objStatusCheck.StandardOperatingProcedure.ToString() });
                                            }
                                            else
                                            {
                                                dtStatus.Rows.Add(new object[] { "Successful", "Y", strMessage, "Successful", "Condition", "0", strCaption, objStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", objStatusCheck.StandardOperatingProcedure.ToString() });
                                            }

#pragma warning disable 618
                                            // Detail rows are written only when the summary found
                                            // something pending or the caller asked for full
                                            // detail.
                                            if (bPassed || bShowDetail) CheckApplicationStatusConditions(bShowDetail, objStatusCheck, ref dtStatus);
#pragma warning restore 618


                                            #endregion Check Conditions
                                        }
                                        else if ((int)objStatusCheck.CheckType == (int)BuildingProcessStateCheckType.Fee)
                                        {
                                            #region Check Fees

#pragma warning disable 618
                                            // Fees follow the condition pattern: summary decides
                                            // pending, and the detail call's return is discarded.
                                            bPassed = CheckApplicationStatusFees(objStatusCheck);
#pragma warning restore 618
                                            if (bPassed)
                                            {
                                                // With an empty key string, the pending summary row
                                                // is omitted, though the detail call below still
                                                // runs.
                                                if (objStatusCheck.ProcessStateStatusCheckKey.ToString() != "")
                                                {
                                                    dtStatus.Rows.Add(new object[] { m_PENDING, "Y", strMessage, m_PENDING, "Fee", "0", strCaption, objStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", objStatusCheck.StandardOperatingProcedure.ToString() });
                                                }
                                            }
                                            else
                                            {
                                                dtStatus.Rows.Add(new object[] { "Successful", "Y", strMessage, "Successful", "Fee", "0", strCaption, objStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", objStatusCheck.StandardOperatingProcedure.ToString() });
                                            }

#pragma warning disable 618
                                            if (bPassed || bShowDetail) CheckApplicationStatusFees(bShowDetail, objStatusCheck, ref dtStatus);
#pragma warning restore 618

                                            #endregion Check Fees
                                        }
                                        else if ((int)objStatusCheck.CheckType == (int)BuildingProcessStateCheckType.Inspection)
                                        {
                                            #region Check Inspections

#pragma warning disable 618
                                            bPassed = CheckApplicationStatusInspections(objStatusCheck);
#pragma warning restore 618
                                            if (bPassed)
                                            {
                                                if (objStatusCheck.ProcessStateStatusCheckKey.ToString() != "")
                                                {
                                                    dtStatus.Rows.Add(new object[] { m_PENDING, "Y", strMessage, m_PENDING, "Inspection", "0", strCaption, objStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", objStatusCheck.StandardOperatingProcedure.ToString() });
                                                }
                                                else
                                                {
                                                    dtStatus.Rows.Add(new object[] { m_PENDING, "Y", strMessage, m_PENDING, "Inspection", "0", strCaption, objStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", objStatusCheck.StandardOperatingProcedure.ToString() });
                                                }
                                            }
                                            else
                                            {
                                                dtStatus.Rows.Add(new object[] { "Successful", "Y", strMessage, "Successful", "Inspection", "0", strCaption, objStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", objStatusCheck.StandardOperatingProcedure.ToString() });
                                            }

#pragma warning disable 618
                                            // Unlike conditions and fees, the detail call's result
                                            // replaces bPassed. For inspections, reviews and
                                            // licences, the pending state comes from the detailed
                                            // pass whenever it runs.
                                            if (bPassed || bShowDetail) bPassed = CheckApplicationStatusInspections(bShowDetail, objStatusCheck, ref dtStatus);
#pragma warning restore 618

                                            #endregion Check Inspections
                                        }
                                        else if ((int)objStatusCheck.CheckType == (int)BuildingProcessStateCheckType.Review)
                                        {
                                            #region Check Document Reviews

#pragma warning disable 618
                                            // Reviews follow the inspection pattern: a summary row
                                            // first, then a detail pass whose result overrides
                                            // bPassed.
                                            bPassed = CheckApplicationStatusReviews(objStatusCheck);
#pragma warning restore 618

                                            if (bPassed)
                                            {
                                                if (objStatusCheck.ProcessStateStatusCheckKey.ToString() != "")
                                                {
                                                    dtStatus.Rows.Add(new object[] { m_PENDING, "Y", strMessage, m_PENDING, "Review", "0", strCaption, objStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", objStatusCheck.StandardOperatingProcedure.ToString() });
                                                }
                                                else
                                                {
                                                    dtStatus.Rows.Add(new object[] { m_PENDING, "Y", strMessage, m_PENDING, "Review", "0", strCaption, objStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", objStatusCheck.StandardOperatingProcedure.ToString() });
                                                }
                                            }
                                            else
                                            {
                                                dtStatus.Rows.Add(new object[] { "Successful", "Y", strMessage, "Successful", "Review", "0", strCaption, objStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", objStatusCheck.StandardOperatingProcedure.ToString() });
                                            }

#pragma warning disable 618
                                            if (bPassed || bShowDetail) bPassed = CheckApplicationStatusReviews(bShowDetail, objStatusCheck, ref dtStatus);
#pragma warning restore 618

                                            #endregion Check Document Reviews
                                        }
                                        else if ((int)objStatusCheck.CheckType == (int)BuildingProcessStateCheckType.BuildingApplicationStatus)
                                        {
                                            #region Check Required Licences

#pragma warning disable 618
                                            // The licence check's result is negated, so a true
                                            // return from CheckApplicationStatusLicenses counts as
                                            // nothing pending. The summary form takes no
                                            // status-check argument.
                                            bPassed = !CheckApplicationStatusLicenses();
#pragma warning restore 618
                                            if (bPassed)
                                            {
                                                dtStatus.Rows.Add(new object[] { m_PENDING, "Y", strMessage, m_PENDING, "Required License", "0", strCaption, objStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", objStatusCheck.StandardOperatingProcedure.ToString() });
                                            }
                                            else
                                            {
                                                dtStatus.Rows.Add(new object[] { "Successful", "Y", strMessage, "Successful", "Required License", "0", strCaption, objStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", objStatusCheck.StandardOperatingProcedure.ToString() });
                                            }

#pragma warning disable 618
                                            // The detail form gets the status check key and the
                                            // table, and its negated result replaces bPassed.
                                            if (bPassed || bShowDetail) bPassed = !CheckApplicationStatusLicenses(objStatusCheck.ProcessStateStatusCheckKey, ref dtStatus);
#pragma warning restore 618

                                            #endregion Check Required Licences
                                        }
                                        else if ((int)objStatusCheck.CheckType == (int)BuildingProcessStateCheckType.OpenCase)
                                        {
                                            #region Check Open Cases

#pragma warning disable 618
                                            // Open cases are judged against the status codes
                                            // passed into this method, not against settings on the
                                            // status check itself.
                                            bPassed = CheckApplicationStatusOpenCase(oStatusCodes);
#pragma warning restore 618
                                            if (bPassed)
                                            {
                                                dtStatus.Rows.Add(new object[] { m_PENDING, "Y", strMessage, m_PENDING, "Open Case", "0", strCaption, objStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", objStatusCheck.StandardOperatingProcedure.ToString() });

#pragma warning disable 618
                                                // For open cases, the detail pass runs only when the
                                                // summary found something pending, whatever
                                                // bShowDetail is, and its result replaces bPassed.
                                                bPassed = CheckApplicationStatusOpenCase(objStatusCheck.ProcessStateStatusCheckKey, ref dtStatus, oStatusCodes);
#pragma warning restore 618
                                            }
                                            else
                                            {
                                                dtStatus.Rows.Add(new object[] { "Successful", "Y", strMessage, "Successful", "Open Case", "0", strCaption, objStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", objStatusCheck.StandardOperatingProcedure.ToString() });
                                            }

                                            #endregion Check Open Cases
                                        }
                                    }
                                }

                                // OR accumulates: once any check is pending, bAnyPending stays
                                // true for the rest of the loop.
                                bAnyPending |= bPassed;
                            }

                            // The loop's combined outcome, including the general check, becomes
                            // the result so far.
                            bPassed = bAnyPending;
                        }
                        else
                        {
                            // Reached when the load failed or returned no rows; bPassed keeps the
                            // general check's result.
                            dtStatus.Rows.Add(new object[] { "", "N", "No status checks defined", "", "Status", "0", "", "1", "", "", "" });
                        }
                    }
                }
                // Required constraints are checked whenever the state is neither invalid nor
                // completed, even with no process state code or status checks. This call also
                // overwrites any earlier load result in result.
                result = CheckRequiredConstraints(out ArrayList requiredConstraints);

                if (result.IsSuccess)
                {
                    // Any outstanding constraint makes the application pending, whatever the
                    // checks above found.
                    if (requiredConstraints.Count > 0)
                    {
                        bPassed = true;

                        // PSRCNumber is a running index written into the
                        // ProcessStateStatusCheckKey column. Constraint rows are keyed 0, 1, 2 in
                        // list order rather than by a stored key.
                        int PSRCNumber = 0;

                        foreach (object obj in requiredConstraints)
                        {
                            string message = obj.ToString();
                            if (message != null)
                            {
                                dtStatus.Rows.Add(new object[] {
                                    m_PENDING, "N", message, m_REQUIRED, m_REQUIRED, "0", "", PSRCNumber.ToString(), "", "", ""});
                                PSRCNumber++;
                            }
                        }
                    }
                    else
                    {
                        // With no constraints outstanding, a single passed row is written and
                        // keyed with the process state key instead.
                        dtStatus.Rows.Add(new object[] { "Passed", "Y", "Required Constraints", "", "", "0", "", ProcessState.ProcessStateKey, "", "", "" });
                    }
                }
                // A failed constraint check throws a ResultException that carries the failed
                // result and a localized message. Rows already added stay in the caller's table.
                if (!result.IsSuccess)
                {
                    String error = "Unexpected Error Occurred";
                    LoadLocalString(ref error, "UnexpectedError");
                    throw new ResultException(error, result);
                }

                //if planning enabled, check the planning conditions too
                if (CheckPlanningConditions(bShowDetail, ref dtStatus))
                {
                    // Planning conditions may add their own rows to the table. A true return marks
                    // the application pending, but false never clears an earlier pending result.
                    bPassed = true;
                }
            }

            // True means something is pending or the milestone is invalid. False means everything
            // passed or the state is the completed state.
            return bPassed;
        }

        /// <summary>
        /// CheckApplicationStatusConditions - overload checking condition checks
        /// with on application
        /// </summary>
        /// <param name="objStatusCheck"></param>
        /// <returns></returns>
        public bool CheckApplicationStatusConditions(IProcessStateStatusCheck objStatusCheck)
        {
            // Returns true as soon as one configured condition entry reports active conditions. An
            // empty entry list, or a check type other than the two condition types, returns false.
            bool bReturn = false;
            int iActiveConditions;

            foreach (IProcessStateConditionStatusCheck objStatusCheckCond in objStatusCheck.ProcessStateConditionStatusChecks)
            {
                iActiveConditions = 0;
                if ((int)objStatusCheck.CheckType == (int)BuildingProcessStateCheckType.ApplicationCondition)
                {
                    // Application conditions are matched by condition type code and approval code,
                    // with true as the last argument. Project conditions below pass an empty
                    // approval code and false instead.
                    iActiveConditions = CheckConditionStatus(objStatusCheckCond.ConditionType.Code, ((IComponentCode)objStatusCheckCond.ApprovalCode).Code.ToString(), true);

                    if (iActiveConditions > 0)
                    {
                        bReturn = true;
                        // Breaking on the first hit makes this the cheap summary form; the detail
                        // overload visits every entry.
                        break;
                    }
                }
                else if ((int)objStatusCheck.CheckType == (int)BuildingProcessStateCheckType.ApplicationProjectConditions)
                {
                    iActiveConditions = CheckConditionStatus(objStatusCheckCond.ConditionType.Code, "", false);

                    if (iActiveConditions > 0)
                    {
                        bReturn = true;
                        break;
                    }
                }
            }

            return bReturn;
        }

        /// <summary>
        /// CheckApplicationStatusConditions - overload
        /// check condition checks with detail on application
        /// </summary>
        /// <param name="objStatusCheck"></param>
        /// <param name="dtStatus"></param>
        /// <returns></returns>
        public bool CheckApplicationStatusConditions(IProcessStateStatusCheck objStatusCheck, ref System.Data.DataTable dtStatus)
        {
            // Delegates with bShowAll false; the three-argument overload does the work.
            return CheckApplicationStatusConditions(false, objStatusCheck, ref dtStatus);
        }

        /// <summary>
        /// CheckApplicationStatusConditions - overload
        /// check condition checks with detail on application
        /// </summary>
        /// <param name="bShowAll"></param>
        /// <param name="objStatusCheck"></param>
        /// <param name="dtStatus"></param>
        /// <returns></returns>
        public bool CheckApplicationStatusConditions(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref System.Data.DataTable dtStatus)
        {
            // Returns true if any entry has active conditions. Unlike the summary overload, there
            // is no break, so every entry is checked and each can write rows into dtStatus.
            bool bReturn = false;
            int iActiveConditions;

            foreach (IProcessStateConditionStatusCheck objStatusCheckCond in objStatusCheck.ProcessStateConditionStatusChecks)
            {
                iActiveConditions = 0;
                if ((int)objStatusCheck.CheckType == (int)BuildingProcessStateCheckType.ApplicationCondition)
                {
#pragma warning disable 618
                    // The status check key is reached through the entry's link to its parent
                    // check. It is passed as a string together with bShowAll and the shared table.
                    iActiveConditions = CheckConditionStatus(bShowAll, objStatusCheckCond.ProcessStateStatusCheck.ProcessStateStatusCheckKey.ToString(), objStatusCheckCond.ConditionType.Code, ((IComponentCode)objStatusCheckCond.ApprovalCode).Code.ToString(), true, ref dtStatus);
#pragma warning restore 618
                    // A later entry with no active conditions never clears a true set by an
                    // earlier one.
                    if (iActiveConditions > 0) bReturn = true;
                }
                else if ((int)objStatusCheck.CheckType == (int)BuildingProcessStateCheckType.ApplicationProjectConditions)
                {
#pragma warning disable 618
                    iActiveConditions = CheckConditionStatus(bShowAll, objStatusCheckCond.ProcessStateStatusCheck.ProcessStateStatusCheckKey.ToString(), objStatusCheckCond.ConditionType.Code, "", false, ref dtStatus);
#pragma warning restore 618
                    if (iActiveConditions > 0) bReturn = true;
                }
            }

            return bReturn;
        }

        /// <summary>
        /// CheckApplicationStatusFees - overload
        /// check fee checks on application
        /// </summary>
        /// <param name="objStatusCheck"></param>
        /// <returns></returns>
        public bool CheckApplicationStatusFees(IProcessStateStatusCheck objStatusCheck)
        {
            // Returns true as soon as one fee entry reports a positive fee status count; an empty
            // entry list returns false.
            bool bReturn = false;

            int iFeeStatus;
            DataTable dt;

            foreach (IProcessStateFeeStatusCheck objStatusCheckFee in objStatusCheck.ProcessStateFeeStatusChecks)
            {
                iFeeStatus = 0;
                // A fresh scratch table is passed for each fee entry because CheckFeeStatus takes
                // one by reference. Its contents are never read, and false is passed as the third
                // argument.
                dt = new DataTable();

                iFeeStatus = CheckFeeStatus(objStatusCheckFee.FeeType.FeeTypeKey, objStatusCheckFee.FeeStatus, false, ref dt);

                if (iFeeStatus > 0)
                {
                    bReturn = true;
                    break;
                }
            }

            return bReturn;
        }

        /// <summary>
        /// CheckApplicationStatusFees - overload
        /// check fee checks on application with detail
        /// </summary>
        /// <param name="objStatusCheck"></param>
        /// <param name="dtStatus"></param>
        /// <returns></returns>
        public bool CheckApplicationStatusFees(IProcessStateStatusCheck objStatusCheck, ref System.Data.DataTable dtStatus)
        {
            // Delegates with bShowAll false; the three-argument overload does the work.
            return CheckApplicationStatusFees(false, objStatusCheck, ref dtStatus);
        }

        /// <summary>
        /// CheckApplicationStatusFees - overload
        /// check fee checks on application with detail
        /// </summary>
        /// <param name="bShowAll"></param>
        /// <param name="objStatusCheck"></param>
        /// <param name="dtStatus"></param>
        /// <returns></returns>
        public bool CheckApplicationStatusFees(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref System.Data.DataTable dtStatus)
        {
            // The key is computed once. An empty key selects the CheckFeeStatus overload that
            // takes neither key nor bShowAll, so bShowAll has effect only when a key exists.
            string strKey = objStatusCheck.ProcessStateStatusCheckKey.ToString();
            bool bReturn = false;

            int iFeeStatus;

            foreach (IProcessStateFeeStatusCheck objStatusCheckFee in objStatusCheck.ProcessStateFeeStatusChecks)
            {
                iFeeStatus = 0;
                if (strKey != "")
                {
#pragma warning disable 618
                    iFeeStatus = CheckFeeStatus(bShowAll, strKey, objStatusCheckFee.FeeType.FeeTypeKey, objStatusCheckFee.FeeStatus, ref dtStatus);
#pragma warning restore 618
                }
                else
                {
#pragma warning disable 618
                    iFeeStatus = CheckFeeStatus(objStatusCheckFee.FeeType.FeeTypeKey, objStatusCheckFee.FeeStatus, ref dtStatus);
#pragma warning restore 618
                }
                // No break: every fee entry is visited so each can write rows, and any positive
                // count returns true.
                if (iFeeStatus > 0)
                {
                    bReturn = true;
                }
            }
            return bReturn;
        }

        /// <summary>
        /// CheckApplicationStatusInspections - overload
        /// check inspectionchecks on application with detail
        /// </summary>
        /// <param name="objStatusCheck"></param>
        /// <returns></returns>
        public bool CheckApplicationStatusInspections(IProcessStateStatusCheck objStatusCheck)
        {
            bool bReturn = false;

            int iInspStatus;

            // check each Inspection
            foreach (IProcessStateInspectionStatusCheck objStatusCheckInsp in objStatusCheck.ProcessStateInspStatusChecks)
            {
                iInspStatus = 0;
                // Inspection entries are matched by the result's component code and the inspection
                // type code; the first positive count ends the loop.
                iInspStatus = CheckInspectionStatus(((IComponentCode)objStatusCheckInsp.InspectionResult).Code, objStatusCheckInsp.InspectionType.Code);

                if (iInspStatus > 0)
                {
                    bReturn = true;
                    break;
                }
            }

            return bReturn;
        }

        /// <summary>
        /// CheckApplicationStatusInspections - overload
        /// check inspection checks on application with detail
        /// </summary>
        /// <param name="objStatusCheck"></param>
        /// <param name="dtStatus"></param>
        /// <returns></returns>
        public bool CheckApplicationStatusInspections(IProcessStateStatusCheck objStatusCheck, ref System.Data.DataTable dtStatus)
        {
            // Delegates with bShowAll false; the three-argument overload does the work.
            return CheckApplicationStatusInspections(false, objStatusCheck, ref dtStatus);
        }

        /// <summary>
        /// CheckApplicationStatusInspections - overload
        /// check inspection checks on application with detail
        /// </summary>
        /// <param name="bShowAll"></param>
        /// <param name="objStatusCheck"></param>
        /// <param name="dtStatus"></param>
        /// <returns></returns>
        public bool CheckApplicationStatusInspections(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref System.Data.DataTable dtStatus)
        {
            bool bReturn = false;
            // As with fees, an empty key selects the keyless overload, which ignores bShowAll.
            string strKey = objStatusCheck.ProcessStateStatusCheckKey.ToString();
            int iInspStatus;
            // test each Inspection for insp type and status
            foreach (IProcessStateInspectionStatusCheck objStatusCheckInsp in objStatusCheck.ProcessStateInspStatusChecks)
            {
                iInspStatus = 0;
                if (strKey != "")
                {
#pragma warning disable 618
                    iInspStatus = CheckInspectionStatus(bShowAll, strKey, ((IComponentCode)objStatusCheckInsp.InspectionResult).Code, objStatusCheckInsp.InspectionType.Code, ref dtStatus);
#pragma warning restore 618
                }
                else
                {
#pragma warning disable 618
                    iInspStatus = CheckInspectionStatus(((IComponentCode)objStatusCheckInsp.InspectionResult).Code, objStatusCheckInsp.InspectionType.Code, ref dtStatus);
#pragma warning restore 618
                }
                // Any positive count across all entries returns true. Later zero counts do not
                // reset it, and an empty entry list returns false.
                if (iInspStatus > 0)
                {
                    bReturn = true;
                }
            }
            return bReturn;
        }

        #endregion Check application status
    }
}
