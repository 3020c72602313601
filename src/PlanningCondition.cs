/*
 * Models a planning condition on a building application that can come from, or be passed on to,
 * building, planning and project applications. The display properties and the inheritance checks
 * each create a new application component through ServerApplication.NewComponent with the caller's
 * UserInfo, set its key, load it and read one value from it. A status change saves the record and
 * a PlanningConditionLog entry inside one named transaction. After a successful commit it asks the
 * owning BuildingApplication to process its next state, then applies the same old-to-new status
 * move to matching conditions on other records. Add, Update and Delete wrap the base class's
 * internal methods in their own transactions.
 */
using System;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CDR;
using Welririx.CDR.Building;
using Welririx.CDR.Planning;
using Welririx.CDR.Project;



namespace Welririx.CDR.Building
{
    #region PlanningCondition
    /// <summary>
    /// Extends PlanningConditionBase; the members used here but not declared in this class, such as
    /// the origin and parent keys, Status, InheritanceRule, BuildingApplication and the transaction
    /// methods, come from that base or its ancestors.
    /// </summary>
    [Serializable]
	public class PlanningCondition : PlanningConditionBase, IPlanningCondition
	{
		/// <summary>
		/// Holds this class's own fully qualified type name, in the same form as the component
		/// names this class passes to ServerApplication.NewComponent.
		/// </summary>
		public const string SCOMPONENTMONIKER = "Welririx.CDR.Building.PlanningCondition";
        #region Public Methods


        /// <summary>
        /// Builds a label for the application this condition came from: a family prefix followed by
        /// that application's number, for example "Planning Application - " plus the loaded
        /// ApplicationNumber. It returns an empty string when the family is None or the origin key
        /// is 1 or less. It returns only the prefix when the component cannot be created or when
        /// the load fails or finds no row.
        /// </summary>
        public string OriginDisplay
        {
            get
            {
                string returnVal = "";

                // Both tests must pass, so a key of 1 is skipped just like 0 or a negative key.
                if (this.OriginCDRType != CDRProductFamily.None && this.OriginApplicationKey > 1)
                {
                    Result r;

                    // A family value not listed among the cases leaves returnVal empty.
                    switch (this.OriginCDRType)
                    {
                        case CDRProductFamily.Building:
                             returnVal = "Building Application - ";

                            // A direct cast throws InvalidCastException if the component does not
                            // implement IBuildingApplication, while a null from NewComponent
                            // passes the cast and is caught by the check below.
                            IBuildingApplication ba = (IBuildingApplication) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", null, this.UserInfo);

                            if (ba != null)
                            {
                                ba.BuildingApplicationKey = this.OriginApplicationKey;

                                // The number is appended only when the load succeeds and finds
                                // data; otherwise the prefix alone is returned.
                                r = ba.LoadByKey();

                                if (r.IsSuccess && !r.IsNoDataFound)
                                {
                                    returnVal += ba.ApplicationNumber;
                                }
                            }

                            break;

                        case CDRProductFamily.Planning:
                            returnVal = "Planning Application - ";

                            // Same create, set key, load and append steps as the building case,
                            // using the planning component and its own key property.
                            Welririx.CDR.Planning.IPlanningApplication pa = (Welririx.CDR.Planning.IPlanningApplication) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", null, this.UserInfo);

                            if (pa != null)
                            {
                                pa.PlanningApplicationKey = this.OriginApplicationKey;

                                r = pa.LoadByKey();

                                if (r.IsSuccess && !r.IsNoDataFound)
                                {
                                    returnVal += pa.ApplicationNumber;
                                }
                            }

                            break;

                        case CDRProductFamily.Project:
                            returnVal = "Project Application - ";

                            Welririx.CDR.Project.IProjectApplication prja = (Welririx.CDR.Project.IProjectApplication) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", null, this.UserInfo);

                            if (prja != null)
                            {
                                prja.ProjectApplicationKey = this.OriginApplicationKey;

                                r = prja.LoadByKey();

                                if (r.IsSuccess && !r.IsNoDataFound)
                                {
                                    returnVal += prja.ApplicationNumber;
                                }
                            }

                            break;
                    }
                }


                return returnVal;
            }
            set
            {

            }
        }

        /// <summary>
        /// Mirrors OriginDisplay but reads ParentCDRType and ParentApplicationKey, so the two
        /// labels differ only when a condition's parent is not the application it came from.
        /// </summary>
        public string ParentDisplay
        {
            get
            {
                string returnVal = "";

                // The same rule as OriginDisplay applies: family None, or a parent key of 1 or
                // less, gives an empty label.
                if (this.ParentCDRType != CDRProductFamily.None && this.ParentApplicationKey > 1)
                {
                    Result r;

                    switch (this.ParentCDRType)
                    {
                        case CDRProductFamily.Building:
                            returnVal = "Building Application - ";

                            IBuildingApplication ba = (IBuildingApplication) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", null, this.UserInfo);

                            if (ba != null)
                            {
                                ba.BuildingApplicationKey = this.ParentApplicationKey;

                                r = ba.LoadByKey();

                                if (r.IsSuccess && !r.IsNoDataFound)
                                {
                                    returnVal += ba.ApplicationNumber;
                                }
                            }

                            break;

                        case CDRProductFamily.Planning:
                            returnVal = "Planning Application - ";

                            Welririx.CDR.Planning.IPlanningApplication pa = (Welririx.CDR.Planning.IPlanningApplication) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", null, this.UserInfo);

                            if (pa != null)
                            {
                                pa.PlanningApplicationKey = this.ParentApplicationKey;

                                r = pa.LoadByKey();

                                if (r.IsSuccess && !r.IsNoDataFound)
                                {
                                    returnVal += pa.ApplicationNumber;
                                }
                            }

                            break;

                        case CDRProductFamily.Project:
                            returnVal = "Project Application - ";

                            Welririx.CDR.Project.IProjectApplication prja = (Welririx.CDR.Project.IProjectApplication) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", null, this.UserInfo);

                            if (prja != null)
                            {
                                prja.ProjectApplicationKey = this.ParentApplicationKey;

                                r = prja.LoadByKey();

                                if (r.IsSuccess && !r.IsNoDataFound)
                                {
                                    returnVal += prja.ApplicationNumber;
                                }
                            }

                            break;
                    }
                }

                return returnVal;
            }
            set
            {

            }
        }

        /// <summary>
        /// Lists the codes of the process states that the condition's milestone rule ties to this
        /// building application's type, joined by ", ". For example, if the rule holds states X and
        /// Y for this application type and Z for another type, the result is "X, Y".
        /// </summary>
        public string AffectedMilestoneDisplay
        {
            get
            {
                IPlanningConditionMilestoneRule pcmr = null;
                string returnVal = "";

                // When the current status enables deferred milestones, only DefferredMilestone is
                // considered. If its key is 1 or less the result is empty, and MilestoneRule is
                // not used in its place.
                if (this.Status.IsConditionDeferredMilestoneEnabled)
                {
                    if (this.DefferredMilestone.PlanningConditionMilestoneRuleKey > 1)
                    {
                        pcmr = this.DefferredMilestone;
                    }
                }
                else if (this.MilestoneRule.PlanningConditionMilestoneRuleKey > 1)
                {
                    pcmr = this.MilestoneRule;
                }

                // A rule of any other MilestoneRuleType, or no rule at all, gives an empty string.
                if (pcmr != null && pcmr.MilestoneRuleType == MilestoneTypeEnum.BuildingProcess)
                {
                    foreach (IPlanningConditionMilstoneBuildingProcState pcmp in pcmr.BuildingProcessStates)
                    {
                        // Process states set up for other application types are skipped, so one
                        // rule can serve several application types.
                        if (pcmp.ProcessState.ApplicationType.ApplicationTypeKey == this.BuildingApplication.ApplicationType.ApplicationTypeKey)
                        {
                            // The separator is added only between codes, never before the first
                            // one.
                            if (returnVal.Length > 0)
                            {
                                returnVal += ", ";
                            }

                            returnVal += pcmp.ProcessState.Code;
                        }
                    }
                }

                return returnVal;
            }
        }

        /// <summary>
        /// True only for a condition that has a parent application and did not come from this
        /// building application.
        /// </summary>
        public bool IsInheritedCondition
        {
            get
            {
                bool returnVal = false;

                // Example: origin Building 500 on building application 500 gives false whatever
                // the parent is. Origin Planning 20 with parent key 30 gives true. Origin Building
                // 501 on application 500 with parent key 0 gives false. The test reduces to this:
                // the origin type is not Building, or the origin key differs from this
                // application's key.
                if ((this.OriginCDRType != CDRProductFamily.Building) || (this.OriginCDRType == CDRProductFamily.Building && this.OriginApplicationKey != this.BuildingApplication.BuildingApplicationKey))
                {
                    if (this.ParentApplicationKey > 1)
                    {
                        returnVal = true;
                    }
                }

                return returnVal;
            }
        }

        /// <summary>
        /// Who added this condition (column ADDBY).
        /// </summary>
        public string AddedBy
        {
            get { return (string)this.GetDataValue("ADDBY"); }
        }

        /// <summary>
        /// Returns AddedBy for conditions entered on this application and an empty string for
        /// inherited ones, as IsInheritedCondition decides.
        /// </summary>
        public string ManuallyAddedBy
        {
            get
            {
                string returnVal = "";

                if (!this.IsInheritedCondition)
                {
                    returnVal = this.AddedBy;
                }

                return returnVal;
            }
        }

        /// <summary>
        /// Forwards to Add and returns its result unchanged, so the work runs inside Add's own
        /// transaction; the Success assigned first is always overwritten.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddPlanningCondition()
        {
            Result result = Result.Success;
            result = this.Add();
            return result;
        }

        /// <summary>
        /// Forwards to Update and returns its result, with Update's transaction handling.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdatePlanningCondition()
        {
            Result result = Result.Success;
            result = this.Update();
            return result;
        }

        /// <summary>
        /// Forwards to Delete and returns its result, with Delete's transaction handling.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeletePlanningCondition()
        {
            Result result = Result.Success;
            result = this.Delete();
            return result;
        }

        /// <summary>
        /// Decides from the condition's InheritanceRule whether this condition should pass to the
        /// application of family prodFam with the given key. It returns false when the rule key is
        /// 1 or less, when the rule type is not All, Types or Formula, or when prodFam is not
        /// Building, Planning or Project.
        /// </summary>
        public bool CheckInheritance(CDRProductFamily prodFam, int key)
        {
            bool returnVal = false;

            if (this.InheritanceRule.PlanningConditionInheritanceRuleKey > 1)
            {
                switch (this.InheritanceRule.InheritanceRuleType)
                {
                    // All ignores both arguments, so no application is loaded.
                    case InheritanceRuleTypeEnum.All:
                        returnVal = true;
                        break;

                    // Types compares the target application's type with the types the rule lists
                    // for that family.
                    case InheritanceRuleTypeEnum.Types:
                        switch (prodFam)
                        {
                            case CDRProductFamily.Building:
                                returnVal = CheckBuildingTypes(key);
                                break;

                            case CDRProductFamily.Planning:
                                returnVal = CheckPlanningTypes(key);
                                break;

                            case CDRProductFamily.Project:
                                returnVal = CheckProjectTypes(key);
                                break;
                        }
                        break;

                    // Formula runs a configured event handler against the loaded target
                    // application.
                    case InheritanceRuleTypeEnum.Formula:
                        switch (prodFam)
                        {
                            case CDRProductFamily.Building:
                                returnVal = CheckFormulaBLDG(key);
                                break;

                            case CDRProductFamily.Planning:
                                returnVal = CheckFormulaPLAN(key);
                                break;

                            case CDRProductFamily.Project:
                                returnVal = CheckFormulaPROJ(key);
                                break;
                        }
                        break;
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Loads the building application by key and returns true as soon as one of the rule's
        /// BuildingApplicationTypes has the same ApplicationTypeKey; an empty type list gives
        /// false.
        /// </summary>
        public bool CheckBuildingTypes(int key)
        {
            bool returnVal = false;

            IBuildingApplication ba = (IBuildingApplication) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", null, this.UserInfo);

            if (ba != null)
            {
                ba.BuildingApplicationKey = key;
                ba.LoadByKey();
                // The comparison uses whatever ApplicationType the component holds after the load
                // call.
                int appTypeKey = ba.ApplicationType.ApplicationTypeKey;

                foreach (IPlanningConditionInheritanceBuildingApplType ia in this.InheritanceRule.BuildingApplicationTypes)
                {
                    if (ia.ApplicationType.ApplicationTypeKey == appTypeKey)
                    {
                        returnVal = true;
                        break;
                    }
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Same matching as CheckBuildingTypes for a planning application, checked against the
        /// rule's PlanningApplicationTypes.
        /// </summary>
        public bool CheckPlanningTypes(int key)
        {
            bool returnVal = false;

            Welririx.CDR.Planning.IPlanningApplication pa = (Welririx.CDR.Planning.IPlanningApplication) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", null, this.UserInfo);

            if (pa != null)
            {
                pa.PlanningApplicationKey = key;
                pa.Load();
                int appTypeKey = pa.ApplicationType.ApplicationTypeKey;

                foreach (IPlanningConditionInheritancePlanningApplType ia in this.InheritanceRule.PlanningApplicationTypes)
                {
                    if (ia.ApplicationType.ApplicationTypeKey == appTypeKey)
                    {
                        returnVal = true;
                        break;
                    }
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Same matching as CheckBuildingTypes for a project application, checked against the
        /// rule's ProjectApplicationTypes.
        /// </summary>
        public bool CheckProjectTypes(int key)
        {
            bool returnVal = false;

            Welririx.CDR.Project.IProjectApplication prja = (Welririx.CDR.Project.IProjectApplication) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", null, this.UserInfo);

            if (prja != null)
            {
                prja.ProjectApplicationKey = key;
                prja.Load();
                int appTypeKey = prja.ApplicationType.ApplicationTypeKey;

                foreach (IPlanningConditionInheritanceProjectApplType ia in this.InheritanceRule.ProjectApplicationTypes)
                {
                    if (ia.ApplicationType.ApplicationTypeKey == appTypeKey)
                    {
                        returnVal = true;
                        break;
                    }
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Evaluates the rule's building formula. The building application is loaded and handed to
        /// the formula's event handler, and the object the handler returns is read as the answer.
        /// </summary>
        public bool CheckFormulaBLDG(int key)
        {
            bool returnVal = false;

            IBuildingApplication ba = (IBuildingApplication) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", null, this.UserInfo);

            if (ba != null)
            {
                ba.BuildingApplicationKey = key;
                ba.Load();

                // typeof(...).ToString() gives the namespace-qualified interface name, so the
                // handler runs only when its MethodSignature text contains that name; any other
                // signature leaves the result false and nothing is invoked.
                if (this.InheritanceRule.BuildingInheritanceRuleFormula.Event.MethodSignature.IndexOf(typeof(IBuildingApplication).ToString()) != -1)
                {
                    object o;
					// The loaded application is the only argument passed, and the handler's return
					// value comes back through o.
					Result r = ServerApplication.InvokeSpecificEvent(this.InheritanceRule.BuildingInheritanceRuleFormula.HandlerKey,this.UserInfo, out o, new object[] { ba });

                    // A failed invocation or a null return gives false, while a non-null value
                    // that is not a bool makes the unboxing cast throw InvalidCastException.
                    if (r.IsSuccess && o != null)
                    {
                        returnVal = (bool) o;
                    }
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Planning form of CheckFormulaBLDG, using PlanningInheritanceRuleFormula and requiring
        /// the IPlanningApplication name in the handler's signature.
        /// </summary>
        public bool CheckFormulaPLAN(int key)
        {
            bool returnVal = false;

            Welririx.CDR.Planning.IPlanningApplication pa = (Welririx.CDR.Planning.IPlanningApplication) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", null, this.UserInfo);

            if (pa != null)
            {
                pa.PlanningApplicationKey = key;
                pa.Load();

                if (this.InheritanceRule.PlanningInheritanceRuleFormula.Event.MethodSignature.IndexOf(typeof(Welririx.CDR.Planning.IPlanningApplication).ToString()) != -1)
                {
                    object o;
					Result r = ServerApplication.InvokeSpecificEvent(this.InheritanceRule.PlanningInheritanceRuleFormula.HandlerKey,this.UserInfo, out o, new object[] { pa });

                    if (r.IsSuccess && o != null)
                    {
                        returnVal = (bool) o;
                    }
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Project form of CheckFormulaBLDG, using ProjectInheritanceRuleFormula and requiring the
        /// IProjectApplication name in the handler's signature.
        /// </summary>
        public bool CheckFormulaPROJ(int key)
        {
            bool returnVal = false;

            Welririx.CDR.Project.IProjectApplication prja = (Welririx.CDR.Project.IProjectApplication) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", null, this.UserInfo);

            if (prja != null)
            {
                prja.ProjectApplicationKey = key;
                prja.Load();

                if (this.InheritanceRule.ProjectInheritanceRuleFormula.Event.MethodSignature.IndexOf(typeof(Welririx.CDR.Project.IProjectApplication).ToString()) != -1)
                {
                    object o;
					Result r = ServerApplication.InvokeSpecificEvent(this.InheritanceRule.ProjectInheritanceRuleFormula.HandlerKey,this.UserInfo, out o, new object[] { prja });

                    if (r.IsSuccess && o != null)
                    {
                        returnVal = (bool) o;
                    }
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Loads the application this condition came from and returns that application's
        /// CountChildrenForPlanningConditions, passing the three arguments through unchanged. It
        /// returns 0 when the origin key is 1 or less, when the load fails or finds no row, or when
        /// the origin family is not one of the three handled here.
        /// </summary>
        public int CountMyOriginsChildren(string apType, string procState, CDRProductFamily prodFam)
        {
            int counter = 0;

            if (this.OriginApplicationKey > 1)
            {
                Result r;

                switch (this.OriginCDRType)
                {
                    case CDRProductFamily.Building:
                        IBuildingApplication ba = (IBuildingApplication) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", null, this.UserInfo);

                        ba.BuildingApplicationKey = this.OriginApplicationKey;
                        r = ba.Load();

                        // The count runs only after a successful load that found data; otherwise
                        // counter stays 0.
                        if (r.IsSuccess && !r.IsNoDataFound)
                        {
                            counter = ba.CountChildrenForPlanningConditions(apType, procState, prodFam);
                        }
                        break;

                    case CDRProductFamily.Planning:
                        Welririx.CDR.Planning.IPlanningApplication pa = (Welririx.CDR.Planning.IPlanningApplication) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", null, this.UserInfo);

                        pa.PlanningApplicationKey = this.OriginApplicationKey;
                        r = pa.Load();

                        if (r.IsSuccess && !r.IsNoDataFound)
                        {
                            counter = pa.CountChildrenForPlanningConditions(apType, procState, prodFam);
                        }
                        break;

                    case CDRProductFamily.Project:
                        Welririx.CDR.Project.IProjectApplication prja = (Welririx.CDR.Project.IProjectApplication) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", null, this.UserInfo);

                        prja.ProjectApplicationKey = this.OriginApplicationKey;
                        r = prja.Load();

                        if (r.IsSuccess && !r.IsNoDataFound)
                        {
                            counter = prja.CountChildrenForPlanningConditions(apType, procState, prodFam);
                        }
                        break;
                }
            }

            return counter;
        }

        /// <summary>
        /// Same as CountMyOriginsChildren, but it starts from the parent application given by
        /// ParentCDRType and ParentApplicationKey.
        /// </summary>
        public int CountMyParentsChildren(string apType, string procState, CDRProductFamily prodFam)
        {
            int counter = 0;

            if (this.ParentApplicationKey > 1)
            {
                Result r;

                switch (this.ParentCDRType)
                {
                    case CDRProductFamily.Building:
                        IBuildingApplication ba = (IBuildingApplication) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", null, this.UserInfo);

                        ba.BuildingApplicationKey = this.ParentApplicationKey;
                        r = ba.Load();

                        if (r.IsSuccess && !r.IsNoDataFound)
                        {
                            counter = ba.CountChildrenForPlanningConditions(apType, procState, prodFam);
                        }
                        break;

                    case CDRProductFamily.Planning:
                        Welririx.CDR.Planning.IPlanningApplication pa = (Welririx.CDR.Planning.IPlanningApplication) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", null, this.UserInfo);

                        pa.PlanningApplicationKey = this.ParentApplicationKey;
                        r = pa.Load();

                        if (r.IsSuccess && !r.IsNoDataFound)
                        {
                            counter = pa.CountChildrenForPlanningConditions(apType, procState, prodFam);
                        }
                        break;

                    case CDRProductFamily.Project:
                        Welririx.CDR.Project.IProjectApplication prja = (Welririx.CDR.Project.IProjectApplication) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", null, this.UserInfo);

                        prja.ProjectApplicationKey = this.ParentApplicationKey;
                        r = prja.Load();

                        if (r.IsSuccess && !r.IsNoDataFound)
                        {
                            counter = prja.CountChildrenForPlanningConditions(apType, procState, prodFam);
                        }
                        break;
                }
            }

            return counter;
        }

        /// <summary>
        /// Moves the status from oldStatusKey to newStatusKey under a supervisor approval, saving
        /// the condition, a status log entry and the approval in one transaction. When the current
        /// status key is not oldStatusKey it does nothing and returns Success, so a repeated call
        /// does not apply the move a second time.
        /// </summary>
        public Result OverrideUpdateStatus(int oldStatusKey, int newStatusKey, ISupervisorApproval oApproval)
        {
            Result result = Result.Success;

            if (this.Status.PlanningConditionStatusKey == oldStatusKey)
            {
                // The approval is tagged as a condition-status override before it is saved below.
                oApproval.ApprovalType = SupervisorOverType.ConditionStatus;

                int tempOldKey = this.Status.PlanningConditionStatusKey;

                // Clearing the status before setting the new key and reloading replaces every
                // Status field. Values read afterwards, such as
                // IsConditionDeferredMilestoneEnabled, therefore reflect the new status.
                this.Status.Clear();
                this.Status.PlanningConditionStatusKey = newStatusKey;
                this.Status.Load();

                // The same transaction name is passed to the commit or rollback below.
                this.BeginTransaction("UpdateStatus");

                // UpdateInternal is called rather than Update because Update opens its own
                // transaction; calling it directly keeps the row, the log and the approval in the
                // single "UpdateStatus" transaction.
                result = this.UpdateInternal();

                // The log records the new status key, the current user's name, the condition's
                // comments and the server time, with change type StatusUpdate.
                IPlanningConditionLog pcLog = (IPlanningConditionLog) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.PlanningConditionLog", null, this.UserInfo);

                pcLog.Status.PlanningConditionStatusKey = this.Status.PlanningConditionStatusKey;
                pcLog.ChangedBy = this.UserInfo.UserName;
                pcLog.Comments = this.Comments;
                pcLog.ChangedDateTime = ServerApplication.GetDateNow();
                pcLog.PlanningCondition.PlanningConditionKey = this.PlanningConditionKey;
                pcLog.ChangeType = PlanningConditionChangeType.StatusUpdate;
                result += pcLog.Add();

                // In case adding a log failed, the whole thing gets rolled back
                if (result.IsSuccess)
                {
                    // The approval is saved only when both the update and the log succeeded.
                    result += oApproval.Add();
                }

                if (result.IsSuccess)
                {
                    // The commit result replaces the combined result. ProcessNextState on the
                    // owning building application runs only after a successful commit, and its
                    // outcome is not captured.
                    result = this.CommitTransaction("UpdateStatus");
                    //Process The Next Status
                    this.BuildingApplication.ProcessNextState();
                }
                else
                {
                    // The rollback result is combined with the earlier failure, so the method
                    // returns a failure and child conditions are not touched.
                    result += this.RollBackTransaction("UpdateStatus");
                }

                if (result.IsSuccess)
                {
                    // The cascade runs after the commit and outside the transaction, so a failure
                    // in a child is reported in the result but does not undo this condition's
                    // change.
                    result += this.UpdateChildStatus(oldStatusKey, newStatusKey);
                }
            }

            return result;
        }

        /// <summary>
        /// Same as OverrideUpdateStatus without the supervisor approval: the status move, the log
        /// entry and the commit, then next-state processing and the cascade to child conditions.
        /// </summary>
        public Result UpdateStatus(int oldStatusKey, int newStatusKey)
        {
            Result result = Result.Success;

            if (this.Status.PlanningConditionStatusKey == oldStatusKey)
            {
                int tempOldKey = this.Status.PlanningConditionStatusKey;

                this.Status.Clear();
                this.Status.PlanningConditionStatusKey = newStatusKey;
                this.Status.Load();

                this.BeginTransaction("UpdateStatus");

                result = this.UpdateInternal();

                IPlanningConditionLog pcLog = (IPlanningConditionLog) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.PlanningConditionLog", null, this.UserInfo);

                pcLog.Status.PlanningConditionStatusKey = this.Status.PlanningConditionStatusKey;
                pcLog.ChangedBy = this.UserInfo.UserName;
                pcLog.Comments = this.Comments;
                pcLog.ChangedDateTime = ServerApplication.GetDateNow();
                pcLog.PlanningCondition.PlanningConditionKey = this.PlanningConditionKey;
                pcLog.ChangeType = PlanningConditionChangeType.StatusUpdate;
                result += pcLog.Add();

                // Here only the update and the log decide between commit and rollback.
                if (result.IsSuccess)
                {
                    result = this.CommitTransaction("UpdateStatus");
                    //Process The Next Status
                    this.BuildingApplication.ProcessNextState();
                }
                else
                {
                    result += this.RollBackTransaction("UpdateStatus");
                }

                if (result.IsSuccess)
                {
                    // Each child runs this same method, so its own matching conditions are updated
                    // in turn. A child whose status is no longer oldStatusKey does nothing, which
                    // ends the chain once every match has moved.
                    result += this.UpdateChildStatus(oldStatusKey, newStatusKey);
                }
            }

            return result;
        }

        /// <summary>
        /// True when nextKey is not among the statuses that the current status lists as allowed
        /// next, so the move falls outside the configured order.
        /// </summary>
        public bool DoesStatusNeedApproval(int nextKey)
        {
            return !(this.isValidNextStatus(this.Status, nextKey));
        }

        /// <summary>
        /// Finds conditions that came from or sit under this building application, share this
        /// condition's ConditionTitle, have HasConditionTextChanged set to "N" and are not this
        /// condition. It then calls UpdateStatus(oldStatusKey, newStatusKey) on each match.
        /// </summary>
        public Result UpdateChildStatus(int oldStatusKey, int newStatusKey)
        {
            Result result = Result.Success;

            IPlanningConditionCollection pcos = (IPlanningConditionCollection) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Building.PlanningConditionCollection", null, this.UserInfo);

            DBOperativeCollection selectCols = new DBOperativeCollection();

            DBOperativeCollection whereCols = new DBOperativeCollection();

            DBOperativeCollection opCollNest = new DBOperativeCollection();

            DBOperativeCollection opColl2 = new DBOperativeCollection();

            DBOperativeCollection opColl3 = new DBOperativeCollection();

            // The select list names the PlanningCondition entity, and whereCols later receives one
            // nested entry built from the two filter groups.
            selectCols.Add(new IDOperativeByCommonID("CDR.Building", "PlanningCondition"));

            // Conditions originating from this application
            opColl2.Add(new IDOperativeByCommonID("CDR.Building", "PlanningCondition.OriginApplicationKey", ComparisonOperator.Equal, this.BuildingApplication.BuildingApplicationKey));
            // Both groups fix the family to Building, so only conditions linked to a building
            // application are matched here.
            opColl2.Add(new IDOperativeByCommonID("CDR.Building", "PlanningCondition.OriginCDRType", ComparisonOperator.Equal, (int)CDRProductFamily.Building));
            opColl2.Add(new IDOperativeByCommonID("CDR.Building", "PlanningCondition.ConditionTitle", ComparisonOperator.Equal, this.ConditionTitle));
            // Conditions whose flag is anything other than "N" keep their current status.
            opColl2.Add(new IDOperativeByCommonID("CDR.Building", "PlanningCondition.HasConditionTextChanged", ComparisonOperator.Equal, "N"));
            // Leaving out this condition's own key stops it from updating itself again.
            opColl2.Add(new IDOperativeByCommonID("CDR.Building", "PlanningCondition.PlanningConditionKey", ComparisonOperator.NotEqual, this.PlanningConditionKey));

            // Conditions whose parent is this application
            opColl3.Add(new IDOperativeByCommonID("CDR.Building", "PlanningCondition.ParentApplicationKey", ComparisonOperator.Equal, this.BuildingApplication.BuildingApplicationKey));
            opColl3.Add(new IDOperativeByCommonID("CDR.Building", "PlanningCondition.ParentCDRType", ComparisonOperator.Equal, (int)CDRProductFamily.Building));
            opColl3.Add(new IDOperativeByCommonID("CDR.Building", "PlanningCondition.ConditionTitle", ComparisonOperator.Equal, this.ConditionTitle));
            opColl3.Add(new IDOperativeByCommonID("CDR.Building", "PlanningCondition.HasConditionTextChanged", ComparisonOperator.Equal, "N"));
            opColl3.Add(new IDOperativeByCommonID("CDR.Building", "PlanningCondition.PlanningConditionKey", ComparisonOperator.NotEqual, this.PlanningConditionKey));

            // Nest the two groups together
            opCollNest.Add(new IDOpNestCollection(opColl2, Concatinator.Null, Concatinator.Or));
            opCollNest.Add(new IDOpNestCollection(opColl3, Concatinator.Null, Concatinator.And));

            // The pair of groups is wrapped once more, so the whole filter is a single entry in
            // whereCols.
            IDOpNestCollection opCollNestFinal = new IDOpNestCollection(opCollNest, Concatinator.Or, Concatinator.Null);

            whereCols.Add(opCollNestFinal);

            // A failed load, or one with no rows, returns its result as it is and updates nothing.
            result = pcos.Load(selectCols, whereCols);

            if (result.IsSuccess && !result.IsNoDataFound)
            {
                foreach (IPlanningCondition pc in pcos)
                {
                    // Each child's result is combined into the running result, and the loop does
                    // not stop when a child fails.
                    result += pc.UpdateStatus(oldStatusKey, newStatusKey);
                }
            }

            return result;
        }

        /// <summary>
        /// Scans CurrentStatus.PlanningConditionStatusOrder for an entry whose
        /// NextPlanningConditionStatus key equals nextKey. A status with no order entries allows no
        /// next status, so every move from it counts as needing approval.
        /// </summary>
        public bool isValidNextStatus(IPlanningConditionStatus CurrentStatus, int nextKey)
        {
            bool returnVal = false;

            foreach (IPlanningConditionStatusOrder pcso in CurrentStatus.PlanningConditionStatusOrder)
            {
                if (pcso.NextPlanningConditionStatus.PlanningConditionStatusKey == nextKey)
                {
                    returnVal = true;
                    break;
                }
            }

            return returnVal;
        }

        #endregion


        #region Public Constructors

        /// <summary>
        /// Constructor when serializing component, to be used as a deep copy of a component (clone)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public PlanningCondition(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
        {
        }

        /// <summary>
        /// standard constructor
        /// </summary>
        public PlanningCondition() : base ()
        {
        }
        #endregion

        #region Custom Events
        //Add Method
        public override Result Add()
        {
            // Add opens its own transaction; if opening it fails, AddInternal is never called and
            // that result is returned.
            Result result = Result.Success;
            
            result = this.BeginTransaction("A_1037_4242");

            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    
                    // On success the commit result becomes the return value; on failure the
                    // rollback result is combined with the AddInternal failure.
                    if (result.IsSuccess)
                        result = this.CommitTransaction("A_1037_4242");
                    else
                        result += this.RollBackTransaction("A_1037_4242");
                
                }
                catch (Exception e)
                {
                    // An exception from AddInternal or from the commit triggers a rollback and
                    // adds an error result numbered 2031 that carries the exception.
                    result += this.RollBackTransaction("A_1037_4242");
                    result += new Result(2031, ResultSeverity.Error, e);
                    
                }
            
            }

            return result;
        }

        
        //Update Method
        public override Result Update()
        {
            Result result = Result.Success;
            
            // Uses the same pattern as Add, around UpdateInternal: open the transaction, then
            // commit or roll back, and catch exceptions.
            result = this.BeginTransaction("U_1037_4242");

            if (result.IsSuccess)
            {
                try
                {
                    result = this.UpdateInternal();
                    
                    if (result.IsSuccess)
                        result = this.CommitTransaction("U_1037_4242");
                    else
                        result += this.RollBackTransaction("U_1037_4242");
                }
                catch (Exception e)
                {
                    result += this.RollBackTransaction("U_1037_4242");
                    // Error results from Update are numbered 2032 and carry the caught exception,
                    // alongside the rollback result.
                    result += new Result(2032, ResultSeverity.Error, e);
                }
            }

            return result;
        }

        
        //Delete Method
        public override Result Delete()
        {
            Result result = Result.Success;
            
            // Uses the same pattern as Add, around DeleteInternal, with its own transaction name.
            result = this.BeginTransaction("D_1037_4242");
            
            if (result.IsSuccess)
            {
                try
                {
                    result = this.DeleteInternal();
                    
                    if (result.IsSuccess)
                        result = this.CommitTransaction("D_1037_4242");
                    else
                        result += this.RollBackTransaction("D_1037_4242");
                    
                }
                catch (Exception e)
                {
                    result += this.RollBackTransaction("D_1037_4242");
                    // Error results from Delete are numbered 2033 and carry the caught exception,
                    // alongside the rollback result.
                    result += new Result(2033, ResultSeverity.Error, e);
                    
                }
            
            }

            return result;
        }

        
        #endregion
        
   }
    #endregion 
}
