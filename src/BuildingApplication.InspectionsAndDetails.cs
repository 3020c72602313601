/*
 * Adds inspections to a building application, finds an inspector for them automatically, creates
 * the application's detail records, and counts inspections by result and type. AddInspection
 * reloads the application and validates the inspection type. When no inspector is set, it calls
 * GetAssignedInspector, which gets a group name from GetAssignmentGroup, checks the group's object
 * model with IsTypeMatched, and then looks up an assignment row. The inspection is then numbered
 * after the previous relevant inspection of the same location and type, and everything is saved in
 * one named transaction before ProcessNextState runs. AddStartApplicationDetails orders detail
 * types through GetDisplayOrder before adding them, while AddProcessStateApplicationDetails adds
 * the detail types of a named process state. The CheckInspectionStatus overloads count relevant
 * inspections that match a result code and/or a type code, and some of them also append status
 * rows to a DataTable that the caller supplies.
 */
using System;
using System.Collections;
using System.Data;

using Welririx.Core;
using Welririx.Resources;

using Welririx.Core.Business;
using Welririx.CDR.Building;

using Welririx.GISLib;

namespace Welririx.CDR.Building
{
    public partial class BuildingApplication : BuildingApplicationBase, IBuildingApplication
    {
        #region "Inspections"

        /// <summary>
        /// Used to add an inspection to the current application object. This method will add the
        /// inspection and perform all business validation.
        /// </summary>
        /// <param name="objBldgInspection">An inspection object to be added to the current application object.</param>
        /// <returns>A result</returns>
        public Result AddInspection(IInspection objBldgInspection)
        {
            // The result starts as success, so a null inspection is returned as success without
            // anything being added.
            Result objResult = Result.Success;

            if (objBldgInspection != null)
            {
                // Reloads this application from storage, by key when a key above 1 is set and
                // otherwise by application number. When neither is set, nothing is loaded and the
                // result stays success.
                if (this.BuildingApplicationKey > 1)
                {
                    objResult = LoadByKey();
                }
                else if (this.ApplicationNumber.Length > 0)
                {
                    objResult = LoadByID();
                }


                if (objResult.IsSuccess)
                {
                    // Links the inspection to this application's key. It then copies the
                    // application type of the inspection's linked application onto its inspection
                    // type, so the validation below sees that type.
                    objBldgInspection.BuildingApplication.BuildingApplicationKey = BuildingApplicationKey;
                    objBldgInspection.InspectionType.ApplicationType = objBldgInspection.BuildingApplication.ApplicationType;


                    // The validation result is appended with +=, so a validation failure stops
                    // every later step and nothing is saved.
                    objResult += DoInspectionTypeValidation(objBldgInspection);

                    if (objResult.IsSuccess)
                    {
                        // A year above 1 means the date was actually set, because an unset
                        // DateTime has year 1. The current user is then recorded as the one who
                        // took the call.
                        if (objBldgInspection.CallDateTime.Year > 1)
                        {
                            objBldgInspection.TakenBy = UserInfo.Employee;
                        }
                        // The same year test on the scheduled date sets ScheduledBy to the current
                        // user and IsScheduled to true. An unset date forces IsScheduled to false.
                        if (objBldgInspection.ScheduledDateTime.Year > 1)
                        {
                            objBldgInspection.ScheduledBy = UserInfo.Employee;
                            objBldgInspection.IsScheduled = true;
                        }
                        else {
                            objBldgInspection.IsScheduled = false;
                        }

                        Welririx.Resources.IEmployee oInspector;

                        // An inspector counts as already assigned only when an employee ID is
                        // present and is not exactly a single space. Only in the other case is
                        // automatic assignment tried.
                        if (objBldgInspection.AssignedTo != null && objBldgInspection.AssignedTo.EmployeeID.Length > 0 && objBldgInspection.AssignedTo.EmployeeID.CompareTo(" ") != 0)
                            objBldgInspection.IsAssigned = true;
                        else
                        {
                            // GetAssignedInspector can return success with a null inspector when
                            // no group, type match or assignment row is found. The inspection is
                            // then added unassigned rather than rejected.
                            objResult += GetAssignedInspector(objBldgInspection, out oInspector);
                            if (objResult.IsSuccess && oInspector != null)
                            {
                                objBldgInspection.AssignedTo = oInspector;
                                objBldgInspection.IsAssigned = true;
                            }
                            else
                            {
                                objBldgInspection.IsAssigned = false;
                            }
                        }

                        if (objResult.IsSuccess)
                        {
                            // Inspections added here are marked as not computer generated, not
                            // generated from a result, and as the current relevant one for their
                            // type. Numbering starts at 1 unless an earlier inspection is found
                            // below.
                            objBldgInspection.IsComputerGenerated = false;
                            objBldgInspection.IsGeneratedBasedOnResult = false;
                            objBldgInspection.IsRelevantInspection = true;
                            objBldgInspection.InspectionTypeNumber = 1;

                            bool bSetFlag = false;
                            IInspection oPreviousInspection;
                            // Reloads the linked application by ID so that GetRelevantInspection
                            // searches its current inspections for the same location and
                            // inspection type key.
                            objBldgInspection.BuildingApplication.LoadByID();
                            objBldgInspection.BuildingApplication.GetRelevantInspection(objBldgInspection.Location, objBldgInspection.InspectionType.InspectionTypeKey,
                                out oPreviousInspection);
                            // An earlier relevant inspection is superseded: the new number is its
                            // number plus one (for example, 2 becomes 3), and it loses its
                            // relevant flag. bSetFlag records that this change must also be saved
                            // inside the transaction.
                            if (oPreviousInspection != null && oPreviousInspection.InspectionKey > 1)
                            {
                                objBldgInspection.InspectionTypeNumber = (short)(oPreviousInspection.InspectionTypeNumber + 1);

                                oPreviousInspection.IsRelevantInspection = false;
                                bSetFlag = true;
                            }

                            // Set before Add so that the inspection's child collections, such as a
                            // log entry added during automatic assignment, are processed with it.
                            objBldgInspection.ProcessCollectionsRecursively = true;
                            // Transaction
                            objResult = BeginTransaction("AddBldgInspection");
                            if (objResult.IsSuccess)
                            {
                                try
                                {
                                    // Add, reload, last-activity update and saving the superseded
                                    // inspection run in this order. Each step runs only if all
                                    // earlier ones succeeded, and any failure leads to the
                                    // rollback in the else branch.
                                    objResult += objBldgInspection.Add();
                                    if (objResult.IsSuccess)
                                    {
                                        objResult += LoadByKey();
                                    }

                                    if (objResult.IsSuccess)
                                    {
                                        // Update application's last activity
                                        objResult += UpdateApplication_LastActivity();
                                    }

                                    if (objResult.IsSuccess)
                                    {
                                        // The superseded inspection is saved only after the new
                                        // one is stored, so clearing its relevant flag commits or
                                        // rolls back together with the new inspection.
                                        if (bSetFlag && oPreviousInspection != null)
                                        {
                                            objResult += oPreviousInspection.Update();
                                        }
                                    }

                                    if (objResult.IsSuccess)
                                    {
                                        objResult += CommitTransaction("AddBldgInspection");
                                        if (objResult.IsSuccess)
                                        {
                                            // ProcessNextState runs only after a successful
                                            // commit, outside the transaction, so a failure there
                                            // is reported but does not undo the inspection already
                                            // committed.
                                            objResult += ProcessNextState();
                                        }
                                    }
                                    else
                                    {
                                        objResult += RollBackTransaction("AddBldgInspection");
                                    }
                                }
                                catch (Exception generalEx)
                                {
                                    // Any exception inside the transaction rolls it back and
                                    // appends a fatal-error result that carries the exception and
                                    // its message.
                                    objResult += RollBackTransaction("AddBldgInspection");
                                    objResult += new Result(2944999, ResultSeverity.FatalError, generalEx.Message, generalEx);
                                }
                            }
                        }
                    }
                }
            }

            return objResult;
        }

        /// <summary>
        /// Finds an inspector for the inspection through its type's assignment group formula. It
        /// returns success with a null inspector when the formula yields no group name, the group
        /// record is not found, the group's object model is not this type, or no assignment row
        /// matches. When the matched inspector is not effective, no inspector is returned and a log
        /// entry is added to the inspection instead. Any exception replaces the result with an
        /// error.
        /// </summary>
        public Result GetAssignedInspector(IInspection oInspection, out Welririx.Resources.IEmployee oInspector)
        {
            Result objResult = Result.Success;

            // The out parameter is set before the try block, so it is null on every failure path,
            // including the catch.
            oInspector = null;

            try
            {

                // The group name comes from running the formula's event handler against this
                // application. An empty or whitespace name means automatic assignment does not
                // apply.
                string sAssignmentGroup =
                    GetAssignmentGroup(oInspection.InspectionType.AssignmentGroupFormula.HandlerKey);
                if (sAssignmentGroup.Trim() != "")
                {
                    IBuildingInspectionAssignmentGroup oAssignmentGroup =
                        (IBuildingInspectionAssignmentGroup)
                            ServerApplication.NewComponent("Welririx.CDR.Building.BuildingInspectionAssignmentGroup", null, UserInfo);
                    if (oAssignmentGroup != null)
                    {
                        oAssignmentGroup.AssignmentGroup =
                            sAssignmentGroup;
                        // Loading the group by name supplies ObjectModel, a moniker naming a
                        // class, and Property, the path of the value to match.
                        objResult = oAssignmentGroup.LoadByID();
                        if (objResult.IsSuccess && !objResult.IsNoDataFound)
                        {
                            string sObjectModel = oAssignmentGroup.ObjectModel;
                            string sMatch = oAssignmentGroup.Property;
                            bool bSame = false;
                            // The group applies only when its object model resolves to exactly
                            // this object's runtime type.
                            bSame = IsTypeMatched(sObjectModel);
                            if (bSame)
                            {
                                string sInspection = "Inspections.";
                                object oParamValue;
                                string sTypeMatchValue = "";
                                // A property containing "Inspections." is read from the inspection
                                // instead of the application. For example,
                                // "Inspections.InspectionType" is shortened to "InspectionType"
                                // and read as "Inspection.InspectionType".
                                if (sMatch.IndexOf(sInspection) > -1)
                                {
                                    sMatch = sMatch.Substring(sInspection.Length, sMatch.Length - sInspection.Length);
                                    string sInspectionMatch = "Inspection." + sMatch;
                                    oParamValue = oInspection.GetProperty(sInspectionMatch);
                                    if (oParamValue != null)
                                    {
                                        // For the inspection type, the property text must equal
                                        // the application type key, the inspection type code and
                                        // its description joined by single spaces. Only then is
                                        // the code used as the match value; otherwise the match
                                        // value stays empty.
                                        if (sMatch == "InspectionType")
                                        {
                                            if (
                                                oParamValue.ToString() ==
                                                oInspection.BuildingApplication.ApplicationType.ApplicationTypeKey + " " +
                                                oInspection.InspectionType.Code + " " +
                                                oInspection.InspectionType.Description)
                                            {
                                                sTypeMatchValue = oInspection.InspectionType.Code;
                                            }
                                        }
                                        else
                                        {
                                            // Any other inspection property is matched by its text
                                            // as returned.
                                            sTypeMatchValue = oParamValue.ToString();
                                        }
                                    }
                                }
                                else
                                {
                                    // Properties without the inspections prefix are read from this
                                    // application itself.
                                    oParamValue = GetProperty(sMatch);
                                    sTypeMatchValue = oParamValue.ToString();
                                }

                                // The assignment row is found by application type, inspection
                                // type, assignment group and the match value used as the
                                // assignment area.
                                if (oParamValue != null)
                                {
                                    // Get an assignment object by parameters
                                    IBuildingInspectionAssignment objAssignment =
                                        (IBuildingInspectionAssignment)
                                            ServerApplication.NewComponent("Welririx.CDR.Building.BuildingInspectionAssignment", null, UserInfo);

                                    if (objAssignment != null)
                                    {
                                        objAssignment.BuildingType = this.ApplicationType;
                                        objAssignment.InspectionType = oInspection.InspectionType;
                                        objAssignment.AssignmentGroup = oAssignmentGroup;
                                        objAssignment.AssignmentArea = sTypeMatchValue;
                                        objResult = objAssignment.LoadByID();

                                        if (objResult.IsSuccess && !objResult.IsNoDataFound)
                                        {
                                            // Only an effective inspector is handed back;
                                            // otherwise oInspector stays null.
                                            if (objAssignment.Inspector.IsEffective)
                                                oInspector = objAssignment.Inspector;
                                            else
                                            {
                                                // The building template setup is loaded to find the
                                                // log type used when automatic assignment fails. Its
                                                // load result is checked only for no-data below.
                                                ITemplateSetup oTemplateSetup = ServerApplication.NewComponent<ITemplateSetup>();
                                                oTemplateSetup.CDRProductFamily = CDRProductFamily.Building;
                                                Result objTemplateResult = oTemplateSetup.LoadByKey();

                                                oInspection.ProcessCollectionsRecursively = true;
                                                // add to the log object
                                                ILog oLog = ServerApplication.NewComponent<ILog>();
                                                oLog.BuildingApplication.BuildingApplicationKey =
                                                    this.BuildingApplicationKey;
                                                oLog.StartDateTime = ServerApplication.GetDateNow();
                                                oLog.StartedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
                                                oLog.Comments = LoadLocalString("AutoAssignedInspectorExpiredLog");
                                                // Falls back to the fixed code when the template row
                                                // is missing or its log type code is blank.
                                                if (objTemplateResult.IsNoDataFound ||
                                                    oTemplateSetup.BldgIRAutoAssignFailedLogType.Code.Trim() == "")
                                                {
                                                    oLog.LogType.Code = "IRAAsnFail";
                                                }
                                                else
                                                {
                                                    oLog.LogType.Code = oTemplateSetup.BldgIRAutoAssignFailedLogType.Code;
                                                }
                                                // The log entry is added to the inspection's log
                                                // collection and is not saved here. Its add result
                                                // is appended to the returned result.
                                                objResult += oInspection.Log.Add(oLog);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception e)
            {
                // The error replaces, rather than appends to, any earlier result, and oInspector
                // remains null.
                objResult = new Result(2976998, ResultSeverity.Error, "Assignment group formula error", e);
            }
            return objResult;
        }

        /// <summary>
        /// Gets the Building Inspection assignment group 
        /// </summary>
        /// <param name="nAssignmentFormula">the assignment group formula</param>
        /// <returns>A assignment group name</returns>
        private string GetAssignmentGroup(int nAssignmentFormula)
        {
            // Returns an empty string when the handler key is 1 or less, when the event call
            // fails, or when the event returns anything other than a string. The event receives
            // this application as its only argument.
            string sSAAGroup = "";
            if (nAssignmentFormula > 1)
            {
                object oReturnObj;
                Result objResult = ServerApplication.InvokeSpecificEvent(nAssignmentFormula, UserInfo, out oReturnObj, new object[] { this });
                if (objResult.IsSuccess && oReturnObj != null && oReturnObj.GetType() == typeof(string))
                {
                    sSAAGroup = oReturnObj.ToString();
                }
            }
            return sSAAGroup;
        }

        /// <summary>
        /// Resolves the moniker, loads its assembly and builds the full type name from its
        /// namespace and class name. The match uses Equals on Type, so a base or derived class does
        /// not match, and any failed step returns false.
        /// </summary>
        private bool IsTypeMatched(string sObjectModel)
        {
            bool bSamed = false;
            Welririx.Core.Business.Moniker moniker = null;
            Welririx.Core.Result objResult = ServerApplication.GetMoniker(sObjectModel,
                                                                                                                      false,
                                                                                                                      ref
                                                                                                                          moniker);
            if (objResult.IsSuccess)
            {
                objResult = ServerApplication.LoadMonikerAssembly(
                               moniker);
                if (objResult.IsSuccess)
                {
                    Type typeAttCol = moniker.Assembly.GetType(
                        moniker.Namespace + "." + moniker.ClassName);
                    if (typeAttCol.Equals(GetType()))
                    {
                        bSamed = true;
                    }
                }
            }

            return bSamed;
        }

        /// <summary>
        /// Returns the requested display order if no key in the list equals it; otherwise it
        /// returns one more than the largest key. For example, with keys 10, 20 and 30, a request
        /// for 20 gives 31 and a request for 25 gives 25. An empty list returns the request
        /// unchanged.
        /// </summary>
        public int GetDisplayOrder(SortedList sl, int displayOrder)
        {
            int nMax = displayOrder;
            int nOrderFormStartAppl = displayOrder;

            // Get the highest display order value from the sorted list object
            foreach (DictionaryEntry de in sl)
            {
                //the key is the display order - which should come up in order (or the list wouldn't work!)
                nMax = (int)de.Key;
            }

            // Get the next highest display order value for the DetailType being added
            foreach (DictionaryEntry de in sl)
            {
                //the key is the display order - which should come up in order (or the list wouldn't work!)
                if ((int)de.Key == displayOrder)
                {
                    // Every later request for an order that is already taken also gets max + 1.
                    // With keys 10, 20 and 31, another request for 20 gives 32.
                    nOrderFormStartAppl = nMax + 1;
                }
            }

            return nOrderFormStartAppl;
        }

        public Result AddStartApplicationDetails()
        {
            // Fetches the detail types using process state key 1 and the flag true, then adds the
            // ones shown at application start in display order.
            Result objResult = Result.Success;

            ComponentList objSAADCollection = null;
            objResult = this.ApplicationType.GetProcessStateApplicationDetails(1, true, out objSAADCollection);

            // Keyed by unique display order, so the second loop adds the details in ascending
            // display order.
            SortedList slSortedDetails = new SortedList();
            if (objResult.IsSuccess && objSAADCollection != null)
            {
                try
                {
                    // Each item is a DictionaryEntry whose Value is the detail type. A newly
                    // created component is only checked for null before being replaced by that
                    // value.
                    foreach (Object oItem in objSAADCollection)
                    {
                        // Get a new application detail type object
                        IApplicationDetailType objApplDetailType =
                            (IApplicationDetailType)ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationDetailType", null, UserInfo);
                        DictionaryEntry oEntry = (DictionaryEntry)oItem;
                        if (objApplDetailType != null)
                        {
                            objApplDetailType = (IApplicationDetailType)oEntry.Value;
                            // This is a failsafe mechanism, it is to ensure there is a unique
                            // key in the sorted list (for cases where the same display order is
                            // set).

                            int nNewOrderKey =
                                GetDisplayOrder(slSortedDetails, objApplDetailType.DisplayOrder);
                            // SortedList.Add throws on a duplicate key, which GetDisplayOrder
                            // avoids. Any exception becomes an error result, so the second loop
                            // adds nothing.
                            slSortedDetails.Add(nNewOrderKey, objApplDetailType);
                        }
                    }
                }
                catch (Exception e)
                {
                    objResult = new Result(25001, ResultSeverity.Error, e);
                }
            }

            if (objResult.IsSuccess && slSortedDetails != null)
            {
                IApplicationDetailType objApplDetailType;
                foreach (Object oItem in slSortedDetails)
                {
                    // Get a new application detail type object
                    objApplDetailType =
                        (IApplicationDetailType)ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationDetailType", null, UserInfo);
                    DictionaryEntry oEntry = (DictionaryEntry)oItem;
                    if (objApplDetailType != null)
                    {
                        objApplDetailType = (IApplicationDetailType)oEntry.Value;
                        // Start Application
                        bool bAddDetail = true;
                        // Call an external event and find out if this search
                        // result should be added.
                        if (objApplDetailType.AddOnConditionFormula.HandlerKey > 1)
                        {
                            object oRetValue;
                            // A failed event call leaves its failure in objResult. When this
                            // detail reaches the checks below, that failure skips the Add and ends
                            // the loop.
                            objResult = ServerApplication.InvokeSpecificEvent(objApplDetailType.AddOnConditionFormula.HandlerKey, UserInfo, out oRetValue, new object[] { this });
                            if (objResult.IsSuccess && oRetValue != null && oRetValue.GetType() == typeof(bool))
                            {
                                bAddDetail = (bool)oRetValue;
                            }
                        }

                        // The detail is added only when it is shown at application start and its
                        // add-on process state is the initial state or has a blank code.
                        if (bAddDetail && objApplDetailType.IsShownInStartApplication)
                        {
                            if (objApplDetailType.AddOnProcessState.IsInitialProcessState ||
                                objApplDetailType.AddOnProcessState.Code.Trim() == "")
                            {
                                IApplicationDetail objApplicationDetail =
                                    (IApplicationDetail)
                                    ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationDetail", null, UserInfo);
                                if (objApplicationDetail != null)
                                {
                                    objApplicationDetail.BuildingApplication = this;

                                    objApplicationDetail.ApplicationDetailType = objApplDetailType;

                                    if (objResult.IsSuccess)
                                    {
                                        // objResult is overwritten by each Add, so the first
                                        // failed Add ends the loop and is returned. Details added
                                        // before it remain in the collection.
                                        objResult = this.ApplicationDetails.Add(objApplicationDetail);
                                    }

                                    if (objResult.HasFailed)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return objResult;
        }

        public Result AddProcessStateApplicationDetails(string sProcessState)
        {
            // Adds an application detail for each detail type of the named process state of this
            // application type. A null or empty code skips loading the state, and the key check
            // below then decides whether anything is added.
            Result objResult = Result.Success;

            // Get an application process state
            IApplicationProcessState objAppProcState =
                    (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationProcessState", null, UserInfo);
            if (sProcessState != null && sProcessState.Length > 0 && objAppProcState != null)
            {
                objAppProcState.Code = sProcessState;
                objAppProcState.ApplicationType = this.ApplicationType;
                objResult = objAppProcState.LoadByID();
            }

            // Nothing is added when the state is not found or its key is 1 or less. The returned
            // result then reflects the load.
            if (objResult.IsSuccess && objResult.Code != Result.NoDataFound.Code && objAppProcState.ProcessStateKey > 1)
            {
                ComponentList ApplDetailTypes = null;
                // This overload takes no flag, unlike the one used for start details.
                objResult = ApplicationType.GetProcessStateApplicationDetails(objAppProcState.ProcessStateKey, out ApplDetailTypes);

                if (objResult.IsSuccess && ApplDetailTypes != null)
                {
                    foreach (Object oItem in ApplDetailTypes)
                    {
                        // Get a new application detail type object
                        IApplicationDetailType objApplDetailType =
                            (IApplicationDetailType)ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationDetailType", null, UserInfo);
                        DictionaryEntry oEntry = (DictionaryEntry)oItem;
                        if (objApplDetailType != null)
                        {
                            objApplDetailType = (IApplicationDetailType)oEntry.Value;
                            bool bAddDetail = true;

                            // Call an external event and find out if this search
                            // result should be added.
                            if (objApplDetailType.AddOnConditionFormula.HandlerKey > 1)
                            {
                                object oRetValue;
                                objResult = ServerApplication.InvokeSpecificEvent(objApplDetailType.AddOnConditionFormula.HandlerKey, UserInfo, out oRetValue, new object[] { this });
                                if (objResult.IsSuccess && oRetValue != null && oRetValue.GetType() == typeof(bool))
                                {
                                    bAddDetail = (bool)oRetValue;
                                }
                            }

                            // Unlike start details, there is no shown-at-start or add-on-state
                            // filter. Only the condition formula decides whether the detail is
                            // added.
                            if (bAddDetail)
                            {
                                IApplicationDetail objApplicationDetail =
                                    (IApplicationDetail)
                                    ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationDetail", null, UserInfo);
                                if (objApplicationDetail != null)
                                {
                                    objApplicationDetail.BuildingApplication = this;

                                    objApplicationDetail.ApplicationDetailType = objApplDetailType;

                                    if (objResult.IsSuccess)
                                    {
                                        objResult = this.ApplicationDetails.Add(objApplicationDetail);
                                    }

                                    if (objResult.HasFailed)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return objResult;
        }

        public int CheckInspectionStatus(string sInspectionResult, string sInspectionType)
        {
            // Same count with bShowAll false.
            return CheckInspectionStatus(false, sInspectionResult, sInspectionType);
        }

        public int CheckInspectionStatus(bool bShowAll, string sInspectionResult, string sInspectionType)
        {
            // Counts relevant inspections in one of three modes, chosen by which argument is
            // non-blank: result given, else type given, else neither. Blank means empty or exactly
            // one space. Both strings must be non-null because their Length is read. Here "no
            // result" means a result code of exactly one space.
            int nReturn = 0;
            Result objResult = Result.Success;
            if (this.Inspections != null)
            {
                // Result mode: without bShowAll, it counts relevant inspections with that exact,
                // case-sensitive result code, limited to the given type (compared
                // case-insensitively) when one is given. With bShowAll, the result code is
                // ignored.
                if (sInspectionResult.Length > 0 && sInspectionResult.CompareTo(" ") != 0)
                {
                    foreach (IInspection objInspection in this.Inspections)
                    {
                        if (!bShowAll)
                        {
                            // For example, "FAIL" with type "frm" counts a relevant inspection
                            // with result "FAIL" and type "FRM", but not one with result "fail".
                            if (objInspection.InspectionResult.Code.CompareTo(" ") != 0 &&
                                objInspection.InspectionResult.Code == sInspectionResult && objInspection.IsRelevantInspection)
                            {
                                if (sInspectionType.Length == 0 ||
                                    (sInspectionType.Length > 0 && sInspectionType.ToUpper() == objInspection.InspectionType.Code.ToUpper()))
                                {
                                    nReturn++;
                                }
                            }
                        }
                        else
                        {
                            if (objInspection.IsRelevantInspection)
                            {
                                if (sInspectionType.Length == 0 ||
                                    (sInspectionType.Length > 0 && sInspectionType.ToUpper() == objInspection.InspectionType.Code.ToUpper()))
                                {
                                    nReturn++;
                                }
                            }
                        }
                    }
                }
                else if (sInspectionType.Length > 0 && sInspectionType.CompareTo(" ") != 0)
                {
                    foreach (IInspection objInspection in this.Inspections)
                    {
                        if (!bShowAll)
                        {
                            if (objInspection.IsRelevantInspection &&
                                sInspectionType.ToUpper() == objInspection.InspectionType.Code.ToUpper()
                                && objInspection.InspectionResult.Code.CompareTo(" ") == 0)
                            {
                                nReturn++;
                            }
                        }
                        else
                        {
                            if (objInspection.IsRelevantInspection &&
                                sInspectionType.ToUpper() == objInspection.InspectionType.Code.ToUpper())
                            {
                                nReturn++;
                            }
                        }
                    }
                }
                else
                {
                    // Neither given: without bShowAll, it counts relevant inspections that have no
                    // result or a blank type. With bShowAll, it counts only those with a blank
                    // type.
                    foreach (IInspection objInspection in this.Inspections)
                    {
                        if (!bShowAll)
                        {
                            if (objInspection.IsRelevantInspection &&
                                (objInspection.InspectionResult.Code.CompareTo(" ") == 0 || objInspection.InspectionType.Code.Length == 0 ||
                                 objInspection.InspectionType.Code.CompareTo(" ") == 0))
                            {
                                nReturn++;
                            }
                        }
                        else
                        {
                            if (objInspection.IsRelevantInspection)
                            {
                                if (objInspection.InspectionType.Code.Length == 0 ||
                                    objInspection.InspectionType.Code.CompareTo(" ") == 0)
                                {
                                    nReturn++;
                                }
                            }
                        }
                    }
                }
            }

            return nReturn;
        }

        public int CheckInspectionStatus(string sInspectionResult, string sInspectionType,
                                         ref System.Data.DataTable dtStatus)
        {
            // Uses the same three modes as the count without bShowAll, and appends one row to
            // dtStatus for each inspection counted. The table needs at least seven columns:
            // status, flag, description, result text, the literal "Inspection", the inspection key
            // and the type's portal description.
            int nReturn = 0;
            Result objResult = Result.Success;

            string sInspectionString = "Inspection";
            if (this.Inspections != null)
            {
                if (sInspectionResult.Length > 0 && sInspectionResult.CompareTo(" ") != 0)
                {
                    foreach (IInspection objInspection in this.Inspections)
                    {
                        string sInspectionDesc = "Inspection # " + objInspection.InspectionKey + " ";
                        if (objInspection.InspectionResult.Code.CompareTo(" ") != 0 &&
                            objInspection.InspectionResult.Code == sInspectionResult && objInspection.IsRelevantInspection)
                        {
                            if (sInspectionType.Length == 0 ||
                                (sInspectionType.Length > 0 && sInspectionType.ToUpper() == objInspection.InspectionType.Code.ToUpper()))
                            {
                                nReturn++;

                                // Rows in this overload always carry "Failed" and "N", and the
                                // result is shown as code and description joined by " - ".
                                dtStatus.Rows.Add(new object[]
                                        {
                                            "Failed",
                                            "N",
                                            sInspectionDesc,
                                            objInspection.InspectionResult.Code + " - " +
                                            objInspection.InspectionResult.Description,
                                            sInspectionString,
                                            objInspection.InspectionKey.ToString(),
                                            objInspection.InspectionType.DynamicPORTALDescription.ToString()
                                        });
                            }
                        }
                    }
                }
                else if (sInspectionType.Length > 0 && sInspectionType.CompareTo(" ") != 0)
                {
                    foreach (IInspection objInspection in this.Inspections)
                    {
                        string sInspectionDesc = "Inspection # " + objInspection.InspectionKey + " ";
                        // In type mode the inspection has no result by definition, so a fixed "No
                        // Result" text is used.
                        string sInspectionResultDesc = "No Result";
                        if (objInspection.IsRelevantInspection &&
                            sInspectionType.ToUpper() == objInspection.InspectionType.Code.ToUpper()
                            && objInspection.InspectionResult.Code.CompareTo(" ") == 0)
                        {
                            nReturn++;

                            dtStatus.Rows.Add(new object[]
                                        {
                                            "Failed",
                                            "N",
                                            sInspectionDesc,
                                            sInspectionResultDesc,
                                            sInspectionString,
                                            objInspection.InspectionKey.ToString(),
                                            objInspection.InspectionType.DynamicPORTALDescription.ToString()
                                        });
                        }
                    }
                }
                else
                {
                    foreach (IInspection objInspection in this.Inspections)
                    {
                        string sInspectionDesc = "Inspection # " + objInspection.InspectionKey + " ";
                        if (objInspection.IsRelevantInspection)
                        {
                            if (objInspection.InspectionResult.Code.CompareTo(" ") == 0 || objInspection.InspectionType.Code.Length == 0 ||
                                objInspection.InspectionType.Code.CompareTo(" ") == 0)
                            {
                                nReturn++;

                                string sInspectionResultDesc = "";
                                // When the result is missing and the type is blank, the missing
                                // result is the one described.
                                if (objInspection.InspectionResult.Code.CompareTo(" ") == 0)
                                {
                                    sInspectionResultDesc = "No Result Code";
                                }
                                else if (objInspection.InspectionType.Code.Length == 0 ||
                                         objInspection.InspectionType.Code.CompareTo(" ") == 0)
                                {
                                    sInspectionResultDesc = "Inspection Type is null";
                                }

                                dtStatus.Rows.Add(new object[]
                                        {
                                            "Failed",
                                            "N",
                                            sInspectionDesc,
                                            sInspectionResultDesc,
                                            sInspectionString,
                                            objInspection.InspectionKey.ToString(),
                                            objInspection.InspectionType.DynamicPORTALDescription.ToString()
                                        });


                            }
                        }
                    }
                }
            }

            return nReturn;
        }

        public int CheckInspectionStatus(string ProcessStateKey, string sInspectionResult, string sInspectionType,
                                         ref System.Data.DataTable dtStatus)
        {
            // Same check with bShowAll false, so only counted inspections get rows.
            return CheckInspectionStatus(false, ProcessStateKey, sInspectionResult, sInspectionType, ref dtStatus);
        }

        public int CheckInspectionStatus(bool bShowAll, string nStatusCheckKey, string sInspectionResult, string sInspectionType,
                                 ref System.Data.DataTable dtStatus)
        {
            // Tests every inspection for three things: result match, type match and relevance.
            // Inspections passing all three are counted and get a "Failed" row. With bShowAll, the
            // other inspections that match the type get a "Passed" row but are not counted. Rows
            // are not duplicated for the same type, status check key and inspection key, and each
            // row has 14 values.
            int nReturn = 0;
            Result objResult = Result.Success;
            string sInspectionString = "Inspection";
            string sInspectionDesc = "";
            string sInspectionResultDesc = "";
            if (this.Inspections != null)
            {
                foreach (IInspection objInspection in this.Inspections)
                {
                    bool bResultMatch = false;
                    bool bTypeMatch = false;
                    bool bRelevant = false;

                    // The result comparison here ignores case, and a blank result argument matches
                    // inspections whose result code is empty or a single space.
                    if (sInspectionResult.Length > 0 && sInspectionResult.CompareTo(" ") != 0)
                    {
                        if (objInspection.InspectionResult.Code.Length > 0 && objInspection.InspectionResult.Code.CompareTo(" ") != 0 &&
                            objInspection.InspectionResult.Code.ToUpper() == sInspectionResult.ToUpper())
                        {
                            bResultMatch = true;
                        }
                    }
                    else
                    {
                        if (objInspection.InspectionResult.Code.Length == 0 || objInspection.InspectionResult.Code.CompareTo(" ") == 0)
                        {
                            bResultMatch = true;
                        }
                    }

                    // A blank type argument matches every inspection type.
                    if (sInspectionType.Length == 0 || sInspectionType.CompareTo(" ") == 0 ||
                        (sInspectionType.Length > 0 && sInspectionType.ToUpper() == objInspection.InspectionType.Code.ToUpper()))
                    {
                        bTypeMatch = true;
                    }

                    if (objInspection.IsRelevantInspection)
                    {
                        bRelevant = true;
                    }

                    sInspectionDesc = objInspection.InspectionType.Description;
                    sInspectionResultDesc = "No result code";
                    Result result = Result.Success;
                    // The result text defaults to the localized "NoResult" string. If that lookup
                    // fails, the inspection is skipped entirely: it is neither counted nor given a
                    // row.
                    result = LoadLocalString(ref sInspectionResultDesc, "NoResult");
                    if (result.IsSuccess)
                    {

                        // A real result code replaces the "no result" text.
                        if (objInspection.InspectionResult.Code.Length > 0 && objInspection.InspectionResult.Code.CompareTo(" ") != 0)
                        {
                            sInspectionResultDesc = objInspection.InspectionResult.Code;
                        }

                        // Localized Yes/No texts fill the partial-status column; the results of
                        // these lookups are not checked.
                        string Strc1 = "Yes";
                        LoadLocalString(ref Strc1, "Yes");
                        string Strc2 = "No";
                        LoadLocalString(ref Strc2, "No");
                        // if the result and type match, we are done, a match
                        if (bTypeMatch && bResultMatch != false && bRelevant != false)
                        {
                            // The count is raised even when the row already exists in the table,
                            // so repeated calls with the same table can count an inspection again
                            // without adding a row.
                            nReturn++;

                            // Since there are matching inspections, s addto the dt
                            // only if the nStatusCheckKey is not already in the dt
                            string sFilter = "gcType = '" + sInspectionString + "'" +
                                                    " and ProcessStateStatusCheckKey = '" + nStatusCheckKey + "'" +
                                                    " and gcKey = '" + objInspection.InspectionKey + "'";

                            DataRow[] foundRows;

                            // Select rows based on the filter criteria
                            foundRows = dtStatus.Select(sFilter);

                            // Add only if the result is zero
                            if (foundRows.Length == 0)
                            {
                                // The values are written in column order: status, flag, type
                                // description, result text, "Inspection", key, portal description,
                                // status check key, assigned employee ID, scheduled date, an empty
                                // value, type code, type number and the partial Yes/No.
                                dtStatus.Rows.Add(new object[]
                                        {
                                            "Failed",
                                            "N",
                                            sInspectionDesc,
                                            sInspectionResultDesc, // Description
                                            sInspectionString,
                                            objInspection.InspectionKey.ToString(),
                                            objInspection.InspectionType.DynamicPORTALDescription.ToString(),
                                            nStatusCheckKey.ToString(),
                                            objInspection.AssignedTo.EmployeeID,
                                            objInspection.ScheduledDateTime.ToShortDateString(),
                                            "",
                                            objInspection.InspectionType.Code,
                                            objInspection.InspectionTypeNumber,
                                            objInspection.IsPartial ? Strc1 : Strc2  // row 14 - Partial Status Boolean
                                        });
                            }
                        }
                        else if (bShowAll)
                        {
                            // Only with bShowAll are inspections that match the type but fail on
                            // result or relevance added, marked "Passed" and not counted. They use
                            // the same duplicate check as failed rows.
                            if (bTypeMatch)
                            {
                                string sFilter = "gcType = '" + sInspectionString + "'" +
                                                       " and ProcessStateStatusCheckKey = '" + nStatusCheckKey + "'" +
                                                       " and gcKey = '" + objInspection.InspectionKey + "'";

                                DataRow[] foundRows;

                                // Select rows based on the filter criteria
                                foundRows = dtStatus.Select(sFilter);

                                // Add only if the result is zero
                                if (foundRows.Length == 0)
                                {
                                    dtStatus.Rows.Add(new object[]
                                        {
                                            "Passed",
                                            "N",
                                            sInspectionDesc,
                                            sInspectionResultDesc, // Description
                                            sInspectionString,
                                            objInspection.InspectionKey.ToString(),
                                            objInspection.InspectionType.DynamicPORTALDescription.ToString(),
                                            nStatusCheckKey.ToString(),
                                            objInspection.AssignedTo.EmployeeID,
                                            objInspection.ScheduledDateTime.ToShortDateString(),
                                            "",
                                            objInspection.InspectionType.Code,
                                            objInspection.InspectionTypeNumber,
                                            objInspection.IsPartial ? Strc1 : Strc2  // row 14 - Partial Status Boolean
                                        });
                                }
                            }
                        }
                    }

                }
            }

            return nReturn;
        }

        #endregion
    }
}
