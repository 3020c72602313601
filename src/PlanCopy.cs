using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections;


using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

using CDRCommon = Welririx.CDR;

namespace Welririx.CDR.Building {
	#region Class: PlanCopy

	/// <summary>
	/// The (SerializationInfo, StreamingContext) constructor below lets the serializer rebuild the
	/// object through the base class.
	/// </summary>
	[Serializable]
	public class PlanCopy : PlanCopyBase, IPlanCopy
	{
		/// <summary>
		/// LogHistory always returns this constant.
		/// </summary>
		const string m_History = "History";

		string m_LogComments;
		string m_ReviewerName;

		public PlanCopy():base()
		{
			m_LogComments = "";
			m_ReviewerName = "";
		}

		public PlanCopy(SerializationInfo info, StreamingContext context):base(info,context){}

		public string ReviewerName
		{
			get
			{
				// Rebuilt on every read. A reviewer with an empty EmployeeID gives "". Otherwise
				// the name is "First Last", with the space only when both parts exist. For
				// example, "Ann" and "" give "Ann", and if both are empty the EmployeeID is
				// returned.
				m_ReviewerName = "";
				if(Reviewer.EmployeeID.Length > 0)
				{
					if(Reviewer.Contact.Identity.FirstName.Length > 0)
					{
						m_ReviewerName += Reviewer.Contact.Identity.FirstName;
					}
					if(Reviewer.Contact.Identity.LastName.Length > 0)
					{
						if(m_ReviewerName.Length > 0)
						{
							m_ReviewerName += " ";
						}
						m_ReviewerName += Reviewer.Contact.Identity.LastName;
					}
					if(m_ReviewerName.Length == 0)
					{
						m_ReviewerName = Reviewer.EmployeeID;
					}
				}
				return m_ReviewerName;
			}
		}
		public string LogHistory
		{
			get
			{
				return m_History;
			}
		}
		public string LogComments
		{
			get
			{
				return m_LogComments;
			}
			set
			{
				m_LogComments = value;
			}
		}

		#region Public Methods - METHODS effecting this PlanCopy.

		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateCopy()//should be 'protected'
		{
			Result res = Result.Success;
			

			res = Update();
							
			return res;
		}


		public override Result Add() 			
		{
			// Makes AddInternal also save the child collections.
			ProcessCollectionsRecursively = true;
			Result res = Result.Success;

			res = BeginTransaction("A_1037_6523");
			if (res.IsSuccess)
			{
				try
				{
					if (res.IsSuccess)
					{
						res = AddInternal();
						if (res.IsSuccess)
							res += CommitTransaction("A_1037_6523");
						else
							res += RollBackTransaction("A_1037_6523");
					}
				}
				catch (Exception ex)
				{
					res += RollBackTransaction("A_1037_6523");
					// The exception is turned into a Critical result, so callers get a Result
					// rather than an exception.
					res += new Result(2031L, ResultSeverity.Critical, ex);
				}
			}
			return res;
		}

		public Result CreateCopy()
		{
			Result res = Result.Success;
			
			res = Add();								//create the plan copy
 			 
			return res;
		}

		public Result CheckStatusOfCopy()
		{
			Result res = Result.Success;

			return res;
		
		}

		//start log with the date time of copy creation
		public Result StartLog()
		{
			Result res = Result.Success;

			// If the component cannot be created, no log is written and Success is still returned.
			IPlanCopyLog usLog = (IPlanCopyLog)ServerApplication.NewComponent("Welririx.CDR.Building.PlanCopyLog",this,UserInfo);
			if (usLog != null)
			{
				usLog.BuildingApplication = BuildingApplication;
				usLog.PlanCopy            = this;
				usLog.IsCopyCheckedIn     = true;
				usLog.Location            = CurrentLocation;
				usLog.LogDateTime         = CopyStatusDateTime;
				res = usLog.Add();
			}


			return res;
		}

		public Result CheckInCopy()
		{
			Result res = Result.Success;

			res = BeginTransaction("CheckInCopy");
			if(res.IsSuccess)
			{
				try
				{
					// Captured before the status is overwritten. The log's CheckedInOutToType
					// records where the copy is coming back from.
					CopyStatus previousStatus = CopyStatus;
					if (res.IsSuccess)
					{
						CopyStatus = CopyStatus.CheckedIn;
						// UpdateCopy opens its own transaction inside the CheckInCopy one.
						res += UpdateCopy();
					}
					if (res.IsSuccess)
					{
						IPlanCopyLog usLog = (IPlanCopyLog)ServerApplication.NewComponent("Welririx.CDR.Building.PlanCopyLog",this,UserInfo);
						if (usLog != null)
						{
							usLog.BuildingApplication = BuildingApplication;
							usLog.PlanCopy            = this;
							usLog.IsCopyCheckedIn     = true;
							usLog.Location            = CurrentLocation;
							usLog.Comments            = LogComments;
							usLog.LogDateTime         = CopyStatusDateTime;

							// Available is logged as an applicant return because
							// CheckOutToApplicant sets Available. From any other status,
							// CheckedInOutToType is left unset.
							if(previousStatus == CopyStatus.Available){
								usLog.CheckedInOutToType = CheckOutType.Applicant;
							}else if(previousStatus == CopyStatus.Outsourced){
								usLog.CheckedInOutToType = CheckOutType.Outsource;
							}else if(previousStatus == CopyStatus.InReview){
								usLog.CheckedInOutToType = CheckOutType.Reviewer;
								usLog.Reviewer = Reviewer;
							}
							res += usLog.AddLog();
						}
					}
					if (res.IsSuccess)
						res += CommitTransaction("CheckInCopy");
					else
						res += RollBackTransaction("CheckInCopy");
				}
				catch (Exception ex)
				{
					res += RollBackTransaction("CheckInCopy");
					res += new Result(6523997L, ResultSeverity.Critical, ex);
				}
			}
			return res;		
		}


		//This method outside transaction could throw error. Don't run plancopyLog when this method failed to update plan copy
		// (ex. outsource plan copies cannot move back to reviewer or applicant, please use checkin method instead)
		public Result CheckOutToReviewer()
		{
			// The status is saved before the log is written, so a refused update writes no log.
			// There is no enclosing transaction, so a log failure leaves the status already saved
			// as InReview.
			Result res = Result.Success;

			if (res.IsSuccess)
			{
				CopyStatus = CopyStatus.InReview;  
				res += UpdateCopy();
			}
			if (res.IsSuccess)
			{
				IPlanCopyLog usLog = (IPlanCopyLog)ServerApplication.NewComponent("Welririx.CDR.Building.PlanCopyLog",this,UserInfo);
				if (usLog != null)
				{
					usLog.BuildingApplication = BuildingApplication;
					usLog.PlanCopy            = this;
					usLog.IsCopyCheckedIn     = false;
					usLog.Location            = CurrentLocation;
					usLog.Reviewer            = Reviewer;
					usLog.Comments            = LogComments;
					usLog.LogDateTime         = CopyStatusDateTime;
					usLog.CheckedInOutToType = CheckOutType.Reviewer;
					res += usLog.AddLog();
				}
			}
			return res;
		}

		//This method outside transaction could throw error. Don't run plancopyLog when this method failed to update plan copy
		// (ex. outsource plan copies cannot move back to reviewer or applicant, please use checkin method instead)
		public Result CheckOutToApplicant()
		{
			// Like CheckOutToReviewer, the status is saved before the log is written, so a
			// refused update writes no log.
			Result res = Result.Success;

			if (res.IsSuccess)
			{
				CopyStatus = CopyStatus.Available;  
				res += UpdateCopy();
			}
			IPlanCopyLog usLog = (IPlanCopyLog)ServerApplication.NewComponent("Welririx.CDR.Building.PlanCopyLog",this,UserInfo);
			if (res.IsSuccess && usLog != null)
			{
				usLog.BuildingApplication = BuildingApplication;
				usLog.PlanCopy            = this;
				usLog.IsCopyCheckedIn     = false;
				usLog.Location            = CurrentLocation;
				usLog.Reviewer            = Reviewer;
				usLog.Comments            = LogComments;
				usLog.LogDateTime         = CopyStatusDateTime;
				usLog.CheckedInOutToType = CheckOutType.Applicant;
				res += usLog.AddLog();
			}


			return res;
		}

		//This method outside transaction could throw error. Don't run plancopyLog when this method failed to update plan copy
		// (ex. outsource plan copies cannot move back to reviewer or applicant, please use checkin method instead)
		public Result CheckOutToOutsource()
		{
			// Like CheckOutToApplicant, the status is saved before the log is written, so a
			// failed UpdateCopy writes no Outsource checkout log.
			Result res = Result.Success;

			if (res.IsSuccess)
			{
				CopyStatus = CopyStatus.Outsourced;  
				res += UpdateCopy();
			}
			IPlanCopyLog usLog = (IPlanCopyLog)ServerApplication.NewComponent("Welririx.CDR.Building.PlanCopyLog",this,UserInfo);
			if (res.IsSuccess && usLog != null)
			{
				usLog.BuildingApplication = BuildingApplication;
				usLog.PlanCopy            = this;
				usLog.IsCopyCheckedIn     = false;
				usLog.Location            = CurrentLocation;
				usLog.Reviewer            = Reviewer;
				usLog.Comments            = LogComments;
				usLog.LogDateTime         = CopyStatusDateTime;
				usLog.CheckedInOutToType = CheckOutType.Outsource;
				res += usLog.AddLog();
			}

			return res;
		}

		public Result ReassignAndCheckOutToReviewer(IEmployee newReviewer)
		{
			Result res = Result.Success;
			// Always true here, since res was just set to Success.
			if(res.IsSuccess == true)
			{
				////From PlanCopyLog, it will create a new log for new reviewer
				Reviewer = newReviewer;
				res += CheckOutToReviewer();
			}

			return res;
		}

		//Check in reviewer's checked in out plan copy
		//Change reviewer's existing checked in out copy to checked in and new one to checked out
		//Change copy
		public Result SwapReviewerPlanCopyCheckOut(IPlanCopy checkedOutCopy)
		{
			// Writes two logs and then saves both copies, all outside any transaction here. A
			// failure part way can leave logs written while the copies are unchanged. The second
			// entry is a new log object, since the first one holds the key of the row it wrote.
			Result res = Result.Success;

			//Checkin existing check out to reviewer, Add log
			IPlanCopyLog usLog = (IPlanCopyLog)ServerApplication.NewComponent("Welririx.CDR.Building.PlanCopyLog",this,UserInfo);	
			if (usLog != null)
			{
    			usLog.BuildingApplication        = checkedOutCopy.BuildingApplication;
    			usLog.PlanCopy                   = checkedOutCopy;
    			usLog.IsCopyCheckedIn            = true;
    			usLog.Location                   = checkedOutCopy.CurrentLocation;
    			usLog.Comments                   = checkedOutCopy.LogComments;
    			usLog.LogDateTime                = checkedOutCopy.CopyStatusDateTime;
    			usLog.CheckedInOutToType = CheckOutType.Reviewer;
				usLog.Reviewer                   = checkedOutCopy.Reviewer;

				res = usLog.AddLog();
				if (res.IsSuccess)
				{
					//Checkout to Reviewer, Add log
					usLog = (IPlanCopyLog)ServerApplication.NewComponent("Welririx.CDR.Building.PlanCopyLog",this,UserInfo);
					usLog.BuildingApplication        = BuildingApplication;
					usLog.PlanCopy                   = this;
					usLog.IsCopyCheckedIn            = false;
					usLog.Location                   = CurrentLocation;
					usLog.Reviewer                   = Reviewer;
					usLog.Comments                   = LogComments;
					usLog.LogDateTime                = CopyStatusDateTime;
					usLog.CheckedInOutToType = CheckOutType.Reviewer;

					res += usLog.AddLog();
				}
			}

			// Passing this as the parent is what the other collection creations in this file do.
			// If the component is null, the logs stay written but neither copy's status is saved.
			IPlanCopyCollection  copies = ( IPlanCopyCollection ) ServerApplication.NewComponent ( "Welririx.CDR.Building.PlanCopyCollection" , this , UserInfo );

			if(res.IsSuccess && copies != null)
			{
				//Change copy and swap copy numbers
				checkedOutCopy.CopyStatus = CopyStatus.CheckedIn;
				CopyStatus = CopyStatus.InReview;
			
				// Both copies are queued in ascending CopyNumber order, so the lower-numbered copy
				// is saved first. UpdateCopyNumbers stops at the first failure, which leaves the
				// later copy unsaved.
				if(checkedOutCopy.CopyNumber < CopyNumber)
				{
					copies.Add(checkedOutCopy);
					copies.Add(this);
				}
				else
				{
					copies.Add(this);
					copies.Add(checkedOutCopy);
				}
				res += UpdateCopyNumbers(copies);
			}
			return res;
		}

		//Swap copy numbers
		private Result UpdateCopyNumbers(IPlanCopyCollection PlanCopies)
		{
			Result res = Result.Success;

			//Update copy and swap copy numbers
			foreach (IPlanCopy copy in PlanCopies)
			{
				// Each UpdateCopy runs in its own transaction, so copies saved before a failure
				// stay saved.
				res = copy.UpdateCopy();
				if (!res.IsSuccess)
				{
					break;
				}

			}

			return res;
		}

		#endregion

		#region Implemented Business INTERFACE METHODS

		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeletePlanCopy()
		{
			return Delete();
		}

		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddPlanCopy()
		{
			return Add();
		}

		public override Result Update()
		{
			Result res = Result.Success;

			res = BeginTransaction("U_1037_6523");
			if(res.IsSuccess)
			{
				try
				{
					res = UpdateInternal();
					if(res.IsSuccess)
					{
						// Assignment rather than +=, so the commit result replaces the success
						// result instead of adding to it.
						res = CommitTransaction("U_1037_6523");
					}
					else
					{
						res += RollBackTransaction("U_1037_6523");
					}
				}
				catch(Exception ex)
				{
					res += RollBackTransaction("U_1037_6523");
					res += new Result(2032L,ResultSeverity.Critical,ex);
				}
			}
			return res;
		}

		public override Result Delete()
		{
			Result res = Result.Success;
			res = BeginTransaction("D_1037_6523");
			if(res.IsSuccess)
			{
				try
				{
					//Check for Plan Copy's relationship to Reviews
					IPlanCopyReviewCollection reviewCopies = ( IPlanCopyReviewCollection ) ServerApplication.NewComponent ( "Welririx.CDR.Building.PlanCopyReviewCollection" , null , UserInfo );
					if (reviewCopies != null)
					{
						reviewCopies.PlanCopy = PlanCopyKey;
						res = reviewCopies.Load();
						// Load can succeed with no rows, so NoDataFound is checked to skip the
						// scan in that case.
						if(res.IsSuccess && !res.IsNoDataFound)
						{
							string message;
							foreach(IPlanCopyReview reviewCopy in reviewCopies)
							{
								// Any review link to this copy blocks the delete. The result
								// becomes a Critical failure, so logs and the copy itself are left
								// in place.
								if(reviewCopy.PlanCopy.PlanCopyKey == this.PlanCopyKey)
								{
									message = "Cannot Delete this Plan Copy because it is associated to Review: ReviewKey = " +
										reviewCopy.Review.ReviewKey.ToString();
									res = new Result(6523999L,ResultSeverity.Critical,message);
									break;
								}
							}
						}
					}
    
					//Delete Plan Copy Logs
					if(res.IsSuccess)
					{
						IPlanCopyLogCollection  collection = (IPlanCopyLogCollection)ServerApplication.NewComponent("Welririx.CDR.Building.PlanCopyLogCollection",null,UserInfo);
    
						if (collection != null)
						{
							collection.PlanCopy = PlanCopyKey;
							res = collection.Load();
							// A copy with no logs goes straight on to the delete.
							if (res.IsSuccess && res.IsNoDataFound == false)
							{
								// The logs are copied out first and deleted from that list, so the
								// loaded collection is not walked while its items are being
								// deleted.
								ArrayList planCopyLogsToSend = new ArrayList();

								if (planCopyLogsToSend != null)
								{
									foreach (IPlanCopyLog planCopyLog in collection)
									{
										planCopyLogsToSend.Add(planCopyLog);
									}
								}
								foreach(object obj in planCopyLogsToSend)
								{
									// Deletion stops at the first log that fails. The outer
									// transaction then rolls back the logs already deleted.
									res = ((IPlanCopyLog)obj).Delete();
									if (!res.IsSuccess)
									{
										break;
									}

								}
							}
						}
						else
						{
							res += new Result(6523998L,ResultSeverity.Critical,"Unexpected error while updating the plan copy logs");
						}
					}

					if (res.IsSuccess)
					{
						Welririx.CDR.IPlanCopy common = ServerApplication.NewComponent<Welririx.CDR.IPlanCopy>();
						// This replaces the newly created component with CommonPlanCopy. The
						// shared record is deleted only after DeleteInternal succeeds.
						common = CommonPlanCopy;
						
						//Do Actual delete of Plan copy
						res = DeleteInternal();
						if (res.IsSuccess)
						{
							res = common.Delete();
						}
						else
						{
							// When DeleteInternal fails, this rollback runs and the later check
							// rolls back again.
							res += RollBackTransaction("D_1037_6523");
						}
					}
					if (res.IsSuccess)
						res = CommitTransaction("D_1037_6523");
					else
						res += RollBackTransaction("D_1037_6523");
				}
		
				catch(Exception ex)
				{
					res += RollBackTransaction("D_1037_6523");
					res += new Result(2033L,ResultSeverity.Critical,ex);
				}
			}
			return res;
		}

		#endregion
	}
	#endregion
}
