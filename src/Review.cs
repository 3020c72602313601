/*
 * Manages one building review through its life: assigning it, starting and completing it,
 * recording its result, creating a follow-up review that can carry open code problems forward,
 * adding it with its detail and plan-copy records, and deleting it together with its child
 * records. Most write methods open a named transaction. They commit when the accumulated Result
 * succeeds and roll back on failure or exception. Results are chained with + and +=, so messages
 * from later steps join earlier ones. The result-recording paths first load ReviewResult by key
 * and branch on its ResultAction. Open problems are those in ReviewProblems whose resolution is
 * null or whose code is a single space; GetOpenProblemCount, CloseAllOpenProblems and
 * CopyOpenCodeViolations all use this test.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Extensions;
using Welririx.CDR;
using Welririx.GISLib;
using Welririx.Resources;


namespace Welririx.CDR.Building
{
	/// <summary>
	/// Review contains a group of related inspections.  A review can be generated as the result of
	/// [an] initial review[s].
	/// </summary>
	[Serializable]
	public class Review : ReviewBase, IReview, IGISComponent
	{
		/// <summary>
		/// Component moniker that AddReviewDetails passes to ServerApplication.NewComponent to
		/// create each detail record.
		/// </summary>
		private const string ReviewDetailMoniker = "Welririx.CDR.Building.ReviewDetail";

		private bool m_OverrideReviewDetailFlag = false;

		public bool OverrideReviewDetailFlag
		{
			get { return m_OverrideReviewDetailFlag; }
			set { m_OverrideReviewDetailFlag = value; }
		}
		
		#region Constructors
		/// <summary> 
		/// Creates new default instance.
		/// </summary>
		public Review() : base() {}
		/// <summary> 
		/// Initializes an instance of the object from the serialization stream.
		/// </summary>
		/// <param name="context">The context for the serialization of the object.</param>
		public Review (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
		 base(info, context){}
		#endregion Constructors

		
		/// <summary>
		/// Instance initialization method. This virtual method is invoked by ServerApplication.NewComponent()
		/// at the time the component is created. Any overriden definition of this method must begin by
		/// invoking the base method.
		/// </summary>
		protected override Result InitComponent()
		{
			// Turns on recursive collection processing for this component, then returns whatever
			// the base initialization returns.
			ProcessCollectionsRecursively = true;
			return base.InitComponent();
		}

		#region ReviewLogic
		
		#region AssignDepartment
		/// <summary>
		/// Assign department to checklist specified by department code
		/// </summary>
		/// <param name="oDepartment"> Department code</param>
		/// <returns>Result</returns>
		public Result AssignDepartment(IDepartment oDepartment)
		{
			// The department is always set in memory, but it is only saved when it is non-null and
			// its code is not a single space. For example, a department with code " " is assigned
			// and Success is returned with nothing written.
			Result rReturn = Result.Success;
			// Assign department
			Department = oDepartment;
			if (oDepartment != null && oDepartment.Code.CompareTo(" ") != 0)
			{
				try
				{
					// The row update and the application's last-activity stamp share one
					// transaction, so they are committed together or rolled back together.
					rReturn = BeginTransaction("AssignDepartment");
					if (rReturn.IsSuccess)
					{
						rReturn = UpdateInternal();
						if (rReturn.IsSuccess)
						{
							rReturn += BuildingApplication.UpdateLastActivityForApplication();
						}
						
						// The commit or rollback is chosen from the combined result, and its own
						// result is appended so any transaction messages reach the caller.
						if (rReturn.IsSuccess)
							rReturn = rReturn + CommitTransaction("AssignDepartment");							
						else
							rReturn = rReturn + RollBackTransaction("AssignDepartment");							
					}
				}
				catch (Exception e)
				{
					// On an exception the transaction is rolled back and failure 2943997 is
					// appended, carrying the exception message.
					rReturn += RollBackTransaction("AssignDepartment");							
					rReturn += new Result(2943997, ResultSeverity.Failure, "An error occur during assign department. " + e.Message, e);
				}
			}
			return rReturn;
		}
		#endregion

		#region AssignReview
		/// <summary>
		/// Assign review to Employee
		/// </summary>
		/// <param name="oAssignedTo">Employee code</param>
		/// <returns>Result</returns>
		public Result AssignReview(IEmployee oAssignedTo)
		{
			Result rReturn = Result.Success;
			
			object xRes = null;
			// The BeforeAssignReview agency event is keyed by the runtime type name. If it fails,
			// nothing is assigned or saved and AfterAssignReview is not raised. xRes is passed by
			// ref to both events.
			rReturn = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeAssignReview", UserInfo, ref xRes, this);
			
			if (rReturn.IsSuccess)
			{
				// Assign review
				AssignedTo = oAssignedTo;
				// IsAssigned is true only for a non-null employee whose ID is non-empty and not a
				// single space. A null employee still clears AssignedTo, sets IsAssigned to false
				// and is saved.
				if (oAssignedTo != null && oAssignedTo.EmployeeID.Length > 0
					&& oAssignedTo.EmployeeID.CompareTo(" ") != 0)
					this.IsAssigned = true;
				else
					this.IsAssigned = false;

				
				try
				{
					// Uses the same transaction sequence as AssignDepartment: update the row,
					// stamp last activity, then commit or roll back.
					rReturn = BeginTransaction("AssignReview");
					if (rReturn.IsSuccess)
					{
						rReturn = UpdateInternal();
						if (rReturn.IsSuccess)
						{
							rReturn += this.BuildingApplication.UpdateLastActivityForApplication();
						}
						
						if (rReturn.IsSuccess)
							rReturn = rReturn + CommitTransaction("AssignReview");							
						else
							rReturn = rReturn + RollBackTransaction("AssignReview");							
					}
				}
				catch (Exception e)
				{
					rReturn = RollBackTransaction("AssignReview");							
					rReturn += new Result(2943997, ResultSeverity.Failure, "An error occur during assign review. " + e.Message, e);
				}
			}
			
			if (rReturn.IsSuccess)
			{
				// The after-event runs only when the whole assignment succeeded, and its result
				// replaces the earlier one.
				rReturn = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterAssignReview", UserInfo, ref xRes, this);
			}
			
			return rReturn;
		}
		#endregion

		#region Record Review Result
		/// <summary>
		/// Record review result
		/// </summary>
		/// <returns>Result</returns>
		public Result RecordReviewResult()			
		{
			// When no ReviewResult row is found, the load result is returned and nothing else
			// happens. Otherwise the work depends on ResultAction and runs inside the
			// AutoRecordResult transaction.
			Result rReturn = Result.Success;
			//Load ReviewResult
			rReturn = this.ReviewResult.LoadByKey();
			if (rReturn.IsSuccess && rReturn.IsNoDataFound == false)
			{
				rReturn = this.BeginTransaction("AutoRecordResult");
				if (rReturn.IsSuccess)
				{
					try
					{
						//Result of Review
						if (this.ReviewResult.ResultAction == BuildingReviewResultAction.ReReview)
						{
							// For ReReview, a new Review component is created and handed to the
							// two-argument overload, which opens its own RecordReviewResult
							// transaction inside this one. If the component cannot be created, the
							// successful begin result stands and an empty commit follows.
							IReview oNewReview = (IReview)ServerApplication.NewComponent("Welririx.CDR.Building.Review", null, this.UserInfo);
							if (oNewReview != null)
							{
								rReturn = RecordReviewResult(oNewReview, null);
							}
						}
						else if (this.ReviewResult.ResultAction == BuildingReviewResultAction.Problem)
						{
							// For Problem, the new ReviewProblem only carries the auto-resolve
							// code and CompletedDateTime to the overload. That overload reads just
							// these two values to close open problems. It is not added to
							// ReviewProblems here.
							IReviewProblem oProblem = (IReviewProblem)ServerApplication.NewComponent("Welririx.CDR.Building.ReviewProblem", null, this.UserInfo);
							if (oProblem != null)
							{
								oProblem.Resolution.Code = this.ReviewResult.AutoResolveProblem.Code;
								oProblem.ResolutionDate = this.CompletedDateTime;
								rReturn = RecordReviewResult(null, oProblem);
							}
						}
						else
						{
							//Save CDR_BLDGACT
							rReturn = this.Update();
							//Close Open Codes
							rReturn += this.CloseAllOpenProblems(this.ReviewResult.AutoResolveProblem.Code, this.CompletedDateTime);
							//Update Next State 
							//Routing
							if (rReturn.IsSuccess)
							{
								// For any other action, the review is saved and its open problems
								// are closed with the auto-resolve code; this does nothing when
								// that code is empty or a single space. At-cost fees, the next
								// state and the last-activity stamp follow in order, each running
								// only if everything before it succeeded.
								rReturn = rReturn + this.CheckAddAtCostFees();
								if (rReturn.IsSuccess)
									rReturn = rReturn + this.BuildingApplication.ProcessNextState();
								if (rReturn.IsSuccess)
								{
									rReturn = BuildingApplication.UpdateLastActivityForApplication();
								}
							}
						}

						// On failure the rollback's own result is discarded, so the caller sees
						// only the failure that caused it.
						if (rReturn.IsSuccess)
							rReturn = rReturn + this.CommitTransaction("AutoRecordResult");
						else
							this.RollBackTransaction("AutoRecordResult");
					}
					catch (Exception e)
					{
						// An exception replaces everything gathered so far with code 2943997 and
						// the bare exception message.
						RollBackTransaction("AutoRecordResult");
						rReturn = new Result(2943997, e.Message);
					}
				}
			}
			return rReturn;
		}
		/// <summary>
		/// Record review result
		/// </summary>
		/// <param name="oReReview">Subsequent Review</param>
		/// <param name="oProblem">Code Problem</param>
		/// <returns>Result</returns>
		public Result RecordReviewResult(IReview oReReview, IReviewProblem oProblem)
		{
			// Used both directly and by the parameterless overload. It saves the review, then
			// applies the result action using the caller-supplied follow-up review or problem
			// carrier.
			Result rReturn = Result.Success;
			//Load ReviewResult
			rReturn = this.ReviewResult.LoadByKey();
			if (rReturn.IsSuccess && rReturn.IsNoDataFound == false)
			{
				if (oReReview != null)
				{
					// Year above 1 means the follow-up review already holds a result date later
					// than DateTime.MinValue. In that case the current user's employee is recorded
					// as its ResultBy.
					if (oReReview.ResultDateTime.Year > 1)
					{
						oReReview.ResultBy = this.UserInfo.Employee;
					}
				}
				// An empty ResultBy, or one holding a single space, is filled with the current
				// user's employee ID before saving.
				if (this.ResultBy.EmployeeID.CompareTo(" ") == 0 || this.ResultBy.EmployeeID.Length <= 0)
					this.ResultBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
					
				// += keeps the ReviewResult load messages alongside the transaction start result.
				rReturn += this.BeginTransaction("RecordReviewResult");
				if (rReturn.IsSuccess)
				{
					try
					{

						//Save CDR_BLDGACT
						rReturn = this.Update();
						if (rReturn.IsSuccess)
						{
							//Result of Review
							if (this.ReviewResult.ResultAction == BuildingReviewResultAction.ReReview)
							{
								// The close code comes from ReviewResult.AutoResolveProblem. When
								// that code trims to empty, "Transfer" is used instead and
								// bTransfer is set. For example, a code of "  " leads to open
								// problems being copied to the new review, and this review's
								// problems are then closed as "Transfer". A code of "X" copies
								// nothing and closes them as "X".
								string sCode = "";
								bool bTransfer = false;

								if (!string.IsNullOrEmpty(this.ReviewResult.AutoResolveProblem.Code.Trim()))
								{
									sCode = this.ReviewResult.AutoResolveProblem.Code;
								}
								if (string.IsNullOrEmpty(sCode.Trim()))
								{
									sCode = "Transfer";
									bTransfer = true;
								}
								//Add a continuation review that logs codes that were recorded on the current review
								if (oReReview != null)
								{
									rReturn = oReReview.AddReReview(this.BuildingApplication, this, bTransfer);
								}
								// With a null follow-up review the save result is still successful
								// here, so open problems are closed even though no re-review was
								// added.
								if (rReturn.IsSuccess)
								{
									//Hyperlink open codes assigned to new review
									rReturn += this.CloseAllOpenProblems(sCode, this.CompletedDateTime);

								}
							}
							else if (this.ReviewResult.ResultAction == BuildingReviewResultAction.Problem)
							{
								
								// Open problems are closed with the carrier's resolution code and
								// date only when a carrier was passed and there are open problems.
								if (oProblem != null && this.GetOpenProblemCount() > 0)
								{
									rReturn = this.CloseAllOpenProblems(oProblem.Resolution.Code, oProblem.ResolutionDate);
								}
							}
							//Update Application Last Activity
							if (rReturn.IsSuccess)
								rReturn = rReturn + BuildingApplication.UpdateApplication_LastActivity();
							//Routing
							if (rReturn.IsSuccess)
							{
								// At-cost fees are recalculated before ProcessNextState moves the
								// application on, so routing sees the updated fees.
								rReturn = rReturn + this.CheckAddAtCostFees();
								if (rReturn.IsSuccess)
									rReturn = rReturn + this.BuildingApplication.ProcessNextState();
							}
						}
						if (rReturn.IsSuccess)
						{
							rReturn = rReturn + this.CommitTransaction("RecordReviewResult");
						}
						else
							rReturn = rReturn + this.RollBackTransaction("RecordReviewResult");
					}
					catch (Exception e)
					{
						// An exception keeps only the rollback result and then adds failure
						// 2943997 with the exception message.
						rReturn = RollBackTransaction("RecordReviewResult");
						rReturn = rReturn + new Result(2943997, ResultSeverity.Failure, "An error occur during record review result. " + e.Message, e);
					}
				}
			}
			return rReturn;
		}


		/// <summary>
		/// Record review result
		/// </summary>
		/// <param name="oReview">Source Review</param>
		/// <param name="oProblem">Problem</param>
		/// <param name="oReReview">Review</param>
		/// <param name="bAutoResolve">Auto Resolve</param>
		/// <param name="bReReview">Re-review</param>
		/// <returns>Result</returns>
		public Result RecordReviewResult(IReview oReview, IReviewProblem oProblem, IReview oReReview, bool bAutoResolve, bool bReReview)
		{
			// Copies values from oReview into this review and then records the result. Any
			// problems attached to the source are added to this review's ReviewProblems.
			Result rReturn = Result.Success;
			this.ProcessCollectionsRecursively = true;
			//Load Problems
			foreach (IReviewProblem oProb in oReview.ReviewProblems)
			{
				// Each source problem is set to ReviewProblemKey 1 before it joins this review's
				// collection.
				oProb.ReviewProblemKey = 1;
				this.ReviewProblems.Add(oProb);
			}
			// Each field is copied only when the source holds a value: dates after
			// DateTime.MinValue, employee IDs that are not blank, a non-empty result code, and an
			// ActualTime above zero. For example, a source ActualTime of 0 leaves this review's
			// own value in place.
			if(oReview.StartDateTime > DateTime.MinValue)
				this.StartDateTime = oReview.StartDateTime;
			if(!string.IsNullOrWhiteSpace(oReview.StartedBy.EmployeeID))
				this.StartedBy.EmployeeID = oReview.StartedBy.EmployeeID;
			if(oReview.CompletedDateTime > DateTime.MinValue)
				this.CompletedDateTime = oReview.CompletedDateTime;
			if(!string.IsNullOrWhiteSpace(oReview.CompletedBy.EmployeeID))
				this.CompletedBy.EmployeeID = oReview.CompletedBy.EmployeeID;
			if(oReview.ReviewResult.Code.Length > 0)
				this.ReviewResult.Code = oReview.ReviewResult.Code;
			if(oReview.ResultDateTime > DateTime.MinValue)
				this.ResultDateTime = oReview.ResultDateTime;
			if(!string.IsNullOrWhiteSpace(oReview.ResultBy.EmployeeID))
				this.ResultBy.EmployeeID = oReview.ResultBy.EmployeeID;
			if(oReview.ActualTime > 0)
				this.ActualTime = oReview.ActualTime;
			// When bAutoResolve or bReReview is set, the caller's follow-up review and problem are
			// used. Otherwise the parameterless overload builds its own from ReviewResult.
			if (bAutoResolve || bReReview)
			{
				rReturn = RecordReviewResult(oReReview, oProblem);
			}
			else
				rReturn = RecordReviewResult();

			return rReturn;
		}
		#endregion

		#region AddReReview
		/// <summary>
		/// Add Subsequent Review.
		/// </summary>
		/// <param name="oBldg"></param>
		/// <param name="oSrcReview"></param>
		/// <returns></returns>
		public Result AddReReview(IBuildingApplication oBldg, IReview oSrcReview)
		{
			// By default, open code problems move to the new review.
			return AddReReview(oBldg, oSrcReview, true);
		}
		
		public Result AddReReview(IBuildingApplication oBldg, IReview oSrcReview, bool bTransferOpenCode)
		{
			// The application header is loaded only when one is passed. If any source-review
			// condition fails, the load result or Success is returned and nothing is added.
			Result rReturn = Result.Success;
			//load Application header
			if (oBldg != null)
				rReturn = oBldg.LoadByKey();
			if (rReturn.IsSuccess)
			{
				//Add the re-review only if the source review is relevant and its result calls for a re-review
				if (oSrcReview.ReviewResult.Code.Length > 0
					&& oSrcReview.ReviewResult.Code.CompareTo(" ") != 0
					&& oSrcReview.IsRelevantReview == true
					&& oSrcReview.ReviewResult.ResultAction == BuildingReviewResultAction.ReReview)
				{
					rReturn = this.PerformReReviewOnSource(oSrcReview, bTransferOpenCode);
				}
			}
			return rReturn;
		}

		/// <summary>
		/// Fills this new review from the source, then adds it. The type and application are copied
		/// first because reviewer lookup, type numbering and the relevant-review search all read
		/// them.
		/// </summary>
		private Result PerformReReviewOnSource(IReview oSrcReview, bool bTransferOpenCode)
		{
			Result oResult = Result.Success;
			this.ReviewType = oSrcReview.ReviewType;
			this.BuildingApplication = oSrcReview.BuildingApplication;
			if (this.IssuedDateTime.Year != 0)
			{
				this.IssuedBy = this.UserInfo.Employee;
			}
			//Assigned To
			IEmployee oAssignedTo;
			// An employee assigned beforehand is kept. Otherwise the application is asked for a
			// reviewer. If that lookup fails or yields a blank ID, the review is left unassigned,
			// and oResult is reassigned below, so the add still goes ahead.
			if (this.AssignedTo != null && this.AssignedTo.EmployeeID.Length > 0
			    && this.AssignedTo.EmployeeID.CompareTo(" ") != 0)
			{
				this.IsAssigned = true;
			}
			else
			{
				oResult = this.BuildingApplication.GetAssignedReviewer(this, out oAssignedTo);
				if (oResult.IsSuccess && oAssignedTo != null && oAssignedTo.EmployeeID.Length > 0
					&& oAssignedTo.EmployeeID != " ")
				{
					this.AssignedTo = oAssignedTo;
					this.IsAssigned = true;
				}
				else
					this.IsAssigned = false;
			}
			this.IsComputerGenerated = false;
			this.IsRelevantReview = true;
			int iTypeNum;
			// ReviewTypeNumber is the next number the application supplies for this review type.
			this.BuildingApplication.GetNextReviewTypeNumber(this.ReviewType.ReviewTypeKey, out iTypeNum);
			this.ReviewTypeNumber = iTypeNum;
			this.IsGeneratedBasedOnResult = true;
			
			// The application's current relevant review of this type is demoted before the add.
			// This review is already marked relevant above.
			oResult = SwitchAnyOtherRelevantReviewStatus(oSrcReview);
			if (oResult.IsSuccess)
			{
				if (bTransferOpenCode)
				{
					// Open problems are copied only when asked for. The copies join ReviewProblems
					// before Add runs.
					oResult = CopyOpenCodeViolations(oSrcReview);
				}
				if (oResult.IsSuccess)
				{
					oResult = this.Add();
				}
			}
			return oResult;
		}

		/// <summary>
		/// Only a found review with ReviewKey above 1 is demoted. When it is the source review
		/// itself, the caller's source object is the one updated, so that object also shows
		/// IsRelevantReview as false.
		/// </summary>
		private Result SwitchAnyOtherRelevantReviewStatus(IReview oSrcReview)
		{
			Result rReturn = Result.Success;
			IReview oThisRelRev = null;
			this.BuildingApplication.GetRelevantReview(this.ReviewType.ReviewTypeKey, out oThisRelRev);
			if (oThisRelRev != null && oThisRelRev.ReviewKey > 1)
			{
				if (oThisRelRev.ReviewKey == oSrcReview.ReviewKey)
					oThisRelRev = oSrcReview;
				//make this review not a relevant review 
				oThisRelRev.IsRelevantReview = false;
				rReturn = oThisRelRev.Update();
			}
			return rReturn;
		}

		/// <summary>
		/// Only open source problems are copied. Each copy takes the violation, the recorded-by,
		/// date and version fields, and the comments, and no resolution is set. The method always
		/// returns Success.
		/// </summary>
		private Result CopyOpenCodeViolations(IReview oSrcReview)
		{
			Result rReturn = Result.Success;
			//No need to copy closed code violations
			if (oSrcReview.GetOpenProblemCount() > 0)
			{
				//copy code violations to the new review
				this.ProcessCollectionsRecursively = true;
				//Copy BldgReviewProblem
				IReviewProblem oProblem;
				foreach (IReviewProblem oPrevProb in oSrcReview.ReviewProblems)
				{
					if (oPrevProb.Resolution == null || oPrevProb.Resolution.Code.CompareTo(" ") == 0)
					{
						oProblem = (IReviewProblem)ServerApplication.NewComponent("Welririx.CDR.Building.ReviewProblem", null, this.UserInfo);
						if (oProblem != null)
						{
							oProblem.CodeViolation = oPrevProb.CodeViolation;
							oProblem.RecordedBy = oPrevProb.RecordedBy;
							oProblem.RecordedDate = oPrevProb.RecordedDate;
							oProblem.RecordedVersion = oPrevProb.RecordedVersion;
							oProblem.Comments = oPrevProb.Comments;
							this.ReviewProblems.Add(oProblem);
						}
					}
				}
			}
			return rReturn;
		}

		/// <summary>
		/// For each detail type of the review type, a detail is added when the current date falls
		/// strictly after a set effective date and strictly before a set expiry date. A date left
		/// at DateTime.MinValue removes that limit. Add calls this only after AddInternal, so the
		/// review row exists when its details are saved.
		/// </summary>
		public Result AddReviewDetails( )
		{
			Result rReturn = Result.Success;
			
			bool bValidToAdd;
			foreach (IReviewDetailType iRevDtlTyp in ReviewType.ReviewDetailTypes)
			{
				bValidToAdd = true;
				
				if (iRevDtlTyp.EffectiveDate == DateTime.MinValue || iRevDtlTyp.EffectiveDate < ServerApplication.GetDateNow())
				{
					if (iRevDtlTyp.ExpireDate == DateTime.MinValue || iRevDtlTyp.ExpireDate > ServerApplication.GetDateNow())
					{
						// When the type has a condition formula (handler key above 1), that
						// handler is invoked with the BuildingApplication. Only a Boolean return
						// changes bValidToAdd; a null or non-Boolean return leaves it true. A
						// failed call leaves rReturn failed, and that blocks adding this detail.
						if (iRevDtlTyp.AddOnConditionFormula.HandlerKey > 1)
						{
							object oResult;
							rReturn = ServerApplication.InvokeSpecificEvent(iRevDtlTyp.AddOnConditionFormula.HandlerKey
								, UserInfo, out oResult, new object[] { BuildingApplication });
							if (rReturn.IsSuccess && oResult != null)
							{
								if (oResult.GetType() == typeof(Boolean))
								{
									bValidToAdd = (bool)oResult;
								}
							}
						}
					}
					else
						bValidToAdd = false;
				}
				else
                    bValidToAdd = false;

                if (bValidToAdd)
				{
					// The detail is linked to this review and its type, saved, and then appended
					// to ReviewDetails. If the detail was created, the first failure stops the
					// loop.
					IReviewDetail oReviewDtl = (IReviewDetail)ServerApplication.NewComponent(ReviewDetailMoniker, null, this.UserInfo);
					if (oReviewDtl != null)
					{
						oReviewDtl.Review = this;
						oReviewDtl.ReviewDetailType = iRevDtlTyp;
						if (rReturn.IsSuccess)
						{
							if (bValidToAdd)
							{
								rReturn += oReviewDtl.Add();
								rReturn += this.ReviewDetails.Add(oReviewDtl);
							}
						}
						if (rReturn.HasFailed)
						{
							break;
						}
					}
				}
			}
			return rReturn;
		}


		#endregion AddReReview

		/// <summary>
		/// Counts problems with no resolution or a resolution code of exactly one space. For
		/// example, codes " " and "C" plus one null resolution give a count of 2.
		/// </summary>
		public uint GetOpenProblemCount()
		{
			uint iCount = 0;
			//Problem is open if resolution code is null or blank
			foreach (IReviewProblem oProb in this.ReviewProblems)
			{
				if (oProb.Resolution == null || oProb.Resolution.Code.CompareTo(" ") == 0)
					iCount++;
			}
			return iCount;
		}

		/// <summary>
		/// Resolve all open codes with specified resolution before setting and could possibly
		/// be supported for review that has processed with result.
		/// </summary>
		/// <param name="sResolutionCode">Resolution code</param>
		/// <param name="dtResolvedDtTm">Resolved date</param>
		/// <returns></returns>
		public Result CloseAllOpenProblems(string sResolutionCode, DateTime dtResolvedDtTm)
		{
			// Nothing happens when the code is null, empty or a single space, or when nothing is
			// open. Each open problem gets the code, the date and the current employee, and is
			// saved at once. The first failed save stops the loop, and earlier saves are left to
			// the caller's transaction.
			Result rReturn = Result.Success;
			
			if (sResolutionCode != null && sResolutionCode.Length > 0 
				&& sResolutionCode.CompareTo(" ") != 0
				&& this.GetOpenProblemCount() > 0 )
			{
				foreach (IReviewProblem oProb in this.ReviewProblems)
				{	//Modify
					if (oProb.Resolution == null || oProb.Resolution.Code.CompareTo(" ") == 0)
					{
						oProb.Resolution.Code = sResolutionCode;
						oProb.ResolutionDate = dtResolvedDtTm;
						oProb.ResolvedBy = this.UserInfo.Employee;
						rReturn = oProb.Update();
						if (rReturn.HasFailed)
							break;
					}
				}
			}
			return rReturn;
		}
		#endregion ReviewLogic

		/// <summary>
		/// DataValidation performs validates checklist data
		/// </summary>
		/// <returns>Result</returns>
		public Result DataValidation()
		{
			// Dates are only checked when a completed date is set. A start date is then required,
			// and completion must not be before the start. Equal dates pass; completing on the 9th
			// after starting on the 10th gives error 2943999.
			Result result = Result.Success;
			if (this.CompletedDateTime != NullDefault.DateTimeDefault)
			{
				if (this.StartDateTime == NullDefault.DateTimeDefault)
					result = result.Add(2943998, ResultSeverity.Error, "Start Date is required if Completed Date is entered");
				else if (this.CompletedDateTime.CompareTo(this.StartDateTime) < 0)
					result = result.Add(2943999, ResultSeverity.Error, "Completed Date must be on or after the Start Date");
			}
			return result;
		}

		public Result CalculateDueDate()
		{
			// The due date counts from IssuedDateTime when it is set, and from today otherwise. It
			// is only changed when the review type has DueByDays above zero. For example, 10
			// calendar days from day 1 gives day 11. Work-day types use AddBusinessDays instead.
			// The method always returns Success.
			Result result = Result.Success;

			DateTime dt = ServerApplication.GetDateNow();
			DateTime dtFuture = NullDefault.DateTimeDefault;

			if (IssuedDateTime != NullDefault.DateTimeDefault)
				dt = this.IssuedDateTime;

			if (this.ReviewType != null && this.ReviewType.DueByDays > 0)
			{
				if (ReviewType.IsDueOnWorkDays)
				{
					dtFuture = dt.AddBusinessDays(ReviewType.DueByDays);
				}
				else
				{
					dtFuture = dt.AddDays(ReviewType.DueByDays);
				}
				DueDate = dtFuture;
			}

			return result;
		}

		/// <summary>
		/// Assign review
		/// </summary>
		/// <returns>Result</returns>
		public Result AssignReview()
		{
			// IsAssigned is set whenever AssignedTo is non-null, and only that flag and the
			// modification stamp are written.
			Result result = Result.Success;
			if (this.AssignedTo != null)
			{
				IsAssigned = true;
				if (this.UpdateAssign().HasFailed)
					result = result.Add(2943997, ResultSeverity.Error, "An error occurred when updating Review");
			}
			return result;
		}

		/// <summary>
		/// Start review
		/// </summary>
		/// <returns>Result</returns>
		public Result StartReview()
		{
			// The started flag is only written when a start date exists.
			Result result = Result.Success;
			if (this.StartDateTime != NullDefault.DateTimeDefault)
			{
				IsReviewStarted = true;
				if (this.UpdateStart().HasFailed)
					result = result.Add(2943997, ResultSeverity.Error, "An error occurred when updating Review");
			}
			return result;
		}

		/// <summary>
		/// Complete review
		/// </summary>
		/// <returns>Result</returns>
		public Result CompleteReview()
		{
			// A missing result date defaults to now, and an empty ResultBy takes the user's
			// UserName. Only these result columns are then written.
			Result result = Result.Success;
			if (this.ResultDateTime == NullDefault.DateTimeDefault)
				this.ResultDateTime = Welririx.Core.ServerApplication.GetDateNow();
			if (this.ResultBy.EmployeeID.CompareTo("") == 0)
				this.ResultBy.EmployeeID = this.UserInfo.UserName;
			if (this.UpdateResult().HasFailed)
				result = result.Add(2943997, ResultSeverity.Error, "An error occurred when updating Review");
			return result;
		}


		/// <summary>
		/// Only update the status, timestamps
		/// </summary>
		/// <returns>Result</returns>
		public Result UpdateAssign()
		{
			// Writes only the assigned flag (Y or N) and the modification stamp to the one row
			// matching ReviewKey, using parameters. It begins no transaction of its own and sends
			// LastModifiedBy and LastModifiedDateTime as they currently stand.
			Result result = Result.Success;

			string sAssigned = "";
			if (this.IsAssigned)
			{
				sAssigned = "Y";
			}
			else
			{
				sAssigned = "N";
			}			
			
			string sql = "UPDATE [DBTOWNER].BLDGREVIEW SET ASSIGNED = @ASSIGNED, MODBY = @MODBY"
						+ " , MODDTTM = @MODDTTM WHERE APBLDGREVIEWKEY = @APBLDGACTKEY";
			DBParameterCollection parms = new DBParameterCollection();
			parms.Add(new DBParameter("@ASSIGNED", sAssigned));
			parms.Add(new DBParameter("@MODBY", Convert.ToString(this.LastModifiedBy)));
			parms.Add(new DBParameter("@MODDTTM", this.LastModifiedDateTime));
			parms.Add(new DBParameter("@APBLDGACTKEY", this.ReviewKey));
			result = DataServices.ExecSQLNonSelect(this.DataSrc.Provider, sql, parms);
			return result;
		}

		/// <summary>
		/// Only update the status, timestamps
		/// </summary>
		/// <returns>Result</returns>
		public Result UpdateStart()
		{
			// Same single-row parameterized write as UpdateAssign, but for the started flag.
			Result result = Result.Success;

			string sReviewStarted = "";
			if (this.IsReviewStarted)
			{
				sReviewStarted = "Y";
			}
			else
			{
				sReviewStarted = "N";
			}			
			
			string sql = "UPDATE [DBTOWNER].BLDGREVIEW SET STARTED = @STARTED, MODBY = @MODBY"
						+ " , MODDTTM = @MODDTTM WHERE APBLDGREVIEWKEY = @APBLDGACTKEY";
			DBParameterCollection parms = new DBParameterCollection();
			parms.Add(new DBParameter("@STARTED", sReviewStarted));
			parms.Add(new DBParameter("@MODBY", Convert.ToString(this.LastModifiedBy)));
			parms.Add(new DBParameter("@MODDTTM", this.LastModifiedDateTime));
			parms.Add(new DBParameter("@APBLDGACTKEY", this.ReviewKey));
			result = DataServices.ExecSQLNonSelect(this.DataSrc.Provider, sql, parms);
			return result;
		}

		/// <summary>
		/// Only update the status, timestamps
		/// </summary>
		/// <returns>Result</returns>
		public Result UpdateResult()
		{
			// Writes the result employee and date with the modification stamp to the row matching
			// ReviewKey.
			Result result = Result.Success;
			
			string sql = "UPDATE [DBTOWNER].BLDGREVIEW SET RESULTBY = @RESULTBY , RESULTDTTM = @RESULTDTTM"
						+ ", MODBY = @MODBY"
						+ " , MODDTTM = @MODDTTM WHERE APBLDGREVIEWKEY = @APBLDGACTKEY";
			DBParameterCollection parms = new DBParameterCollection();
			parms.Add(new DBParameter("@RESULTBY", Convert.ToString(this.ResultBy.EmployeeID)));
			parms.Add(new DBParameter("@RESULTDTTM", this.ResultDateTime));
			parms.Add(new DBParameter("@MODBY", Convert.ToString(this.LastModifiedBy)));
			parms.Add(new DBParameter("@MODDTTM", this.LastModifiedDateTime));
			parms.Add(new DBParameter("@APBLDGACTKEY", this.ReviewKey));
			result = DataServices.ExecSQLNonSelect(this.DataSrc.Provider, sql, parms);
			return result;
		}


		#region Override

		/// <summary>
		/// This component method adds a new record to the database.
		/// </summary>		
		public override Result Add()
		{
			// Inside the A_1037_2943 transaction, the due date is computed only when none is set.
			// Flags and start/complete stamps are derived before the row is inserted, and then
			// detail records and a plan-copy link are added.
			Result result = Result.Success;
			result = this.BeginTransaction("A_1037_2943");
			if (result.IsSuccess)
			{
				if (this.DueDate <= DateTime.MinValue)
				{
					result = this.CalculateDueDate();
				}
				if (result.IsSuccess)
				{
					try
					{
						this.ValidateFlags();
						this.CheckIfStartedOrCompleted();
						result = this.AddInternal();
						if (result.IsSuccess)
						{
							result = result + this.AddReviewDetails();
							if (result.IsSuccess)
							{
								// The application's plan copies are loaded. When the review type
								// names a copy number above zero, only the first copy with that
								// number is linked, so a type with copy number 2 and copies
								// numbered 1, 2, 2 yields one link.
								Welririx.CDR.IPlanCopyCollection oPlanCopyCollection = Welririx.Core.ServerApplication.NewComponent<Welririx.CDR.IPlanCopyCollection>();
								if (oPlanCopyCollection != null)
								{
									oPlanCopyCollection.Application = this.BuildingApplication.Application.ApplicationKey;
									result = result + oPlanCopyCollection.Load();
									if (this.ReviewType.PlanCopyNumber > 0)
									{
										foreach (Welririx.CDR.IPlanCopy oPlanCopy in oPlanCopyCollection)
										{
											if (oPlanCopy.CommonPlanCopy.CopyNumber == this.ReviewType.PlanCopyNumber)
											{
												Welririx.CDR.IPlanCopyReview oPlanCopyReview = Welririx.Core.ServerApplication.NewComponent<Welririx.CDR.IPlanCopyReview>();
												oPlanCopyReview.PlanCopy = oPlanCopy;
												oPlanCopyReview.BuildingReview = this;
												result = result + oPlanCopyReview.Add();
												break;
											}
										}
									}
								}
							}
						}
						// On success the commit result replaces the gathered result.
						if (result.IsSuccess)
							result = this.CommitTransaction("A_1037_2943");
						else
							result = result + this.RollBackTransaction("A_1037_2943");
					}
					catch (Exception e)
					{
						// An exception rolls back and appends code 2031 with the exception.
						result = result + this.RollBackTransaction("A_1037_2943");
						result = result + new Result(2031, ResultSeverity.Exception, e);
					}
				}
			}
			return result;
		}


		/// <summary>
		/// This component method delete a corresponding record from the database.
		/// </summary>		
		public override Result Delete()
		{
			// Deletes child records before the review row: attachments, then plan-copy links, then
			// problems, then DeleteInternal. Each stage runs only if the earlier ones succeeded,
			// and the first failing child delete ends its loop. A collection component that cannot
			// be created counts as a failure.
			Result result = Result.Success;
			result = this.BeginTransaction("D_1037_2943");
			if (result.IsSuccess)
			{
				try
				{
					IReviewAttachmentCollection oRevAttchCol = (IReviewAttachmentCollection)ServerApplication.NewComponent("Welririx.CDR.Building.ReviewAttachmentCollection", null, this.UserInfo);
					if (oRevAttchCol != null)
					{
						oRevAttchCol.Review = this.ReviewKey;
						oRevAttchCol.Load();
						foreach (IReviewAttachment oRevAttch in oRevAttchCol)
						{
							if (oRevAttch.Delete().HasFailed)
							{
								result += result.Add(3555999, ResultSeverity.Error, "An error occurred during ATTCHMTBLDGREVIEW delete");
								break;
							}
						}
					}
					else
						result = result.Add(3555999, ResultSeverity.Error, "An error occurred during ATTCHMTBLDGREVIEW delete");

					if (result.IsSuccess)
					{
						Welririx.CDR.IPlanCopyReviewCollection oPlanCopyReviewCollection = Welririx.Core.ServerApplication.NewComponent<Welririx.CDR.IPlanCopyReviewCollection>();
						if (oPlanCopyReviewCollection != null)
						{
							oPlanCopyReviewCollection.BuildingReview = this.ReviewKey;
							oPlanCopyReviewCollection.Load();
							foreach (Welririx.CDR.IPlanCopyReview oPlanCopyReview in oPlanCopyReviewCollection)
							{
								if (oPlanCopyReview.Delete().HasFailed)
								{
									result += result.Add(2943996, ResultSeverity.Error, "An error occurred during PLANCOPYREVIEW delete");
									break;
								}
							}
						}
						else
							result = result.Add(6539999, ResultSeverity.Error, "An error occurred during PLANCOPYREVIEW delete");
					}

					if (result.IsSuccess)
					{
						//Code in Review
						IReviewProblemCollection oRevProbCol = (IReviewProblemCollection)ServerApplication.NewComponent("Welririx.CDR.Building.ReviewProblemCollection", null, this.UserInfo);
						if (oRevProbCol != null)
						{
							oRevProbCol.Review = this.ReviewKey;
							oRevProbCol.Load();
							foreach (IReviewProblem oRevProb in oRevProbCol)
							{
								if (oRevProb.Delete().HasFailed)
								{
									result += result.Add(2951997, ResultSeverity.Error, "An error occurred during BLDGREVIEWPROB delete");
									break;
								}
							}
						}
						else
							result = result.Add(2951997, ResultSeverity.Error, "An error occurred during BLDGREVIEWPROB delete");
					}


					if (result.IsSuccess)
						result = this.DeleteInternal();

					if (result.IsSuccess)
						result = this.CommitTransaction("D_1037_2943");
					else
						result = result + this.RollBackTransaction("D_1037_2943");
				}
				catch (Exception e)
				{
					result = result + this.RollBackTransaction("D_1037_2943");
					result = result + new Result(2033, ResultSeverity.Exception, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Deletes the review from the database
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteReview()
		{
			Result result = Result.Success;
			// Kept as a wrapper that simply runs Delete.
			result = this.Delete();
			return result;
		}

		/// <summary>
		/// validates the flags
		/// </summary>
		private void ValidateFlags()
		{
			
			// IsAssigned is derived from whether AssignedTo's employee ID trims to empty, for
			// example "  " gives false. This overrides any earlier setting whenever Add or Update
			// runs.
			this.IsAssigned = (string.IsNullOrEmpty(AssignedTo.EmployeeID.Trim())) ? false : true;
		}

		/// <summary>
		/// Check whether the review has been stated or completed and updates the staredBy 
		/// and CompletedBy as necessary
		/// </summary>
		private void CheckIfStartedOrCompleted()
		{
			// & evaluates both checks, and stamps change only when the date column is dirty and
			// its value changed. Clearing a date sets the matching employee to a single space.
			// Setting a date records the current employee only when nobody is recorded yet.
			if (this.IsDirty("STARTDTTM") & this.IsDataChanged("StartDateTime"))
			{
				if (Component.IsEmptyValue(StartDateTime))
				{
					this.StartedBy.EmployeeID = " ";
				}
				else
				{
					//add employee if none is assigned
					if (string.IsNullOrWhiteSpace(this.StartedBy.EmployeeID))
						this.StartedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
				}
			}
			if (this.IsDirty("COMPDTTM") & this.IsDataChanged("CompletedDateTime"))
			{
				if (Component.IsEmptyValue(CompletedDateTime))
				{
					this.CompletedBy.EmployeeID = " ";
				}
				else
				{
					if (string.IsNullOrWhiteSpace(this.CompletedBy.EmployeeID))
						this.CompletedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
				}
			}
		}

		/// <summary>
		/// The application header is reloaded before its review at-cost fees are recalculated.
		/// Without an application, Success is returned.
		/// </summary>
		public Result CheckAddAtCostFees()
		{
			Result rReturn = Result.Success;
			//Update Due Fees
			if (this.BuildingApplication != null)
			{
				rReturn = this.BuildingApplication.LoadByKey();
				if (rReturn.IsSuccess)
				{
					rReturn = this.BuildingApplication.UpdateAllAtCostFees(FeeTypeUsedFor.ApplReview);
				}
			}

			return rReturn;
		}

		#endregion Override


		#region GIS

		/// <summary>
		/// Basic Method to support the retrieval of the GPS Information
		/// </summary>
		public double GPSXCoordinate
		{
			// Each coordinate is read through the application's address, so BuildingApplication
			// and its Address must be available.
			get { return this.BuildingApplication.Address.GPSXCoordinate; }
		}

		/// <summary>
		/// Basic Method to support the retrieval of the GPS Information
		/// </summary>
		public double GPSYCoordinate
		{
			get { return this.BuildingApplication.Address.GPSYCoordinate; }
		}

		/// <summary>
		/// Basic Method to support the retrieval of the GPS Information
		/// </summary>
		public double GPSZCoordinate
		{
			get { return this.BuildingApplication.Address.GPSZCoordinate; }
		}

		/// <summary>
		/// Basic Method to support the distance sorting of GPS objects
		/// </summary>
		public double GPSFromDistance
		{
			// These distance and offset values are constants, half of Double.MaxValue or
			// Double.MinValue, and are the same for every review.
			get { return Double.MaxValue / 2; }
		}

		/// <summary>
		/// Basic Method to support the distance sorting of GPS objects
		/// </summary>
		public double GPSToDistance
		{
			get { return Double.MinValue / 2; }
		}

		/// <summary>
		/// Basic Method to support the retrieval of the GPS Information
		/// </summary>
		public double GPSOffset
		{
			get { return Double.MinValue / 2; }
		}

		/// <summary>
		/// This method is used to display a specific format of label or icon.
		/// </summary>
		/// <param name="FormatID">The name of the Format to be used for the GIS display</param>
		/// <returns>A string containing the value to be used by the front-end GIS component</returns>
		public string GISToString(string FormatID)
		{
			// Label formats give "Review # " plus the key, followed by " - " and the review type's
			// text when the type has a code. For example, key 42 gives "Review # 42 - " and then
			// the type. Icon and subtype formats give an empty string, two formats throw
			// NotSupportedException, and any other format returns an empty string.
			StringBuilder sb = new StringBuilder();

			switch (FormatID)
			{
				case "GISIcon":
					sb.AppendFormat("");
					break;

				case "GISLabelOneLine":
				case "GISLabelTwoLine":
					sb.AppendFormat("Review # {0}", this.ReviewKey.ToString());
					if (this.ReviewType.Code.Length > 0)
					{
						sb.AppendFormat(" - {0}", this.ReviewType);
					}

					break;

				case "SubType":
				case "SubTypeDesc":
					sb.AppendFormat("");
					break;

				case "GISSearchStreet":
					throw new NotSupportedException();

				case "PostalCodeNoTrail":
					throw new NotSupportedException();

			}
			return sb.ToString();
		}
		#endregion GIS

		#region ILocateComponent Members

		/// <summary>
		/// Property that retrieves the name of the component property 
		/// used for Location Awareness support.
		/// </summary>
		public string LocateProperty
		{
			// Location support always refers to the BuildingApplication property.
			// LocatingProperties builds a new one-element array on each read.
			get { return "BuildingApplication"; }
		}       //end 

		/// <summary>
		/// Property that retrieved the array of the component property 
		/// names that can be used to search for the object as possible 
		/// search keys.
		/// </summary>
		public string[] LocatingProperties
		{
			get { return new string[] { "BuildingApplication" }; }
		}       //end 

		#endregion

		/// <summary>
		/// This component method update the record in the database.
		/// </summary>		
		public override Result Update()
		{
			// Inside the U_1037_2943 transaction, flags and start/complete stamps are derived
			// before UpdateInternal, so the saved row includes them. An exception rolls back and
			// appends code 2032.
			Result result = Result.Success;
			result = this.BeginTransaction("U_1037_2943");
			if (result.IsSuccess)
			{
				try
				{
					this.ValidateFlags();
					this.CheckIfStartedOrCompleted();
					result = this.UpdateInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("U_1037_2943");
					}
					else
					{
						result = result + this.RollBackTransaction("U_1037_2943");
					}

				}
				catch (Exception e)
				{
					result += this.RollBackTransaction("U_1037_2943");
					result += new Result(2032, ResultSeverity.Exception, e);
				}
			}
			return result;
		}

	}			
}
