/*
 * Advances building applications to their next state in a batch, transfers an application's
 * billing account, and copies sites, plan copies and planning conditions from one building
 * application to another. GetApplicationsToProcessNextState queries the keys of unexpired
 * applications that match the batch configuration. NextStateProcessing walks those keys, loads
 * each application and calls ProcessNextState. It writes one log row per outcome into the caller's
 * dtLog table and commits the work in groups of the configured size. ProcessBillingAccountTransfer
 * runs its checks, account-change log, supervisor approval and building log inside one named
 * transaction. Both CopySites overloads route to CopySitesToBuilding, which moves this
 * application's primary site and, on request, its associated sites onto the destination.
 */
using System;
using System.Data;

using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Attachments;
using Welririx.Core.ConfigurationNew.Derived.CDR;
using Welririx.Billing;

namespace Welririx.CDR.Building
{
    /// <summary>
    /// Summary description for BuildingApplication.
    /// </summary>		
	//@@GENERATED_CODE_REGION_BEGIN {B1253C28-8E22-479D-9F1B-92259CFDC941}
	public partial class BuildingApplication : BuildingApplicationBase
		,IBuildingApplication
		,Welririx.CDR.IFeeRecalc
	//@@GENERATED_CODE_REGION_END
    {
        //@@GENERATED_CODE_REGION_BEGIN {9ED6DF15-3991-43b1-88C6-330F89E92232.1}
        //Note: Remove the "@@GENERATED_CODE_REGION_BEGIN ..." line to prevent parsing from replacing the methods in this block.

        private Result GetApplicationsToProcessNextState(bool bStart, out DataSetPager dsRet, BuildingApplicationNextStateBatchConfig NSBC)
        {
            // res is overwritten by each schema and data-source step in turn, so the caller sees
            // the first failure or the final select's result.
            Result res = Result.Success;
            string strStar;
            DataSetPager dsPag = null;

            // bStart decides whether a trailing "%" is appended to every filter value below; with
            // ApplicationType "RES", the Begins condition gets "RES%" when bStart is true and
            // plain "RES" when it is false.
            if (bStart)
                strStar = "%";
            else
                strStar = "";

            // Only the application key is selected, so each returned row holds just that key and
            // NextStateProcessing reads it as drow[0].
            DBOperativeCollection collOut = new DBOperativeCollection();
            collOut.Add(new IDOperativeByCommonID("CDR.Building"
                                                    , "BuildingApplication.BuildingApplicationKey"));

            // Each optional filter is added only when its configured value is non-null, non-empty
            // and not a single space, so a blank setting puts no restriction on that field.
            DBOperativeCollection collIn = new DBOperativeCollection();
            if (NSBC.ApplicationType != null
                    && NSBC.ApplicationType.Length > 0
                    && NSBC.ApplicationType != " ")
                collIn.Add(new IDOperativeByCommonID("CDR.Building"
                                                        , "BuildingApplication.ApplicationType.ApplicationType"
                                                        , ComparisonOperator.Begins
                                                        , NSBC.ApplicationType + strStar));
            if (NSBC.WorkType != null
                    && NSBC.WorkType.Length > 0
                    && NSBC.WorkType != " ")
                collIn.Add(new IDOperativeByCommonID("CDR.Building"
                                                        , "BuildingApplication.WorkType.Code"
                                                        , ComparisonOperator.Begins
                                                        , NSBC.WorkType + strStar));
            if (NSBC.Priority != null
                    && NSBC.Priority.Length > 0
                    && NSBC.Priority != " ")
                collIn.Add(new IDOperativeByCommonID("CDR.Building"
                                                        , "BuildingApplication.Priority.Code"
                                                        , ComparisonOperator.Begins
                                                        , NSBC.Priority + strStar));

            // The two expiry conditions are grouped with OR in a nested collection, so only
            // applications with no expiry date, or one later than the server's current date, are
            // selected.
            DBOperativeCollection collTimeLine = new DBOperativeCollection();
            collTimeLine.Add(new IDOperativeByCommonID("CDR.Building"
                                                        , "BuildingApplication.ExpireDateTime"
                                                        , ComparisonOperator.Is
                                                        , "null"));
            collTimeLine.Add(new IDOperativeByCommonID("CDR.Building"
                                                        , "BuildingApplication.ExpireDateTime"
                                                        , ComparisonOperator.Greater
                                                        , ServerApplication.GetDateNow()));
            collIn.Add(new IDOpNestCollection(collTimeLine, Concatinator.OR, Concatinator.NONE));

            DataSource dsrc = new DataSource();
            if (dsrc != null)
            {
                // The base schema is joined with ApplicationType, WorkType and Priority because
                // the filters above refer to fields on those related tables; each step runs only
                // if the one before succeeded.
                SchemaLoader sloader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
                CDBSchema sch = null;
                res = sloader.GenerateSchemaByCommonID("CDR.Building", "BuildingApplication", ref sch);
                if (res.IsSuccess)
                    res = sloader.AddToSchemaByCommonID("CDR.Building", "BuildingApplication.ApplicationType", ref sch);
                if (res.IsSuccess)
                    res = sloader.AddToSchemaByCommonID("CDR.Building", "BuildingApplication.WorkType", ref sch);
                if (res.IsSuccess)
                    res = sloader.AddToSchemaByCommonID("CDR.Building", "BuildingApplication.Priority", ref sch);
                if (res.IsSuccess)
                {
                    res = dsrc.Init(sch, UserInfo.UsersDefaultProvider);
                    if (res.IsSuccess)
                    {
                        // One call returns at most 5000 applications.
                        dsrc.MaxRecords = 5000;

                        res = dsrc.Select_AsSingleTable(collOut, collIn, null, ref dsPag);
                    }
                }
            }
            // dsRet is assigned even when a step failed, in which case it may still be null;
            // callers must check both the result and the pager.
            dsRet = dsPag;

            return res;

        }

        /// <summary>
        /// Processes the selected applications row by row inside transactions of
        /// NSBC.nNumOfRecsToCommit records, adding a "Total" row and then one success or "Error"
        /// row per application to dtLog. A failure rolls back only the group that is currently
        /// open. Commit groups that finished earlier stay committed.
        /// </summary>
        protected Result NextStateProcessing(bool bStart, ref DataTablePager dtLog, IWelririxBatchTask task, BuildingApplicationNextStateBatchConfig NSBC)
        {
            #region Coding..

            Result res = Result.Success;
            DataSetPager StatusDsPag = null;
            // nTotalRecordsProcess counts rows in the transaction that is currently open and is
            // reset to zero after each commit or rollback. nRecCounter counts every row handled in
            // this run and is never reset, which lets the final partial group be detected.
            int nTotalRecordsProcess = 0;
            int nRecCounter = 0;

            // Get all building applications to update
            res = GetApplicationsToProcessNextState(bStart, out StatusDsPag, NSBC);

            // When the query fails or returns no rows, nothing is logged and the query's result is
            // returned unchanged.
            if (res.IsSuccess && StatusDsPag != null && StatusDsPag.Tables[0].Rows.Count > 0)
            {
                // totApps is the number of rows returned, which drives the final commit once
                // nRecCounter reaches it.
                int totApps = StatusDsPag.Tables[0].Rows.Count;
                string localString = "";
                string appchgmsg = "";
                Result localResult = Result.Success;

                // Set the total number of records processing
                localResult = LoadLocalString(ref localString, "BatchTotal");
                if (localResult.IsSuccess)
                {
                    appchgmsg = string.Format(localString, totApps.ToString());
                    dtLog.DataTable.Rows.Add(new object[] { "Total", appchgmsg });
                }

                DataTablePager dtPag = StatusDsPag.Tables[0];

                // The task's user is loaded once up front because each application component below
                // is created under that user.
                res = task.User.Load();
                if (res.IsSuccess)
                {
                    IBuildingApplication oBldg;
                    string localResString, strLogOut;
                    Result localResOut;
                    string localResString2, strLogOut2;
                    Result localResOut2;

                    foreach (DataRow drow in dtPag.Rows)
                    {
                        // Break the for-loop for the following conditions:
                        // 1. No commit group is open (the previous one was committed), and the server application is been signled to stop/abort executing.
						if (nTotalRecordsProcess == 0
                                && task.Status == BatchTaskStatus.AttemptingToAbort)
                            Halt(task);

                        // The halt flag is tested on every row, so a halt already requested stops
                        // the loop even in the middle of a commit group.
                        if (m_HaltProcessNextStage)
                            break;
                        // A transaction is opened only when no group is open. Assigning its result
                        // to res also clears a failure left over from the previous group.
                        if (nTotalRecordsProcess == 0)
                            res = BeginTransaction("NextStateProcessing");

                        if (res.IsSuccess)
                        {
                            try
                            {
                                if (res.IsSuccess || (!res.IsSuccess && res.Severity != ResultSeverity.Process))
                                {
                                    if (!m_HaltProcessNextStage)
                                    {
                                        // Load the application
                                        oBldg = (IBuildingApplication)ServerApplication.NewComponent(
                                            "Welririx.CDR.Building.BuildingApplication"
                                            , null
                                            , task.User);

                                        // A row whose key is DBNull, or a component that could not
                                        // be created, is skipped without a log row but is still
                                        // counted at the counter increments below.
                                        if (drow[0] != System.DBNull.Value && oBldg != null)
                                        {
                                            oBldg.BuildingApplicationKey = GetProvider().GetInt(drow[0]);
                                            // ProcessNextState runs only if the application
                                            // loaded; += keeps any load warning in the result that
                                            // is logged.
                                            res += oBldg.LoadByKey();

                                            // Process next state
                                            if (res.IsSuccess)
                                            {
                                                res += oBldg.ProcessNextState();
                                            }

                                            // Log record
                                            if (!res.IsSuccess)
                                            {
                                                // A failed application is logged as "Error" with its
                                                // application number and the result text, using the
                                                // "BatchRenewLog" format.
                                                localResString = "";
                                                strLogOut = "";
                                                localResOut = Result.Success;
                                                localResOut = LoadLocalString(ref localResString, "BatchRenewLog");
                                                if (localResOut.IsSuccess)
                                                {
                                                    strLogOut = string.Format(localResString
                                                        , oBldg.ApplicationNumber
                                                        , Converter.ResultToString(res));
                                                    dtLog.DataTable.Rows.Add(new object[] { "Error", strLogOut });
                                                }
                                            }
                                            else
                                            {
                                                // A successful application is logged under m_SUCCESS
                                                // with the "BatchSuccessLog" format.
                                                localResString2 = "";
                                                strLogOut2 = "";
                                                localResOut2 = Result.Success;
                                                localResOut2 = LoadLocalString(ref localResString2, "BatchSuccessLog");
                                                if (localResOut2.IsSuccess)
                                                {
                                                    strLogOut2 = string.Format(localResString2, oBldg.ApplicationNumber);
                                                    dtLog.DataTable.Rows.Add(new object[] { m_SUCCESS, strLogOut2 });
                                                }
                                            }
                                        }
                                    }
                                }

                                // Both counters advance for every row that reaches this point,
                                // whether it succeeded or not, so nRecCounter equals totApps on
                                // the last row.
                                nTotalRecordsProcess++;
                                nRecCounter++;
                            }
                            catch (Exception exception)
                            {
                                // Some errors have occured.
								res = new Result(241113734715164L,
                                            ResultSeverity.Process,
                                            "An error occurred: " + exception.Message,
                                            exception);

                                //Attempt to rollback everything
                                res += RollBackTransaction("NextStateProcessing");
                                // The group counter is cleared because the rollback just discarded
                                // the open group; the error row below records the full exception
                                // text.
                                nTotalRecordsProcess = 0;

                                dtLog.DataTable.Rows.Add(new object[] { "Error", exception.ToString() });
                            }
                        }

                        if (res.IsSuccess)
                        {
                            // With 12 rows and nNumOfRecsToCommit set to 5, commits happen after
                            // rows 5, 10 and 12. A setting of zero or less commits after every
                            // row. The continue skips the rollback block.
                            if (nTotalRecordsProcess >= NSBC.nNumOfRecsToCommit || totApps <= nRecCounter)
                            {
                                res = CommitTransaction("NextStateProcessing");
                                nTotalRecordsProcess = 0;
                                continue;
                            }
                        }

                        // Any failure rolls back the whole open group, including earlier
                        // successful rows in it, although their success log rows remain. Resetting
                        // the counter makes the next row start a fresh transaction.
                        if (!res.IsSuccess)
                        {
                            //Attempt to rollback everything
                            res += RollBackTransaction("NextStateProcessing");
                            nTotalRecordsProcess = 0;
                        }
                    }

                }
            }
            #endregion
	
            // The returned result reflects only the last group's commit, rollback or begin, not
            // every group.
            return res;
        }

		/// <summary>
		/// Does nothing and returns Success unless the "CDR Billing" server license is held and an
		/// approval object is supplied. When both hold, it finds the active billing account for the
		/// responsible account holder and, if it differs from the application's current account,
		/// records and performs the transfer inside one transaction.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Server)]
        public Result ProcessBillingAccountTransfer(ISupervisorApproval oSupervisorApproval, BillingAccountChangeTransferType transferType)
        {
            Result result = Result.Success;
            string temp = "ProcessBlAcctTrnsfr";
            int nActiveAcctKey = 0;
            string reasons = "";
            // The change-log component is created before the license check, and each later step
            // that writes to it requires it to be non-null.
            IApplicationAccountChangeLog oAccountChangeLog = (IApplicationAccountChangeLog)
                ServerApplication.NewComponent("Welririx.CDR.ApplicationAccountChangeLog", UserInfo);
            if (UserInfo.HasPurchasedServerLicense("CDR Billing") &&
                oSupervisorApproval != null)
            {
                try
                {
                    //Check before Changing the billing Account
                    result += Application.CheckBeforeChangingBillingAccount();
                    // The general check runs first; the transfer-type-specific check runs only if
                    // the general one passed.
                    if (result.IsSuccess)
                        result += Application.CheckBeforeChangingBillingAccount(transferType);

                    if (result.IsSuccess)
                    {
                        // The same transaction name in temp is used for the later commit and
                        // rollback so they act on this transaction.
                        result += BeginTransaction(temp);
                        if (result.IsSuccess)
                        {
                            if (result.IsSuccess)
                            {
                                IApplicant app;
                                // Without a responsible account holder, nActiveAcctKey stays 0, so
                                // no transfer takes place and the empty transaction is committed.
                                result += this.Applicants.GetRespAccountHolder(out app);
                                if (app != null)
                                {
                                    //Determine if a billing account should be created or not
                                    GetActiveBillingAccountParameters oAcctParams;

                                    // The lookup combines the holder's contact and identity with
                                    // this application's address, parcel, property and asset keys
                                    // and an account type derived from the holder's applicant
                                    // type.
                                    oAcctParams.contactKey = app.Contact.ContactKey;
                                    oAcctParams.nAddressKey = this.Address.AddressKey;
                                    oAcctParams.nParcelKey = this.Parcel.ParcelKey;
                                    oAcctParams.nPropertyKey = this.Property.PropertyKey;
                                    oAcctParams.nAssetKey = this.Asset.AssetKey;
                                    oAcctParams.nIdentityKey = app.Contact.Identity.IdentityKey;

                                    oAcctParams.sIdentityCapacity = app.ApplicantType.ToString();
                                    oAcctParams.nAccoutTypeToLoad = GetAccountTypeToLoad(app.ApplicantType); 
                                    // The transfer steps that follow run only when the lookup
                                    // succeeded, returned a key above 1, and that key differs from
                                    // the application's current Account.
                                    result += Application.GetActiveBillingAccount(ref nActiveAcctKey, oAcctParams);
                                }
                            }

                            //Compare Billing Keys to Determine if Billing Tranactions Need to Be Transfered.
                            if (result.IsSuccess &&
                                    nActiveAcctKey > 1 &&
                                    Application.Account != nActiveAcctKey)
                            {
                                //Get  "From Account" If New
                                IAccount oFrmBillingAcct = (IAccount)ServerApplication.NewComponent(
                                    "Welririx.Billing.Account", UserInfo);
                                if (oFrmBillingAcct != null)
                                {
                                    // The "from" account is the application's current account; the
                                    // "to" account is the active account just found.
                                    oFrmBillingAcct.AccountKey = Application.Account;
                                    oFrmBillingAcct.LoadByKey();
                                }

                                //Load Account that Requires Co-Mingled Transactions
                                IAccount oToBillingAcct = (IAccount)ServerApplication.NewComponent(
                                    "Welririx.Billing.Account", UserInfo);
                                if (oToBillingAcct != null)
                                {
                                    oToBillingAcct.AccountKey = nActiveAcctKey;
                                    oToBillingAcct.LoadByKey();
                                }

                                // The inline text is a default that LoadLocalString can replace.
                                // For example, application 1234 moving from account 10 to account
                                // 20 with BoothAccts gives "Building Application #1234 - Transfer
                                // from Account #10 to Account #20 with all transactions", then a
                                // newline and the supervisor's comments.
                                string strReason = "Building Application #{0} - Transfer from Account #{1} to Account #{2}";
                                LoadLocalString(ref strReason, "TransferBillAccountReasonFormat");
                                reasons = string.Format(strReason, ApplicationNumber, oFrmBillingAcct.Number, oToBillingAcct.Number);
                                if (transferType == BillingAccountChangeTransferType.BoothAccts)
                                {
                                    string strReasonWithTrns = " with all transactions";
                                    LoadLocalString(ref strReasonWithTrns, "TransferBillAccountReasonWithTrns");
                                    reasons += strReasonWithTrns;
                                }
                                else if (transferType == BillingAccountChangeTransferType.UnpaidBalanceOnly)
                                {
                                    string strReasonUnpaidBalances = " unpaid balances";
                                    LoadLocalString(ref strReasonUnpaidBalances, "TransferBillAccountReasonUnpaidBalances");
                                    reasons += strReasonUnpaidBalances;
                                }
                                reasons += "\n" + oSupervisorApproval.Comments;

                                //Insert Log
                                if (result.IsSuccess && oAccountChangeLog != null)
                                {
                                    oAccountChangeLog.Application = Application;
                                    // Transactions are marked as transferred only for BoothAccts
                                    // and UnpaidBalanceOnly; any other transfer type records
                                    // false.
                                    oAccountChangeLog.WereTransactionsTransferred = 
                                        ( transferType == BillingAccountChangeTransferType.BoothAccts
                                            || transferType == BillingAccountChangeTransferType.UnpaidBalanceOnly ) ? true : false;
                                    oAccountChangeLog.AccountChangeTransferType = transferType;
                                    oAccountChangeLog.FromBillingAccountKey = oFrmBillingAcct.AccountKey;
                                    oAccountChangeLog.ToBillingAccountKey = oToBillingAcct.AccountKey;
                                    oAccountChangeLog.Comments = reasons;
                                    result += oAccountChangeLog.Add();
                                }

                                //If Dealing with Booth Accts, Create Supervisor Approval To Be Populated After Next State
                                if (result.IsSuccess && oAccountChangeLog != null &&
                                    transferType == BillingAccountChangeTransferType.BoothAccts)
                                {
                                    // Approval is required by default and is waived only when the
                                    // CDR configuration exists and reports no approval is needed
                                    // for this product family.
                                    bool bRequiresApproval = true;
                                    //Determine if Transaction Transfer requires Supervisor Approval
                                    CDRConfig oCDRConfig = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
                                    if (oCDRConfig != null)
                                        bRequiresApproval = oCDRConfig.TransferAllAccountRequiresApproval(this.Application.CDRProductFamily);

                                    if (bRequiresApproval)
                                    {
                                        // The approval record links the application, the approving
                                        // supervisor and the change log just added, so it can be
                                        // completed later.
                                        ISupervisorApproval oLogSup = (ISupervisorApproval)
                                            ServerApplication.NewComponent("Welririx.CDR.Building.SupervisorApproval", UserInfo);
                                        if (oLogSup != null)
                                        {
                                            oLogSup.BuildingApplication = this;
                                            oLogSup.Supervisor = oSupervisorApproval.Supervisor;
                                            oLogSup.ApprovalType = SupervisorOverType.TransferApplicationTransactionsToNewAcct;
                                            oLogSup.ApplicationAccountChangeLog = oAccountChangeLog;
                                            oLogSup.Comments = reasons;
                                            result += oLogSup.Add();
                                        }
                                    }
                                }

                                //Insert Building App Log
                                if (result.IsSuccess)
                                {
                                    // The log type defaults to "AcctChange" unless a local string
                                    // overrides it, and the log is stamped with the current local
                                    // time.
                                    ILog oLog = (ILog)ServerApplication.NewComponent("Welririx.CDR.Building.Log", UserInfo);
                                    if (oLog != null)
                                    {
                                        string strLogType = "AcctChange";
                                        oLog.BuildingApplication = this;
                                        LoadLocalString(ref strLogType, "BillAcctTransferLogType");
                                        oLog.LogType.Code = strLogType;
                                        oLog.Comments = reasons;
                                        oLog.StartDateTime = DateTime.Now;
                                        result += oLog.Add();
                                    }
                                }

                                // The billing transfer itself runs when the accumulated result is
                                // a success or has Warning severity.
                                if (result.IsSuccess || (result.Severity == ResultSeverity.Warning))
                                {
                                    result += Application.ProcessBillingAccountTransfer(
                                        oToBillingAcct.AccountKey,
                                        reasons,
                                        transferType);
                                }
                            }


                            // Every step above shares one transaction, so a failure at any point
                            // undoes the change log, approval and building log together.
                            if (result.IsSuccess)
                                result += CommitTransaction(temp);
                            else
                                result += RollBackTransaction(temp);

                        }
                    }
                }
                catch (Exception e)
                {
                    // An exception adds a Fatal result to whatever was accumulated so far.
                    result += new Result(2751988, ResultSeverity.Fatal,
                        "An error occurred when changing the billing account associated with an application",
                        e);
                }
            }

            // Returns Success untouched when the license or approval precondition is not met.
            return result;
        }

		/// <summary>
		/// Only the first site with a key above 1 is copied, checked in the order Address, Parcel,
		/// Property, then Asset (and Asset only when HasAsset). For example, an address key of 1
		/// with a parcel key of 57 copies the parcel. The asset case also carries floor, room and
		/// linear measures. Associated sites are then added when requested, skipping any that match
		/// the destination's primary site or that the destination reports as duplicates.
		/// </summary>
		Result CopySitesToBuilding(IBuildingApplication oBldg, bool bCopyAssociated, bool bCopyAssociatedOnly)
        {
            Result res = Result.Success;

            if (!bCopyAssociatedOnly)
            {
                if (this.Address.AddressKey > 1)
                    oBldg.Address = this.Address;
                else if (this.Parcel.ParcelKey > 1)
                    oBldg.Parcel = this.Parcel;
                else if (this.Property.PropertyKey > 1)
                    oBldg.Property = this.Property;
                else if (this.Asset.AssetKey > 1 && HasAsset)
                {
                    oBldg.Asset = this.Asset;

                    // Copy over the floor and room and linear feet.
                    oBldg.BuildingFloor.FloorDetailKey = this.BuildingFloor.FloorDetailKey;
                    oBldg.BuildingRoom.RoomDetailKey = this.BuildingRoom.RoomDetailKey;
                    oBldg.LinearFromFeet = this.LinearFromFeet;
                    oBldg.LinearFromMeters = this.LinearFromMeters;
                    oBldg.LinearToFeet = this.LinearToFeet;
                    oBldg.LinearToMeters = this.LinearToMeters;
                }

                // Linked properties are filled after the primary site is set, and a failure here
                // prevents any associated sites from being copied.
                res = oBldg.FillLinkedProperties();
            }

            if (res.IsSuccess)
            {
                if (bCopyAssociated)
                {
                    bool bValid;
                    Result lres;
                    IAssociatedProperty oTargetAssoc;

                    // Each association gets a fresh component; once res has failed, the remaining
                    // associations are passed over without being added.
                    foreach (IAssociatedProperty oSrcAssoc in this.AssociatedSites)
                    {
                        bValid = true;
                        lres = Result.Success;
                        oTargetAssoc = (IAssociatedProperty)ServerApplication.NewComponent(
                                                            "Welririx.CDR.Building.AssociatedProperty"
                                                            , UserInfo);

                        if (oTargetAssoc != null && res.IsSuccess)
                        {
                            switch (oSrcAssoc.Type)
                            {
                                case ApplicationSiteOption.Address:
                                    // An associated address equal to the destination's primary
                                    // address is not copied, so the primary site is not duplicated
                                    // as an association.
                                    if (oSrcAssoc.Address.AddressKey == oBldg.Address.AddressKey)
                                        bValid = false;
                                    else
                                    {
                                        oTargetAssoc.Address = oSrcAssoc.Address;
                                        oTargetAssoc.Type = ApplicationSiteOption.Address;
                                    }
                                    break;
                                case ApplicationSiteOption.Parcel:
                                    if (oSrcAssoc.Parcel.ParcelKey == oBldg.Parcel.ParcelKey)
                                        bValid = false;
                                    else
                                    {
                                        oTargetAssoc.Parcel = oSrcAssoc.Parcel;
                                        oTargetAssoc.Type = ApplicationSiteOption.Parcel;
                                    }
                                    break;
                                case ApplicationSiteOption.Property:
                                    if (oSrcAssoc.Property.PropertyKey == oBldg.Property.PropertyKey)
                                        bValid = false;
                                    else
                                    {
                                        oTargetAssoc.Property = oSrcAssoc.Property;
                                        oTargetAssoc.Type = ApplicationSiteOption.Property;
                                    }
                                    break;
                                case ApplicationSiteOption.Asset:
                                    // Asset associations are dropped when HasAsset is false or
                                    // when every location detail matches the destination. Linear
                                    // values are compared after rounding to four decimals, so
                                    // 10.00001 and 10.00004 both round to 10.0 and count as equal.
                                    if (!HasAsset
                                            || (oSrcAssoc.Asset.AssetKey == oBldg.Asset.AssetKey
                                            && oSrcAssoc.BuildingFloor.FloorDetailKey == oBldg.BuildingFloor.FloorDetailKey
                                            && oSrcAssoc.BuildingRoom.RoomDetailKey == oBldg.BuildingRoom.RoomDetailKey
                                            && Math.Round(oSrcAssoc.LinearFromFeet, 4) == Math.Round(oBldg.LinearFromFeet, 4)
                                            && Math.Round(oSrcAssoc.LinearFromMeters, 4) == Math.Round(oBldg.LinearFromMeters, 4)
                                            && Math.Round(oSrcAssoc.LinearToFeet, 4) == Math.Round(oBldg.LinearToFeet, 4)
                                            && Math.Round(oSrcAssoc.LinearToMeters, 4) == Math.Round(oBldg.LinearToMeters, 4)))
                                        bValid = false;
                                    else
                                    {
                                        oTargetAssoc.Asset = oSrcAssoc.Asset;
                                        oTargetAssoc.Type = ApplicationSiteOption.Asset;

                                        // Copy over the floor and room and linear feet.
                                        oTargetAssoc.BuildingFloor.FloorDetailKey = oSrcAssoc.BuildingFloor.FloorDetailKey;
                                        oTargetAssoc.BuildingRoom.RoomDetailKey = oSrcAssoc.BuildingRoom.RoomDetailKey;
                                        oTargetAssoc.LinearFromFeet = oSrcAssoc.LinearFromFeet;
                                        oTargetAssoc.LinearFromMeters = oSrcAssoc.LinearFromMeters;
                                        oTargetAssoc.LinearToFeet = oSrcAssoc.LinearToFeet;
                                        oTargetAssoc.LinearToMeters = oSrcAssoc.LinearToMeters;
                                    }
                                    break;
                            }

                            // Relationship, status, dates and comments are copied only for
                            // associations that passed the site comparison.
                            if (bValid)
                            {
                                oTargetAssoc.SiteRelationship.Code = oSrcAssoc.SiteRelationship.Code;
                                oTargetAssoc.SiteStatus.Code = oSrcAssoc.SiteStatus.Code;
                                oTargetAssoc.StartDateTime = oSrcAssoc.StartDateTime;
                                oTargetAssoc.EndDateTime = oSrcAssoc.EndDateTime;
                                oTargetAssoc.Comments = oSrcAssoc.Comments;

                                //Check for Duplicates
                                lres = oBldg.isAssocPropADuplicate(oTargetAssoc);
                                if (lres.IsNoDataFound)
                                    res += oBldg.AssociatedProperties.Add(oTargetAssoc);
                            }
                        }
                    }
                }
            }

            return res;
        }

        #region Copy Sites


        /// <summary>
        /// Copy sites from the existing building application to a new one
        /// whose reference is passed in.
        /// </summary>
        /// <param name="oDestApp"></param>
        /// <returns></returns>
        public Result CopySites(IComponent oDestApp, bool bCopyAssociated)
        {
            Result result = Result.Success;

            // Passing false for the associated-only flag means the primary site is always copied.
            // oDestApp must implement IBuildingApplication or the cast throws
            // InvalidCastException.
            result = CopySitesToBuilding((IBuildingApplication)oDestApp, bCopyAssociated, false);

            return result;
        }

        /// <summary>
        /// Copy only the associated sites from the existing building application to a new one
        /// whose reference is passed in.
        /// </summary>
        /// <param name="oDestApp"></param>
        /// <param name="bCopyAssociated"></param>
        /// <param name="bCopyAssociatedOnly"></param>
        /// <returns></returns>
        public Result CopySites(IComponent oDestApp, bool bCopyAssociated, bool bCopyAssociatedOnly)
        {
            Result result = Result.Success;

            // When bCopyAssociatedOnly is true, the primary-site copy and FillLinkedProperties are
            // skipped and only associations are considered, and only when bCopyAssociated is also
            // true.
            result = CopySitesToBuilding((IBuildingApplication)oDestApp, bCopyAssociated, bCopyAssociatedOnly);
            return result;
        }
        #endregion

        /// <summary>
        /// Group addition of Plan Copies to the Building Application
        /// </summary>
        /// <param name="oSourceApplication">Source application from which Plan Copies are picked up</param>
        /// <returns>returns Result.Success if success, else Result.Failure</returns>
        public Result GroupAddPlanCopies(IBuildingApplication oSourceApplication)
        {
            // Each plan copy of the source's underlying application becomes a new plan copy on
            // this application's underlying application. The result accumulates every Add, so one
            // failure does not stop the rest.
            Result res = Result.Success;
            Welririx.CDR.IPlanCopy oPlanCopy;

            foreach (Welririx.CDR.IPlanCopy oSrcPlanCopy in oSourceApplication.Application.PlanCopies)
            {
                oPlanCopy = (Welririx.CDR.IPlanCopy)ServerApplication.NewComponent("Welririx.CDR.PlanCopy"
                                                                        , UserInfo);
                if (oPlanCopy != null)
                {
                    oPlanCopy.CommonPlanCopy.CopyId = oSrcPlanCopy.CommonPlanCopy.CopyId;
                    oPlanCopy.CommonPlanCopy.CopyNumber = oSrcPlanCopy.CommonPlanCopy.CopyNumber;
                    oPlanCopy.CommonPlanCopy.Version = oSrcPlanCopy.CommonPlanCopy.Version;
                    oPlanCopy.CommonPlanCopy.PlanCopyType = oSrcPlanCopy.CommonPlanCopy.PlanCopyType;
                    // Every new copy is marked Received and timestamped now, regardless of the
                    // source copy's status.
                    oPlanCopy.CommonPlanCopy.CopyStatus = CopyStatus.Received;

                    // The location is carried over only when the source location is not a single
                    // plan. Otherwise the new copy keeps its own default location.
                    if (!oSrcPlanCopy.CommonPlanCopy.CurrentLocation.IsSinglePlan)
                        oPlanCopy.CommonPlanCopy.CurrentLocation = oSrcPlanCopy.CommonPlanCopy.CurrentLocation;

                    // The location timestamp is set only when the resulting location code is
                    // non-blank after trimming.
                    if (oPlanCopy.CommonPlanCopy.CurrentLocation.Code.Trim() != "")
                        oPlanCopy.CommonPlanCopy.CurrentLocationDateTime = DateTime.Now;

                    oPlanCopy.CommonPlanCopy.CopyStatusDateTime = DateTime.Now;

                    // Recursive collection processing is switched on before each Add so the new
                    // plan copy is handled with the application's collections.
                    Application.ProcessCollectionsRecursively = true;
                    res += Application.PlanCopies.Add(oPlanCopy);
                }
            }

            return res;
        }

        /// <summary>
        /// Group Addition of Plan Conditions
        /// </summary>
        /// <param name="oSourceApplication">Source Application from where the 
        /// Planning Condition has to be copied</param>
        /// <returns>returns Result.Success if success, else Result.Failure</returns>
        public Result GroupAppPlanningConditions(IBuildingApplication oSourceApplication)
        {
            Result res = Result.Success;

            // Only conditions that are not inherited are copied; inherited ones are skipped.
            foreach (IPlanningCondition oSrcPlanningCondition in oSourceApplication.PlanningConditions)
            {
                if (!oSrcPlanningCondition.IsInheritedCondition)
                {
                    IPlanningCondition newPlanCondition = (IPlanningCondition)ServerApplication.NewComponent(
                        "Welririx.CDR.Building.PlanningCondition", UserInfo );

                    if (newPlanCondition != null)
                    {
                        // The copy's result is accumulated but does not prevent the condition from
                        // being added below.
                        res += newPlanCondition.CopyFrom(oSrcPlanningCondition );

                        newPlanCondition.ConditionType = newPlanCondition.ConditionType; //re-load

                        newPlanCondition.PlanningConditionKey = 1; //Force Add
                        res += this.PlanningConditions.Add(newPlanCondition);
                    }
                }

            }
            // The result combines every CopyFrom and Add result from the loop.
            return res;
        }



        //@@GENERATED_CODE_REGION_END
    }
}
