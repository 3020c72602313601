using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.CDR;
using Welririx.CDR.Building;


namespace Welririx.CDR.Building
{
  public partial class BuildingApplication : BuildingApplicationBase
		,IBuildingApplication
	{
    #region Additional Properties

    /// <summary>
    /// Elevation above a reference plane, a value in the coordinate reference system units.
    /// </summary>   
    public double GPSZCoordinate
    {
      // Uses its own Z when self-located, else the locating entity's Z, and 0 when there is
      // neither.
      get { return IsSelfLocated ? ZCoordinate : LocatingEntity == null ? 0 : LocatingEntity.GPSZCoordinate; }
    }

    /// <summary>
    /// Not used in this implementation.
    /// </summary>   
    public double GPSFromDistance
    {
      // Sentinel values are halved, likely to stay clear of overflow if used in arithmetic.
      get { return double.MaxValue / 2; }
    }

    /// <summary>
    /// Not used in this implementation.
    /// </summary>   
    public double GPSToDistance
    {
      get { return double.MinValue / 2; }
    }

    /// <summary>
    /// Offset associated with the locator.
    /// </summary>
    public double GPSOffset
    {
      get { return double.MinValue / 2; }
    }

    /// <summary>
    /// Formats the GIS value.
    /// </summary>
    /// <param name="FormatID">The format id.</param>
    /// <returns>Formatted GIS value</returns>
    public string GISToString(string FormatID)
    {
      System.Text.StringBuilder sbldr = new System.Text.StringBuilder();

      switch (FormatID)
      {
        case "GISIcon":
          sbldr.AppendFormat("{0}", ApplicationType.GISIconPath);
          break;
        case "GISLabelOneLine":
        case "GISLabelTwoLine":
          sbldr.AppendFormat("Bldg. App. # {0}", this.ApplicationNumber);
          // The description is added only when the application type has a code, e.g. "Bldg. App. #
          // 123 - New House".
          if (ApplicationType.ApplicationType.Length > 0)
          {
            sbldr.AppendFormat(" - {0}", ApplicationType.Description);
          }
          break;
        case "SubType":
          sbldr.AppendFormat("{0}", ApplicationType.ApplicationType);
          break;
        case "SubTypeDesc":
          sbldr.AppendFormat("{0}", ApplicationType.Description);
          break;
        // These formats throw; any other unknown format returns an empty string.
        case "GISSearchStreet":
        case "PostalCodeNoTrail":
          throw new NotSupportedException();
      }
      return sbldr.ToString();
    }
    /// <summary>
    /// Gets the locate property related to locating the object.
    /// </summary>
    /// <value>The property to be used for locating the object.</value>
    public string LocateProperty
    {
      get
      {
        // Order sets precedence: self first, then parcel, asset, property, address; keys of 1 or
        // less are unset. Null means nothing to locate by.
        if (IsSelfLocated)
        {
          return "__this__";
        }
        else if (Parcel.ParcelKey > 1)
        {
          return "Parcel";
        }
        else if (Asset.AssetKey > 1)
        {
          return "Asset";
        }
        else if (Property.PropertyKey > 1)
        {
          return "Property";
        }
        else if (Address.AddressKey > 1)
        {
          return "Address";
        }

        return null;
      }
    }

    /// <summary>
    /// Gets the array of properties which could be use to locate an entity.
    /// </summary>
    /// <value>The list of properties that can be used to locate the object.</value>
    public string[] LocatingProperties
    {
      get
      {
        return new string[] { "__this__", "Parcel", "Asset", "Property", "Address" };
      }
    }

    #endregion

    #region Biz2Client
    /// <summary>
    /// IsCurrentProcessStateValid
    /// </summary>
    [Welririx.Core.Attributes.ClientVisibility(ClientVisibility.VisibilityLevel.Active)]
    public bool IsCurrentMilestoneValid()
    {
      // If there is a process state exists, check whether the current process state 
      // is associated to the current activity type

      bool bResult = true;
      // Keys of 1 or less mean "not set"; with either unset the milestone is treated as valid.
      if ((ApplicationType.ApplicationTypeKey > 1) && (ProcessState.ProcessStateKey > 1))
      {
        //Check if the current application type and process state has a valid association
        if (ApplicationType.ApplicationTypeKey != ProcessState.ApplicationType.ApplicationTypeKey)
        {
          bResult = false;
        }
      }

      return bResult;
    }

    /// <summary>
    /// Processes ProcessNextState with Supervisor Approval Override
    /// </summary>
    /// <Param name="oApproval">Supervisor Approval object</Param>
    public Result ProcessNextState(ISupervisorApproval oApproval)
    {
      Result oResult = Result.Success;
      // An empty or blank supervisor user name rejects the override before any data changes.
      if (oApproval.Supervisor.UserName.Trim() != "")
      {
        IApplicationProcessState oAppProcessState = null;
        // When no next milestone is found nothing happens and the result from GetNextProcessState
        // is returned.
        oResult = GetNextProcessState(out oAppProcessState);
        
        //Check if there is a process state found
        if (oAppProcessState != null)
        {
          oResult = BeginTransaction("PerformSupervisorOverride");
          if (oResult.IsSuccess)
          {
            try
            {

              // Approval Object Validations
              oApproval.ApprovalType = SupervisorOverType.Authorization;
              oApproval.BuildingApplication.BuildingApplicationKey = this.BuildingApplicationKey;

              //Create new record on supervisor approval
              oResult = oApproval.Add();
              if (oResult.IsSuccess)
              {
                //Add status history record
                IStatusLog oStatLog = ServerApplication.NewComponent<IStatusLog>();
                if (oStatLog != null)
                {
                  oStatLog.BuildingApplication = this;
                  // A milestone with a blank status code keeps the application's current status in
                  // the history record.
                  if (oAppProcessState.BuildingApplicationStatus.Code.Trim() != "")
                  {
                    oStatLog.BuildingApplicationStatus = oAppProcessState.BuildingApplicationStatus;
                  }
                  else
                  {
                    oStatLog.BuildingApplicationStatus = this.BuildingApplicationStatus;
                  }
                  oStatLog.ProcessState = oAppProcessState;
                  oStatLog.StatusBy = oApproval.Supervisor.Employee;
                  oStatLog.StatusDateTime = ServerApplication.GetDateNow();
                  oStatLog.IsComputerGenerated = false;

                  string sOverrideStatusLogComment = "Milestone is advanced due to supervisor override";
                  // The English text is the default when no localized string is found under
                  // OverrideStatusLogComment.
                  LoadLocalString(ref sOverrideStatusLogComment, "OverrideStatusLogComment", new string[] { });

                  oStatLog.Comments = sOverrideStatusLogComment;
                  oResult = oStatLog.Add();
                  if (oResult.IsSuccess)
                  {
                    // Update application process state
                    oAppProcessState.ApplicationType = this.ApplicationType;
                    // The milestone is reloaded by code for this application type so its fees and
                    // activities come from the matching definition.
                    oResult = oAppProcessState.LoadByID();
                    if (oResult.IsSuccess)
                    {
                      oResult = this.Application.LoadByKey();
                      if (oResult.IsSuccess)
                      {
                        // Update application status
                        if (oAppProcessState.BuildingApplicationStatus.Code.Trim() != "")
                        {
                          this.BuildingApplicationStatus = oAppProcessState.BuildingApplicationStatus;
                        }

                        // Add Fees and Activities
                        oResult = AddProcessStateActivitiesAndFees(oAppProcessState, true);
                        if (oResult.IsSuccess)
                        {
                          this.ProcessState.Code = oAppProcessState.Code;
                          this.ProcessState.ApplicationType = this.ApplicationType;
                          oResult = this.ProcessState.LoadByID();
                          // Update application with new process state and application status
                          if (oResult.IsSuccess && !oResult.IsNoDataFound)
                          {
                            oResult = this.Update();
                          }
                        }
                      }
                    }
                  }
                }
                else
                {
                  oResult = new Result(2751998L, "Cannot create StatusLog Component");
                }
              }

              // End Transaction
              if (oResult.IsSuccess)
              {
                CommitTransaction("PerformSupervisorOverride");
              }
              else
              {
                oResult += RollBackTransaction("PerformSupervisorOverride");
              }
            }
            catch (Exception ex)
            {
              oResult = new Result(2751998L, ResultSeverity.ERROR, "Unexpected error during supervisor override - " + ex.Message, ex);
              oResult += RollBackTransaction("PerformSupervisorOverride");
            }
          }
        }
      }
      else
      {
        oResult = new Result(2751998L, "Supervisor is needed for Supervisor Override");
      }
      return oResult;
    }

    /// <summary>
    /// Processes the next state.
    /// </summary>
    public Result ProcessNextState()
    {
      Result oResult = Result.Success;

      // The result of CheckBalanceForAllDeposits is overwritten on the next line, so its outcome
      // never reaches the caller.
      oResult = CheckBalanceForAllDeposits();
      // A null next state with single-step off runs ProcessAllNextState, which advances through
      // successive milestones while each one qualifies.
      oResult = ProcessNextState(null, true, false);

      return oResult;
    }

    /// <summary>
    /// Processes all the next states with check in between depending if the next state state is instantly qualified for the next state.
    /// </summary>
    /// <param name="sProcessNextState">The next state</param>
    /// <param name="bSeparateTransaction">The mode on whether to do the process as a separate transaction or not</param>
    public Result ProcessAllNextState(string sProcessNextState, bool bSeparateTransaction)
    {
      Result oResult = Result.Success;
      bool bContinue = true;
      string sNextState = sProcessNextState;

      // Stops when a step clears bContinue (completed state, hold, failure or no next milestone)
      // or returns a failed result.
      while (bContinue && oResult.IsSuccess)
      {
        // Only the first step can use the state named by the caller; later passes take the code
        // found by GetNextProcessState.
        if (sNextState != null)
          oResult = ProcessNextState(true, sNextState, bSeparateTransaction, out bContinue);
        else
          oResult = ProcessNextState(false, sNextState, bSeparateTransaction, out bContinue);

        if (oResult.IsSuccess && bContinue)
        {
          // This component is replaced by GetNextProcessState's out value; it only serves as a
          // non-null gate.
          IApplicationProcessState oNextState = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationProcessState", null, this.UserInfo);

          if (oNextState != null)
          {
            oResult = GetNextProcessState(out oNextState);
            if (oResult.IsSuccess && oNextState != null && oNextState.Code.Length > 0)
            {
              sNextState = oNextState.Code.ToString(); //go to the next state
            }
            else
              bContinue = false;
          }
        }
      }
      return oResult;
    }

    /// <summary>
    /// Processnexts the state.
    /// </summary>
    /// <param name="sProcessNextState">The next state</param>
    /// <param name="bSeparateTransaction">The mode on whether to do the process as a separate transaction or not</param>
    /// <param name="bSingleNextState">An option to specify whether to process only one state of all the possible next states</param>
    public Result ProcessNextState(string sProcessNextState, bool bSeparateTransaction, bool bSingleNextState)
    {
      Result oResult = Result.Success;
      bool bContinue = true;

      if (bSingleNextState)
        oResult = ProcessNextState(true, sProcessNextState, bSeparateTransaction, out bContinue);
      else
        oResult = ProcessAllNextState(sProcessNextState, bSeparateTransaction);

      return oResult;
    }

    /// <summary>
    /// Processes the next state.
    /// </summary>
    /// <param name="bUseNextState">The option select if the specified next global state will be considered</param>
    /// <param name="sNextState">A possible Next State from the PSNS table</param>
    /// <param name="bSeparateTransaction">The mode on whether to do the process as a separate transaction or not</param>
    /// <param name="bContinue">
    /// A variable to give user control if the set of next states is to proceed, eventhough the state is not qualified
    /// for the next state. This viariable is declared as an out for this purpose encase btach and state determiner should 
    /// accomodate an additional control aside from the overloads
    /// </param>
    protected Result ProcessNextState(bool bUseNextState, string sNextState, bool bSeparateTransaction, out bool bContinue)
    {
      Result oResult = Result.Success;
      string sNewState = "";
      bool bTransaction = false;
      IApplicationProcessState oAppProcState = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationProcessState", null, this.UserInfo);
      bContinue = true;

      // The application and its collections are reloaded so the hold checks use stored data rather
      // than in-memory changes.
      oResult = this.LoadByKey();
      if (oResult.IsSuccess)
      {
        //Load all collections
        oResult = LoadAllApplicationCollections();
      }

      if (oResult.IsSuccess)
      {
        if (IsCurrentMilestoneValid())
        {
          try
          {

            // A completed milestone ends processing with an informational result and stops the
            // loop in ProcessAllNextState.
            if (ApplicationType.CheckCompletedState(ProcessState.Code))
            {
              oResult = oResult.Add(2751901L, ResultSeverity.INFORMATIONAL, "The current milestone is the completed state.");
              bContinue = false;
            }
            else
            {
              // Payments should be done first before milestone is processed
              if (oResult.IsSuccess)
                oResult = PayAllAtCostFees();

              if (oResult.IsSuccess)
              {
                //build arrays for application status priorities and case info status
                ArrayList arrCaseInfoStatus = new ArrayList();
                // Case status values from every status check on the current milestone are gathered
                // for the open-case check.
                foreach (IProcessStateStatusCheck oPSSC in this.ProcessState.ProcessStateStatusChecks)
                {
                  foreach (IProcessStateCaseStatusCheck oPSCSC in oPSSC.ProcessStateCaseStatusChecks)
                  {
                    arrCaseInfoStatus.Add(oPSCSC.CaseInfoStatus);
                  }
                }

                //check if the application is in onhold or has case info status set
                if (CheckApplicationStatus(ProcessState.Code, arrCaseInfoStatus))
                {
                  bContinue = false;
                }
                else
                {
                  //Process milestone formulas and evaluate if state proceeds
                  if (bUseNextState)
                  {
                    sNewState = sNextState;
                    oAppProcState.Code = sNextState;
                    oAppProcState.ApplicationType = this.ApplicationType;
                    oResult = oAppProcState.LoadByID();
                  }
                  else
                  {
                    oResult = GetNextProcessState(out oAppProcState);
                    // An empty code or no state found means there is no further milestone;
                    // sNewState stays empty so nothing is processed.
                    if (oResult.IsSuccess && oAppProcState != null && oAppProcState.Code.Length > 0)
                    {
                      sNewState = oAppProcState.Code.ToString(); //go to the next state
                    }
                    else
                    {
                      sNewState = "";
                      bContinue = false;
                    }
                  }

                  // Only if the new next state is determined and Process State is valid, process it
                  if (sNewState.Length > 0 && oResult.IsSuccess && !oResult.IsNoDataFound)
                  {
                    
                    //Add Fees and Activities
                    oResult = AddProcessStateActivitiesAndFees(oAppProcState, true);
                    if (oResult.IsSuccess)
                    {
                      // Do not include Updates in the transaction to allow automatic rollback of changes in fees/licenses/taxes
                      if (bSeparateTransaction)
                      {
                        oResult = BeginTransaction("ProcessNextState");
                        if (oResult.IsSuccess)
                          bTransaction = true;
                      }

                      // Update application process state
                      string sNone = "";
                      LoadLocalString(ref sNone, "None", new string[] { });
                      // The Code is read before the null test on BuildingApplicationStatus, so a
                      // null status fails on the Code access rather than falling through to
                      // UpdateProcessState.
                      if (oResult.IsSuccess && oAppProcState != null && oAppProcState.BuildingApplicationStatus.Code.Trim().Length > 0 && oAppProcState.BuildingApplicationStatus != null)
                      {
                        oResult = UpdateApplicationStatusAndProcessState(oAppProcState.BuildingApplicationStatus, oAppProcState);
                      }
                      else
                      {
                        oResult = UpdateProcessState(oAppProcState);
                      }

                      if (oResult.IsSuccess)
                      {
                        if (bSeparateTransaction)
                        {
                          CommitTransaction("ProcessNextState");
                        }
                      }
                      else
                      {
                        // Without a separate transaction, rollback is left to the caller's own
                        // transaction.
                        if (bSeparateTransaction)
                          RollBackTransaction("ProcessNextState");
                        bContinue = false;
                      }
                    }
                    else
                      bContinue = false;
                  }

                }
              }
              else
                bContinue = false; //the transaction in PayAllAtCostFees has failed, do not continue since a rollback has been made
            }

          }
          catch (Exception ex)
          {
            if (bSeparateTransaction)
            {
              // Rollback only runs if this call started a transaction, so an outer transaction is
              // left alone.
              if (bTransaction)
              {
                oResult = RollBackTransaction("ProcessNextState");
              }
            }
            oResult += new Result(2751900L, ResultSeverity.ERROR, ex.Message, ex);
            bContinue = false;
          }
        }
        else
        {
          // Reached when the current milestone belongs to another application type; a warning is
          // added and the application is not advanced.
          string sError = "The {0} milestone is associated with Application Type {1}, not Application Type {2}.  Next milestone processing cannot be done for application {3}.";
          string sMessage = "";
          LoadLocalString(ref sError, "ApplicationTypeAndMilestoneNotAssociated", new string[] { });
          sMessage = String.Format(sError, ProcessState.Code, ProcessState.ApplicationType.ApplicationType, ApplicationType.ApplicationType, ApplicationNumber);

          oResult += new Result(2751985L, ResultSeverity.WARNING, sMessage);
        }
        // Fees are linked to the deposit account after every successful pass, including passes
        // where no milestone moved.
        if (oResult.IsSuccess)
        {
          oResult += LinkFeesToDepositAccount();
        }
      }
      return oResult;
    }

    /// <summary>
    /// Checks the application status.
    /// </summary>
    public bool CheckApplicationStatus(ArrayList oStatusCodes)
    {
      bool bResult = false;

      //Perform status check
      bResult = CheckApplicationStatus(false, "", oStatusCodes);

      return bResult;
    }

    /// <summary>
    /// Checks the application status.
    /// </summary>
    /// <param name="sProcessNextState">Next Appication Process State</param>
    public bool CheckApplicationStatus(string sProcessNextState, ArrayList oStatusCodes)
    {
      bool bResult = false;

      //Perform status check
      bResult = CheckApplicationStatus(true, sProcessNextState, oStatusCodes);
      return bResult;
    }

    /// <summary>
    /// Checks the application status.
    /// </summary>
    /// <param name="bUseNextState">Use Specified Next State</param>
    /// <param name="sNextState">Next Application Process State</param>
    public bool CheckApplicationStatus(bool bUseNextState, string sNextState, ArrayList oStatusCodes)
    {
      bool bResult = false;
      bool bFinalResult = false;
      Result oResult = Result.Success;

      // A milestone that belongs to another application type counts as a hold.
      if (!IsCurrentMilestoneValid())
      {
        //Discrepancy exists for application and application type and process state
        bFinalResult = true;
      }
      else
      {
        //Determine Next State
        if (!bUseNextState)
        {
          // Without a given next state, the checks use the current milestone code.
          sNextState = ProcessState.Code;
        }

        //Perform checks if STATUS CHECK exists against next state
        if (sNextState != null && sNextState.Length > 0)
        {
          IProcessStateStatusCheckCollection oStatusChecks = (IProcessStateStatusCheckCollection)ServerApplication.NewComponent("Welririx.CDR.Building.ProcessStateStatusCheckCollection", null, this.UserInfo);

          if (oStatusChecks != null)
          {
            // Checks are always loaded for the current milestone's key, even when sNextState names
            // another milestone.
            oStatusChecks.ProcessState = ProcessState.ProcessStateKey;
            oResult = oStatusChecks.Load();
            if (oResult.IsSuccess && oResult != Result.NoDataFound)
            {
              object objResult;
              foreach (IProcessStateStatusCheck oStatusCheck in oStatusChecks)
              {
                //Only evaluate check that are effective
                if ((Welririx.Core.Business.Component.IsEmptyValue(oStatusCheck.ExpireDate) || oStatusCheck.ExpireDate > DateTime.Now) &&
                    (Welririx.Core.Business.Component.IsEmptyValue(oStatusCheck.EffectiveDate) || oStatusCheck.EffectiveDate <= DateTime.Now))
                {
                  //CHECK the Formula
                  if (oStatusCheck.CheckFormula.HandlerKey > 1)
                  {
                    oResult = ServerApplication.InvokeSpecificEvent(oStatusCheck.CheckFormula.HandlerKey, this.UserInfo, out objResult, this);
                    if (oResult.IsSuccess && objResult != null && objResult.GetType() == typeof(bool))
                    {
                      bFinalResult = (bool)objResult;
                    }
                    else if (!oResult.IsSuccess)
                      break;
                  }
                  //Apply Rule depending on Type
                  else if (IsStatusCheckValid(oStatusCheck))
                  {
                    if (oStatusCheck.CheckType == BuildingProcessStateCheckType.ApplicationCondition ||
                        oStatusCheck.CheckType == BuildingProcessStateCheckType.ApplicationProjectConditions)
                    {
                      bFinalResult = CheckApplicationStatusConditions(oStatusCheck);
                    }
                    else if (oStatusCheck.CheckType == BuildingProcessStateCheckType.Fee)
                    {
                      bFinalResult = CheckApplicationStatusFees(oStatusCheck);
                    }
                    else if (oStatusCheck.CheckType == BuildingProcessStateCheckType.Inspection)
                    {
                      bFinalResult = CheckApplicationStatusInspections(oStatusCheck);
                    }
                    else if (oStatusCheck.CheckType == BuildingProcessStateCheckType.Review)
                    {
                      bFinalResult = CheckApplicationStatusReviews(oStatusCheck);
                    }
                    else if (oStatusCheck.CheckType == BuildingProcessStateCheckType.BuildingApplicationStatus)
                    {
                      // The licence check result is inverted: false from
                      // CheckApplicationStatusLicenses means a hold.
                      bFinalResult = !(CheckApplicationStatusLicenses());
                    }
                    else if (oStatusCheck.CheckType == BuildingProcessStateCheckType.OpenCase)
                    {
                      bFinalResult = CheckApplicationStatusOpenCase(oStatusCodes);
                    }
                  }
                }
                //Exit if Hold found
                if (bFinalResult)
                {
                  break;
                }
              }
            }
          }
        }

        if (!bFinalResult)
        {
          //perform required constraint check
          ArrayList arrResult;
          oResult = CheckRequiredConstraints(out arrResult);
          // Any missing required field counts as a hold.
          if (oResult.IsSuccess && arrResult.Count > 0)
            bFinalResult = true;
        }

        // A failed load or constraint check throws, not returning false, so an error is never read
        // as "no hold".
        if (!oResult.IsSuccess)
        {
          string sMessage = "Unexpected Error Occurred";
          LoadLocalString(ref sMessage, "UnexpectedError", new string[] { });
          throw new ResultException(sMessage, oResult);
        }

        //perform planning condition check
        if (!bFinalResult)
          bFinalResult = CheckPlanningConditions();
      }
      bResult = bFinalResult;

      return bResult;
    }

    //Helper functions

    /// <summary>
    /// Build output table
    /// </summary>
    /// <param name="dtStatus">Table to output</param>
    private void BuildTable(ref DataTable dtStatus)
    {
      dtStatus.Columns.Add("gcStatus", typeof(string));
      dtStatus.Columns.Add("gcTitle", typeof(string));
      dtStatus.Columns.Add("gcItemDescription", typeof(string));
      dtStatus.Columns.Add("gcItemStatus", typeof(string));
      dtStatus.Columns.Add("gcType", typeof(string));
      dtStatus.Columns.Add("gcKey", typeof(string));
      dtStatus.Columns.Add("gcDPDesc", typeof(string));
      dtStatus.Columns.Add("ProcessStateStatusCheckKey", typeof(string));
      dtStatus.Columns.Add("AssignedTo", typeof(string));
      dtStatus.Columns.Add("dueDate", typeof(string));
      dtStatus.Columns.Add("SOP", typeof(string));
      dtStatus.Columns.Add("gcItemType", typeof(string));
      dtStatus.Columns.Add("gcSeriesNum", typeof(string));
      dtStatus.Columns.Add("gcIsPartial", typeof(string));
    }

    /// <summary>
    /// Determine the Validity of the Status Check (Begin n End Date)
    /// Add the Formula status check to the results collection if invalid
    /// </summary>
    /// <param name="oStatusCheck">Status Check being evaluated</param>
    private bool CheckMSFormula(IProcessStateStatusCheck oStatusCheck, ref DataTable dtStatus, string dpDesc)
    {
      bool retVal = false;
      Result oResult = Result.Success;
      string localStringsValue = "";

      object objResult;
      oResult = ServerApplication.InvokeSpecificEvent(oStatusCheck.CheckFormula.HandlerKey, this.UserInfo, out objResult, this);
      if (oResult.IsSuccess && objResult != null && objResult.GetType() == typeof(bool))
      {
        retVal = (bool)objResult;

        string sTitle = oStatusCheck.CheckTitle.ToString();

        if (retVal)
        {
          LoadLocalString(ref localStringsValue, m_PENDING, new string[] { });
          // Each row follows the column order set in BuildTable; a true formula result marks the
          // check as failed (pending).
          dtStatus.Rows.Add(new object[] { "Failed", "Y", sTitle, localStringsValue, "Formula", oStatusCheck.CheckFormula.HandlerKey.ToString(), dpDesc, oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", oStatusCheck.StandardOperatingProcedure.ToString(), "" });
        }
        else
        {
          LoadLocalString(ref localStringsValue, m_SUCCESS, new string[] { });
          dtStatus.Rows.Add(new object[] { "Successful", "Y", sTitle, localStringsValue, "Formula", "0", dpDesc, oStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", oStatusCheck.StandardOperatingProcedure.ToString(), "" });
        }
      }
      else if (!oResult.IsSuccess) // No formula exists for formula status check
        throw new ResultException(oResult);

      return retVal;
    }

    /// <summary>
    /// Check missing required constraints and determine Required Constraint Status Check for Milestones
    /// Add the results to the Collection
    /// </summary>
    private bool CheckMSRequiredConstraints(ref DataTable dtStatus)
    {
      ArrayList arrResult;
      Result oResult = Result.Success;
      bool retVal = false;
      string localStringsValue = "";

      //Check for missing required constraints
      oResult = CheckRequiredConstraints(out arrResult);
      if (oResult.IsSuccess)
      {
        if (arrResult.Count > 0)
        {
          retVal = true;
          int iIndex = 0;
          foreach (object oObj in arrResult)
          {
            string sTitle = oObj.ToString();
            if (sTitle != null)
            {
              LoadLocalString(ref localStringsValue, m_REQUIRED, new string[] { });
              // The row index of the missing item goes in the status check key column, so rows
              // stay distinct.
              dtStatus.Rows.Add(new object[] { "Failed", "Y", sTitle, localStringsValue, m_REQUIRED, "0", "", iIndex.ToString(), "", "", "", "" });
              iIndex += 1;
            }
          }
        }
        else
        {
          LoadLocalString(ref localStringsValue, m_REQCONSTRAINTS, new string[] { });
          dtStatus.Rows.Add(new object[] { "Successful", "Y", localStringsValue, "", "", "0", "", this.ProcessState.ProcessStateKey.ToString(), "", "", "", "" });
        }
      }
      return retVal;
    }

    /// <summary>
    /// Check for missing conditions and determine Conditions Status Check for Milestones
    /// Returns the number of unflagged conditions found
    /// Builds the result row for the condition
    /// </summary>
    /// <param name="bShowAll">Show all conditions</param>
    /// <param name="StatusCheckKey">Key of the status check being evaluated</param>
    /// <param name="sConditionType">Condition Type</param>
    /// <param name="sApprovalCode">Approval Code for the condition</param>
    /// <param name="bIsApproved">Condition must be approved?</param>
    /// <param name="statusRow">Output row for the result</param>
    /// <param name="Condition">Condition object being evaluated</param>
    private int CheckMSConditionStatus(bool bShowAll, string StatusCheckKey, string sConditionType, string sApprovalCode, bool bIsApproved, ref object[] statusRow, ICondition Condition)
    {
      int count = 0;
      string sType = "Condition";
      string sConditionDesc = "";
      string sApproval = "";

      sConditionDesc = Condition.ConditionType.Description;
      if (Condition.ApprovalCode.Code.Trim().Length > 0)
        sApproval = Condition.ApprovalCode.Code;
      else
        LoadLocalString(ref sApproval, m_NOAPPRVCODE, new string[] { });

      bool bFoundType = false;
      bool bFoundApproval = false;

      // Empty type matches any type; an empty approval code matches only conditions that also have
      // no approval code.
      if (sConditionType.Trim().Length > 0 && sApprovalCode.Trim().Length > 0)
      {
        if (sConditionType.Trim() == Condition.ConditionType.Code.Trim())
          bFoundType = true;

        if (sApprovalCode.Trim() == Condition.ApprovalCode.Code.Trim())
          bFoundApproval = true;
      }

      if (sConditionType.Trim().Length == 0 && sApprovalCode.Trim().Length > 0)
      {
        bFoundType = true;
        if (sApprovalCode.Trim() == Condition.ApprovalCode.Code.Trim())
          bFoundApproval = true;
      }

      if (sConditionType.Trim().Length > 0 && sApprovalCode.Trim().Length == 0)
      {
        if (sConditionType.Trim() == Condition.ConditionType.Code.Trim())
          bFoundType = true;

        if (Condition.ApprovalCode.Code.Trim().Length == 0)
          bFoundApproval = true;
      }

      if (sConditionType.Trim().Length == 0 && sApprovalCode.Trim().Length == 0)
      { //find anything
        bFoundType = true;

        if (Condition.ApprovalCode.Code.Trim().Length == 0)
          bFoundApproval = true;
      }

      if (bFoundType && bFoundApproval)
      {
        count += 1;
        // A matching condition is reported as pending; with bShowAll, non-matches are shown as
        // successful.
        statusRow = new object[] { m_PENDING, "N", sConditionDesc, sApproval, sType, Condition.ConditionKey.ToString(), Condition.ConditionType.DynamicPORTALDescription.ToString(), StatusCheckKey, "", "", "", Condition.ConditionType.Code };
      }
      else if (bShowAll)
      {
        statusRow = new object[] { "Successful", "N", sConditionDesc, sApproval, sType, Condition.ConditionKey.ToString(), Condition.ConditionType.DynamicPORTALDescription.ToString(), StatusCheckKey, "", "", "", Condition.ConditionType.Code };
      }

      return count;
    }

    /// <summary>
    /// Check Status Check against Conditions for Milestones
    /// Add the results to the Collection
    /// </summary>
    /// <param name="bShowAll">Show all results from the status check</param>
    /// <param name="objStatusCheck">Status Check being evaluated</param>
    /// <param name="dtStatus">Output table for results</param>
    private bool CheckMSConditions(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
    {
      string statusCheckKey = objStatusCheck.ProcessStateStatusCheckKey.ToString();
      bool retVal = false;
      object[] statusRow = null;
      foreach (ICondition Condition in this.Conditions)
      {
        int count = 0;
        statusRow = null;

        foreach (IProcessStateConditionStatusCheck objCondition in objStatusCheck.ProcessStateConditionStatusChecks)
        {
          //trap condition by type
          if (objCondition.ConditionType.Code == Condition.ConditionType.Code ||
              objCondition.ConditionType.Code.Trim().Length <= 0)
          {
            if (objStatusCheck.CheckType == BuildingProcessStateCheckType.ApplicationCondition)
            {
              // Certificate checks pass no approval code, so only conditions without an approval
              // code count for them.
              count = CheckMSConditionStatus(bShowAll, statusCheckKey, objCondition.ConditionType.Code, objCondition.ApprovalCode.Code.ToString(), true, ref statusRow, Condition);
            }
            else if (objStatusCheck.CheckType == BuildingProcessStateCheckType.ApplicationProjectConditions)
            {
              count = CheckMSConditionStatus(bShowAll, statusCheckKey, objCondition.ConditionType.Code, "", false, ref statusRow, Condition);
            }

            if (count > 0)
            {
              retVal = true;
              dtStatus.Rows.Add(statusRow);
              // The first matching rule for a condition adds it once and moves to the next
              // condition.
              break;
            }
          }
        }

        //Add if this is the case that the Condition type is found but
        //the Approval code doesn't match
        if (count == 0)
        {
          // A condition with no match gets the last row built, shown only with bShowAll.
          if (bShowAll)
          {
            if (statusRow != null)
              dtStatus.Rows.Add(statusRow);
          }
        }
      }
      return retVal;
    }

    /// <summary>
    /// Compare Fee against STATUS CHECK -> Fee(s) collection
    /// Value returned indicates:
    /// 0 = Fee type does not match, continue search
    /// 1 = Fee type and status match, dependency is met
    /// 2 = Fee type matches but status does not
    /// </summary>
    /// <param name="oFee">Application Fee</param>
    /// <param name="oFeeType">Fee Type required in STATUS CHECK -> Fee(s) collection</param>
    /// <param name="oFeeStatusCheck">STATUS CHECK -> Fee(s) collection</param>
    private int DoesFeeMatchStatusCheck(IFee oFee, IFeeType oFeeType, IProcessStateFeeStatusCheck oFeeStatusCheck)
    {
      int retVal = 0;
      bool bStatusFound = false;
      bool bFeeTypeFound = false;

      // A waived-fee check also matches a fee flagged IsWaived even when its FeeStatus differs, so
      // either marker satisfies it.
      if (oFee.FeeStatus == oFeeStatusCheck.FeeStatus ||
          (oFeeStatusCheck.FeeStatus == FeeStatus.Waived && (oFee.FeeStatus == FeeStatus.Waived || oFee.IsWaived)))
      {
        bStatusFound = true;
      }
      // FeeTypeKey 1 on the check acts as "any fee type"; only keys above 1 must equal the fee's
      // type.
      if (oFeeStatusCheck.FeeType.FeeTypeKey == 1 ||
        (oFeeStatusCheck.FeeType.FeeTypeKey > 1 && oFee.FeeType == oFeeStatusCheck.FeeType.FeeTypeKey))
      {
        bFeeTypeFound = true;
      }

      // Result codes: 1 when type and status both match, 2 when the type matches but the status
      // does not, 0 when the type does not match.
      if ((bStatusFound == true) && (bFeeTypeFound == true))
      {
        retVal = 1;
      }
      else if (bFeeTypeFound == true)
      {
        retVal = 2;
      }
      return retVal;
    }
    #endregion
  }
}
