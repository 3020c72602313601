namespace Welririx.CDR.Building
{
	using System;
	using System.Data;
	using System.Collections;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.CDR.Planning;
    using Welririx.GISLib;

	public partial class BuildingApplication : BuildingApplicationBase, IBuildingApplication
	{
		/// <summary>
		/// Return false if any of the reviews match the review status check
		/// </summary>
		/// <param name="objStatusCheck"></param>
		/// <returns></returns>
		public bool CheckApplicationStatusReviews(IProcessStateStatusCheck objStatusCheck)
		{
			bool bStatusCheckFailed = false;
			foreach (IProcessStateReviewStatusCheck item in objStatusCheck.ProcessStateReviewStatusChecks) 
			{
				int nReviewCount = 0;
				// Stops at the first matching review; despite the summary, true means a review
				// matched and the check failed.
				nReviewCount = CheckReviewStatus(item.ReviewResult.Code, item.ReviewType.Code,true);
				if (nReviewCount > 0) 
				{
					bStatusCheckFailed = true;
					break;					
				}				
			}
			return bStatusCheckFailed;
		}

		/// <summary>
		/// Check review status for this status check.
		/// If any failed, add rows to data table dtStatus, 
		/// and return true so a failed status message will be generated on the caller form.
		/// </summary>
		/// <param name="objStatusCheck">Status check object that contains a list of reviews we need to check.</param>
		/// <param name="dtStatus">Output parameter. Data table that contains a row for each review that failed.</param>
		/// <returns></returns>
		public bool CheckApplicationStatusReviews(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			return CheckApplicationStatusReviews(false, objStatusCheck, ref dtStatus);
		}

        /// <summary>
        /// Check review status for this status check.
        /// If any failed and bShowAll is true, add rows to data table dtStatus, 
        /// then return true so a failed status message will be generated on the caller form.
        /// </summary>
        /// <param name="objStatusCheck">Status check object that contains a list of reviews we need to check.</param>
        /// <param name="dtStatus">Output parameter. Data table that contains a row for each review that failed.</param>
        /// <returns></returns>
        public bool CheckApplicationStatusReviews(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
        {
            string sStatuscheckKey = objStatusCheck.ProcessStateStatusCheckKey.ToString();
            bool bStatusCheckFailed = false;
            foreach (IProcessStateReviewStatusCheck item in objStatusCheck.ProcessStateReviewStatusChecks)
            {
                int nReviewCount = 0;
                // A key that renders as an empty string selects the overload without a key, which
                // always passes true as its flag.
                if (sStatuscheckKey != "")
                {
                    // When bShowAll is true the flag passes false, so passed reviews are also
                    // written to dtStatus.
                    nReviewCount = CheckReviewStatus(bShowAll, sStatuscheckKey, item.ReviewResult.Code, item.ReviewType.Code, !bShowAll, ref dtStatus);
                }
                else
                {
                    nReviewCount = CheckReviewStatus(item.ReviewResult.Code, item.ReviewType.Code, true, ref dtStatus);
                }             
                // Unlike the overload above, this one does not stop at the first failure, so every
                // review check can add its rows.
                if (nReviewCount > 0)
                {
                    bStatusCheckFailed = true;
                }
            }
            return bStatusCheckFailed;
        }


        /// <summary>
        /// Check for open cases corresponding to this application. 
        /// If any failed, return true so a failed status message will be generated on the caller form.
        /// This is a bpo-constrained method; we put it here in order to conform with the Class Diagrams.
        /// </summary>
        /// <param name="oStatusCodes">List of statuses that are 'open'; defined by caller.</param>
        /// <returns>false if no open cases are found, indicating success. 
        /// true if open cases are found, indicating a function failure.</returns>
        public bool CheckApplicationStatusOpenCase(System.Collections.ArrayList oStatusCodes)
        {
            bool bStatusCheckFailed = false;
            DataTable dtStatus = new DataTable();

            Welririx.CDR.CodeEnforcement.ICase oCase =
                (Welririx.CDR.CodeEnforcement.ICase)
                ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case", null, UserInfo);
		
            if (oCase != null)
            {
                // If the case component cannot be created the check reports success, meaning no
                // open cases.
                bStatusCheckFailed = oCase.CheckOpenCase( Address.AddressKey, Parcel.ParcelKey, Property.PropertyKey,
                    CDRProductFamily.Building, false, ref dtStatus, oStatusCodes);
            }
            return bStatusCheckFailed;
        }

        /// <summary>
        /// Check for open cases corresponding to this application. 
        /// If any failed, add rows to data table dtStatus, 
        /// then return true so a failed status message will be generated on the caller form.
        /// This is a bpo-constrained method; we put it here in order to conform with the Class Diagrams.
        /// </summary>
        /// <param name="dtStatus">Output parameter. Data table that 
        /// contains a row for each case that has failed.</param>
        /// <param name="oStatusCodes">List of statuses that are 'open'; defined by caller.</param>
        /// <returns>false if no open cases are found, indicating success. 
        /// true if open cases are found, indicating a function failure.</returns>
        public bool CheckApplicationStatusOpenCase(ref DataTable dtStatus, ArrayList oStatusCodes)
        {
            bool bStatusCheckFailed = false;

            Welririx.CDR.CodeEnforcement.ICase oCase =
                (Welririx.CDR.CodeEnforcement.ICase)
                ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case", null, UserInfo);
		
            if (oCase != null)
            {
                // The true flag asks CheckOpenCase to fill dtStatus; the overload above passes
                // false and discards its local table.
                bStatusCheckFailed = oCase.CheckOpenCase(Address.AddressKey, Parcel.ParcelKey, Property.PropertyKey,
                    CDRProductFamily.Building, true, ref dtStatus, oStatusCodes);
            }
            return bStatusCheckFailed;
        }


        /// <summary>
        /// Check for open cases corresponding to this application. 
        /// If any failed, add rows to data table dtStatus, 
        /// then return true so a failed status message will be generated on the caller form.
        /// This is a bpo-constrained method; we put it here in order to conform with the Class Diagrams.
        /// </summary>
        /// <param name="dtStatus">Output parameter. Data table that 
        /// contains a row for each case that has failed.</param>
        /// <param name="oStatusCodes">List of statuses that are 'open'; defined by caller.</param>
        /// <returns>false if no open cases are found, indicating success. 
        /// true if open cases are found, indicating a function failure.</returns>
        public bool CheckApplicationStatusOpenCase(int nStatusCheckKey, ref DataTable dtStatus, ArrayList oStatusCodes)
        {
            bool bStatusCheckFailed = false;

            Welririx.CDR.CodeEnforcement.ICase oCase =
                (Welririx.CDR.CodeEnforcement.ICase)
                ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case", null, UserInfo);

            if (oCase != null)
            {
                bStatusCheckFailed = oCase.CheckOpenCase(nStatusCheckKey, Address.AddressKey, Parcel.ParcelKey, Property.PropertyKey,
                    CDRProductFamily.Building, true, ref dtStatus, oStatusCodes);
            }
            return bStatusCheckFailed;
        }

        /// <summary>
        /// Checks to see if a status check is valid, depending on it's effective and expire dates
        /// </summary>
        /// <param name="objStatusCheck"></param>
        /// <returns></returns>
        private bool IsStatusCheckValid(IProcessStateStatusCheck objStatusCheck)
        {
            bool bIsStatusCheckValid = true;

            // Check to see if the effective date is later than today's date.
            // If so, the status check is not valid.
            DateTime effDate = objStatusCheck.EffectiveDate;
            // DateTime.MinValue means no effective date, so the check stays valid; the same holds
            // for the expire date below.
            if (effDate.CompareTo(DateTime.MinValue) != 0)
            {
                if (objStatusCheck.EffectiveDate.CompareTo(ServerApplication.GetDateNow()) > 0)
                {
                    bIsStatusCheckValid = false;
                }
            }

            // The expire date is only examined when the effective date has not already ruled the
            // check out.
            if (bIsStatusCheckValid == true)
            {
                DateTime expireDate = objStatusCheck.ExpireDate;
                if (expireDate.CompareTo(DateTime.MinValue) != 0)
                {
                    // Check to see if the expire date is earlier than today's date.
                    // If so, the status check is not valid.
                    if (objStatusCheck.ExpireDate.CompareTo(ServerApplication.GetDateNow()) < 0)
                    {
                        bIsStatusCheckValid = false;
                    }
                }
            }

            return bIsStatusCheckValid;
        }

        /// <summary>
        /// Evaluates the next state as described by the logic associated with the current state.
        /// </summary>
        /// <param name="oNextState">Output parameter.  The next state as specified by the currenst state's logic.  NULL if no next state defiend.</param>
        /// <returns>Result.Success if the call completed without errors.</returns>
        /// <remarks>oNextState will be NULL if an error occurs or if there is no next process state defined for teh application's current state.</remarks>
        public Result GetNextProcessState(out IApplicationProcessState oNextState)
        {
            Result rslt = Result.Success;
            string sRightNextState = "";
            oNextState = null;
            // A milestone that belongs to another application type blocks next-state processing
            // with a Fatal result, and oNextState stays null.
            if (!IsCurrentMilestoneValid())
            {
                string strErrorLogMsg = "The {0} milestone is associated with Application Type {1}, not Application Type {2}.  Next milestone processing cannot be done for application {3}.";
                string errorMsg = "";
                LoadLocalString(ref strErrorLogMsg, "ApplicationTypeAndMilestoneNotAssociated");
                errorMsg = string.Format(strErrorLogMsg, ProcessState.Code, ProcessState.ApplicationType.ApplicationType, ApplicationType.ApplicationType, ApplicationNumber);
                rslt = rslt + new Result((int)ResultCode.APPMILESTONE_INCORRECT_TYPE_ASSOC, ResultSeverity.Fatal, errorMsg);
            }
            else
            {
                // If a formula assigned to generate the next milestone...
                if (ProcessState.NextStateFormula.HandlerKey > 1)
                {
                    object oTemp;
                    string sNextState = "";
                    rslt = ServerApplication.InvokeSpecificEvent(ProcessState.NextStateFormula.HandlerKey, UserInfo, out oTemp, new object[] { this });
                    // A formula that returns null or fails falls through to the default next state
                    // below.
                    if (rslt.IsSuccess && oTemp != null)
                    {
                        sNextState = (string)oTemp;
                        rslt = ValidateProcessState(sNextState, out oNextState);
                    }
                }
                //...or if the default next milestone is set...
                if (oNextState == null && ProcessState.DefaultNextState.Code.Length > 0 &&
                    ProcessState.DefaultNextState.Code.CompareTo(" ") != 0)
                {
                    sRightNextState = ProcessState.DefaultNextState.Code;
                    rslt = ValidateProcessState(sRightNextState, out oNextState);
                }

                //...if the state is not determined, generate specific error message.
                if (oNextState == null)
                {
                    rslt = rslt.Add((int)ResultCode.No_Next_Milestone, ResultSeverity.Warning, "There is no Next Milestone specified");
                }
            }
            return rslt;
        }

        /// <summary>
        /// Validates a next process state before setting it on the application (if it's an object).
        /// </summary>
        /// <param name="sPS">The string we think is a valid IApplicationProcessState.</param>
        /// <param name="oNextState">An IApplicationProcessState.  Null if invalid.</param>
        /// <returns>Result.Success if the call completed without errors.</returns>
        private Result ValidateProcessState(string sPS, out IApplicationProcessState oNextState)
        {
            Result rslt = Result.Success;
            oNextState = null;

            IApplicationProcessState ps = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Building.ApplicationProcessState", null, UserInfo);
            // With no component or a null code the result stays Success and oNextState stays null;
            // the caller then reports No_Next_Milestone.
            if (ps != null && sPS != null)
            {
                ps.Code = sPS;
                ps.ApplicationType = ApplicationType;
                rslt = ps.LoadByID();
                // NoDataFound is checked separately because it can report success; an unknown code
                // must still fail as Invalid Milestone.
                if (rslt.IsSuccess && rslt != Result.NoDataFound)
                {
                    // A date counts as set when its year is above 1 (DateTime's year 1 is no date).
                    if (ps.ExpireDate.Year > 1)
                    {
                        if (ps.ExpireDate.CompareTo(ServerApplication.GetDateNow()) < 0)
                        {
                            rslt = rslt.Add((int)ResultCode.Invalid_Milestone, ResultSeverity.Fatal, "Invalid Milestone");
                        }
                    }

                    // Skips the effective-date test once the expire date has already failed, so at
                    // most one Invalid Milestone entry is added.
                    if (rslt.IsSuccess)   // added this so if date is invalid we don't continue checking
                    {
                        if (ps.EffectiveDate.Year > 1)
                        {
                            if (ps.EffectiveDate.CompareTo(ServerApplication.GetDateNow()) > 0)
                            {
                                rslt = rslt.Add((int)ResultCode.Invalid_Milestone, ResultSeverity.Fatal, "Invalid Milestone");
                            }
                        }
                    }            

                    if (rslt.IsSuccess)
                    {
                        oNextState = ps;
                    }
                }
                else
                {
                    rslt = rslt.Add((int)ResultCode.Invalid_Milestone, ResultSeverity.Fatal, "Invalid Milestone");
                }
            }
            return rslt;
        }

        /// <summary>
        /// Calculates the expiration date for this application based on the formula assigned to application expiration date calculation on the application.
        /// </summary>
        /// <param name="ExpirationDate">Output parameter. The calculated expiration date.</param>
        /// <returns>Result.Success if the call completes without error</returns>
        public Result CalculateApplicationExpirationDate(out DateTime ExpirationDate)
        {
            Result rslt = Result.Success;
            DateTime tExpirationDate = new DateTime(1, 1, 1);
            ExpirationDate = tExpirationDate;
            // Without an assigned formula, or when the formula returns something other than a
            // DateTime, ExpirationDate stays at 1/1/0001; callers must treat that value as "not
            // calculated".
            if (ApplicationType.ExpirationDateFormula.HandlerKey > 1)
            {
                object oTemp;

                rslt = ServerApplication.InvokeSpecificEvent(ApplicationType.ExpirationDateFormula.HandlerKey, UserInfo, out oTemp, new object[] { this });
                if (rslt.IsSuccess && oTemp != null)
                {
                    if (oTemp.GetType() == typeof(System.DateTime))
                    {
                        ExpirationDate = (System.DateTime)oTemp;
                    }
                }
            }
            return rslt;
        }

		/// <summary>
		/// Loads all collections associated with the building application.
		/// </summary>
		/// <returns>Result.Success if the call completes without error.</returns>
		[Obsolete("This method has been deprecated, use the System Load method", false)]
		public Result LoadAllApplicationCollections()
		{
			Result rslt = Result.Success;

			if (rslt.IsSuccess)
			{
				rslt = Application.LoadByKey();
			}

			return rslt;

		}

		
		/// <summary>
		/// This method is called if a plan condition status is changed in Property Details page.  WHen there is a change, 
		/// we need to reflect that in the data for planning conditions on the property status details page.
		/// </summary>
		/// <param name="dtStatus">The status data table to update.</param>
		/// <param name="oldRow">The row to search for.</param>
		/// <param name="newRow">The row whose values replace the found row's values.</param>
		/// <returns>Result.Success if no errors occur</returns>
		private Result ChangeCheckStatusData(ref DataTable dtStatus, DataRow oldRow, DataRow newRow )
		{
			Result rslt = Result.Success;
			// This method is passed the data table plus an old row and a new row.  

			// If a data table is passed in, search for the oldRow and replace it with the newRow.  This method
			// is called if a plan condition status is changed in Property Details page.  WHen there is a change, 
			// we need to reflect that in the data for planning conditions on the property status details page.
			if (dtStatus != null)
			{
				foreach(DataRow row in dtStatus.Rows)
				{
					// Rows match when the first six columns agree ignoring case; only the first
					// matching row is replaced.
					if( row[0].ToString().ToUpper() == oldRow[0].ToString().ToUpper()  &&
						row[1].ToString().ToUpper() == oldRow[1].ToString().ToUpper()  &&
						row[2].ToString().ToUpper() == oldRow[2].ToString().ToUpper()  &&
						row[3].ToString().ToUpper() == oldRow[3].ToString().ToUpper()  &&
						row[4].ToString().ToUpper() == oldRow[4].ToString().ToUpper()  &&
						row[5].ToString().ToUpper() == oldRow[5].ToString().ToUpper()   )
					{
						row[0] = newRow[0];
						row[1] = newRow[1];
						row[2] = newRow[2];
						row[3] = newRow[3];
						row[4] = newRow[4];  
						row[5] = newRow[5];
						break;
					}
				}
			}
			return rslt;
		}

		/// <summary>
		/// Adds a concatenated primary key column to the status data table and makes it the primary key.
		/// </summary>
		/// <param name="dtStatus">The status data table.</param>
		private void SetPrimaryKeys(ref DataTable dtStatus)
		{
			// Data table must have a concatenated primary key column for the status.
			DataColumn[]  colPK = new DataColumn[1];
			DataColumn  colConcatPK = new DataColumn();
			colConcatPK.DataType = System.Type.GetType("System.String");
			colConcatPK.ColumnName = "gcPrimaryKey" ;
			// Throws if a gcPrimaryKey column already exists, so call this once per table.
			dtStatus.Columns.Add( colConcatPK);						
			colPK[0]=colConcatPK;
			// With this key in place, adding a row whose gcPrimaryKey is a duplicate or null
			// throws.
			dtStatus.PrimaryKey = colPK;
		}

		/// <summary>
		/// Determines which milestone is active (in terms of the logic, not date) for a Planning Condition.
		/// </summary>
		/// <param name="cond">IPlanningCondition that is associated with the BuildingApplication.</param>
		/// <returns>IPlanningConditionMilestoneRule - NULL if no active milestone found.</returns>
		public IPlanningConditionMilestoneRule ActiveMilestoneLogic(IPlanningCondition cond)
		{
			IPlanningConditionMilestoneRule useThisRule = null;
			// Which milestone logic should be used to determine if this condition is met?
			if (cond.Status.IsConditionDeferredMilestoneEnabled)    // If the building condition logic is deferred. . .
			{
				// Rule keys of 1 or less mean no rule is assigned, so the result is null and the
				// condition is never met.
				if (cond.DefferredMilestone.PlanningConditionMilestoneRuleKey > 1)
				{
					useThisRule = cond.DefferredMilestone;			// . . .use the deferral logic.
				}
			}
			else
			{
				if (cond.MilestoneRule.PlanningConditionMilestoneRuleKey > 1)
				{
					useThisRule = cond.MilestoneRule;				// If the logic is NOT deferred, use the regular logic.
				}
			}
			return useThisRule;
		}

		/// <summary>
		/// Used on BuildingManageApplicationForm.WizBldg_SubmitAction to check each actively assigned condition
		/// for building that is of type Meet and Complete only.
		/// </summary>
		/// <returns>True if any of the planning conditions failed.  False if they all passed.</returns>
		public bool CheckPlanningConditions()
		{
			bool bStatusCheckFailed = false;
			foreach (IPlanningCondition cond in this.PlanningConditions)
			{
				bStatusCheckFailed = CheckPlanningCondition(cond);
				if (bStatusCheckFailed)
				{ 
					break;
				}
			}
			return bStatusCheckFailed;
		}

        /// <summary>
        /// Used on BuildingManageApplicationForm.UpdateStatusData to check each actively assigned condition
        /// for building that is of type Meet and Complete and build the data table for the property status grid.
        /// </summary>
        /// <param name="dtStatus">Output parameter. Contains the rows that will populate the status grid.</param>
        /// <returns>True if any of the planning conditions failed.  False if they all passed.</returns>
        public bool CheckPlanningConditions(ref System.Data.DataTable dtStatus)
        {
            return CheckPlanningConditions(false, ref dtStatus);
        }

        /// <summary>
        /// Used on BuildingManageApplicationForm.UpdateStatusData to check each actively assigned condition
        /// for building that is of type Meet and Complete and build the data table for the property status grid.
        /// </summary>
        /// <param name="bShowAll">If true, passed statuses are shown, too</param>
        /// <param name="dtStatus">Output parameter. Contains the rows that will populate the status grid.</param>
        /// <returns>True if any of the planning conditions failed.  False if they all passed.</returns>
        public bool CheckPlanningConditions(bool bShowAll, ref System.Data.DataTable dtStatus)
        {
            // In this method, at a minimum, the method checkplanningcondition must be run
            // in order to call the AUTOSTATUS method.		

            //Summary Status display logic
            string CheckPlanCond = "";
            LoadLocalString(ref CheckPlanCond, m_CHECKPLANCOND);

            if (PlanningConditions.Count > 0)
            {
                // The summary row is computed by a separate pass that stops at the first failure,
                // so formulas run twice for each active condition: once here and once in the loop
                // below.
                if (CheckPlanningConditions())
                {
                    // Summary rows have eleven values while the per-condition rows below have
                    // seven, so dtStatus must have at least eleven columns.
                    dtStatus.Rows.Add(new object[] { "Failed", "Y",
                                                CheckPlanCond,
                                                 "", "", "0", "", 1, "", "", "" });
                }
                else
                {
                    dtStatus.Rows.Add(new object[] { "Passed", "Y",
                                                CheckPlanCond,
                                                 "", "", "0", "", 1, "", "", "" });
                }
            }

            bool bStatusCheckFailed = false;
            bool bStatusCheckPart = false;
            // Every condition is visited even after a failure, so the grid gets a row for each
            // condition that applies.
            foreach (IPlanningCondition cond in this.PlanningConditions)
            {
                bStatusCheckPart = CheckPlanningCondition(bShowAll, cond, ref dtStatus);
                if (bStatusCheckPart)
                {
                    bStatusCheckFailed = true;
                }
            }
            return bStatusCheckFailed;
        }

        /// <summary>
        /// Checks the status of one planning conditions and populates the dtStatus table.
        /// </summary>
        /// <param name="cond">The planning condition to check.</param>
        /// <param name="dtStatus">The datatable into which the results are entered.</param>
        /// <returns>false if there is no failure; true if there is a failure.</returns>
        public bool CheckPlanningCondition(IPlanningCondition cond, ref DataTable dtStatus)
        {
            return CheckPlanningCondition(false, cond, ref dtStatus);
        }

        /// <summary>
        /// Checks the status of one planning conditions and populates the dtStatus table.
        /// </summary>
        /// <param name="bShowAll">If true, passed conditions are found in dtState, too.</param>
        /// <param name="cond">The planning condition to check.</param>
        /// <param name="dtStatus">The datatable into which the results are entered.</param>
        /// <returns>false if there is no failure; true if there is a failure.</returns>
        public bool CheckPlanningCondition(bool bShowAll, IPlanningCondition cond, ref DataTable dtStatus)
        {
            bool bStatusCheckFailed = false;
            bool bCondMet = false;
            string sDecisionFailed = "";
            if (cond.Status.IsConditionActive)
            {
                // The auto status formula runs before the milestone check so the met, deleted and
                // active flags tested below reflect the updated status.
                ProcessAutoStatusFormula(cond);
                bCondMet = CheckPlanningConditionMilestone(cond);
                if (bCondMet)
                {
                    // Only MCT conditions can fail; a condition fails when its milestone applies
                    // but it is neither met nor marked deleted.
                    if (cond.ConditionType == ConditionTypeEnum.MCT &&
                        cond.Status.IsConditionMet == false &&
                        cond.Status.IsConditionMarkedAsDeleted == false)
                    {
                        if (bCondMet)
                        {
                            bStatusCheckFailed = true;
                        }
                    }
                }
            }
            // A null dtStatus still runs the check and its formulas; rows are only added when a
            // table is given.
            if (dtStatus != null)
            {
                if (cond.Status.IsConditionActive)
                {
                    if (cond.ConditionType == ConditionTypeEnum.MCT)
                    {
                        if (cond.Status.IsConditionMet == true)
                        {
                            if (bShowAll)
                            {
                                LoadLocalString(ref sDecisionFailed, m_PLANCONDMET);
                                dtStatus.Rows.Add(new object[] { "Passed", "N", cond.ConditionTitle, sDecisionFailed, "Planning Condition",
                                        cond.PlanningConditionKey.ToString(), cond.ConditionText });
                            }
                        }
                        else
                        {
                            if (cond.Status.IsConditionMarkedAsDeleted == true)
                            {
                                if (bShowAll)
                                {
                                    LoadLocalString(ref sDecisionFailed, m_PLANCONDDELETED);
                                    dtStatus.Rows.Add(new object[] { "Passed", "N", cond.ConditionTitle, sDecisionFailed, "Planning Condition",
                                            cond.PlanningConditionKey.ToString(), cond.ConditionText });
                                }
                            }
                            else // not met, not deleted
                            {
                                // A not-met MCT condition whose milestone has not been reached is
                                // shown as not applicable and never fails.
                                if (bCondMet == false)
                                {
                                    if (bShowAll)
                                    {
                                        LoadLocalString(ref sDecisionFailed, m_PLANCONDNA);
                                        dtStatus.Rows.Add(new object[] { "Passed", "N", cond.ConditionTitle, sDecisionFailed, "Planning Condition",
                                            cond.PlanningConditionKey.ToString(), cond.ConditionText});
                                    }
                                }
                                else
                                {
                                    // This failed row is added even when bShowAll is false; every
                                    // other row appears only when bShowAll is true.
                                    LoadLocalString(ref sDecisionFailed, m_PLANCONDNOTMET);
                                    dtStatus.Rows.Add(new object[] { "Failed", "N", cond.ConditionTitle, sDecisionFailed, "Planning Condition",
                                            cond.PlanningConditionKey.ToString(), cond.ConditionText });
                                }
                            }
                        }
                    }
                    else
                    {
                        if (bShowAll)
                        {
                            LoadLocalString(ref sDecisionFailed, m_PLANCONDINFO);
                            dtStatus.Rows.Add(new object[] { "Passed", "N", cond.ConditionTitle, sDecisionFailed, "Planning Condition",
                                            cond.PlanningConditionKey.ToString(), cond.ConditionText });
                        }
                    }
                }
                else
                {
                    if(bShowAll)
                    {
                        LoadLocalString(ref sDecisionFailed, m_PLANCONDNOTACTIVE);
                        dtStatus.Rows.Add(new object[] { "Passed", "N", cond.ConditionTitle, sDecisionFailed, "Planning Condition",
                                            cond.PlanningConditionKey.ToString(), cond.ConditionText });
                    }
                }
            }
            return bStatusCheckFailed;
        }

		/// <summary>
		/// Checks the milestone of a planning condition and processes the auto status formula if necessary.
		/// </summary>
		/// <param name="cond">The planning condition itself</param>
		/// <returns>True if the condition check failed.</returns>
		public bool CheckPlanningCondition(IPlanningCondition cond)
		{
			bool bStatusCheckFailed = false;
			if (cond.Status.IsConditionActive)
			{
				ProcessAutoStatusFormula(cond);
				bool bCondMet = CheckPlanningConditionMilestone(cond);
				if (bCondMet == true)
					if (cond.ConditionType == ConditionTypeEnum.MCT &&
						cond.Status.IsConditionMet == false &&
						cond.Status.IsConditionMarkedAsDeleted == false)
					{
						if (bCondMet)
						{
							bStatusCheckFailed = true;
						}
					}
			}

			return bStatusCheckFailed;
		}

		/// <summary>
		/// Uses the correct milestone to determine if the planning condition is met.
		/// </summary>
		/// <param name="cond">The planning condition</param>
		/// <returns>True if the condition is met.</returns>
		public bool CheckPlanningConditionMilestone(IPlanningCondition cond)
		{
			bool bConditionMet = false;
			IPlanningConditionMilestoneRule useThisRule = ActiveMilestoneLogic(cond);
			if (useThisRule != null)
			{
				switch (useThisRule.MilestoneRuleType)
				{
					case MilestoneTypeEnum.BMD:
						bConditionMet = ProcessMilestoneDate(cond);
						break;
					case MilestoneTypeEnum.PS:
						bConditionMet = ProcessMilestoneProcessState(useThisRule, cond);
						break;
					case MilestoneTypeEnum.MF:
						bConditionMet = ProcessMilestoneFormula(useThisRule, cond);
						break;
					case MilestoneTypeEnum.MC:
						bConditionMet = ProcessMilestoneCount(useThisRule, cond);
						break;
					// Unrecognised rule types leave the condition as not met.
					default:
						break;
				}    // switch
			}    // if (useThisRule != null)
			return bConditionMet;
		}

		/// <summary>
		/// Checks to see if the planning condition date is met, which means that its date is now or in the past.
		/// </summary>
		/// <param name="cond">The planning condition</param>
		/// <returns>True if the milestone date is satisfied</returns>
		public bool ProcessMilestoneDate(IPlanningCondition cond)
		{
			bool bMilestone = false;
			// An unset milestone date is never met; a set date is met from that moment on,
			// including today.
			if (cond.MilestoneDate != NullDefault.DateTimeDefault)
			{
				if (ServerApplication.GetDateNow() >= cond.MilestoneDate)
				{
					bMilestone = true;
				}
			}
			return bMilestone;
		}

		/// <summary>
		/// Checks to see if the application's current process state is one of the process states on the milestone rule.
		/// </summary>
		/// <param name="milestone">The milestone rule</param>
		/// <param name="cond">The planning condition to check.</param>
		/// <returns>True if the condition's milestones are met.</returns>
		public bool ProcessMilestoneProcessState(IPlanningConditionMilestoneRule milestone, IPlanningCondition cond)
		{
			// If the current process state of the building is in the list of process stats on the milstone rule, the condition is applicable.
			bool bMilestone = false;
			foreach (IPlanningConditionMilstoneBuildingProcState processState in milestone.BuildingProcessStates)
			{
				// An empty code on the rule never matches, even when the application's own state
				// code is empty.
				if (!processState.ProcessState.Code.Equals("") && processState.ProcessState.Code == this.ProcessState.Code)
				{
					bMilestone = true;
					break;  // once we know we're applicable, we can move on.
				}
			}
			return bMilestone;
		}

		/// <summary>
		/// Runs the assigned formula to determine if the planning condition milestone is complete.
		/// </summary>
		/// <param name="milestone">The milestone rule itself.</param>
		/// <param name="cond">The condition that is being evaluated.</param>
		/// <returns>True if the formula evaluated to true.</returns>
		/// <remarks>If the formula fails, a specific ResultException is thrown containing the failed Result.</remarks>
		public bool ProcessMilestoneFormula(IPlanningConditionMilestoneRule milestone, IPlanningCondition cond)
		{
			bool bMilestone = false;
			// If the formula returns true, then the condition is applicable. 
			if (milestone.BuildingMilestoneRuleFormula.HandlerKey > 1)
			{
				Result rslt;
				object oTemp;
				rslt = ServerApplication.InvokeSpecificEvent(milestone.BuildingMilestoneRuleFormula.HandlerKey, UserInfo, out oTemp, new object[] { this });
				// A successful call that returns null or a non-Boolean leaves the milestone as not
				// met.
				if (rslt.IsSuccess && oTemp != null && oTemp is Boolean)
				{
					bMilestone = (Boolean)oTemp;
				}
				// A failed formula throws rather than returning false, so callers such as the
				// planning condition checks can abort mid-loop with a ResultException.
				if(!rslt.IsSuccess)
				{
					string strUnexpectedError = "Unexpected Error Occurred";
					LoadLocalString(ref strUnexpectedError, "UnexpectedError");
					throw new ResultException(strUnexpectedError, rslt);
				}
			}
			return bMilestone;
		}

		/// <summary>
		/// Checks to see how many of the assigned process states qualify and calls a formula to proceed.
		/// </summary>
		/// <param name="milestone">The milestone to check.</param>
		/// <param name="cond">The condition that invoked this method.</param>
		/// <returns>True if the condition is deemed to have been met.</returns>
		public bool ProcessMilestoneCount(IPlanningConditionMilestoneRule milestone, IPlanningCondition cond)
		{
			// For a MC done on the BPFO, we need to count how many of the building process states
			// are associated with the building process state on the MC milestone.
			bool bMilestone = false;
			foreach (IPlanningConditionMilstoneBuildingProcState tmp in milestone.BuildingProcessStates)
			{
				// This tests the application's current state against the whole rule list on every
				// pass, not against tmp, so the loop body runs at most once; the outcome is the
				// same whether the rule lists one state or many.
				if (this.ProcessMilestoneProcessState(milestone, cond))
				{
					// State is found.  In the entity ipm, this would have been the count SQL, but for the new system, it will be 
					// the formula.
					if (milestone.BuildingCountFormula.HandlerKey > 1)
					{
						Result rslt;
						object oTemp;
						// The count formula receives the condition, while the other formulas
						// receive the application.
						rslt = ServerApplication.InvokeSpecificEvent(milestone.BuildingCountFormula.HandlerKey, UserInfo, out oTemp, new object[] { cond });
						if (rslt.IsSuccess && oTemp != null && oTemp is Boolean)
						{
							bMilestone = (Boolean)oTemp;
						}
						if(rslt.IsSuccess)
						{
							// Only a successful call stops the loop here; a failed call throws
							// below, so a formula failure always surfaces to the caller instead of
							// reading as "not met".
							break;
						}
						else // Rslt failure
						{
							string strUnexpectedError = "Unexpected Error Occurred";
							LoadLocalString(ref strUnexpectedError, "UnexpectedError");
							throw new ResultException(strUnexpectedError, rslt);
						}
					}
					// Reached when the state matched but no count formula is assigned; the
					// milestone then counts as not met.
					break;
				}
			}
			return bMilestone;
		}    // ProcessMilestoneCount

		/// <summary>
		/// Processes an automatic planning condition formula
		/// sets the planning condition log after this is run.
		/// </summary>
		/// <param name="cond"> The condition to evaluate.</param>
		/// <returns>Slave result informing success or failure of the formula call.</returns>
		public Result ProcessAutoStatusFormula(IPlanningCondition cond)
		{
			Result rslt = Result.Success;
			// If there is an autoupdatestatusFormula, it should be run, and if it returns true, 
			// then the planning condition has been updated a status value.
			if (cond.BuildingAutoStatusFormula.HandlerKey > 1)
			{
				object oTemp;
				// Captured before Clear so the status can be restored if the formula returns a
				// code that does not load.
				string origStatus = cond.Status.Code;
				rslt = ServerApplication.InvokeSpecificEvent(cond.BuildingAutoStatusFormula.HandlerKey, UserInfo, out oTemp, new object[] { this });

				if (rslt.IsSuccess && oTemp != null && oTemp is string)
				{
					string tempStatus = (string)oTemp;
					cond.Status.Clear();
					cond.Status.Code = tempStatus;
					rslt = cond.Status.Load();
					// An unknown status code from the formula must not stick: the original code is
					// reloaded and an Info result is returned, so the condition keeps its previous
					// status and nothing is written.
					if (rslt.IsNoDataFound)
					{
						cond.Status.Clear();
						cond.Status.Code = origStatus;
						cond.Status.Load();
						rslt = new Result((int)ResultCode.INVALID_STATUS, ResultSeverity.Info, tempStatus + " is not a valid status.");
					}
					else
					{
						// The condition update and its log entry share one transaction, so a
						// status change is never kept without its AutoStatus log row; the result
						// of BeginTransaction is overwritten by the sum, so only Update and Add
						// failures decide commit or rollback.
						rslt = cond.BeginTransaction("ProcessAutoStatusFormula");
						rslt = rslt + cond.Update();

						IPlanningConditionLog log = (IPlanningConditionLog)ServerApplication.NewComponent("Welririx.CDR.Building.PlanningConditionLog", null, UserInfo);

						log.Status.PlanningConditionStatusKey = cond.Status.PlanningConditionStatusKey;
						log.ChangedBy = "AutoStatus Formula";
						log.ChangedDateTime = ServerApplication.GetDateNow();
						log.PlanningCondition.PlanningConditionKey = cond.PlanningConditionKey;
						log.ChangeType = PlanningConditionChangeType.AutoStatus;

						rslt = rslt + log.Add();

						if (rslt.IsSuccess)
						{
							cond.CommitTransaction("ProcessAutoStatusFormula");
						}
						else
						{
							cond.RollBackTransaction("ProcessAutoStatusFormula");
						}
					}
				}
			}
			return rslt;
		}
			
		/// <summary>
		/// deletes the building plan applications
		/// </summary>
		/// <returns> success code</returns>
		public Result DeleteBuildingPlanApplications()
		{
			Result rslt = Result.Success;
			// Stops at the first failed delete; links already deleted stay deleted because no
			// transaction is shown here.
			foreach (IBuildingPlanningApplication planApp in this.AssociatedPlanningApplications)
			{
				if(planApp.DeleteBuildingPlanningApplication().HasFailed)
				{
					rslt = rslt.Add((int)ResultCode.BUILDINGPLANAPPLICATION_DELETE_ERROR, ResultSeverity.Fatal, "An error occurred during BLDGPLANAPPL delete");
					break;
				}
			}
			return rslt; // return success
		}

		/// <summary>
		/// deletes the project building applications
		/// </summary>
		/// <returns> success code</returns>
		public Result DeleteProjectBuildingApplications()
		{
			Result rslt = Result.Success;
			foreach (Welririx.CDR.Project.IProjectBuildingApplication projApp in this.AssociatedProjectApplications)
			{
				if(projApp.DeleteProjectBuilding().HasFailed)
				{
					rslt = rslt.Add((int)ResultCode.PROJECTBUILDINGAPPLICATION_DELETE_ERROR, ResultSeverity.Fatal, "An error occurred during Project.PROJBLDGAPPL delete");
					break;
				}
			}
			return rslt;
		}

		/// <summary>
		/// Deletes application relationship from APRELATEDLINK table.
		/// </summary>
		/// <returns>Result.Success if the method completes successfully.</returns>
		public Result DeleteAssociatedApplications()
		{
			Result rslt = Result.Success;
			IApplicationRelatedLinkCollection col = (IApplicationRelatedLinkCollection)ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLinkCollection", UserInfo);

			if (col != null)
			{
				// Links are removed in both directions: first those naming this application as
				// Application1, then as Application2.
				col.Application1 = this.BuildingApplicationKey;
				rslt = col.Load();
				if (rslt.IsSuccess)
				{
					foreach (IApplicationRelatedLink link in col)
					{
						if (link.DeleteLink().HasFailed)
						{
							rslt = rslt.Add((int)ResultCode.APPLICATIONRELATEDLINK_DELETE_ERROR, ResultSeverity.Fatal, "An error occurred during APRELATEDLINK:APKEY1 delete");
							break;
						}
					}
				}

				if (rslt.IsSuccess)
				{
					// The collection is cleared and reloaded so the second pass only sees links
					// where this application is Application2.
					col.Clear();

					col.Application2 = this.BuildingApplicationKey;
					rslt = rslt + col.Load();
					if (rslt.IsSuccess)
					{
						foreach (IApplicationRelatedLink link in col)
						{
							if (link.DeleteLink().HasFailed)
							{
								rslt = rslt.Add((int)ResultCode.APPLICATIONRELATEDLINK_DELETE_ERROR, ResultSeverity.Fatal, "An error occurred during APRELATEDLINK:APKEY2 delete");
								break;
							}
						}
					}
				}
			}
			else
			{
				// A collection that cannot be created is reported as a delete failure, not as
				// success.
				rslt = rslt.Add((int)ResultCode.APPLICATIONRELATEDLINK_DELETE_ERROR, ResultSeverity.Fatal, "An error occurred during APRELATEDLINK delete");
			}
			return rslt;
		}
	}
}
