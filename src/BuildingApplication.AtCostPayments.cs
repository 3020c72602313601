/*
 * Holds the building application's logic for inherited planning conditions and for paying at-cost
 * fees out of deposits. GetInheritedPlanningConditionCount gathers condition types from parent,
 * project and planning applications, counts this application's inherited conditions that match
 * exactly once, and recurses into child applications with the types still left. The other
 * condition methods delete conditions, pick the ones this application originated, or copy
 * conditions from elsewhere. Each fee-type getter loads its own FeeType by key. The payment paths
 * collect deposit fees, order them with SortInitialDepositFees, and call PayAtCostFees for each
 * inside one transaction, committing only if every deposit succeeds.
 */
namespace Welririx.CDR.Building
{
	//The namespace file for CDR Business component.
	using System;
	using System.Collections;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Resources;
	using Welririx.GISLib;
	using Welririx.CDR.Project;


	#region BuildingApplication

	public partial class BuildingApplication : BuildingApplicationBase
	{

        #region GetInheritedPlanningConditionCount method

        /// <summary>
        /// Gets the number of non-inherited planning conditions for a building application.
        /// </summary>
        /// <param name="PlanCondTypesToDelete">A list of all planning condition types to be removed from the
        /// non-inherited planning condition list.</param>
        /// <param name="ProcessedApplications">A hashtable containing application keys. This hashtable is used to keep
        /// track of applications that have previously been processed.</param>
        /// <param name="nConditionCount">The current count of non-inherited planning conditions.</param>
        /// <param name="startingBuildingApplKey">The key of the building application that started the recursive call to GetInheritedPlanningCount.</param>
        /// <returns>Returns a Result object.</returns>
        public Result GetInheritedPlanningConditionCount(Hashtable PlanCondTypesToDelete, ref Hashtable ProcessedApplications, ref int nConditionCount, int startingBuildingApplKey)
        {
            Result result = Result.Success;
            // Work on a copy of the caller's table, whose keys are type-key-plus-title strings and
            // whose values are int counts. Assigning a new count to a key in the clone leaves the
            // caller's table unchanged, so each level of the recursion starts from the counts it
            // was given.
            Hashtable htPlanCondTypesToDelete = new Hashtable();
            htPlanCondTypesToDelete = (Hashtable)PlanCondTypesToDelete.Clone();
            // Collects the conditions of this application that are not counted. It decides below
            // which requested types stay on this application and which are passed down to the
            // children.
            IPlanningConditionCollection newPlanCondColl = ServerApplication.NewComponent<IPlanningConditionCollection>();

            try
            {
                if (result.IsSuccess && PlanCondTypesToDelete != null && PlanCondTypesToDelete.Count > 0)
                {
                    // Each parent application adds its condition types to a fresh table.
                    // ProcessedApplications is passed by ref, so one table of handled applications
                    // is shared by the parent, project and planning lookups and by every recursive
                    // call.
                    foreach (IParentChildRelationship ccr in this.ParentRelationships)
                    {
                        Hashtable htAllParentPlanningConditionTypes = new Hashtable();

                        if (htAllParentPlanningConditionTypes != null && ProcessedApplications != null)
                        {
                            result = result + ccr.ParentApplication.FindAllPlanningConditionTypes(ref htAllParentPlanningConditionTypes, ref ProcessedApplications);
                            foreach (object key in htAllParentPlanningConditionTypes.Keys)
                            {
                                if ((key is string) && (htPlanCondTypesToDelete.ContainsKey(key)))
                                {
                                    // Every source that holds a requested key raises its count by
                                    // one. Example: if the caller supplied 0 for "12Drainage" and
                                    // one parent and one project application both hold that type,
                                    // the count ends at 2, so those conditions are not counted
                                    // below.
                                    htPlanCondTypesToDelete[key] = (int)htPlanCondTypesToDelete[key] + 1;
                                }
                            }
                        }
                    }
                    
                    // Project applications linked to this building application are scanned the
                    // same way, raising the same counts.
                    foreach (IProjectBuildingApplication projBldgAppl in this.AssociatedProjectApplications)
                    {
                        Hashtable htAllProjPlanningConditionTypes = new Hashtable();
                        if (htAllProjPlanningConditionTypes != null && ProcessedApplications != null)
                        {
                            result = result + projBldgAppl.ProjectApplication.FindAllPlanningConditionTypes(ref htAllProjPlanningConditionTypes, ref ProcessedApplications);
                            foreach (object key in htAllProjPlanningConditionTypes.Keys)
                            {
                                if ((key is string) && (htPlanCondTypesToDelete.ContainsKey(key)))
                                {
                                    htPlanCondTypesToDelete[key] = (int)htPlanCondTypesToDelete[key] + 1;
                                }
                            }
                        }
                    }
                    
                    // Planning applications linked to this building application are scanned in the
                    // same way, so all three sources add to one tally per key.
                    foreach (IBuildingPlanningApplication planningBldgAppl in this.AssociatedPlanningApplications)
                    {
                        Hashtable htAllPlanningConditionTypes = new Hashtable();
                        
                        if (htAllPlanningConditionTypes != null && ProcessedApplications != null)
                        {
                            result = result + planningBldgAppl.PlanningApplication.FindAllPlanningConditionTypes(ref htAllPlanningConditionTypes, ref ProcessedApplications);
                            foreach (object key in htAllPlanningConditionTypes.Keys)
                            {
                                if ((key is string) && (htPlanCondTypesToDelete.ContainsKey(key)))
                                {
                                    htPlanCondTypesToDelete[key] = (int)htPlanCondTypesToDelete[key] + 1;
                                }
                            }
                        }
                    }
                }

                if (result.IsSuccess)
                {
                    // Splits this application's conditions into two groups: those counted as
                    // removable inherited conditions and those kept in newPlanCondColl.
                    foreach (IPlanningCondition cond in this.PlanningConditions)
                    {
                        if (!result.IsSuccess)
                        {
                            break;
                        }

                        // Builds the lookup key by joining the type key's text and the title with
                        // no separator, e.g. type 12 with title "Drainage" gives "12Drainage". It
                        // must match the key format the caller used.
                        string sTypeConditionKey = cond.PlanningConditionType.PlanningConditionTypeKey.ToString() + cond.ConditionTitle;
                        // A condition is counted only if three things hold: its key was requested,
                        // its tally is exactly 1, and it is marked inherited. A condition that
                        // fails any of these is kept instead.
                        if ((htPlanCondTypesToDelete.ContainsKey(sTypeConditionKey)) && ((int)htPlanCondTypesToDelete[sTypeConditionKey] == 1) && cond.IsInheritedCondition)
                        {
                            nConditionCount = nConditionCount + 1;
                        }
                        else
                        {
                            newPlanCondColl.Add(cond);
                        }
                    }
                }

                Hashtable htTmpPlanCondTypesToDelete = new Hashtable();
                // Starts again from the caller's original table rather than the tallied copy.
                // Removing keys therefore never disturbs the counts used above.
                htTmpPlanCondTypesToDelete = (Hashtable)PlanCondTypesToDelete.Clone();
                if (result.IsSuccess)
                {
                    // Any requested type that a kept condition still uses is dropped. Only types
                    // with no kept condition on this application are sent on to the children.
                    foreach(IPlanningCondition cond in newPlanCondColl)
                    {
                        string sTypeConditionKey = cond.PlanningConditionType.PlanningConditionTypeKey.ToString() + cond.ConditionTitle;
                        if (htTmpPlanCondTypesToDelete.ContainsKey(sTypeConditionKey))
                        {
                            htTmpPlanCondTypesToDelete.Remove(sTypeConditionKey);
                        }
                    }

                    // Recursion stops once no types remain. An empty table means no child is
                    // visited.
                    if (result.IsSuccess && htTmpPlanCondTypesToDelete.Count > 0)
                    {
                        foreach (IParentChildRelationship ccr in this.ChildrenRelationships)
                        {
                            // Skips the child that is the starting application, so the walk does
                            // not descend back into where it began. nConditionCount is shared by
                            // ref, so counts from every level add into the caller's total.
                            if (ccr.ChildApplication.BuildingApplicationKey != startingBuildingApplKey)
                            {
                                result = result + ccr.ChildApplication.GetInheritedPlanningConditionCount(htTmpPlanCondTypesToDelete, ref ProcessedApplications, ref nConditionCount, startingBuildingApplKey);
                            }
                        }

                        if (result.IsSuccess)
                        {
                            foreach (IProjectBuildingApplication projBldgAppl in this.AssociatedProjectApplications)
                            {
                                
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception replaces whatever result had been gathered with a severe result
                // that carries the exception message.
                result = new Result(2751990, ResultSeverity.Severe, e.Message);
            }

            return result;
        }
        #endregion

        #region DeleteBldgPlanningConditions method

        /// <summary>
        /// This method deletes the planning conditions.
        /// </summary>
        /// <returns>Returns a Result object.</returns>
        public Result DeleteBldgPlanningConditions()
        {
            Result result = Result.Success;

            // Tries to delete every condition even after one fails. Each failure adds another
            // error to the returned result rather than stopping the loop.
            foreach (IPlanningCondition planCond in this.PlanningConditions)
            {
                if (planCond.Delete().HasFailed)
                {
                    result = result.Add(4242997, ResultSeverity.Error, "An error occurred when deleting a BLDGPLCOND record");
                }
            }

            return result;
        }
        #endregion

        #region LoadNewPlanningConditions method
        
        /// <summary>
        /// Gets the set of planning conditions that originated from this bulding application.
        /// </summary>
        /// <param name="destConditions">(output parameter ) The list of planning conditions</param>
        /// <returns>Returns a Result object.</returns>
        public Result LoadNewPlanningConditions(ref IPlanningConditionCollection destConditions)
        {
            Result result = Result.Success;
            // A null destination makes the call a no-op that still returns success.
            if (destConditions != null)
            {
                foreach (IPlanningCondition planCond in this.PlanningConditions)
                {
                    // Keeps only conditions whose origin key equals the key of the application
                    // that owns them. Conditions that came from another application are left out.
                    if (planCond.OriginApplicationKey == planCond.BuildingApplication.BuildingApplicationKey)
                    {
                        destConditions.Add(planCond);
                    }
                }
            }

            return result;
        }
        #endregion

        #region AddNewPlanningConditions

        /// <summary>
        /// Adds the list of new planning conditions to this building applications existing planning conditions.
        /// </summary>
        /// <param name="srcConditions"></param>
        /// <returns>Returns a Result object.</returns>
        public Result AddNewPlanningConditions(IPlanningConditionCollection srcConditions)
        {
            Result result = Result.Success;
            ArrayList arrAddPlanCondKeys = new ArrayList();

            try
            {
                // The first pass only gathers keys. A source condition is skipped when an existing
                // condition has an origin key equal to the source's application key and the same
                // title, which stops the same condition being copied twice.
                foreach (IPlanningCondition fromCondition in srcConditions)
                {
                    bool bInclude = true;
                    foreach (IPlanningCondition toCondition in PlanningConditions)
                    {
                        if ((fromCondition.BuildingApplication.BuildingApplicationKey == toCondition.OriginApplicationKey) && (fromCondition.ConditionTitle == toCondition.ConditionTitle))
                        {
                            bInclude = false;
                            break;
                        }
                    }

                    if (bInclude)
                    {
                        arrAddPlanCondKeys.Add(fromCondition.PlanningConditionKey);
                    }
                }

                // Each gathered key is loaded into a new PlanningCondition component and then
                // written again under this application's key.
                foreach (int PlanCondKey in arrAddPlanCondKeys)
                {
                    IPlanningCondition destCond = (IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Building.PlanningCondition", null, this.UserInfo);

                    if (destCond != null)
                    {
                        destCond.PlanningConditionKey = PlanCondKey;
                        result = destCond.LoadByKey();
                        // A key that loads with no data is passed over without adding anything.
                        if (result.IsSuccess && !result.IsNoDataFound)
                        {
                            // Re-pointing the loaded condition to this application before
                            // AddPlanningCondition is what makes the new record belong here rather
                            // than to its source.
                            destCond.BuildingApplication.BuildingApplicationKey = this.BuildingApplicationKey;
                            result = destCond.AddPlanningCondition();

                            // A failed database add ends the loop with that result. Otherwise the
                            // result returned is the one from the most recent in-memory collection
                            // Add.
                            if (!result.IsSuccess)
                            {
                                break;
                            }

                            result = this.PlanningConditions.Add(destCond);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // An exception replaces the gathered result with a severe result that keeps the
                // exception.
                result = new Result(4242999, ResultSeverity.Severe, e.Message, e);
            }

            return result;
        }
        #endregion
        
        #region DeleteRequiredLicenses method

        /// <summary>
        /// This method deletes required licenses.
        /// </summary>
        /// <returns>Returns a Result object.</returns>
		public Result DeleteRequiredLicenses()
		{
            Result result = Result.Success;

            // Unlike DeleteBldgPlanningConditions, this stops at the first failed delete, so the
            // licences after it are not attempted.
            foreach (IRequiredLicense oReqLic in this.RequiredLicenses)
            {
                if (oReqLic.Delete().HasFailed)
                {
                    result = result.Add(3758999, ResultSeverity.Error, "An error occurred during BLDGLICREQ delete");
                    break;
                }
            }

            return result;
		}
        #endregion

        #region GetApplicationFeeType

        /// <summary>
        /// Returns the fee type for this application.
        /// </summary>
        /// <param name="apFeeType"></param>
        public Result GetApplicationFeeType(out ApplicationFeeType apFeeType, int nFeeTypeKey)
        {
            Result result = Result.Success;
            // Legacy is returned when the FeeType component cannot be created or fails to load. In
            // the load-failure case the failed load result is returned alongside it.
            apFeeType = ApplicationFeeType.Legacy;

            // Every fee-type getter creates and loads its own FeeType. Calling several of them for
            // the same key loads that fee type several times.
            IFeeType feeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);

            if (feeType != null)
            {
                feeType.FeeTypeKey = nFeeTypeKey;
                result = feeType.LoadByKey();
                if (result.IsSuccess)
                {
                    apFeeType = feeType.FeeClass;
                }
            }

            return (result);
        }
        #endregion

        #region GetFeeTypeUsedFor

        /// <summary>
        /// Returns the fee type type of use.
        /// </summary>
        /// <param name="TypeOfUse"></param>
        public Result GetFeeTypeUsedFor(out FeeTypeUsedFor TypeOfUse, int nFeeTypeKey)
        {
            Result result = Result.Success;
            // Both is the fallback returned when the fee type cannot be created or loaded.
            TypeOfUse = FeeTypeUsedFor.Both;

            IFeeType feeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);

            if (feeType != null)
            {
                feeType.FeeTypeKey = nFeeTypeKey;
                result = feeType.LoadByKey();
                if (result.IsSuccess)
                {
                    TypeOfUse = feeType.UsedFor;
                }
            }

            return (result);
        }
        #endregion

        #region GetFeeTypePrefix

        /// <summary>
        /// This method returns the account prefix for the application fee type.
        /// </summary>
        /// <param name="sAcctPrefix"></param>
        public Result GetFeeTypePrefix(out string sAcctPrefix, int nFeeTypeKey)
        {
            Result result = Result.Success;
            // An empty prefix is returned when the fee type cannot be created or loaded.
            sAcctPrefix = "";

            IFeeType feeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);

            if (feeType != null)
            {
                feeType.FeeTypeKey = nFeeTypeKey;
                result = feeType.LoadByKey();
                if (result.IsSuccess)
                {
                    sAcctPrefix = feeType.AccountPrefix;
                }
            }

            return (result);
        }
        #endregion

        #region GetMinimumDepositBalance
		
		/// <summary>
		/// Gets the minimum balance for this application.
		/// </summary>
		/// <param name="dMinDepositBalance"></param>
        public Result GetMinimumDepositBalance(out decimal dMinDepositBalance, int nFeeTypeKey)
        {
            Result result = Result.Success;
            // Zero is the fallback minimum when the fee type cannot be created or loaded.
            dMinDepositBalance = 0.0M;

            IFeeType feeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);

            if (feeType != null)
            {
                feeType.FeeTypeKey = nFeeTypeKey;
                result = feeType.LoadByKey();
                if (result.IsSuccess)
                {
                    // The product family is set before GetVersion is called with this application.
                    // GetVersion's result is added to the running result, but the minimum is still
                    // read even if that call fails.
                    feeType.FeeLibraryType.CDRProductFamily = CDRProductFamily.Building;
                    result = result + feeType.FeeLibraryType.GetVersion(this);

                    dMinDepositBalance = feeType.MinimumBalance;
                    // A handler key of 1 or less means the static MinimumBalance is used as is. A
                    // larger key invokes that event handler with this application, and the decimal
                    // it returns replaces the static value. Example: MinimumBalance 500 and a
                    // handler returning 350 gives 350. If the event fails or returns null, 500
                    // stays.
                    if ((int)(feeType.MinimumBalanceFormula.HandlerKey) > 1)
                    {
                        object oNewFee = new Object();
                        result = ServerApplication.InvokeSpecificEvent((int)(feeType.MinimumBalanceFormula.HandlerKey), this.UserInfo, out oNewFee, this);
                        if (result.IsSuccess && (oNewFee != null))
                        {
                            dMinDepositBalance = (decimal)(oNewFee);
                        }
                    }
                }
            }

            return (result);
        }
        #endregion
        
        #region GetAdditionalDepositMilestone

        /// <summary>
        /// Gets the additional deposit milestone for this application.
        /// </summary>
        public Result GetAdditionalDepositMilestone(out IApplicationProcessState oAddDepMilestone, int nFeeTypeKey)
        {
            Result result = Result.Success;

            IApplicationProcessState procState = null;

            IFeeType feeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, this.UserInfo);

            if (feeType != null)
            {
                feeType.FeeTypeKey = nFeeTypeKey;
                result = feeType.LoadByKey();
                if (result.IsSuccess)
                {
                    procState = feeType.AdditionalDepositMilestone;
                }
            }
            // The out value is null unless the fee type loads successfully.
            oAddDepMilestone = procState;
            return (result);
        }
        #endregion

        #region PaySelectedAtCostFees method

        /// <summary>
        /// This method pays at cost fees based on the user's selections.
        /// </summary>
        /// <param name="oAppl">The applicant that made the payment.</param>
        /// <param name="SelectedFeesList">The fees to be paid by the user's selections.</param>
        /// <returns>Returns a Result object.</returns>
        public Result PaySelectedAtCostFees(IApplicant oAppl, ComponentList SelectedFeesList)
        {
            Result result = Result.Success;

            IFeeCollection DepositsList = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, this.UserInfo);

            if (DepositsList != null)
            {
                // Build a list by iterating thru the fees choosen by the user.
                if ((SelectedFeesList != null) && (SelectedFeesList.Count > 0))
                {
                    // The selected list holds DictionaryEntry items whose values are IFee. Each
                    // selected fee points at the initial deposit it draws on.
                    foreach (DictionaryEntry oObj in SelectedFeesList)
                    {
                        IFee tFee = (IFee)oObj.Value;
                        // stating with at cost fees
                        if (tFee.InitialDepositFee.ApplicationFeeKey > 1)
                        {
                            IFee oTmpDepFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
                            if (oTmpDepFee != null)
                            {
                                oTmpDepFee.ApplicationFeeKey = tFee.InitialDepositFee.ApplicationFeeKey;
                                result = oTmpDepFee.LoadByKey();
                                if (result.IsSuccess)
                                {
                                    IComponent foundFee = null;
                                    DepositsList.FindByKey(oTmpDepFee.ApplicationFeeKey, ref foundFee);
                                    if (foundFee == null)
                                    {
                                        DepositsList.Add(oTmpDepFee);
                                    }
                                }
                            }
                        }
                    }
                }

                // Now we have all the deposit fees
                if (DepositsList.Count > 0)
                {
                    // Sort the fees (basically by re-arranging the initial at cost deposits)
                    SortedList AllOrdered;
                    // Deposits are paid in the order SortInitialDepositFees returns, not in the
                    // order the user selected them.
                    result = SortInitialDepositFees(DepositsList, out AllOrdered);

                    if (result.IsSuccess && AllOrdered != null && AllOrdered.Count > 0)
                    {
                        // All deposits share one transaction, so a failure on any deposit rolls
                        // back the payments already made for earlier ones.
                        result = BeginTransaction("PaySelectedAtCostFees");
                        if (result.IsSuccess)
                        {
                            try
                            {
                                for (int i = 0; i < AllOrdered.Count; i++)
                                {
                                    IFee depFee = (IFee)AllOrdered.GetByIndex(i);

                                    // After the first failure the remaining deposits are skipped.
                                    // The loop runs on without paying anything and then rolls
                                    // back.
                                    if (result.IsSuccess && (depFee != null))
                                    {
                                        result = PayAtCostFees(depFee, oAppl, SelectedFeesList);
                                    }
                                }

                                if (result.IsSuccess)
                                {
                                    result = CommitTransaction("PaySelectedAtCostFees");
                                }
                                else
                                {
                                    result = result + RollBackTransaction("PaySelectedAtCostFees");
                                }
                            }
                            catch (Exception e)
                            {
                                // An exception is turned into an error result. The rollback's own
                                // result is then added to it.
                                result = new Result(2751991, ResultSeverity.Error, "Fee related error. " + e.Message, e);
                                result = result + RollBackTransaction("PaySelectedAtCostFees");
                            }
                        }
                    }
                }
            }

            return (result);
        }
        #endregion

        #region PayAllAtCostFees method

        /// <summary>
        /// This method pays all at cost fees for an application.
        /// </summary>
        /// <returns>Returns a Result object.</returns>
        protected Result PayAllAtCostFees()
        {

            Result result = Result.Success;

            IFeeCollection DepositsList = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, this.UserInfo);

            if (DepositsList != null)
            {
                DepositsList.AutoPage = false;
                // The deposit fees come from GetInitialDepositFees, which assigns the out
                // collection and so replaces the one created above.
                result = GetInitialDepositFees(out DepositsList, true, false);

                if (DepositsList != null && DepositsList.Count > 0)
                {
                    SortedList AllOrdered = new SortedList(DepositsList.Count);
                    if (AllOrdered != null)
                    {
                        result = SortInitialDepositFees(DepositsList, out AllOrdered);
                    }

                    if (result.IsSuccess && AllOrdered != null && AllOrdered.Count > 0)
                    {
                        result = BeginTransaction("PayAllAtCostFees");

                        if ( result.IsSuccess)
                        {
                            try
                            {

                                // Deposits are paid in sorted order within one transaction, using
                                // the single-argument PayAtCostFees overload. A failure skips the
                                // rest and leads to rollback.
                                for (int i = 0; i < AllOrdered.Count; i++)
                                {
                                    IFee depFee = (IFee)AllOrdered.GetByIndex(i);

                                    if (result.IsSuccess && (depFee != null))
                                    {
                                        result = PayAtCostFees(depFee);
                                    }
                                }

                                if (result.IsSuccess)
                                {
                                    result = CommitTransaction("PayAllAtCostFees");
                                    if (result.IsSuccess)
                                    {
                                        // After a successful commit the application's fee
                                        // collection is loaded again, and its result becomes the
                                        // method's result.
                                        result = (Application.Fees).Load();
                                    }
                                }
                                else
                                {
                                    result = result + RollBackTransaction("PayAllAtCostFees");
                                }
                            }
                            catch (Exception e)
                            {
                                // Here an exception is reported as severe and then rolled back.
                                // The rollback result is added to the error.
                                result = new Result(2751991, ResultSeverity.Severe, "Fee related error. " + e.Message, e);
                                result = result + RollBackTransaction("PayAllAtCostFees");
                            }
                        }
                    }
                }
            }

            return (result);
        }
        #endregion 
        
        #region GetAtCostFeesForDeposit method

        /// <summary>
        /// This method gets the at cost fees for the supplied deposit fee.
        /// </summary>
        /// <param name="oDepFee">The deposit fee that the at cost fees are based on.</param>
        /// <param name="AtCostFeesList">The at cost fees based on the deposit fee.</param>
        /// <returns>Returns a Result.</returns>
        private Result GetAtCostFeesForDeposit(IFee oDepFee, ComponentList AllFeesList, ref ComponentList AtCostFeesList)
        {
            Result result = Result.Success;

            // A null input or output list leaves the output untouched and still returns success.
            if (AtCostFeesList != null && AllFeesList != null)
            {     
                // The output is cleared first, so it holds only the fees belonging to this one
                // deposit.
                AtCostFeesList.Clear();
 
                foreach(object obj in AllFeesList)
                {
                    IFee newFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
                    DictionaryEntry oLkup = (DictionaryEntry)obj;
                    if (newFee != null)
                    {
                        newFee = (IFee)oLkup.Value;
                        // A fee belongs to the deposit when its initial deposit key equals the
                        // deposit's own ApplicationFeeKey.
                        if ((newFee != null) && (newFee.InitialDepositFee.ApplicationFeeKey == oDepFee.ApplicationFeeKey))
                        {
                            IFee tmpAtCost = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
                            if (tmpAtCost != null)
                            {
                                // A new fee component filled by CopyFrom is added to the output,
                                // keyed by the fee key's text rather than the selected fee itself.
                                tmpAtCost.CopyFrom(newFee);
                                AtCostFeesList.Add(tmpAtCost, tmpAtCost.ApplicationFeeKey.ToString());
                            }
                        }
                    }
                }
            }

            return result;
        }
        #endregion

        #region PayAtCostFees method

        /// <summary>
        /// Pays the selected at-cost fees that draw on one deposit. Without the "CDR Billing"
        /// licence it adds a confirmed account-transfer payment for as much as the deposit can
        /// spare above its minimum, then posts that payment against the fees. With the licence it
        /// hands the fees to the billing posting instead. The caller owns the transaction.
        /// </summary>
        protected Result PayAtCostFees(IFee oDepFee, IApplicant oAppl, ComponentList SelectedFeesList)
        {
            Result result = Result.Success;

            ComponentList AllAtCostFeesList = new ComponentList(this.UserInfo);
            ComponentList AtCostFeesList = new ComponentList(this.UserInfo);

            ITemplateSetup AR_TemplateSetup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, this.UserInfo);
            
            if (result.IsSuccess && AllAtCostFeesList != null && AtCostFeesList != null)
            {
                if (AR_TemplateSetup != null)
                {
                    // The Building template setup is loaded because its cash budget number becomes
                    // the payment's source budget.
                    AR_TemplateSetup.PrimaryKey = CDRProductFamily.Building;
                    result = AR_TemplateSetup.LoadByKey();
                }

                if (result.IsSuccess && oAppl != null)
                {
                    // The applicant is reloaded before its contact is copied onto the payment.
                    result = result + oAppl.LoadByKey();
                }

                if (result.IsSuccess)
                {
                    //Get all at cost fees associated with this deposit
                    result = result + GetAtCostFeesForDeposit(oDepFee, SelectedFeesList, ref AtCostFeesList);

                    if (result.IsSuccess)
                    {
                        if (!this.UserInfo.HasPurchasedServerLicense("CDR Billing"))
                        {
                            decimal DepositBalance = 0.0M;
                            decimal AtCostTotalAmount = 0.0M;
                            decimal amtAvailable = 0.0M;
                            decimal dMinDepBalance = 0.0M;

                            // The fee type key comes from the deposit fee, so the minimum can come
                            // from a formula handler as well as from a fixed amount.
                            result = this.GetMinimumDepositBalance(out dMinDepBalance, oDepFee.FeeType);
                            
                            if (result.IsSuccess)
                            {
                                result = Application.GetDepositBalance(ref DepositBalance, oDepFee, CDRProductFamily.Building);
                            }

                            // A zero deposit balance means no payment is made, and the method
                            // returns success.
                            if (result.IsSuccess && (DepositBalance != 0.0M))
                            {
                                foreach (object obj in AtCostFeesList) 
                                {
                                    IFee newFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
                                    if (newFee != null)
                                    {
                                        DictionaryEntry oEntry = (DictionaryEntry)(obj);
                                        newFee = (IFee)oEntry.Value;
                                        // Sums TotalAmount over this deposit's selected fees. This
                                        // total caps the transfer below.
                                        AtCostTotalAmount = AtCostTotalAmount + newFee.TotalAmount;
                                    }
                                }

                                // Pays the smaller of the fee total and the balance above the
                                // minimum. Example: a balance of 1000 with a minimum of 300 leaves
                                // 700. Fees of 900 pay 700, while fees of 500 pay 500. A balance
                                // at or below the minimum pays nothing.
                                if (result.IsSuccess && (AtCostTotalAmount > 0.0M) && ((DepositBalance - dMinDepBalance) > 0.0M))
                                {
                                    if ((DepositBalance - dMinDepBalance) >= AtCostTotalAmount)
                                    {
                                        amtAvailable = AtCostTotalAmount;
                                    }
                                    else
                                    {
                                        amtAvailable = DepositBalance - dMinDepBalance;
                                    }

                                    // The payment is created already confirmed as an account
                                    // transfer, with the confirmed amount equal to the payment
                                    // amount. The current server time is used for both the payment
                                    // and confirmation timestamps.
                                    IFeePayment oPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, this.UserInfo);
                               
                                    if (oPayment != null)
                                    {
                                        oPayment.PaymentAmount = amtAvailable;
                                        oPayment.PaymentMethod = ApplicationPaymentMethod.AccountTransfer;
                                        oPayment.Application.ApplicationKey = Application.ApplicationKey;
                                        oPayment.PaymentDateTime = ServerApplication.GetDateNow();
                                        oPayment.SourceBudgetNumber.Code = AR_TemplateSetup.CashBudgetNumber.Code;
                                        oPayment.AmountConfirmed = oPayment.PaymentAmount;
                                        oPayment.PaymentStatus = PaymentStatus.Confirmed;
                                        oPayment.ConfirmationDateTime = ServerApplication.GetDateNow();
                                        if (oAppl != null)
                                        {
                                            oPayment.Contact = oAppl.Contact;
                                        }
                                        oPayment.TakenBy = this.UserInfo.Employee;
                            
                                        result = result + oPayment.Add();

                                        // A payment key above 1 is taken as a successful insert.
                                        // The payment is then listed, keyed by its key, so
                                        // PostAtCostFeePayments can post it against the fees.
                                        if (result.IsSuccess && oPayment.PaymentKey > 1)
                                        {
                                            AllAtCostFeesList.Add(oPayment, oPayment.PaymentKey.ToString());
                                        }
                                    }

                                    if (AtCostFeesList.Count > 0)
                                    {
                                        if (result.IsSuccess)
                                        {
                                            // Posting receives the same amtAvailable that was
                                            // paid, along with this application. Both lists are
                                            // passed by ref.
                                            result = Application.PostAtCostFeePayments(ref AtCostFeesList, ref AllAtCostFeesList, amtAvailable, CDRProductFamily.Building, this);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With the billing licence no deposit balance or minimum is checked.
                            // Only this deposit and its selected fees go to the billing posting.
                            result = result + Application.PostAtCostFeePaymentsBilling(ref AtCostFeesList, oDepFee);
                        }
                    }
                }
            }    

            return result;
        }
        #endregion
	}
	#endregion

}
