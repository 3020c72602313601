/*
 * Adds computer-generated fees to a building application and reports, pays, refunds and
 * recalculates the fees held in this.Application.Fees. Most methods create a fee type component
 * through ServerApplication.NewComponent, set its key and load it before using it, and pass Result
 * values along with += while IsSuccess checks decide whether each next step runs. The
 * CheckFeeStatus overloads scan the fee collection, count fees in a given status and, in some
 * overloads, write one row per matched fee into a caller-supplied DataTable. PayFees, RefundFee
 * and RecalculateFees each raise a Before agency event, do their work inside a named transaction
 * that is committed or rolled back, then raise an After event only on success. GetFeeQuantity,
 * GetFeeValue and GetCalculationOrder build a fee type, or a fee that is never added to the
 * application, to compute one figure.
 */
using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Core.Configuration;
using Welririx.Core.Business;
using Welririx.Core.AccessControl;
using Welririx.CDR;
using Welririx.CDR.Building;

namespace Welririx.CDR.Building
{
    public partial class BuildingApplication
    {
        /// <summary>
        /// AddFee
        /// Add the fee with the specified fee type key to the application
        /// </summary>
        /// <param name="nFeeTypeKey">Fee type key for which to add the fee</param>
        /// <returns></returns>
        public Result AddFee(int nFeeTypeKey)
        {
            // Starts as Success; each later call either replaces it or adds its own Result with
            // +=, and the IsSuccess checks below decide whether the next step runs.
            Result res = Result.Success;

            // Defaults to true, so the fee is added unless a configured condition handler returns
            // a boolean false.
            bool bCreateFee = true;

            // Create fee type object
            IFeeType oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);

            // If the fee type component cannot be created, nothing is added and the initial
            // Success result is returned.
            if (oFeeType != null)
            {
                // Set the key and load the fee type
                oFeeType.FeeTypeKey = nFeeTypeKey;
                // Assigned rather than added, so a failed load becomes the method's result and no
                // fee is created.
                res = oFeeType.LoadByKey();

                if (res.IsSuccess)
                {
                    // Only run the add condition formula if one is configured
                    if (oFeeType.AddOnConditionFormula.HandlerKey > 1)
                    {
                        // Receives the handler's return value; a null or non-boolean value leaves
                        // bCreateFee at true, so only a real boolean false skips the fee.
                        object oHandlerReturnValue = null;

                        // Invoke the configured handler and pass this application
                        res += ServerApplication.InvokeSpecificEvent(oFeeType.AddOnConditionFormula.HandlerKey, this.UserInfo, out oHandlerReturnValue, new object[] { this });

                        // If the OnAdd logic succeeded and the return value of the type is boolean, 
                        // set the value of the fee creation bool to the value returned from the function
                        if (res.IsSuccess && oHandlerReturnValue != null && oHandlerReturnValue.GetType() == typeof(Boolean))
                        {
                            // Example: a handler returning false skips the fee and the method
                            // still returns Success; a handler returning the string "false" does
                            // not skip it, because the type check above fails.
                            bCreateFee = (Boolean)oHandlerReturnValue;
                        }
                    }

                    // If there was no exception, the logic was successful and there was no "bool" decision to skip add the fee, continue
                    if (bCreateFee && res.IsSuccess)
                    {
                        // Create a new fee object
                        IFee oFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);

                        // A null fee component adds nothing and leaves res as it was after the
                        // handler step.
                        if (oFee != null)
                        {
                            // Set the product family to building
                            oFee.CDRProductFamily = CDRProductFamily.Building;

                            // Set the fee type on the fee object from the fee type that we loaded above
                            res += oFee.SetFeeTypeVersion(oFeeType.FeeLibraryType, this);

                            // Nested if because if there are any problems setting the fee type or if the fee type is empty, 
                            // don't add a fee and return
                            if (res.IsSuccess && !(res.IsNoDataFound))
                            {
                                // Set the fee attributes
                                oFee.Application = this.Application;
                                // The fee is marked computer generated, applied by the current
                                // employee at the server's current time, and copies its code,
                                // description, budget numbers, payment order and refund and waive
                                // flags from the loaded fee type.
                                oFee.IsComputerGenerated = true;
                                oFee.FeeType = oFeeType.FeeTypeKey;
                                oFee.FeeCode = oFeeType.FeeCode;
                                oFee.FeeDescription = oFeeType.FeeDescription;
                                oFee.AppliedBy = this.UserInfo.Employee;
                                oFee.AppliedDateTime = ServerApplication.GetDateNow();
                                oFee.BudgetNumber = oFeeType.DestinationBudgetNumber;
                                // Bill, both penalty run numbers and the penalty associated fee
                                // key are set to 1 for every fee added through this method.
                                oFee.Bill = 1;
                                oFee.IsBillLiened = false;
                                oFee.PaymentOrder = oFeeType.PaymentOrder;
                                oFee.PenaltyRun.BillGenerationRunNumber = 1;
                                oFee.PenaltyAssociatedFee.ApplicationFeeKey = 1;
                                oFee.PenaltyReverseRun.BillGenerationRunNumber = 1;
                                oFee.IsRefundable = oFeeType.IsRefundable;
                                // Every new fee starts as Unpaid, which is the status the
                                // CheckFeeStatus counters below look at.
                                oFee.FeeStatus = FeeStatus.Unpaid;
                                oFee.SourceBudgetNumber = oFeeType.SourceBudgetNumber;
                                oFee.IsWaivable = oFeeType.IsWaivable;

                                // Then, calculate the fee amounts
                                res += oFee.CalculateAllFeeAmounts(this, true);

                                // A failed calculation keeps the fee out of the application's fee
                                // collection; the failure is still returned to the caller.
                                if (res.IsSuccess)
                                {
                                    // The fee joins the in-memory collection that the
                                    // CheckFeeStatus, PayFees and RecalculateFees methods work
                                    // from.
                                    res += this.Application.Fees.Add(oFee);
                                }
                            }
                        }
                    }
                }
            }

            // Returns the combined result of the load, handler, type version, calculation and add
            // steps; a skipped fee is reported as success.
            return res;
        }

        /// <summary>
        /// CheckFeeStatus
        /// to check the fee status of the application
        /// </summary>
        /// <returns></returns>
        public int CheckFeeStatus()
        {
            // Counts fees that are neither Paid nor Deleted and not hidden in the application;
            // example: Paid, Unpaid, Deleted and a hidden Unpaid fee give 1.
            int ret = 0;
           
            IFeeCollection fees = this.Application.Fees;
            // A null fee collection yields a count of 0.
            if (fees != null)
            {
                // Loop through fees and count those not Paid or Deleted.
                foreach (IFee fee in fees)
                {
                    if (fee.FeeStatus != FeeStatus.Paid &&
                       (fee.FeeStatus != FeeStatus.Deleted) &&
                        !fee.IsHiddenInApplication)
                    {
                        ret++;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// FeeStatus
        /// </summary>
        /// <param name="sFeeGroup">Fee Group</param>
        /// <param name="sFeeDescription">Fee Description</param>
        /// <param name="bCheckPaid">Check Paid</param>
        /// <returns></returns>
        public int CheckFeeStatus(string sFeeGroup, string sFeeDescription, bool bCheckPaid)
        {
            // Counts fees by paid or not-paid status, optionally narrowed to the fee type found
            // from a group code and description; both strings must be non-null because their
            // Length is read.
            int iRet = 0;
            Result res = Result.Success;
            // Retrieve Fees list.
            IFeeCollection listFee = this.Application.Fees;

            if (listFee != null)
            {
                IFeeType FeeType = null;
                // When both the group and the description are empty, no fee type is looked up and
                // every fee is considered regardless of type.
                if (sFeeGroup.Length > 0 || sFeeDescription.Length > 0)
                {
                    FeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);
                    if (FeeType != null)
                    {
                        // The fee library type is looked up by code and description within the
                        // Building product family.
                        FeeType.FeeLibraryType.FeeCode = sFeeGroup;
                        FeeType.FeeLibraryType.FeeDescription = sFeeDescription;
                        FeeType.FeeLibraryType.CDRProductFamily = CDRProductFamily.Building;

                        res += FeeType.FeeLibraryType.LoadByID();

                        if (res.IsSuccess)
                        {
                            // The fee type takes this application's type before its own LoadByID,
                            // so the lookup depends on both the library entry and the application
                            // type.
                            FeeType.ApplicationType = this.ApplicationType;
                            res += FeeType.LoadByID();
                        }
                    }
                }

                // Any failure in the two lookups is thrown as a ResultException instead of
                // returning a count.
                if (res.IsSuccess)
                {
                    bool bStatus, bMatch;
                    foreach (IFee fee in listFee)
                    {
                        bMatch = true;
                        // With bCheckPaid true only Paid fees count; with false every status other
                        // than Paid counts, and Deleted fees are then removed by the check below.
                        if (bCheckPaid)
                        {
                            bStatus = (fee.FeeStatus == FeeStatus.Paid); // check completely paid to avoid over-paid
                        }
                        else
                        {
                            bStatus = (fee.FeeStatus != FeeStatus.Paid);
                        }

                        // check specific fee group or description.
                        if (sFeeGroup.Length > 0 || sFeeDescription.Length > 0)
                        {
                            // When a group or description was given, only fees whose FeeType
                            // equals the loaded fee type key match.
                            bMatch = (fee.FeeType == FeeType.FeeTypeKey);
                        }

                        if (bStatus)
                        {
                            // Example: with bCheckPaid false, fees Unpaid, Deleted and Paid of the
                            // matching type count 1.
                            if (bMatch && (fee.FeeStatus != FeeStatus.Deleted))
                            {
                                iRet++;
                            }
                        }
                    }
                }
                else
                {
                    // Carries the lookup Result out to the caller as an exception.
                    throw new ResultException(res);
                }
            }

            return iRet;
        }

        /// <summary>
        /// FeeStatus
        /// </summary>
        /// <param name="nFeeTypeKey">Fee Type</param>
        /// <param name="bCheckPaid">Check Paid</param>
        /// <returns></returns>
        public int CheckFeeStatus(int nFeeTypeKey, bool bCheckPaid)
        {
            // Same counting as the group and description overload, but the optional filter is a
            // fee type key.
            int iRet = 0;
            Result res = Result.Success;

            // Retrieve Fees list.
            IFeeCollection listFee = this.Application.Fees;

            if (listFee != null)
            {
                // only one specific fee type
                IFeeType FeeType = null;

                // A key of 1 or below applies no type filter and counts across all fee types.
                if (nFeeTypeKey > 1)
                {
                    FeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);
                    if (FeeType != null)
                    {
                        FeeType.FeeTypeKey = nFeeTypeKey;
                        res += FeeType.LoadByKey();
                    }
                }

                // A failed fee type load is thrown as a ResultException below.
                if (res.IsSuccess)
                {
                    bool bStatus, bMatch;
                    foreach (IFee fee in listFee)
                    {
                        bMatch = true;
                        // With bCheckPaid true only Paid fees count; otherwise any non-Paid fee
                        // counts, with Deleted removed further down.
                        if (bCheckPaid)
                        {
                            bStatus = (fee.FeeStatus == FeeStatus.Paid); // check completely paid to avoid over-paid
                        }
                        else
                        {
                            bStatus = (fee.FeeStatus != FeeStatus.Paid);
                        }

                        // check specific fee type.
                        if (nFeeTypeKey > 1)
                        {
                            // Example: nFeeTypeKey 5 counts only fees whose FeeType is 5 after the
                            // load above succeeds.
                            bMatch = (fee.FeeType == FeeType.FeeTypeKey);
                        }

                        if (bStatus)
                        {
                            if (bMatch && (fee.FeeStatus != FeeStatus.Deleted))
                            {
                                // Deleted fees never add to the count in either mode.
                                iRet++;
                            }
                        }
                    }
                }
                else
                {
                    throw new ResultException(res);
                }
            }

            return iRet;
        }

        /// <summary>
        /// CheckFeeStatus
        /// </summary>
        /// <param name="ProcessNextKey">process state key of the CheckFeeStatus function in process group.</param>
        /// <param name="nFeeTypeKey">Fee type key</param>
        /// <param name="CheckedStatus">Fee Status</param>
        /// <param name="bDetail">Type of fee checker result</param>
        /// <param name="dtStatus">Result for Fee Checker Result (object)</param>
        /// <returns></returns>
        public int CheckFeeStatus(string ProcessNextKey, int nFeeTypeKey, FeeStatus CheckedStatus, bool bDetail, ref DataTable dtStatus)
        {
            // Passes bShowAll as false, so only fees in CheckedStatus get rows and are counted.
            return CheckFeeStatus(false, ProcessNextKey, nFeeTypeKey, CheckedStatus, bDetail, ref dtStatus);
        }

        /// <summary>
        /// CheckFeeStatus
        /// </summary>
        /// <param name="bShowAll">Show all fees</param>
        /// <param name="ProcessNextKey">process state key of the CheckFeeStatus function in process group.</param>
        /// <param name="nFeeTypeKey">Fee Type</param>
        /// <param name="CheckedStatus">Fee Status</param>
        /// <param name="bDetail">Type of fee checker result</param>
        /// <param name="dtStatus">Result for Fee Checker Result (object)</param>
        /// <returns></returns>
        public int CheckFeeStatus(bool bShowAll, string ProcessNextKey, int nFeeTypeKey, FeeStatus CheckedStatus, bool bDetail, ref DataTable dtStatus)
        {
            // The "Fee" record type is written into each new row and is also part of the filter
            // that detects rows already present.
            int iRet = 0;
            Result res = Result.Success;
            string strRecordType = "Fee";

            // Retrieve Fees list.
            IFeeCollection collFee = this.Application.Fees;

            if (collFee != null)
            {
                // only one specific fee type
                IFeeType objFeeType = null;

                // A key of 1 or below means every fee type matches.
                if (nFeeTypeKey > 1)
                {
                    objFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);
                    if (objFeeType != null)
                    {
                        objFeeType.FeeTypeKey = nFeeTypeKey;
                        res += objFeeType.LoadByKey();
                    }
                }

                // A failed fee type load is thrown as a ResultException below instead of returning
                // a count.
                if (res.IsSuccess)
                {
                    bool bStatus, bMatch;
                    decimal decAmount;
                    IFeeType objNewFeeType;
                    string strMessage;
                    string strMessages;
                    EnumerationUtil enumUtil;
                    string strCondition;
                    DataRow[] arrRows;

                    foreach (IFee fee in collFee)
                    {
                        bMatch = true;
                        // Only an exact status match counts; unlike the overload without
                        // ProcessNextKey, Voided does not also match waived fees here.
                        bStatus = (fee.FeeStatus == CheckedStatus);

                        // an unpaid fee with practically nothing left to pay does not count as unpaid
                        if (bStatus && (fee.TotalUnpaidAmount < 0.005m) && (fee.FeeStatus == FeeStatus.Unpaid))
                        {
                            // Example: an Unpaid fee with 0.004 left is not counted, while 0.005
                            // left is counted.
                            bStatus = false;
                        }

                        // check specific fee type.
                        if (nFeeTypeKey > 1)
                        {
                            bMatch = (fee.FeeType == objFeeType.FeeTypeKey);
                        }

                        // With bShowAll, fees not in CheckedStatus still get a row, marked Passed,
                        // and are not counted in iRet.
                        if (bStatus || bShowAll)
                        {
                            // Deleted fees get neither a row nor a count, even with bShowAll.
                            if (bMatch && (fee.FeeStatus != FeeStatus.Deleted))
                            {
                                // The displayed total is paid plus unpaid; example: 40 paid and 60
                                // unpaid give 100.
                                decAmount = fee.TotalPaidAmount + fee.TotalUnpaidAmount;
                                // Only fees whose status matched are counted; rows added through
                                // bShowAll alone do not change iRet.
                                if (bStatus) iRet++;

                                // Without bDetail the method only counts and leaves dtStatus
                                // untouched.
                                if (bDetail)
                                {
                                    // A fee type is loaded for each reported fee to read its
                                    // portal description; the load's Result is not checked.
                                    objNewFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);
                                    if (objNewFeeType != null)
                                    {
                                        objNewFeeType.FeeTypeKey = fee.FeeType;
                                        objNewFeeType.LoadByKey();
                                    }

                                    // Example: description "Permit" with 40 paid and 60 unpaid
                                    // gives "Permit($100.00) - Unpaid Amount ($60.00)", with "N"
                                    // formatting using the current culture's separators.
                                    strMessage = fee.FeeDescription + "($" + decAmount.ToString("N") + ") - Unpaid Amount ($" + fee.TotalUnpaidAmount.ToString("N") + ")";
                                    // The portal message has the same amounts but starts with the
                                    // fee type's portal description instead of the fee's own
                                    // description.
                                    strMessages = objNewFeeType.DynamicPORTALDescription + "($" + decAmount.ToString("N") + ") - Unpaid Amount ($" + fee.TotalUnpaidAmount.ToString("N") + ")";

                                    // Supplies the display text for the fee's status in the Result
                                    // Status column.
                                    enumUtil = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(FeeStatus));

                                    // Finds any existing row for the same record type, process
                                    // state key and fee key; single quotes in the key are doubled
                                    // so the DataTable expression still parses, e.g. a'b becomes
                                    // a''b.
                                    strCondition = "gcType = '" + strRecordType + "' and ProcessStateStatusCheckKey = '" + ProcessNextKey.ToString().Replace("'", "''") + "' and gcKey = '" + fee.ApplicationFeeKey.ToString() + "'";
                                    // dtStatus must already contain columns named gcType,
                                    // ProcessStateStatusCheckKey and gcKey for this Select to
                                    // work.
                                    arrRows = dtStatus.Select(strCondition);
                                    // A fee already reported for this process key gets no second
                                    // row, but a matching status is still counted in iRet.
                                    if (arrRows.Length == 0)
                                    {
                                        if (bStatus)
                                        {
                                            // Rows.Add fills columns by position, so dtStatus must
                                            // list its columns in this order of 11 values.
                                            dtStatus.Rows.Add(new object[] { "Failed",         // Record Status
                                                                             "N",              // Type N = Notification R = Required
                                                                             strMessage,
                                                                             enumUtil.GetDisplayText(fee.FeeStatus),     // Result Status
                                                                             strRecordType,    // Record Type
                                                                             fee.ApplicationFeeKey.ToString(), // Record Key
                                                                             strMessages,       // Portal Message
                                                                             ProcessNextKey.ToString(), // ProcessStateStatusCheckKey
                                                                             "", // PolicyKey
                                                                             "", // ReplyKey
                                                                             "" // IsAdhoc
                                            } );
                                        }
                                        else
                                        {
                                            // Passed rows appear only when bShowAll is true and
                                            // the fee's status did not match CheckedStatus.
                                            dtStatus.Rows.Add(new object[] { "Passed",         // Record Status
                                                                             "N",              // Type N = Notification R = Required
                                                                             strMessage,
                                                                             enumUtil.GetDisplayText(fee.FeeStatus),     // Result Status
                                                                             strRecordType,    // Record Type
                                                                             fee.ApplicationFeeKey.ToString(), // Record Key
                                                                             strMessages,       // Portal Message
                                                                             ProcessNextKey.ToString(), // ProcessStateStatusCheckKey
                                                                             "", // PolicyKey
                                                                             "", // ReplyKey
                                                                             "" // IsAdhoc
                                            } );
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Carries the fee type load failure out as an exception.
                    throw new ResultException(res);
                }
            }

            return iRet;
        }

        /// <summary>
        /// CheckFeeStatus
        /// </summary>
        /// <param name="nFeeTypeKey">Fee type key</param>
        /// <param name="CheckedStatus">Fee Status</param>
        /// <param name="bDetail">Type of fee checker result</param>
        /// <param name="dtStatus">Result for Fee Checker Result (object)</param>
        /// <returns></returns>
        public int CheckFeeStatus(int nFeeTypeKey, FeeStatus CheckedStatus, bool bDetail, ref DataTable dtStatus)
        {
            // Passes bShowAll as false, so Deleted fees are excluded from the count and the rows.
            return CheckFeeStatus(false, nFeeTypeKey, CheckedStatus, bDetail, ref dtStatus);
        }

        /// <summary>
        /// CheckFeeStatus
        /// </summary>
        /// <param name="bShowAll">Show all fees</param>
        /// <param name="nFeeTypeKey">Fee Type</param>
        /// <param name="CheckedStatus">Fee Status</param>
        /// <param name="bDetail">Type of fee checker result</param>
        /// <param name="dtStatus">Result for Fee Checker Result (object)</param>
        /// <returns></returns>
        public int CheckFeeStatus(bool bShowAll, int nFeeTypeKey, FeeStatus CheckedStatus, bool bDetail, ref DataTable dtStatus)
        {
            // Unlike the ProcessNextKey overload, this one skips hidden fees, lets Voided also
            // match waived fees, and adds rows without checking for rows already present.
            int iRet = 0;
            Result res = Result.Success;
            string strRecordType = "Fee";

            // Retrieve Fees list.
            IFeeCollection collFee = this.Application.Fees;

            if (collFee != null)
            {
                // only one specific fee type
                IFeeType objFeeType = null;

                // A key of 1 or below applies no type filter.
                if (nFeeTypeKey > 1)
                {
                    objFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);
                    if (objFeeType != null)
                    {
                        objFeeType.FeeTypeKey = nFeeTypeKey;
                        res += objFeeType.LoadByKey();
                    }
                }

                if (res.IsSuccess)
                {
                    bool bStatus, bMatch;
                    decimal decAmount;

                    foreach (IFee fee in collFee)
                    {
                        bMatch = true;
                        // Hidden fees are neither counted nor reported.
                        if (!fee.IsHiddenInApplication)
                        {
                            // Example: with CheckedStatus Voided, an Unpaid fee whose IsWaived is
                            // true still matches.
                            bStatus = (fee.FeeStatus == CheckedStatus) || ((CheckedStatus == FeeStatus.Voided) && (fee.IsWaived)); // <== checking the Waived flag for fees that were voided and not paid

                            // a completely paid unpaid fee does not count
                            if (bStatus && (fee.TotalUnpaidAmount == 0) && (fee.FeeStatus == FeeStatus.Unpaid))
                            {
                                // Only an exact zero unpaid amount drops an Unpaid fee here; an
                                // Unpaid fee with 0.001 left still counts.
                                bStatus = false;
                            }

                            // check specific fee type.
                            if (nFeeTypeKey > 1)
                            {
                                bMatch = (fee.FeeType == objFeeType.FeeTypeKey);
                            }

                            // Paid plus unpaid gives the total shown in both messages.
                            decAmount = fee.TotalPaidAmount + fee.TotalUnpaidAmount;

                            // Both modes count and report only status matches; bShowAll differs
                            // only in that Deleted fees are no longer excluded.
                            if (!bShowAll)
                            {
                                if (bStatus)
                                {
                                    if (bMatch && (fee.FeeStatus != FeeStatus.Deleted)) // temporarily do not throw error if fee is deleted
                                    {
                                        // Each counted fee gets one row when bDetail is true, so
                                        // the row count matches iRet for rows added in this call.
                                        iRet++;

                                        if (bDetail)
                                        {
                                            IFeeType newFeeType;
                                            string strMessage;
                                            string strMessages;
                                            EnumerationUtil enumUtil;

                                            // The fee type is loaded only for its portal
                                            // description, and the load's Result is not checked.
                                            newFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);
                                            if (newFeeType != null)
                                            {
                                                newFeeType.FeeTypeKey = fee.FeeType;
                                                newFeeType.LoadByKey();
                                            }

                                            strMessage = fee.FeeDescription + "($" + decAmount.ToString("N") + ") - Unpaid Amount ($" + fee.TotalUnpaidAmount.ToString("N") + ")";
                                            enumUtil = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(FeeStatus));
                                            strMessages = newFeeType.DynamicPORTALDescription + "($" + decAmount.ToString("N") + ") - Unpaid Amount ($" + fee.TotalUnpaidAmount.ToString("N") + ")";
                                            // Seven values are added by position, so dtStatus
                                            // needs at least these seven columns in this order.
                                            dtStatus.Rows.Add(new object[] { "Failed", // Record Status
                                                                                         "N",   // Type N = Notification R = Required
                                                                                         strMessage,
                                                                                         enumUtil.GetDisplayText(fee.FeeStatus), // Result Status
                                                                                         strRecordType,    // Record Type
                                                                                         fee.ApplicationFeeKey.ToString(), // Record Key
                                                                                         strMessages // Portal Message
                                                        } );
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (bStatus)
                                {
                                    if (bMatch)
                                    {
                                        // In bShowAll mode Deleted fees of the matching status and
                                        // type also count.
                                        iRet++;

                                        if (bDetail)
                                        {
                                            IFeeType newFeeType;
                                            string strMessage;
                                            string strMessages;
                                            EnumerationUtil enumUtil;

                                            newFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);
                                            if (newFeeType != null)
                                            {
                                                newFeeType.FeeTypeKey = fee.FeeType;
                                                newFeeType.LoadByKey();
                                            }

                                            strMessage = fee.FeeDescription + "($" + decAmount.ToString("N") + ") - Unpaid Amount ($" + fee.TotalUnpaidAmount.ToString("N") + ")";
                                            strMessages = newFeeType.DynamicPORTALDescription + "($" + decAmount.ToString("N") + ") - Unpaid Amount ($" + fee.TotalUnpaidAmount.ToString("N") + ")";
                                            enumUtil = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(FeeStatus));
                                            // Same seven-column row layout as in the non-bShowAll
                                            // branch.
                                            dtStatus.Rows.Add(new object[] { "Failed", // Record Status
                                                                                         "N",              // Type N = Notification R = Required
                                                                                         strMessage,
                                                                                         enumUtil.GetDisplayText(fee.FeeStatus), // Result Status
                                                                                         strRecordType,    // Record Type
                                                                                         fee.ApplicationFeeKey.ToString(), // Record Key
                                                                                         strMessages // Portal Message
                                                    } );
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Carries the fee type load failure out as an exception.
                    throw new ResultException(res);
                }
            }

            return iRet;
        }

        /// <summary>
        /// CheckFeeStatus
        /// </summary>
        /// <param name="nFeeTypeKey">Fee type key</param>
        /// <param name="CheckedStatus">Fee Status</param>
        /// <param name="dtStatus">Result for Fee Checker Result (object)</param>
        /// <returns></returns>
        public int CheckFeeStatus(int nFeeTypeKey, FeeStatus CheckedStatus, ref DataTable dtStatus)
        {
            // Forwards with bDetail set to true, so every counted fee also gets a row in dtStatus.
            int iRet = 0;
            Result res = Result.Success;

            // Retrieve Fees list.
            iRet = this.CheckFeeStatus(nFeeTypeKey, CheckedStatus, true, ref dtStatus);

            return iRet;
        }

        /// <summary>
        /// CheckFeeStatus
        /// </summary>
        /// <param name="ProcessNextKey">process state key of the CheckFeeStatus function in process group.</param>
        /// <param name="nFeeTypeKey">Fee type key</param>
        /// <param name="CheckedStatus">Fee Status</param>
        /// <param name="dtStatus">Result for Fee Checker Result (object)</param>
        /// <returns></returns>
        public int CheckFeeStatus(string ProcessNextKey, int nFeeTypeKey, FeeStatus CheckedStatus, ref DataTable dtStatus)
        {
            // Passes bShowAll as false; the next overload then forwards with bDetail true.
            return CheckFeeStatus(false, ProcessNextKey, nFeeTypeKey, CheckedStatus, ref dtStatus);
        }

        /// <summary>
        /// CheckFeeStatus
        /// </summary>
        /// <param name="bShowAll">Show all fees</param>
        /// <param name="ProcessNextKey">process state key of the CheckFeeStatus function in process group.</param>
        /// <param name="nFeeTypeKey">Fee type key</param>
        /// <param name="CheckedStatus">Fee Status</param>
        /// <param name="dtStatus">Result for Fee Checker Result (object)</param>
        /// <returns></returns>
        public int CheckFeeStatus(bool bShowAll, string ProcessNextKey, int nFeeTypeKey, FeeStatus CheckedStatus, ref DataTable dtStatus)
        {
            int iRet = 0;
            Result res = Result.Success;

            // Forwards with bDetail true, so matched fees always get rows unless a row for that
            // fee and process key already exists.
            iRet = this.CheckFeeStatus(bShowAll, ProcessNextKey, nFeeTypeKey, CheckedStatus, true, ref dtStatus);

            return iRet;
        }

        /// <summary>
        /// PayFees
        /// </summary>
        /// <param name="collFeeList">list of fee(s) to pay</param>
        /// <param name="collFeePayments">list of fee payment(s)</param>
        /// <returns></returns>
        public Result PayFees(ref ComponentList collFeeList, ref ComponentList collFeePayments)
        {
            // Raises BeforePayFees, posts payments inside the "PayFees" transaction, then raises
            // AfterPayFees only if all of that succeeded.
            Result res = Result.Success;

            object oTemp = null;
            // A failed BeforePayFees result skips the transaction and the After event and is
            // returned as is.
            res = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforePayFees", this.UserInfo, ref oTemp, new object[] { this });
            if (res.IsSuccess) // StopProcessing?
            {
                // The same transaction name is used for begin, commit and rollback.
                res = this.BeginTransaction("PayFees");

                if (res.IsSuccess)
                {
                    try
                    {
                        decimal overpaymentBalance = 0.0m;
                        // Its Result is discarded, so PostPayments receives whatever balance this
                        // call writes out.
                        this.Application.GetOverpaymentBalance(out overpaymentBalance, CDRProductFamily.Building);
                        // Both lists are passed by ref, so PostPayments can replace the caller's
                        // list references.
                        res = this.Application.PostPayments(ref collFeeList, ref collFeePayments, overpaymentBalance, CDRProductFamily.Building, this);

                        if (res.IsSuccess)
                        {
                            res = this.CommitTransaction("PayFees");
                        }
                        else
                        {
                            // The posting failure is kept and the rollback result is added to it.
                            res += this.RollBackTransaction("PayFees");
                        }
                    }
                    catch (Exception e)
                    {
                        // Any exception becomes an error Result with this code and the exception's
                        // message, and the transaction is rolled back.
                        res = new Result(2751991, ResultSeverity.Error_User, "Fee related error. " + e.Message, e);
                        res += this.RollBackTransaction("PayFees");
                    }
                }
            }

            if (res.IsSuccess) // StopProcessing?
            {
                // The After event result replaces the transaction result, so it decides the final
                // outcome.
                res = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterPayFees", this.UserInfo, ref oTemp, new object[] { this });
            }

            return res;
        }

        /// <summary>
        /// RefundFee
        /// </summary>
        /// <param name="objFee">Fee</param>
        /// <param name="objFeeTrans">Fee transaction</param>
        /// <param name="objApproval">SupervisorApproval</param>
        /// <returns></returns>
        public Result RefundFee(IFee objFee, IFeeTransaction objFeeTrans, ISupervisorApproval objApproval)
        {
            // Raises BeforeRefundFee, then inside the "RefundFee" transaction reloads the
            // application, stamps its last activity time, saves it and performs the refund, then
            // raises AfterRefundFee on success.
            Result resFinal = Result.Success;
            object oTemp = null;
            resFinal = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeRefundFee", this.UserInfo, ref oTemp, new object[] { this });
            if (resFinal.IsSuccess) // StopProcessing?
            {
                resFinal = this.BeginTransaction("RefundFee");
                if (resFinal.IsSuccess)
                {
                    try
                    {
                        if (resFinal.IsSuccess)
                        {
                            // The application is reloaded inside the transaction before its last
                            // activity time is changed and saved.
                            resFinal = this.LoadByKey();
                            // Set LastActivityDate
                            if (resFinal.IsSuccess)
                            {
                                this.LastActivityDateTime = ServerApplication.GetDateNow();

                                // Save the changed application
                                resFinal = this.UpdateInternal();
                            }

                            if (resFinal.IsSuccess)
                            {
                                // The refund runs only after the application update succeeded, and
                                // a failure in either step rolls both back.
                                resFinal = this.Application.RefundFee(objFee, objFeeTrans, objApproval);
                            }

                            if (resFinal.IsSuccess)
                            {
                                // A failed commit result is returned and the After event is not
                                // raised.
                                resFinal = this.CommitTransaction("RefundFee");
                            }
                            else
                            {
                                resFinal += this.RollBackTransaction("RefundFee");
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // An exception becomes an error Result with the exception's message before
                        // the rollback.
                        resFinal = new Result(2751991, ResultSeverity.Error_User, "Fee related error. " + e.Message, e);
                        resFinal += this.RollBackTransaction("RefundFee");
                    }
                }
            }

            if (resFinal.IsSuccess) // StopProcessing?
            {
                // Raised only after a successful commit; its result becomes the return value.
                resFinal = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterRefundFee", this.UserInfo, ref oTemp, new object[] { this });
            }

            return resFinal;
        }

        /// <summary>
        /// RecalculateFees
        /// </summary>
        /// <param name="oFees">List of fee(s) to recalculate</param>
        /// <returns></returns>
        public Result RecalculateFees(IFeeCollection oFees)
        {
            // Collects the application fee keys so the key-list overload does the work; an empty
            // collection still runs the events and the transaction.
            ArrayList oKeyList = new ArrayList();
            foreach (IFee oFee in oFees)
            {
                oKeyList.Add(oFee.ApplicationFeeKey);
            }

            // A null collection throws at the foreach above before this call.
            return this.RecalculateFees(oKeyList);
        }

        /// <summary>
        /// RecalculateFees
        /// </summary>
        /// <param name="SelectedFees">List of fee(s) to recalculate</param>
        /// <returns></returns>
        public Result RecalculateFees(System.Collections.ArrayList SelectedFees)
        {
            // Raises BeforeRecalculateFees, then inside the "RecalculateFee" transaction reloads
            // and saves the application with a new last activity time and recalculates the
            // selected fees, then raises AfterRecalculateFees on success.
            Result resFinal = Result.Success;
            object oTemp = null;
            resFinal = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeRecalculateFees", this.UserInfo, ref oTemp, new object[] { this });

            if (resFinal.IsSuccess) // StopProcessing?
            {
                resFinal = this.BeginTransaction("RecalculateFee");

                if (resFinal.IsSuccess)
                {
                    try
                    {
                        // Reloading first means the update and recalculation work from the
                        // application's stored state inside the transaction.
                        resFinal = this.LoadByKey();
                        if (resFinal.IsSuccess)
                        {
                            this.LastActivityDateTime = ServerApplication.GetDateNow();
                            resFinal = this.UpdateInternal();

                        }

                        
                        if (resFinal.IsSuccess)
                        {
                            // Runs only if the reload and update succeeded; the list of keys is
                            // passed on as given.
                            resFinal = this.Application.RecalculateFees(SelectedFees, CDRProductFamily.Building, this);
                        }

                        if (resFinal.IsSuccess)
                        {
                            // Commit and rollback use the same name as BeginTransaction above.
                            resFinal = this.CommitTransaction("RecalculateFee");
                        }
                        else
                        {
                            resFinal += this.RollBackTransaction("RecalculateFee");
                        }
                    }
                    catch (Exception e)
                    {
                        // An exception becomes an error Result and the transaction is rolled back.
                        resFinal = new Result(2751991, ResultSeverity.Error_User, "Fee related error. " + e.Message, e);
                        resFinal += this.RollBackTransaction("RecalculateFee");
                    }
                }
            }

            if (resFinal.IsSuccess) // StopProcessing?
            {
                // The After event result replaces the commit result.
                resFinal = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterRecalculateFees", this.UserInfo, ref oTemp, new object[] { this });
            }
            return resFinal;
        }

        /// <summary>
        /// GetFeeQuantity
        /// </summary>
        /// <param name="dQty">fee quantity</param>
        /// <param name="nFeeTypeKey">fee type key</param>
        /// <returns></returns>
        public Result GetFeeQuantity(out double dQty, int nFeeTypeKey)
        {
            Result res = Result.Success;
            // Starts at 0 because an out parameter must be set on every path; it stays 0 on any
            // failure or missing component.
            dQty = 0;
            // Create fee type object
            IFeeType oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);

            if (oFeeType != null)
            {
                oFeeType.FeeTypeKey = nFeeTypeKey;
                // Load the fee type
                res = oFeeType.LoadByKey();

                if (res.IsSuccess)
                {
                    // Then create fee,assign fee type attributes
                    IFee oFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
                    if (oFee != null)
                    {
                        oFee.CDRProductFamily = CDRProductFamily.Building;
                        res += oFee.SetFeeTypeVersion(oFeeType.FeeLibraryType, this);
                        // stop if not success
                        if (res.IsSuccess)
                        {
                            // The quantity is calculated only after the fee type version was set.
                            res += oFee.CalculateQuantity(this);
                        }
                        if (res.IsSuccess)
                        {
                            // Read only when every step succeeded.
                            dQty = oFee.Quantity;
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// GetFeeValue
        /// </summary>
        /// <param name="dValue">fee value</param>
        /// <param name="nFeeTypeKey">fee type key</param>
        /// <returns></returns>
        public Result GetFeeValue(out decimal dValue, int nFeeTypeKey)
        {
            Result res = Result.Success;
            // Stays 0 on any failure or when a component cannot be created.
            dValue = 0.0m;
            // Create fee type object
            IFeeType oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);

            if (oFeeType != null)
            {
                oFeeType.FeeTypeKey = nFeeTypeKey;
                // Load the fee type
                res = oFeeType.LoadByKey();

                if (res.IsSuccess)
                {
                    // Then create fee,assign fee type attributes
                    IFee oFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
                    if (oFee != null)
                    {
                        oFee.CDRProductFamily = CDRProductFamily.Building;
                        res += oFee.SetFeeTypeVersion(oFeeType.FeeLibraryType, this);
                        // stop if not success
                        if (res.IsSuccess)
                        {
                            // CalculateValue runs only after SetFeeTypeVersion succeeded.
                            res += oFee.CalculateValue(this);
                        }
                        if (res.IsSuccess)
                        {
                            // Read only when the calculation succeeded.
                            dValue = oFee.Value;
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// GetCalculationOrder
        /// </summary>
        /// <param name="nCalcOrder">calculation order</param>
        /// <param name="nFeeTypeKey">fee type key</param>
        /// <returns></returns>
        public Result GetCalculationOrder(out int nCalcOrder, int nFeeTypeKey)
        {
            Result res = Result.Success;
            // Stays 0 when the fee type cannot be created or loaded.
            nCalcOrder = 0;
            // Create fee type object
            IFeeType oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);

            if (oFeeType != null)
            {
                oFeeType.FeeTypeKey = nFeeTypeKey;
                // Load the fee type
                res = oFeeType.LoadByKey();

                if (res.IsSuccess)
                {
                    // Read straight from the loaded fee type; no fee object is needed.
                    nCalcOrder = oFeeType.CalculationOrder;
                }
            }

            return res;
        }
    }
}
