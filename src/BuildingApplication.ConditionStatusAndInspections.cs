/*
 * Checks a building application's conditions against type and approval-code filters, prepares
 * conditions before they are saved, and manages the application's inspections. The two condition
 * checks walk the Conditions collection, append rows to a status DataTable passed in by the
 * caller, and return how many conditions matched. The inspection methods share the Inspections
 * collection and keep two rules on it: a new inspection gets the next InspectionTypeNumber for its
 * location and type key, and only one inspection per location and type key stays flagged relevant.
 * AddProcessStateInspections and AddInspection build new inspections. DeleteInspection removes one
 * inside a transaction, passes the relevant flag on, and then moves the application to its next
 * state.
 */
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.GISLib;
using Welririx.CDR;
using Welririx.Resources;
using Welririx.Core.AccessControl;
using System.Collections;

namespace Welririx.CDR.Building {
    public partial class BuildingApplication : BuildingApplicationBase, IBuildingApplication {

        #region Private Methods

        #region CheckConditionStatus private method
        /// <summary>
        /// Counts conditions that match the type and approval-code filters and records each one in
        /// dtStatus as Failed; with bShowAll, conditions that do not match are recorded as Passed.
        /// A blank sConditionType matches every type. A blank sApprovalCode matches only conditions
        /// whose own approval code is blank, so an empty approval filter finds unapproved
        /// conditions. Example: sConditionType "FIRE" with sApprovalCode "" counts FIRE conditions
        /// that have no approval code. dtStatus must already have the gcType,
        /// ProcessStateStatusCheckKey and gcKey columns used in the filters, and must accept the
        /// twelve values added per row.
        /// </summary>
        private int CheckConditionStatus(bool bShowAll, string StatusCheckKey, string sConditionType, string sApprovalCode, bool bIsApproved, ref DataTable dtStatus) {
            int nCount = 0;
            Result oResult = Result.Success;
            string sType = "Condition";
            string sStatusDesc = "";
            string sunapprovedCode = "";
            // With no Conditions the table is left unchanged and 0 is returned.
            if (Conditions != null)
            { // Not null

                bool bTypeMatched = false;
                bool bStatusMatched = false;
                foreach (ICondition condition in Conditions) {
                    sStatusDesc = condition.ConditionType.Description;
                    // The approval code, or a fixed placeholder text when it is blank, goes into
                    // the fourth value of the row for display.
                    if (condition.ApprovalCode.Code.Trim().Length > 0) {
                        sunapprovedCode = condition.ApprovalCode.Code;
                    }
                    else {
                        sunapprovedCode = "No approval code";
                    }
                    // Both flags are reset for each condition; the four blocks below cover every
                    // combination of blank and non-blank filters, so exactly one of them runs.
                    bTypeMatched = false;
                    bStatusMatched = false;
                    
                    if (sConditionType.Trim().Length > 0 && sApprovalCode.Trim().Length > 0)
                        {
                            if (sConditionType.Trim() == condition.ConditionType.Code.Trim())
                            {
                                bTypeMatched = true;
                            }
                            if (sApprovalCode.Trim() == condition.ApprovalCode.Code.Trim())
                            {
                                bStatusMatched = true;
                            }
                        }
                    if (sConditionType.Trim().Length == 0 && sApprovalCode.Trim().Length > 0)
                        {
                            bTypeMatched = true;
                            if (sApprovalCode.Trim() == condition.ApprovalCode.Code.Trim())
                            {
                                bStatusMatched = true;
                            }
                        }
                    if (sConditionType.Trim().Length > 0 && sApprovalCode.Trim().Length == 0)
                        {
                            if (sConditionType.Trim() == condition.ConditionType.Code.Trim())
                            {
                                bTypeMatched = true;
                            }
                            if (condition.ApprovalCode.Code.Trim().Length == 0)
                            {
                                bStatusMatched = true;
                            }
                        }
                    if (sConditionType.Trim().Length == 0 && sApprovalCode.Trim().Length == 0)
                        {
                            bTypeMatched = true;
                            if (condition.ApprovalCode.Code.Trim().Length == 0)
                            {
                                bStatusMatched = true;
                            }
                        }
                    // A condition counts only when both type and status match. It is counted even
                    // when an equal row is already in dtStatus, although no second row is added.
                    if (bTypeMatched == true && bStatusMatched != false)
                    {
                        nCount += 1;
                        // The filter looks for an existing row for this condition and status check
                        // key, so repeated calls with the same key do not duplicate rows.
                        string sFilter = "gcType = '" + sType;
                        sFilter += "' and ProcessStateStatusCheckKey = '" + StatusCheckKey + "'";
                        sFilter += " and gcKey = '" + condition.ConditionKey.ToString() + "'";
                        DataRow[] dRows = dtStatus.Select(sFilter);
                        if (dRows.Length == 0)
                        {
                            // Row layout: result, a fixed N, type description, approval code or
                            // placeholder, source kind, condition key, portal description, status
                            // check key, three blank values, type code.
                            dtStatus.Rows.Add(new object[] {"Failed",
                                                "N",
                                                sStatusDesc,
                                                sunapprovedCode,
                                                sType,
                                                condition.ConditionKey.ToString(),                  
                                                condition.ConditionType.DynamicPORTALDescription.ToString(),
                                                StatusCheckKey,
                                                "",
                                                "",
                                                "",
                                                condition.ConditionType.Code});
                        }
                    }
                    else if (bShowAll == true)
                    {
                        // Conditions that do not match are added as Passed under the same
                        // duplicate check.
                        string sFilter = "gcType = '" + sType;
                        sFilter += "' and ProcessStateStatusCheckKey = '" + StatusCheckKey  + "'";
                        sFilter += " and gcKey = '" + condition.ConditionKey.ToString() + "'";
                        DataRow[] dRows = dtStatus.Select(sFilter);
                        if (dRows.Length == 0)
                        {
                            dtStatus.Rows.Add(new object[] {"Passed",
                                                "N",
                                                sStatusDesc,
                                                sunapprovedCode,
                                                sType,
                                                condition.ConditionKey.ToString(),                  
                                                condition.ConditionType.DynamicPORTALDescription.ToString(),
                                                StatusCheckKey,
                                                "",
                                                "",
                                                "",
                                                condition.ConditionType.Code});
                        }
                    }
                }
            }
            return nCount;
        }
        #endregion

        #region CheckConditionStatus private method (w/o nCheck return parameter, for backward compatibility)
        /// <summary>
        /// Public check that reports conditions through seven-value rows and picks one of three
        /// modes. With an approval code, it counts conditions whose approval code matches
        /// case-insensitively and whose IsApproved equals bIsApproved, optionally limited to one
        /// type. With only a type, it hands off to a three-argument overload. With neither, it
        /// reports conditions that are missing a type code or an approval code. A value counts as
        /// blank when it is empty or exactly one space; two spaces are not blank. Rows are appended
        /// without a duplicate check, unlike the private overload.
        /// </summary>
        public int CheckConditionStatus(string sConditionType, string sApprovalCode, bool bIsApproved, ref DataTable dtStatus) {
            int nCount = 0;
            if (sApprovalCode.Length > 0 && sApprovalCode.CompareTo(" ") != 0)
            {
                if (Conditions != null) {
                    foreach (ICondition condition in Conditions) {
                        string sUnapprovedCode;
                        string sStatus = "";
                        // The approval state text fills the fourth value of the row, next to the
                        // combined type-approval code.
                        if (condition.IsApproved == true)
                        {
                            sStatus = "Approved";
                        }
                        else
                        {
                            sStatus = "Not Approved";
                        }
                        // A type of one space is treated as no type, so only the approval code and
                        // approval state are compared.
                        if (sConditionType.Length == 0 || sConditionType.CompareTo(" ") == 0)
                        {
                            if (condition.ApprovalCode.Code.ToUpper() == sApprovalCode.ToUpper() &&
                                    condition.IsApproved == bIsApproved)
                            {
                                nCount += 1;
                                // Example: type FIRE with approval code A gives FIRE-A.
                                sUnapprovedCode = condition.ConditionType.Code.ToString() + "-" + condition.ApprovalCode.Code.ToString();
                                dtStatus.Rows.Add(new object[] {"Failed",
                                                    "N",
                                                    sUnapprovedCode,
                                                    sStatus,
                                                    "Condition",
                                                    condition.ConditionKey.ToString(),                  
                                                    condition.ConditionType.DynamicPORTALDescription.ToString()});
                            }
                        }
                        else if (sConditionType.Length > 0)
                        { 
                            if (condition.ConditionType.Code.ToUpper() == sConditionType.ToUpper() && 
                                    condition.ApprovalCode.Code.ToUpper() == sApprovalCode.ToUpper() &&
                                    condition.IsApproved == bIsApproved)
                            {
                                nCount += 1;
                                sUnapprovedCode = condition.ConditionType.Code.ToString() + "-" + condition.ApprovalCode.Code.ToString();
                                dtStatus.Rows.Add(new object[] {"Failed",
                                                    "N",
                                                    sUnapprovedCode,
                                                    sStatus,
                                                    "Condition",
                                                    condition.ConditionKey.ToString(),                  
                                                    condition.ConditionType.DynamicPORTALDescription.ToString()});
                            }
                        }
                    }
                }
            }
            else if (sConditionType.Length > 0 && sConditionType.CompareTo(" ") != 0)
            {
                // A type without an approval code is handled by the overload that takes only the
                // type and approval state, and its count becomes the result.
                nCount = CheckConditionStatus(sConditionType, bIsApproved, ref dtStatus);
            }
            else if (Conditions != null)
            {
                foreach (ICondition condition in Conditions)
                {
                    // Fallback when neither filter is given: any condition with a blank approval
                    // code or a blank type code counts as Failed.
                    if (condition.ApprovalCode.Code.Length == 0 || 
                        condition.ConditionType.Code.Length == 0 ||
                        condition.ApprovalCode.Code.CompareTo(" ") == 0 ||
                        condition.ConditionType.Code.CompareTo(" ") == 0)
                    {
                        nCount += 1;
                        string sUnconditionalCode = "";
                        string sStatus = "";
                        // The row names whichever code is present. Example: approval code A with a
                        // blank type gives A and "Condition Type is null"; when both are blank,
                        // the code and status text stay empty.
                        if (condition.ApprovalCode != null &&
                            condition.ApprovalCode.Code.Length > 0 &&
                            condition.ApprovalCode.Code.CompareTo(" ") != 0)
                        {
                            sUnconditionalCode = condition.ApprovalCode.Code;
                            sStatus = "Condition Type is null";
                        }
                        else if (condition.ConditionType != null &&
                            condition.ConditionType.Code.Length > 0 &&
                            condition.ConditionType.Code.CompareTo(" ") != 0)
                        {
                            sUnconditionalCode = condition.ConditionType.Code;
                            sStatus = "Approval Code is null";
                        }
                        dtStatus.Rows.Add(new object[] {"Failed",
                                                "N",
                                                sUnconditionalCode,
                                                sStatus,
                                                "Condition",
                                                condition.ConditionKey.ToString(),                  
                                                condition.ConditionType.DynamicPORTALDescription.ToString()});

                    }
                }
            }
            return nCount;
        }
        #endregion

        #region CheckBeforeAddOrUpdateCondition private method
        /// <summary>
        /// Prepares a condition before it is inserted (bAdd true) or updated. It stamps approval
        /// details when an approval code is set or changed, stamps applied details on insert, and
        /// replaces the condition's type with the stored condition type record. It returns the type
        /// validation result, and an unknown type code adds error 2968001.
        /// </summary>
        private Result CheckBeforeAddOrUpdateCondition(ICondition BldgCond, bool bAdd) {
            Result oResult = Result.Success;
            IConditionType oConditionType = (IConditionType)ServerApplication.
                NewComponent("Welririx.CDR.Building.ConditionType", null, this.UserInfo);

            // Approval stamping only happens when the condition carries a non-blank approval code;
            // otherwise the condition's approval fields are left as they are.
            if (BldgCond.ApprovalCode != null &&
                BldgCond.ApprovalCode.Code.Length > 0 &&
                BldgCond.ApprovalCode.Code.CompareTo(" ") != 0)
            {
                BldgCond.BuildingApplication.BuildingApplicationKey = this.BuildingApplicationKey;
                if (bAdd == false)
                {
                    // On update, the stored copy is loaded by key to tell whether the approval
                    // code is new or different.
                    ICondition existingCondition = (ICondition)ServerApplication.
                        NewComponent("Welririx.CDR.Building.Condition", null, this.UserInfo);
                    if (existingCondition != null)
                    {
                        existingCondition.ConditionKey = BldgCond.ConditionKey;
                        existingCondition.LoadByKey();
                        // Approval is stamped when a stored code differs from the incoming one or
                        // when there was no stored code. The comparison is ordinal, so case
                        // counts. An unchanged code keeps the earlier approval date and approver.
                        if ((existingCondition.ApprovalCode.Code.Length > 0 && 
                                existingCondition.ApprovalCode.Code.CompareTo(BldgCond.ApprovalCode.Code) != 0) ||
                            (existingCondition.ApprovalCode.Code.Length == 0 && 
                                 BldgCond.ApprovalCode.Code.Length > 0))
                        {
                            BldgCond.ApprovedDateTime = ServerApplication.GetDateNow();
                            // The approver is the current employee unless the type requires
                            // supervisor approval. This reads the type as passed in, before the
                            // stored type replaces it further down.
                            if (BldgCond.ConditionType.IsSupervisorApprovalRequired == false)
                                BldgCond.ApprovedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
                            BldgCond.IsApproved = true;
                        }
                    }
                }
                else
                {
                    // On insert, any non-blank approval code marks the condition approved at once.
                    if (BldgCond.ApprovalCode.Code.Length > 0)
                    {
                        BldgCond.ApprovedDateTime = ServerApplication.GetDateNow();
                        if (BldgCond.ConditionType.IsSupervisorApprovalRequired == false)
                            BldgCond.ApprovedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
                        BldgCond.IsApproved = true;
                    }
                }
            }
            // Conditions inserted here are recorded as entered by the current employee rather than
            // computer generated.
            if (bAdd == true)
            {
                BldgCond.AppliedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
                BldgCond.AppliedDateTime = ServerApplication.GetDateNow();
                BldgCond.IsComputerGenerated = false;
            }
            // Reset before validation so it ends up reflecting the resolved condition type, or
            // stays false when the type cannot be resolved.
            BldgCond.IsSupervisorRequired = false;
            if (oConditionType != null)
            {
                // The type is validated by its code within this application's type.
                oConditionType.ApplicationType = this.ApplicationType;
                oConditionType.Code = BldgCond.ConditionType.Code;
                oResult = oConditionType.ValidateConditionType();
                // Validation that succeeds without finding data means the code is unknown, and
                // this is turned into an error.
                if (oResult.IsSuccess && oResult.IsNoDataFound)
                {
                    oResult += new Result(2968001,
                        ResultSeverity.Error,
                        "Invalid Condition Type");
                }
                else if (oResult.IsSuccess)
                {
                    // A key above 1 means the condition already holds a type key. The record
                    // loaded by that key is used only when its code equals the condition's code;
                    // otherwise the type validated by code is loaded and used.
                    if (BldgCond.ConditionType.ConditionTypeKey > 1)
                    {
                        IConditionType conditionType = (IConditionType)ServerApplication.NewComponent(
                            "Welririx.CDR.Building.ConditionType", null, this.UserInfo);
                        if (conditionType != null)
                        {
                            conditionType.ConditionTypeKey = BldgCond.ConditionType.ConditionTypeKey;
                            oResult = conditionType.LoadByKey();

                            if (oResult.IsSuccess)
                            {
                                if (BldgCond.ConditionType.Code.Equals(conditionType.Code))
                                {
                                    BldgCond.ConditionType = conditionType;
                                    BldgCond.IsSupervisorRequired = conditionType.IsSupervisorApprovalRequired;
                                }
                                else
                                {
                                    oConditionType.LoadByKey();
                                    BldgCond.ConditionType = oConditionType;
                                    BldgCond.IsSupervisorRequired = oConditionType.IsSupervisorApprovalRequired;
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no usable key, the type validated by code is loaded and attached.
                        oConditionType.LoadByKey();
                        BldgCond.ConditionType = oConditionType;
                        BldgCond.IsSupervisorRequired = oConditionType.IsSupervisorApprovalRequired;
                    }
                }
            }
            return oResult;
        }
        #endregion

        #region DeleteEventLogs private method
        /// <summary>
        /// Deletes each event log of the application and stops at the first failed delete,
        /// returning error 2959997. Logs deleted before the failure are not restored here.
        /// </summary>
        public Result DeleteEventLogs()
        {
            Result oResult = Result.Success;
            foreach (ILog log in Log)
            {   // Delete Event Logs
                if (log.Delete().HasFailed)
                {   // failure during deletion
                    oResult = oResult.Add(2959997,
                        ResultSeverity.Error,
                        "An error occurred during APBLDGLOG delete");
                    break;
                }
            }
            return oResult;
        }
        #endregion

        #region DeleteInspection private method
        /// <summary>
        /// Deletes one inspection inside a transaction. When it was the relevant one for its type,
        /// the remaining inspection of that type key with the highest InspectionTypeNumber is
        /// marked relevant. After the commit, the application moves to its next process state.
        /// </summary>
        public Result DeleteInspection(IInspection oInspection) {
            Result oResult = Result.Success;
            // The type key and relevant flag are read from the caller's object before that object
            // is reloaded below.
            int i = oInspection.InspectionType.InspectionTypeKey;
            bool bRelevant = oInspection.IsRelevantInspection;
            // The application is reloaded by key when its key is above 1, otherwise by application
            // number. With neither, loading is skipped and the stored inspection is still loaded.
            if (this.BuildingApplicationKey > 1)
            {
                oResult = this.LoadByKey();
            }
            else if (this.ApplicationNumber.Length > 0)
            {
                oResult = this.LoadByID();
            }
            if (oResult.IsSuccess) {
                oResult = oInspection.LoadByKey();
            }
            if (oResult.IsSuccess) {
                oResult = this.BeginTransaction("DeleteInspection");
            }
            if (oResult.IsSuccess) {
                try {
                    if (oResult.IsSuccess) {
                        oResult = oInspection.Delete();
                    }
                    if (oResult.IsSuccess) {
                        if (bRelevant == true) {
                            int iKey = 0;
                            int Inspkey = 0;
                            // The successor is picked by type key alone, without comparing
                            // location. Example: remaining numbers 1, 3 and 2 pick number 3. iKey
                            // starts at 0, so inspections numbered 0 or below are never picked,
                            // and when none is found no flag moves.
                            foreach (IInspection buildingInspection in Inspections) {
                                if (buildingInspection.InspectionType.InspectionTypeKey == i 
                                        && buildingInspection.InspectionTypeNumber > iKey) {
                                    iKey = buildingInspection.InspectionTypeNumber;
                                    Inspkey = buildingInspection.InspectionKey;
                                }
                            }
                            if (Inspkey > 0)
                            {
                                IInspection newinspection = (IInspection)ServerApplication.
                                    NewComponent("Welririx.CDR.Building.Inspection", null, this.UserInfo);

                                if (newinspection != null)
                                {
                                    newinspection.InspectionKey = Inspkey;
                                    // The successor is loaded fresh by key, then its flag is set
                                    // and it is updated inside the same transaction.
                                    newinspection.LoadByKey();
                                    newinspection.IsRelevantInspection = true;
                                    oResult = oResult.Add(newinspection.Update());
                                }
                            }
                        }
                    }
                    if (oResult.IsSuccess) {
                        // ProcessNextState runs only after a successful commit and outside the
                        // transaction, so its failure does not undo the deletion.
                        oResult = this.CommitTransaction("DeleteInspection");
                        if (oResult.IsSuccess) {
                            oResult = oResult.Add(this.ProcessNextState());
                        }
                    }
                    else {
                        // Any failure inside the transaction rolls it back and keeps the earlier
                        // error in the result.
                        oResult = oResult.Add(this.RollBackTransaction("DeleteInspection"));
                    }
                }
                catch (Exception e) {
                    // On an exception, the rollback result replaces oResult and the exception
                    // message is added as warning 2944997.
                    oResult = this.RollBackTransaction("DeleteInspection");
                    oResult = oResult.Add(2944997,
                        ResultSeverity.Warning,
                        e.Message,
                        e);
                }
            }
            return oResult;
        }
        #endregion

        #region DeleteInspections private method
        /// <summary>
        /// Deletes every inspection in the collection and stops at the first failure with error
        /// 2944997; earlier deletions are not undone here.
        /// </summary>
        public Result DeleteInspections() {
            Result oResult = Result.Success;
            foreach (IInspection inspection in Inspections) { // Delete Inspections
                if (inspection.Delete().HasFailed) { // failure during deletion
                    oResult = oResult.Add(2944997
                        , ResultSeverity.Error
                        , "An error occurred during APBLDGINSP delete");
                    break;
                }
            }
            return oResult;
        }
        #endregion

        #region GetRelevantInspection private method
        /// <summary>
        /// Finds the first inspection at sLocation (case-insensitive) with the given type key that
        /// is flagged relevant. When there is none, RelevantInspection is null and NoDataFound is
        /// returned, so callers must check the result before using it.
        /// </summary>
        public Result GetRelevantInspection(string sLocation, int nInspectionTypeKey, out IInspection RelevantInspection)
        {
            Result oResult = Result.Success;
            IInspection oRelInspection = null;
            foreach (IInspection inspection in Inspections) 
            {
                if (inspection.Location.ToUpper() == sLocation.ToUpper() && 
                    inspection.InspectionType.InspectionTypeKey == nInspectionTypeKey &&
                    inspection.IsRelevantInspection)
                {
                    oRelInspection = inspection;
                    break;
                }
            }
            RelevantInspection = oRelInspection;
            if (oRelInspection == null) { // Error if not found
                oResult = Result.NoDataFound;
            }
            return oResult;
        }
        #endregion

        #region GetNextInspectionTypeNumber private method by Inspection Type Code
        /// <summary>
        /// Returns one more than the highest InspectionTypeNumber among inspections whose type code
        /// matches case-insensitively, across all locations. Example: numbers 1, 2 and 4 give 5; no
        /// match gives 1. The result is always Success.
        /// </summary>
        public Result GetNextInspectionTypeNumber(string sInspectionType, out short nNextInspTypeNumber)
        {
            Result oResult = Result.Success;
            nNextInspTypeNumber = 0;
            foreach (IInspection oInspection in Inspections) 
            {
                if (oInspection.InspectionType.Code.ToUpper() == sInspectionType.ToUpper() &&
                    oInspection.InspectionTypeNumber > nNextInspTypeNumber)
                {
                    nNextInspTypeNumber = oInspection.InspectionTypeNumber;
                }
            }
            nNextInspTypeNumber += 1;
            return oResult;
        }
        #endregion

        #region GetNextInspectionTypeNumber private method by location and Inspection Type key
        /// <summary>
        /// Same numbering per location and type key, so numbers restart at 1 for each location.
        /// Example: at location B with numbers 1 and 2 the next is 3, even if location C already
        /// has 7. Both add methods use this overload.
        /// </summary>
        public Result GetNextInspectionTypeNumber(string sLocation, int nInspectionTypeKey, out short nNextInspTypeNumber)
        {
            Result oResult = Result.Success;
            nNextInspTypeNumber = 0;
            foreach (IInspection oInspection in Inspections)
            {
                if (oInspection.Location.ToUpper() == sLocation.ToUpper() && 
                    oInspection.InspectionType.InspectionTypeKey == nInspectionTypeKey &&
                    oInspection.InspectionTypeNumber > nNextInspTypeNumber)
                {
                    nNextInspTypeNumber = oInspection.InspectionTypeNumber;
                }
            }
            nNextInspTypeNumber += 1;
            return oResult;
        }
        #endregion
        #region AddProcessStateInspections private method
        /// <summary>
        /// Creates the inspections configured for a process state of this application's type. The
        /// state is looked up by code and application type. For each configured inspection type
        /// whose add-on formula, if there is one, does not return false, a new computer-generated
        /// relevant inspection is built, assigned when an inspector is found, numbered, and added
        /// to Inspections after older relevant ones at the same location and type are cleared.
        /// </summary>
        public Result AddProcessStateInspections(string sProcessState)
        {
            Result oResult = Result.Success;
            IApplicationProcessState oProcessState = (IApplicationProcessState)ServerApplication.
                NewComponent("Welririx.CDR.Building.ApplicationProcessState", null, this.UserInfo);
            if (sProcessState != null && sProcessState.Length > 0 && (oProcessState != null))
            {
                oProcessState.Code = sProcessState; 
                oProcessState.ApplicationType = this.ApplicationType;
                oResult = oProcessState.LoadByID(); // find process state using code and application type code
            }

            // Inspections are created only when the state was found with a key above 1.
            // NoDataFound is checked by code because it can still report success.
            if (oResult.IsSuccess && oResult.Code != Result.NoDataFound.Code && oProcessState.ProcessStateKey > 1)
            {
                // Get all the inspection types of the process state
                ComponentList InspectionTypes = null;
                oResult = this.ApplicationType.GetProcessStateInspectionTypes(oProcessState.ProcessStateKey, 
                                out InspectionTypes);
                if (oResult.IsSuccess && InspectionTypes != null)
                {
                    // Loop through all the id in the list
                    foreach (Object objectKey in InspectionTypes)
                    {
                        IInspectionType iInsptype = (IInspectionType)ServerApplication.
                            NewComponent("Welririx.CDR.Building.InspectionType", null, this.UserInfo);

                        // Each list entry is a key/value pair whose value is the inspection type.
                        // The component created above only decides whether the entry is processed
                        // and is then replaced by that value.
                        DictionaryEntry oEntry = (DictionaryEntry)objectKey;
                        if (iInsptype != null)
                        {
                            iInsptype = (IInspectionType)oEntry.Value;
                            bool bCreateInspection = true;

                            // Add on condition formula for inspection type
                            if (iInsptype.AddOnConditionFormula.HandlerKey > 1)
                            {
                                object oFormulaResult;
                                // The add-on handler is given this application. Only a Boolean
                                // result changes the decision, so a failed call or a result of any
                                // other type leaves the inspection to be created.
                                oResult = ServerApplication.InvokeSpecificEvent(
                                    iInsptype.AddOnConditionFormula.HandlerKey,
                                    UserInfo,
                                    out oFormulaResult,
                                    new Object[] { this });
                                if (oResult.IsSuccess && 
                                    oFormulaResult != null &&
                                    oFormulaResult.GetType() == typeof(System.Boolean))
                                {
                                    bCreateInspection = (bool)oFormulaResult;
                                }
                            }
                            if (bCreateInspection)
                            {
                                IInspection oInspection = (IInspection)ServerApplication.NewComponent(
                                    "Welririx.CDR.Building.Inspection", null, this.UserInfo);
                                if (oInspection != null)
                                {
                                    oInspection.BuildingApplication = this;
                                    oInspection.InspectionType = iInsptype;
                                    oInspection.IsComputerGenerated = true;
                                    oInspection.IsActivated = false;
                                    oInspection.IsAssigned = false;
                                    oInspection.IsGeneratedBasedOnResult = false;
                                    oInspection.IsScheduled = false;
                                    oInspection.IsRelevantInspection = true;
                                    IEmployee employee = null;
                                    // The inspector lookup is added to the running result; an
                                    // inspector is assigned only when the result is still a
                                    // success and one was returned.
                                    oResult = oResult.Add(GetAssignedInspector(oInspection, out employee));
                                    if (oResult.IsSuccess && (employee != null))
                                    {
                                        oInspection.AssignedTo = employee;
                                        oInspection.IsAssigned = true;
                                    }
                                    short nNextInspTypeNumber = 0;
                                    // This call replaces oResult, so earlier failures in this
                                    // iteration no longer stop the loop. The number is computed
                                    // before the new inspection joins the collection, so the new
                                    // inspection is not counted.
                                    oResult = GetNextInspectionTypeNumber(oInspection.Location, 
                                        oInspection.InspectionType.InspectionTypeKey, 
                                        out nNextInspTypeNumber);
                                    oInspection.InspectionTypeNumber = nNextInspTypeNumber;
                                    if (oResult.IsSuccess)
                                    {
                                        // Clearing happens before the add, so the new inspection
                                        // becomes the only relevant one for its location and type
                                        // key.
                                        foreach (IInspection buildingInspection in Inspections)
                                        {
                                            if (buildingInspection.Location.ToUpper() == oInspection.Location.ToUpper() &&
                                                buildingInspection.InspectionType.InspectionTypeKey ==
                                                oInspection.InspectionType.InspectionTypeKey &&
                                                buildingInspection.IsRelevantInspection)
                                            {
                                                buildingInspection.IsRelevantInspection = false;
                                            }
                                        }
                                    }
                                    if (oResult.IsSuccess)
                                    {
                                        oResult = Inspections.Add(oInspection);
                                    }
                                    // A failed add ends the loop; inspections added for earlier
                                    // types stay in the collection.
                                    if (oResult.HasFailed)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    } // end foreach loop
                }
            }
            return oResult;
        }
        #endregion

        #region AddInspection private method
        /// <summary>
        /// Adds one computer-generated inspection of the type whose code is sInspectionType,
        /// recorded as taken by the current employee. It uses the same assignment, numbering and
        /// relevant-flag rules as AddProcessStateInspections. When the type is outside its date
        /// window, nothing is added and the lookup result is returned.
        /// </summary>
        public Result AddInspection(string sInspectionType)
        {
            Result oResult = Result.Success;
            IInspectionType iInsptype = (IInspectionType)ServerApplication.
                NewComponent("Welririx.CDR.Building.InspectionType", null, this.UserInfo);
            if (iInsptype != null)
            {
                iInsptype.Code = sInspectionType;
                iInsptype.ApplicationType = this.ApplicationType;
                oResult = iInsptype.LoadByID();
            }
            // Example: an effective date with Year 1 accepts the type even if its expire date has
            // passed, because the expiry test is only reached when an effective date is set.
            if (oResult.IsSuccess && iInsptype != null)
            {   // Inspection type exists
                // The type must have started before now and must not have expired. An expire date
                // with Year 1 or below counts as having no expiry.
                if (iInsptype.EffectiveDate.Year <= 1 || 
                    (iInsptype.EffectiveDate < ServerApplication.GetDateNow() && 
                     (iInsptype.ExpireDate.Year <= 1 || iInsptype.ExpireDate > ServerApplication.GetDateNow())))
                {   // To make sure that the inspection is within this APPlication type effective 
                    // and expire dates - Add new inspection
                    IInspection oInspection = (IInspection)ServerApplication.NewComponent(
                        "Welririx.CDR.Building.Inspection", null, this.UserInfo);
                    if (oInspection != null)
                    {
                        oInspection.BuildingApplication = this;
                        oInspection.InspectionType = iInsptype;
                        oInspection.IsComputerGenerated = true;
                        // Unlike process-state inspections, these record the current employee as
                        // TakenBy.
                        oInspection.TakenBy = this.UserInfo.Employee;
                        oInspection.IsActivated = false;
                        oInspection.IsAssigned = false;
                        oInspection.IsGeneratedBasedOnResult = false;
                        oInspection.IsScheduled = false;
                        oInspection.IsRelevantInspection = true;
                        IEmployee employee = null;
                        // Same inspector rule as above: assignment happens only on success with a
                        // returned employee.
                        oResult = oResult.Add(GetAssignedInspector(oInspection, out employee));
                        if (oResult.IsSuccess && employee != null)
                        {
                            oInspection.AssignedTo = employee;
                            oInspection.IsAssigned = true;
                        }
                        short nNextInspTypeNumber = 0;
                        // Replaces oResult. The number is taken before the new inspection is
                        // added, so only existing inspections at the same location and type decide
                        // it.
                        oResult = GetNextInspectionTypeNumber(oInspection.Location, 
                            oInspection.InspectionType.InspectionTypeKey, out nNextInspTypeNumber);
                        oInspection.InspectionTypeNumber = nNextInspTypeNumber;
                        if (oResult.IsSuccess)
                        {
                            // Older relevant inspections at the same location and type key lose
                            // the flag before the add.
                            foreach (IInspection buildingInspection in Inspections)
                            {
                                if (buildingInspection.Location.ToUpper() == oInspection.Location.ToUpper() && 
                                    buildingInspection.InspectionType.InspectionTypeKey ==
                                    oInspection.InspectionType.InspectionTypeKey &&
                                    buildingInspection.IsRelevantInspection)
                                {
                                    buildingInspection.IsRelevantInspection = false;
                                }
                            }
                        }
                        if (oResult.IsSuccess)
                        {
                            oResult = Inspections.Add(oInspection);
                        }
                    }
                }
            }
            return oResult;
        }
        #endregion

        #endregion
    }
}
