/*
 * Runs the milestone status checks of a building application and reports them as rows in a
 * caller-supplied DataTable. CheckApplicationStatus first confirms that the current milestone
 * belongs to the application type. For each effective status check of the current process state,
 * it hands the check to a formula handler or to the fee, inspection, review, open-case or license
 * helper. The helpers append detail rows and return true when something blocks progress, and
 * CheckApplicationStatus then adds one summary row per check. Required constraints and planning
 * conditions are checked last, and a true result means at least one check is pending or failed.
 */
using System;
using System.Collections;
using System.Data;
using Welririx.CDR;
using Welririx.CDR.CodeEnforcement;
using Welririx.Core;
using Welririx.Core.Configuration;
using Welririx.Resources;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// Description: add DPDescription for dynamic portal status check
	/// Subsystem: Building
	/// </summary>
	public partial class BuildingApplication : BuildingApplicationBase, IBuildingApplication
	{
		#region Private Methods

		/// <summary>
		/// Returns true when some visible fee matches a fee rule of the check but is still unpaid.
		/// With bAddToTable false, it stops at the first such fee and writes nothing. Otherwise it
		/// adds a pending row for each unpaid matching fee and, when bIncludePassedFees is set, a
		/// "Successful" row for each paid one.
		/// </summary>
		private bool CheckMSFees(IProcessStateStatusCheck oStatusCheck, bool bAddToTable, bool bIncludePassedFees, ref DataTable dtStatus)
		{
			bool bRet = false;
			Result res = Result.Success;
			string sStatus_Code = "Fee";
			string sDescription = "";
			string sFeeStatus = "";
			string sFormDescription = "";

			//INITIALIZE FEE TYPE 
			IFeeType objupdFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Building.FeeType", null, UserInfo);
			// One fee-type component is shared by all fees and reloaded for each; if it cannot be
			// created, the method returns false with no rows.
			if (objupdFeeType != null)
			{
				//CHECK ALL FEES
				foreach (IFee objFee in Application.Fees)
				{
					int nCheckCode = 0;
					// Hidden fees are never checked or listed, and a fee whose type fails to load
					// is skipped in the same way.
					if (objFee.IsHiddenInApplication == false)
					{
						objupdFeeType.FeeTypeKey = objFee.FeeType;
						res = objupdFeeType.LoadByKey();
						if (res.IsSuccess)
						{
							//GET LIST OF FEE CONDITION TO CHECK FOR
							foreach (IProcessStateFeeStatusCheck oFeeStatCheck in oStatusCheck.ProcessStateFeeStatusChecks)
							{
								//SEE IF THE DATA MATCHES
								int nRetVal = 0;
								// The code reads 1 from this call as "rule matches, payment
								// decides" and 2 as matched and passed; 0 leaves nCheckCode as it
								// was.
								nRetVal = DoesFeeMatchStatusCheck(objFee, objupdFeeType, oFeeStatCheck);

								if (nRetVal == 1)
								{
									// Below half a cent counts as paid: an unpaid 0.004 with
									// status Paid gives 2, while 0.01 unpaid, or any amount on a
									// fee not marked Paid, gives 1.
									if (objFee.TotalUnpaidAmount < (decimal).005 && objFee.FeeStatus == FeeStatus.Paid)
									{

										nCheckCode = 2;  // 0=NoCheck, 1=FoundButNotPassed, 2=Found&Passed
										// Once a paid fee reaches 2 it stays 2, because every
										// later rule either returns 1 again (still paid) or leaves
										// or sets 2.
										continue;
									}
									else
									{

										nCheckCode = nRetVal;
										// An unpaid match decides the fee at once; later rules are
										// not consulted.
										break;
									}

								}

								else if (nRetVal == 2)
								{
									nCheckCode = nRetVal;
								}
							}

							if (nCheckCode == 1)
							{
								bRet = true;  //Return true if there was a failure for Always Show All
								if (!bAddToTable)
								{
									// With no table to fill, one failing fee is enough to answer,
									// so the remaining fees are not scanned.
									break;  //Break if bAddToTable is Not Checked
								}
							}

							if (nCheckCode > 0)
							{

								//OK ALL PASSED ADD TO LIST
								if (bAddToTable)
								{
									// Paid 100 and unpaid 25 give 125, and both amounts are shown
									// with the "N" format: group separators and the culture's
									// default decimals.
									decimal m_TotalAmount = objFee.TotalPaidAmount + objFee.TotalUnpaidAmount;
									LoadLocalString(ref sDescription, m_FEEDESC, objFee.FeeDescription, m_TotalAmount.ToString("N"), objFee.TotalUnpaidAmount.ToString("N"));
									LoadLocalString(ref sFormDescription, m_FEEDESC, objupdFeeType.DynamicPORTALDescription, m_TotalAmount.ToString("N"), objFee.TotalUnpaidAmount.ToString("N"));
									
									LoadLocalString(ref sFeeStatus, m_NOFEESTAT);
									// A closed fee keeps the m_NOFEESTAT text instead of its
									// status name.
									if (objFee.FeeStatus != FeeStatus.Closed)
									{
										EnumerationUtil enumfeestatus = ServerApplication.EnumerationsConfig.GetEnumerationUtil(
											typeof(FeeStatus));
										sFeeStatus = enumfeestatus.GetDisplayText(objFee.FeeStatus);
									}

									if (nCheckCode == 1)
									{
										dtStatus.Rows.Add(new object[] { m_PENDING, "N", sDescription, sFeeStatus, sStatus_Code
											, objFee.ApplicationFeeKey.ToString(), objupdFeeType.DynamicPORTALDescription.ToString()
											, oStatusCheck.ProcessStateStatusCheckKey.ToString(), sFormDescription, "", "", objupdFeeType.FeeClass });
									}
									else
									{
										// Waived fees are left out of the passed rows even when
										// they reach code 2.
										if (bIncludePassedFees && objFee.FeeStatus != FeeStatus.Waived && nCheckCode == 2)
										{
											dtStatus.Rows.Add(new object[] {"Successful", "N", sDescription, sFeeStatus, sStatus_Code
											, objFee.ApplicationFeeKey.ToString(), objupdFeeType.DynamicPORTALDescription.ToString()
											, oStatusCheck.ProcessStateStatusCheckKey.ToString(), sFormDescription, "", "", objupdFeeType.FeeClass });
										}

									}


								}
							}
						}
					}
				}
			}

			return bRet;
		}


		/// <summary>
		/// Returns 1 when the inspection matches the rule's type and result and is relevant, and
		/// fills statusRow with a pending row. Otherwise it returns 0, and fills a "Successful" row
		/// only with bShowAll and a type match; in every other case statusRow keeps whatever it
		/// held before.
		/// </summary>
		private int CheckMSInspectionStatus(bool bShowAll, int nStatusCheckKey, string sInspectionResult, string sInspectionType, ref object[] statusRow, IInspection Inspection)
		{
			int nRetVal = 0;
			string sStatus_Code = "Inspection";
			string sDescription = "";
			string sInspectionResultCode = "";
			bool bIsTypeMatch = false;
			bool bIsResultMatch = false;
			bool bIsRelevantInspectionCheck = false;

			// Yes and No traslations
			string sYes = "Yes";
			LoadLocalString(ref sYes, sYes);
			string sNo = "No";
			LoadLocalString(ref sNo, sNo);

			// Blank means exactly "" or a single space. A non-blank rule result matches a
			// non-blank inspection result, ignoring case; a blank rule result matches only an
			// inspection that has no result yet.
			if (sInspectionResult.Length > 0 && sInspectionResult.CompareTo(" ") != 0)
			{
				if (Inspection.InspectionResult.Code.Length > 0 && Inspection.InspectionResult.Code.CompareTo(" ") != 0)
				{
					if (Inspection.InspectionResult.Code.ToUpper() == sInspectionResult.ToUpper())
					{
						bIsResultMatch = true;
					}
				}
			}
			else
			{
				//rules wants blank inspection code okay
				if (Inspection.InspectionResult.Code.Length == 0 || Inspection.InspectionResult.Code.CompareTo(" ") == 0)
				{
					bIsResultMatch = true;
				}
			}

			//WORK INSPECTION TYPE
			if (sInspectionType.Length == 0 || sInspectionType.CompareTo(" ") == 0)
			{
				// A blank rule type matches any inspection type; otherwise the codes are compared
				// ignoring case.
				bIsTypeMatch = true;
			}
			else
			{
				if (sInspectionType.Length > 0 && sInspectionType.ToUpper() == Inspection.InspectionType.Code.ToUpper())
				{
					bIsTypeMatch = true;
				}
			}

			//CHECK RELEVANT INSPECTION
			if (Inspection.IsRelevantInspection)
			{
				// Inspections are always held to IsRelevantInspection here; there is no switch to
				// skip that test.
				bIsRelevantInspectionCheck = true;
			}

			//ADD RESULT STRING
			sDescription = Inspection.InspectionType.Description;
			// The m_NORESCODE text stands in when the inspection has no result code.
			LoadLocalString(ref sInspectionResultCode, m_NORESCODE);
			if (Inspection.InspectionResult.Code.Length > 0 && Inspection.InspectionResult.Code.CompareTo(" ") != 0)
			{
				sInspectionResultCode = Inspection.InspectionResult.Code;
			}

			if (
				bIsTypeMatch == true &&
				bIsResultMatch == true &&
				bIsRelevantInspectionCheck == true
				)
			{
				// Inspection rows carry 14 values: assignee, scheduled date, type code, type
				// number and a localized Yes/No partial flag follow the common leading columns.
				nRetVal = 1;
				//Found Check is Pending
				statusRow = new object[] {m_PENDING, "N", sDescription, sInspectionResultCode, sStatus_Code,
											 Inspection.InspectionKey.ToString(), Inspection.InspectionType.DynamicPORTALDescription.ToString(), nStatusCheckKey.ToString(),
											 Inspection.AssignedTo.EmployeeID, Inspection.ScheduledDateTime.ToShortDateString(),
											 "", Inspection.InspectionType.Code, Inspection.InspectionTypeNumber,
											 Inspection.IsPartial ? sYes : sNo};
			}
			else
			{
				//Load if showall if checked
				if (bShowAll)
				{
					// Without a type match nothing is built, so a mismatched rule adds no show-all
					// row.
					if (bIsTypeMatch == true)
					{
						statusRow = new object[] {"Successful", "N", sDescription, sInspectionResultCode, sStatus_Code,
													 Inspection.InspectionKey.ToString(), Inspection.InspectionType.DynamicPORTALDescription.ToString(), nStatusCheckKey.ToString(),
													 Inspection.AssignedTo.EmployeeID, Inspection.ScheduledDateTime.ToShortDateString(),
													 "", Inspection.InspectionType.Code, Inspection.InspectionTypeNumber,
													 Inspection.IsPartial ? sYes : sNo };
					}
				}
			}
			return nRetVal;
		}


		/// <summary>
		/// Returns true when any inspection matches any inspection rule of the check. Each
		/// inspection yields at most one row: the pending row of the first matching rule or, with
		/// bShowAll, the last passing row built.
		/// </summary>
		private bool CheckMSInspections(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			bool bRetVal = false;
			object[] statusRow = null;

			//For all inspections
			foreach (IInspection Inspection in this.Inspections)
			{
				int nRetVal = 0;
				// Reset per inspection so that a row built for the previous inspection is never
				// added again.
				statusRow = null;

				//Load all status checks on Inspection
				foreach (IProcessStateInspectionStatusCheck oInspStatCheck in objStatusCheck.ProcessStateInspStatusChecks)
				{
					//SEE IF THE INSPECTION (objInsp) MATCH THE STATUS CHECK INSPECTION (oInspStatCheck)
					//CHANGE to bring out all inspections if Inspection Type is blank and Inspection Code
					//is not Blank.
					if ((oInspStatCheck.InspectionType.Code == Inspection.InspectionType.Code) || (oInspStatCheck.InspectionType.Code.Trim().Length <= 0))
					{
						// The pre-filter compares type codes exactly, or accepts a rule whose type
						// trims to blank; the case-insensitive test happens inside
						// CheckMSInspectionStatus.
						nRetVal = CheckMSInspectionStatus(bShowAll, objStatusCheck.ProcessStateStatusCheckKey, oInspStatCheck.InspectionResult.Code, oInspStatCheck.InspectionType.Code, ref statusRow, Inspection);

						if (nRetVal > 0)
						{
							bRetVal = true;
							dtStatus.Rows.Add(statusRow);
							// The first matching rule decides the inspection, so no second row is
							// added for it.
							break;
						}
					}
				}

				//Add on failure to meet condition
				if (nRetVal == 0)
				{
					// Reached only when no rule matched, so statusRow holds a passing row from a
					// type-matching rule, or null.
					if (bShowAll)
					{
						if (statusRow != null)
						{
							dtStatus.Rows.Add(statusRow);
						}
					}
				}
			}

			return bRetVal;
		}



		/// <summary>
		/// Works like CheckMSInspectionStatus but labels rows "Failed"/"Passed", shows the due date
		/// and leaves the last column blank. Relevance is tested only when bCheckRelevantOnly is
		/// true.
		/// </summary>
		private int CheckMSReviewStatus(bool bShowAll, int nStatusCheckKey, string sReviewResult, string sReviewType, bool bCheckRelevantOnly, ref object[] statusRow, IReview Review)
		{
			int nRetVal = 0;
			string sStatus_Code = "Review";
			string sDescription = "";
			string sReviewResultCode = "";
			bool bIsTypeMatch = false;
			bool bIsResultMatch = false;
			bool bIsRelevantReviewCheck = false;

			if (sReviewResult.Length > 0 && sReviewResult.CompareTo(" ") != 0)
			{
				if (Review.ReviewResult.Code.Length > 0 && Review.ReviewResult.Code.CompareTo(" ") != 0)
				{
					if (Review.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper())
					{
						bIsResultMatch = true;
					}
				}
			}
			else
			{
				//rules wants blank review code okay
				if (Review.ReviewResult.Code.Length == 0 || Review.ReviewResult.Code.CompareTo(" ") == 0)
				{
					bIsResultMatch = true;
				}
			}

			//WORK REVIEW TYPE
			if (sReviewType.Length == 0 || sReviewType.CompareTo(" ") == 0)
			{
				bIsTypeMatch = true;
			}
			else
			{
				if (sReviewType.Length > 0 && sReviewType.ToUpper() == Review.ReviewType.Code.ToUpper())
				{
					bIsTypeMatch = true;
				}
			}

			//CHECK RELEVANT REVIEW
			if (bCheckRelevantOnly == false || (bCheckRelevantOnly && Review.IsRelevantReview))
			{
				// With bCheckRelevantOnly false every review passes this test; with true only
				// reviews flagged IsRelevantReview do.
				bIsRelevantReviewCheck = true;
			}

			//ADD RESULT STRING
			sDescription = Review.ReviewType.Description;
			LoadLocalString(ref sReviewResultCode, m_NORESCODE);
			if (Review.ReviewResult.Code.Length > 0 && Review.ReviewResult.Code.CompareTo(" ") != 0)
			{
				sReviewResultCode = Review.ReviewResult.Code;
			}

			if (
				bIsTypeMatch == true &&
				bIsResultMatch == true &&
				bIsRelevantReviewCheck == true
				)
			{
				// Returning 1 means the review meets the rule, which the caller reports as a
				// failure of the status check.
				nRetVal = 1;
				//Check fails
				// Load up review process status check to status datatable
				statusRow = new object[] {"Failed", "N", sDescription, sReviewResultCode, sStatus_Code,
											 Review.ReviewKey.ToString(), Review.ReviewType.DynamicPORTALDescription.ToString(), nStatusCheckKey.ToString(),
											 Review.AssignedTo.EmployeeID, Review.DueDate.ToShortDateString(),
											 "", Review.ReviewType.Code, Review.ReviewTypeNumber, ""};
			}
			else
			{
				if (bShowAll)
				{
					//Load if showall if checked
					if (bIsTypeMatch == true)
					{
						// Built only for show-all output on a type match; otherwise statusRow is
						// left unchanged.
						statusRow = new object[] {"Passed", "N", sDescription, sReviewResultCode, sStatus_Code,
													 Review.ReviewKey.ToString(), Review.ReviewType.DynamicPORTALDescription.ToString(), nStatusCheckKey.ToString(),
													 Review.AssignedTo.EmployeeID, Review.DueDate.ToShortDateString(),
													 "", Review.ReviewType.Code, Review.ReviewTypeNumber, ""};
					}
				}
			}
			return nRetVal;
		}


		/// <summary>
		/// Same loop as CheckMSInspections: true when any review matches a review rule, and at most
		/// one row per review.
		/// </summary>
		private bool CheckMSReviews(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			bool bRetVal = false;
			object[] statusRow = null;

			foreach (IReview Review in this.Reviews)
			{
				int nRetVal = 0;
				statusRow = null;

				//Load all status checks on Review
				foreach (IProcessStateReviewStatusCheck oReviewStatCheck in objStatusCheck.ProcessStateReviewStatusChecks)
				{
					//SEE IF THE REVIEW (objReview) MATCH THE REVIEW CHECK (oReviewStatCheck)
					//CHANGE to bring out all reviews if Review Type is blank and Review Code
					//is not Blank.
					if ((oReviewStatCheck.ReviewType.Code == Review.ReviewType.Code) ||
						(oReviewStatCheck.ReviewType.Code.Trim().Length <= 0))
					{
						// Relevance is always enforced for milestone review checks.
						nRetVal = CheckMSReviewStatus(bShowAll, objStatusCheck.ProcessStateStatusCheckKey,
							oReviewStatCheck.ReviewResult.Code, oReviewStatCheck.ReviewType.Code, true, ref statusRow, Review);

						if (nRetVal > 0)
						{
							bRetVal = true;
							dtStatus.Rows.Add(statusRow);
							break;
						}
					}
				}

				if (nRetVal == 0)
				{
					if (bShowAll)
					{
						if (statusRow != null)
						{
							dtStatus.Rows.Add(statusRow);
						}
					}
				}
			}

			return bRetVal;
		}


		/// <summary>
		/// Delegates to a code enforcement case component, keyed by this application's address,
		/// parcel and property in the Building family. The component writes its own rows; if it
		/// cannot be created, the result is false.
		/// </summary>
		private bool CheckMSOpenCases(bool bShowAll, IProcessStateStatusCheck oStatusCheck, ref DataTable dtStatus
		, ArrayList oStatusCodes, string dpDesc)
		{
			bool bRet = false;

			////INITIALIZE CASE FILE TYPE 
			ICase objCase = (ICase)ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case", null, UserInfo);
			if (objCase != null)
			{
				bRet = objCase.CheckOpenCase(oStatusCheck.ProcessStateStatusCheckKey
					, this.Address.AddressKey, this.Parcel.ParcelKey, this.Property.PropertyKey
					, CDRProductFamily.Building, bShowAll, ref dtStatus, oStatusCodes);
			}

			return bRet;
		}


		/// <summary>
		/// Reports failure when the license check does not pass.
		/// </summary>
		private bool CheckMSApplicationStatusLicenses(bool bShowDetail, IProcessStateStatusCheck oStatusCheck, ref DataTable dtStatus
			, ArrayList oStatusCodes, string dpDesc)
		{
			bool bRet = false;

			// CheckApplicationStatusLicenses returns true on a pass, so it is negated to fit the
			// true-means-failure rule of the other helpers.
			bRet = !CheckApplicationStatusLicenses(oStatusCheck.ProcessStateStatusCheckKey, ref dtStatus);

			return bRet;
		}

		#endregion Private Methods

		//
		// Description:		This procedure will check the application status
		// Return Value:	Returns true if the application fails the check, false if it passes.
		//					True indicates there are problems
		//
		public bool CheckApplicationStatus(bool bShowDetail, ref DataTable dtStatus, ArrayList oStatusCodes)
		{
			// bRet collects the overall answer, and bFailed holds the latest helper's answer for
			// the current status check.
			bool bRet = false;
			bool bFailed = false;
			Result res = Result.Success;
			string sRow = "";
			string sStatus_code = "";
			string sStatus_desc = "";
			string sExtraCol = "";
			string sConType = "";
			string sLineFeeDesc = ""; //add dynamic portal desc

			try
			{
				//SETUP DATASET
				if (dtStatus != null)
				{
					// Rows added later assume the layout that BuildTable sets up.
					BuildTable(ref dtStatus);
				}

				//VERIFY MILESTONE VS. APPLICATION TYPE
				if (IsCurrentMilestoneValid() == false)
				{
					LoadLocalString(ref sStatus_desc, m_PENDING);

					//ERROR - THE MILESTONE [CODE] IS ASSOCIATED WITH APPLICATION TYPE [CODE],
					//NOT APPLICATION TYPE [CODE].  NEXT MILESTONE PROCESSING CANNOT BE DONE FOR
					//APPLICATION [BUILDING NUMBER].
					string ArgFormat = "The {0} milestone is associated with Application Type {1}, not Application Type {2}.  Next milestone processing cannot be done for application {3}.";
					string ArgMsg = "";
					LoadLocalString(ref ArgFormat, "ApplicationTypeAndMilestoneNotAssociated");
					// A localized text may use only {0} to {3} (milestone code, milestone's
					// application type, this application type, application number), or
					// String.Format throws FormatException.
					ArgMsg = String.Format(ArgFormat,
						ProcessState.Code,
						ProcessState.ApplicationType.ApplicationType,
						this.ApplicationType.ApplicationType,
						this.ApplicationNumber);
					dtStatus.Rows.Add(new object[] { "Failed", "N", ArgMsg, sStatus_desc, "Formula", "0", "", "0", "", "", "", "" });
					// A mismatched milestone sets bRet, which skips the status checks, constraints
					// and planning conditions below.
					bRet = true;
				}
				else
				{
					//Check if current milestone is a terminal milestone that
					//cannot have next milestone processing
					if (this.ApplicationType.CheckCompletedState(ProcessState.Code))
					{
						LoadLocalString(ref sRow, m_COMPLETE, ProcessState.Code, this.ApplicationType.ApplicationType);
						// A completed milestone is only reported; it does not count as a failure,
						// and checks still run.
						dtStatus.Rows.Add(new object[] { "", "Y", sRow, "", "Status", "0", "", "1", "", "", "", "" });
					}
				}

				//force to show 1st milestone status check
				if (!bRet && ProcessState.ProcessStateKey > 1)
				{
					//ATTEMPT TO READ STATUS CHECK
					IProcessStateStatusCheckCollection oStatusChecks = ServerApplication.NewComponent<
						IProcessStateStatusCheckCollection>();

					//VERIFY READ
					if (oStatusChecks != null)
					{
						// Status checks, constraints and planning conditions run only when the
						// process state key is above 1; at key 1 the method returns false with no
						// check rows.
						oStatusChecks.ProcessState = ProcessState.ProcessStateKey;
						res = oStatusChecks.Load();

						//TEST FOR SUCCESS
						if (res.IsSuccess)
						{
							// NoDataFound is a success result here, so a milestone with no checks
							// gets one informational row.
							if (res == Result.NoDataFound)
							{
								LoadLocalString(ref sRow, m_NOCHECKS);
								dtStatus.Rows.Add(new object[] { "", "N", sRow, "", "Status", "0", "", "1", "", "", "", "" });
							}
							else
							{
								//CHECK ALL PROCESS STATUS CHECK
								//Added Dynamic Portal Description
								foreach (IProcessStateStatusCheck objStatusCheck in oStatusChecks)
								{
									//IGNORE EXPIRED STATUS CHECK ENTRIES
									if (objStatusCheck.IsEffective)
									{
										//PULL EXTRA COLUMNS
										sExtraCol = objStatusCheck.CheckTitle;
										// Each check starts as successful and is turned to pending
										// only if its handler reports a failure.
										sStatus_code = "Successful";
										LoadLocalString(ref sStatus_desc, m_SUCCESS);
										sConType = "";
										sLineFeeDesc = "";
										//add dynamic portal check
										if (!objStatusCheck.IsInternalOnly)
										{
											// Internal-only checks get no portal text. Others use
											// the trimmed DPDescription when it is not empty, else
											// the check title.
											if (!String.IsNullOrEmpty(objStatusCheck.DPDescription.Trim()))
											{
												sLineFeeDesc = objStatusCheck.DPDescription;
											}
											else
											{
												sLineFeeDesc = objStatusCheck.CheckTitle;
											}
										}
										//END add dynamic portal check
										//USE ASSEMBLY/MODULE
										if (objStatusCheck.CheckFormula.HandlerKey > 1)
										{
											// A handler key above 1 sends the check to the formula
											// handler, and the check type is then ignored, so the
											// summary row's condition type stays blank.
											bFailed = CheckMSFormula(objStatusCheck, ref dtStatus, sLineFeeDesc);
										}
										else
										{
											//CHECK THE TYPES
											switch (objStatusCheck.CheckType)
											{
												case BuildingProcessStateCheckType.ApplicationCondition:
												case BuildingProcessStateCheckType.ApplicationProjectConditions:
													sConType = "Condition";
													bFailed = CheckMSConditions(bShowDetail, objStatusCheck, ref dtStatus);
													break;

												case BuildingProcessStateCheckType.Fee:
													sConType = "Fee";
													// Fee checks always write rows; passed fees are
													// listed only in detail mode.
													bFailed = CheckMSFees(objStatusCheck, true, bShowDetail, ref dtStatus); //second parm indicates to load datatable
													break;

												case BuildingProcessStateCheckType.Inspection:
													sConType = "Inspection";
													bFailed = CheckMSInspections(bShowDetail, objStatusCheck, ref dtStatus);
													break;

												case BuildingProcessStateCheckType.Review:
													sConType = "Review";
													bFailed = CheckMSReviews(bShowDetail, objStatusCheck, ref dtStatus);
													break;

												case BuildingProcessStateCheckType.OpenCase:
													sConType = "Open Case";
													bFailed = CheckMSOpenCases(bShowDetail, objStatusCheck, ref dtStatus, oStatusCodes, sLineFeeDesc);
													break;

												case BuildingProcessStateCheckType.BuildingApplicationStatus:
													sConType = "Required License";
													bFailed = CheckMSApplicationStatusLicenses(bShowDetail, objStatusCheck, ref dtStatus, oStatusCodes, sLineFeeDesc);
													break;
											}
										}
										//WERE THERE ANY FAILURES
										if (bFailed)
										{
											// One failing check is enough to make the whole result
											// true.
											bRet = true;
											sStatus_code = m_PENDING;
											LoadLocalString(ref sStatus_desc, m_PENDING);
										}
										// The summary row comes after the detail rows its check
										// wrote; "Y" marks these summary lines, and the standard
										// operating procedure fills the eleventh column.
										dtStatus.Rows.Add(new object[] { sStatus_code, "Y", sExtraCol, sStatus_desc, sConType, "0", sLineFeeDesc
												.ToString(), objStatusCheck.ProcessStateStatusCheckKey.ToString(), "", "", objStatusCheck.StandardOperatingProcedure.ToString(), "" });
									}
								}
							}
						}
					}
					// Each call sits left of || so that it runs even after an earlier failure,
					// keeping its rows in the table.
					bRet = CheckMSRequiredConstraints(ref dtStatus) || bRet;
					bRet = CheckPlanningConditions(bShowDetail, ref dtStatus) || bRet;
				}
			}
			catch (Exception ex)
			{
				// The exception is rethrown, so the caller gets no return value on this path.
				bRet = true;
				res = new Result(-1, ResultSeverity.Error, ex);
				throw ex;
			}
			// True means at least one check is pending or failed, or the milestone does not fit
			// the application type.
			return bRet;
		}
	}
}
