/*
 * Manages one building-application inspection through its life: scheduling, inspector assignment,
 * mobile hand-off, code violations, result recording, reinspections, fee checks and map labels.
 * Most public actions call LoadByKey, change a few fields, then save through Update or
 * UpdateInternal inside a named transaction whose begin, commit and rollback names must match.
 * Many then call BuildingApplication.ProcessNextState or UpdateLastActivityForApplication on the
 * parent application. Recording a result goes from the overloads of RecordInspectionResult to
 * AddReInspection on a new Inspection component and then to CloseAllOpenCodeViolations.
 * Configurable formulas run through ServerApplication.InvokeSpecificEvent, and only a Boolean
 * return changes a decision.
 */
using System;
using System.Runtime.Serialization;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Resources;
using Welririx.GISLib;
#region BuildingInspectionAssemblySectionStart
#endregion

namespace Welririx.CDR.Building
{
	/// <summary>The Inspection class.
	/// </summary>
	/// <CreatedBy>UnknownUser</CreatedBy>
	/// <CreationDate>11/27/2005 1:01:26 PM</CreationDate>
	/// <seealso cref="InspectionBase"></seealso>
	/// <seealso cref="IInspection"></seealso>
	[Serializable]
	public class Inspection : InspectionBase, IInspection, IGISComponent
	{

		#region BuildingInspectionAssemblySectionEnd
		#endregion

		/// <summary>
		/// Component name handed to ServerApplication.NewComponent in AddInspectionDetails to build
		/// one detail per qualifying detail type.
		/// </summary>
		private const string InspectionDetailMoniker = "Welririx.CDR.Building.InspectionDetail";
		/// <summary>
		/// Backing field for OverrideInspectionDetailFlag; within this class it is only read and
		/// written through that property.
		/// </summary>
		private bool m_OverrideInspectionDetailFlag;

		/// <summary>A conventional constructor used only during database
		///  <term>de-serialization</term>
		///. It should never be called directly by the
		///  application or the client. It is required due to the serialization
		///  support framework.
		/// </summary>
		/// <param name="info">
		/// Serialization information object. Maintains needed information
		///  about the Component Business Object required by the .NET framework
		///  during de-serialization.
		/// </param>
		/// <param name="context">
		/// Streaming context object. Maintains needed information about the
		///  source or destination objects required by the .NET framework
		///  during de-serialization.
		/// </param>
		public Inspection(SerializationInfo info, StreamingContext context) : base(info,context) {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Inspection"/> class.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:27:05 AM</CreationDate>
		public Inspection ()
		 : base()
		{
		}
		
		#region Interface Requirements

		#region Public Properties
		/// <summary>
		/// Gets or sets the override inspection detail flag.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:27:25 AM</CreationDate>
		public bool OverrideInspectionDetailFlag
		{ 
			get
			{ 
				return m_OverrideInspectionDetailFlag;
			}
			set
			{ 
				m_OverrideInspectionDetailFlag = value;
			}
		}
		#endregion
		#region Public Functions
		/// <summary>
		/// Checks for unique location and code.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:27:52 AM</CreationDate>
		public bool CheckForUniqueLocationAndCode(IInspectionCodeViolation oCodeVio)
		{
			// Starts true, so an empty InspectionCodeViolations collection reports the pair as
			// unique; the loop has no break and checks every entry.
			bool bIsUnique = true;
			foreach(IInspectionCodeViolation oInspCodeViol in InspectionCodeViolations)
			{
				// A clash needs the same Location and the same violation Code on a different key,
				// so a violation is never counted against its own stored copy. Example: stored
				// (Location "A", Code "101", key 5) against an incoming (A, 101, key 5) stays
				// unique, but an incoming (A, 101, key 9) makes the method return false.
				if(oInspCodeViol.Location == oCodeVio.Location && 
					oInspCodeViol.CodeViolation.Code == oCodeVio.CodeViolation.Code &&
					oInspCodeViol.InspectionCodeViolationKey != oCodeVio.InspectionCodeViolationKey)
				{
					bIsUnique = false;
				}

			}
			return bIsUnique;
		}

		
		/// <summary>
		/// Adds the inspection code violation.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:28:25 AM</CreationDate>
		public Result AddInspectionCodeViolation(IInspectionCodeViolation oCodeVio)
		{
			Result m_Result = Result.Success;
			// LoadByKey runs before the key is copied, so the violation is linked using the
			// InspectionKey of the record just loaded.
			LoadByKey();
			// The violation must point at this inspection before its own Add runs, or it would be
			// inserted with whatever key it already held.
			oCodeVio.Inspection.InspectionKey = InspectionKey;

			try
			{
				// The same name, "AddInspCV", is used for begin, commit and every rollback path of
				// this method.
				m_Result = BeginTransaction("AddInspCV");

				if (m_Result.IsSuccess)
				{
					m_Result = oCodeVio.Add();

					if (m_Result.IsSuccess)
					{
						m_Result += CommitTransaction("AddInspCV");
						// ProcessNextState runs after the commit, so a failure there is added to
						// the result but cannot undo the violation insert.
						m_Result += BuildingApplication.ProcessNextState();
					}
					else
					{
						m_Result += RollBackTransaction("AddInspCV");
					}
				}
				else
				{
					m_Result += RollBackTransaction("AddInspCV");
				}
			}
			catch(Exception ex)
			{
				// On an exception the result is replaced by the rollback result, so any partial
				// result from before the throw is dropped, and then the severe error is appended.
				m_Result = RollBackTransaction("AddInspCV");
				m_Result += new Result((long) 2944999, ResultSeverity.Severe, "An error occurred during Add Inspection Code Violations. " + ex.Message, ex);
			}
			return m_Result;
		}

		/// <summary>
		/// Updates the inspection code violation.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:28:59 AM</CreationDate>
		public Result UpdateInspectionCodeViolation(IInspectionCodeViolation oCodeVio)
		{
			Result m_Result = Result.Success;
			// Reloads the inspection first; unlike the add path, the violation's link to the
			// inspection is not changed here.
			LoadByKey();

			try
			{
				m_Result = BeginTransaction("UpdateInspCV");

				if (m_Result.IsSuccess)
				{
					m_Result = oCodeVio.Update();

					if (m_Result.IsSuccess)
					{
						m_Result += CommitTransaction("UpdateInspCV");
						// As with adding, the next workflow state is evaluated only after the
						// update has been committed.
						m_Result += BuildingApplication.ProcessNextState();
					}
					else
					{
						m_Result += RollBackTransaction("UpdateInspCV");
					}
				}
				else
				{
					m_Result += RollBackTransaction("UpdateInspCV");
				}
			}
			catch(Exception ex)
			{
				m_Result = RollBackTransaction("UpdateInspCV");
				m_Result += new Result((long) 2944998, ResultSeverity.Severe, "An error occurred during Update Inspection Code Violations. " + ex.Message, ex);
			}
			return m_Result;
		}

		/// <summary>
		/// Checks the schedule condition.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:29:35 AM</CreationDate>
		public Result CheckScheduleCondition()
		{
			// bResult only becomes false when the application component cannot be created or the
			// formula returns false.
			bool bResult = true;
			Result msgResult = Result.Success;

			// With no formula handler above 1 the check is skipped and Success is returned, so any
			// inspection type without a formula can always be scheduled.
			if(this.InspectionType.ScheduleConditionFormula.HandlerKey > 1)
			{
				// A separate application component is loaded by key, so the formula receives the
				// stored application rather than the in-memory BuildingApplication reference of
				// this inspection.
				IBuildingApplication oBuilding = (IBuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building." + "BuildingApplication", null, this.UserInfo);

				if (oBuilding != null)
				{	
					oBuilding.BuildingApplicationKey = this.BuildingApplication.BuildingApplicationKey;
					msgResult = oBuilding.LoadByKey();
				}
				else
				{
					bResult = false;
					// Raised when NewComponent returns null; the formula is then not invoked.
					msgResult =  new Result(2944004,ResultSeverity.SevereWarning,"Application is an invalid record");
				}
                
				if (bResult && msgResult.IsSuccess)
				{
					object objReturn;
					// The formula receives the loaded application first and this inspection
					// second, and hands back its decision through objReturn.
					msgResult = ServerApplication.InvokeSpecificEvent( this.InspectionType.ScheduleConditionFormula.HandlerKey, this.UserInfo, out objReturn, new object[]{oBuilding, this});
					// A null or non-Boolean return leaves msgResult as the event call's own
					// result, which counts as allowing the schedule.
					if (msgResult.IsSuccess && objReturn != null && objReturn.GetType() == typeof(Boolean))
					{
						bResult = (Boolean) objReturn;
						if(!bResult)
						{
							// Code 2944992 marks a refused schedule; AddReInspection and the
							// two-argument RecordInspectionResult both test for this exact code to
							// treat the refusal as non-fatal.
							msgResult = new Result((long) 2944992, ResultSeverity.SevereWarning, this.InspectionType.Code + " cannot be scheduled.");
						}
					}
				}
			}
			return msgResult;
		}


		/// <summary>
		/// Sets the call date.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:29:56 AM</CreationDate>
		public Result SetCallDate(DateTime dt)
		{
			Result m_Result = Result.Success;
			// new DateTime(1,1,1) equals DateTime.MinValue, which this method treats as "no date".
			DateTime defaultDtTm = new DateTime(1,1,1);			
			LoadByKey();
			// A real date sets the call time and records the current user's employee as TakenBy;
			// passing MinValue clears the call time and leaves TakenBy unchanged.
			if(dt.CompareTo(defaultDtTm) != 0)
			{
				this.CallDateTime = dt;
				this.TakenBy = this.UserInfo.Employee;
			}
			else
			{
				this.CallDateTime = defaultDtTm;
			}
			// Update is this class's override, so ValidateFlags runs and IsAssigned and
			// IsScheduled are recomputed before the save.
			m_Result = Update();
			return m_Result;
		}

		/// <summary>
		/// Schedules the inspection.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:30:15 AM</CreationDate>
		public Result ScheduleInspection(DateTime dt)
		{
			Result m_Result = Result.Success;
			DateTime defaultDtTm = new DateTime(1,1,1);
			LoadByKey();
			object retVal=null;
			// The agency "BeforeScheduleInspection" hook runs first; a failing hook skips the
			// field changes, the save, the after hook and the state change.
			m_Result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeScheduleInspection", this.UserInfo, ref retVal, this);
			if(m_Result.IsSuccess)
			{
				// Example: passing DateTime.MinValue unschedules: IsScheduled becomes false and
				// the date is cleared, while ScheduledBy keeps its previous value.
				if(dt.CompareTo(defaultDtTm) != 0)
				{
					this.ScheduledBy = UserInfo.Employee;
					this.ScheduledDateTime = dt;
					this.IsScheduled = true;
				}
				else
				{
					this.IsScheduled = false;
					this.ScheduledDateTime = defaultDtTm;
				}

				try
				{
					m_Result = BeginTransaction("ScheduleInspection");
        
					if (m_Result.IsSuccess)
					{
						// UpdateInternal is used instead of Update so this save and the
						// application's last-activity update share the "ScheduleInspection"
						// transaction; ValidateFlags is not run on this path.
						m_Result = UpdateInternal();
						if(m_Result.IsSuccess)
						{
							// If the application's last-activity update fails, the inspection
							// change is rolled back with it.
							m_Result = this.BuildingApplication.UpdateLastActivityForApplication();
							if(m_Result.IsSuccess)
								m_Result = CommitTransaction("ScheduleInspection");
							else
								m_Result += RollBackTransaction("ScheduleInspection");
						}
						else 
							m_Result += RollBackTransaction("ScheduleInspection");
					}
					else
					{
						m_Result += RollBackTransaction("ScheduleInspection");
					}
				}
				catch(Exception ex)
				{
					m_Result = RollBackTransaction("ScheduleInspection");
					m_Result += new Result((long) 2944998, ResultSeverity.Severe, "An error occurred during schedule inspection. " + ex.Message, ex);
				}
			}
			// The after hook runs only when scheduling succeeded, and ProcessNextState only when
			// the after hook also succeeded.
			if(m_Result.IsSuccess)
				m_Result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterScheduleInspection", this.UserInfo, ref retVal, this);
			if(m_Result.IsSuccess)
			{
				m_Result += this.BuildingApplication.ProcessNextState();
			}
			return m_Result;
		}


		/// <summary>
		/// Sets the time preference.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:30:39 AM</CreationDate>
		public Result SetTimePreference(ITimePreference TimePref)
		{
			Result m_Result = Result.Success;
			// LoadByKey runs before the new preference is assigned, so the save carries the loaded
			// record plus this one change.
			LoadByKey();
			this.TimePreference = TimePref;
			m_Result = Update();
			return m_Result;
		}

		/// <summary>
		/// Sets the comments.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:31:10 AM</CreationDate>
		public Result SetComments(string Comments)
		{
			Result m_Result = Result.Success;
			// Same load, set one field, Update pattern as SetTimePreference, with ValidateFlags
			// run inside Update.
			LoadByKey();
			this.Comments = Comments;
			m_Result = Update();
			return m_Result;
		}


		/// <summary>
		/// Assigns the inspector.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:30:29 AM</CreationDate>
		public Result AssignInspector(IEmployee IEmp)
		{
			Result m_Result = Result.Success;
			LoadByKey();
			object retVal=null;
			// A failing "BeforeAssignInspector" hook leaves the assignee unchanged and also skips
			// the "AfterAssignInspector" hook.
			m_Result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeAssignInspector", this.UserInfo, ref retVal, this);
			if(m_Result.IsSuccess)
			{
				this.AssignedTo = IEmp;

				// An empty ID or exactly one space counts as unassigned. Update then runs
				// ValidateFlags, which recomputes IsAssigned from the trimmed ID, so an ID of two
				// spaces ends up unassigned even though this test passes.
				if (this.AssignedTo.EmployeeID.Length > 0 && this.AssignedTo.EmployeeID.CompareTo(" ") != 0)
				{
					this.IsAssigned = true;
				}
				else
				{
					this.IsAssigned = false;
				}
				m_Result = Update();
			}
			if(m_Result.IsSuccess)
				m_Result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterAssignInspector", this.UserInfo, ref retVal, this);
			return m_Result;
		}


		/// <summary>
		/// Adds the re inspection.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:31:00 AM</CreationDate>
		public Result AddReInspection(IBuildingApplication oBldg, IInspection oSrcInsp)
		{
			// The two-argument form always asks for open code violations to be carried over to the
			// new inspection.
			return AddReInspection(oBldg, oSrcInsp, true);
		}

		/// <summary>
		/// Adds the re inspection.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:31:10 AM</CreationDate>
		public Result AddReInspection(IBuildingApplication oBldg, IInspection oSrcInsp, bool bTransferOpenCode)
		{
			Result m_Result = Result.Success;
			Result schResult = Result.Success;
			bool bUpdateRelvnt = false;

			// A null oBldg skips the load, so m_Result stays Success and processing continues.
			if (oBldg != null)
				m_Result = oBldg.LoadByKey();
			
			// A source with no result code, or one that is a single space, yields no reinspection
			// and the method returns Success.
			if(m_Result.IsSuccess && oSrcInsp.InspectionResult.Code.Length > 0 && oSrcInsp.InspectionResult.Code.CompareTo(" ") != 0)
			{
				// Only the source currently flagged as the relevant inspection can spawn a
				// follow-up; a reinspection is created when the result's action asks for one, or
				// when the result checks for partial inspections and the source was partial.
				if(oSrcInsp.IsRelevantInspection)
				{
					if(oSrcInsp.InspectionResult.ResultAction == BuildingInspectionResultAction.ReInspection
						||
						(oSrcInsp.InspectionResult.CheckForPartial && oSrcInsp.IsPartial))
					{
						IInspection oLastRelvInsp = (IInspection)ServerApplication.NewComponent("Welririx.CDR.Building.Inspection",null, this.UserInfo);
						// This new object takes its type, application and location from the
						// source, which is what lets GetRelevantInspection below find the earlier
						// inspection in the same series.
						this.InspectionType = oSrcInsp.InspectionType;
						this.BuildingApplication = oSrcInsp.BuildingApplication;
						this.Location = oSrcInsp.Location;
						// A call date already set on this new object (any year after 1) makes the
						// current user's employee TakenBy.
						if(this.CallDateTime.Year > 1)
						{
							this.TakenBy = this.UserInfo.Employee;
						}
						// A preset schedule date is checked against the type's schedule formula.
						// On refusal (2944992) the schedule is cleared and creation still goes
						// ahead; otherwise the inspection stays scheduled and the check's result
						// becomes m_Result.
						if(this.ScheduledDateTime > DateTime.MinValue)
						{
							schResult = this.CheckScheduleCondition();
							if(schResult.Code == 2944992)
							{
								this.ScheduledBy = null;
								this.IsScheduled = false;
								this.ScheduledDateTime = DateTime.MinValue;
							}
							else
							{
								this.ScheduledBy = this.UserInfo.Employee;
								this.IsScheduled = true;
								m_Result = schResult;
							}
						}
						else
						{
							this.IsScheduled = false;
						}
						this.IsComputerGenerated = false;
						this.IsGeneratedBasedOnResult = false;
						this.IsRelevantInspection = true;
						// Numbering starts at 1 and is replaced when an earlier relevant
						// inspection exists for the same location and type.
						this.InspectionTypeNumber = 1;
						this.IsGeneratedBasedOnResult = true;
						this.BuildingApplication.GetRelevantInspection(this.Location, InspectionType.InspectionTypeKey, out oLastRelvInsp);
						if(oLastRelvInsp != null && oLastRelvInsp.InspectionKey > 1)
						{
							// Example: if the last relevant inspection has number 2, this one gets
							// 3, and the old one loses its relevant flag; that change is saved at
							// 501 only after this inspection has been added.
							this.InspectionTypeNumber = (short)(oLastRelvInsp.InspectionTypeNumber + 1);
							oLastRelvInsp.IsRelevantInspection = false;
							bUpdateRelvnt = true;
						}
						
						if(oSrcInsp.GetOpenCodeViolationCount() > 0)
						{
							if(bTransferOpenCode)
							{
								
								IInspectionCodeViolation oSrcCodeVio;
								// Recursive processing is switched on so the violations copied
								// below are saved together with this inspection when it is added.
								this.ProcessCollectionsRecursively = true;
								foreach(IInspectionCodeViolation oCodeViol in oSrcInsp.InspectionCodeViolations)
								{
									// Only open violations are copied, meaning those with no
									// status or a status code of one space. The copies take over
									// code, date, location and comments but not the status, so
									// they stay open on the new inspection.
									if(oCodeViol.ViolationStatus == null || 
										oCodeViol.ViolationStatus.Code.CompareTo(" ") == 0)
									{
										oSrcCodeVio = (IInspectionCodeViolation)ServerApplication.NewComponent("Welririx.CDR.Building.InspectionCodeViolation",null, this.UserInfo);
										if(oSrcCodeVio != null)
										{
											oSrcCodeVio.CodeViolation = oCodeViol.CodeViolation;
											oSrcCodeVio.ViolationDateTime = oCodeViol.ViolationDateTime;
											oSrcCodeVio.Location = oCodeViol.Location;
											oSrcCodeVio.Comments = oCodeViol.Comments;
											InspectionCodeViolations.Add(oSrcCodeVio);
										}
									}
								}
							}
						}

                        // An assignee already present is kept; otherwise the application is asked
                        // for an inspector, and an empty or single-space ID leaves the inspection
                        // unassigned.
                        if (this.AssignedTo!=null && this.AssignedTo.EmployeeID.Length > 0 && this.AssignedTo.EmployeeID.CompareTo(" ") != 0)
                        {
                            IsAssigned = true;
                        }
                        else
                        {
                            IEmployee oOutInspAssignTo;
                            // This assignment overwrites the schedule-check result held in
                            // m_Result; that result is still added back at 519.
                            m_Result = this.BuildingApplication.GetAssignedInspector((IInspection)this, out oOutInspAssignTo);
                            if (m_Result.IsSuccess && oOutInspAssignTo != null &&
                                oOutInspAssignTo.EmployeeID.Length > 0 && oOutInspAssignTo.EmployeeID != " ")
                            {
                                AssignedTo = oOutInspAssignTo;
                                IsAssigned = true;
                            }
                            else
                            {
                                IsAssigned = false;
                            }
                        }

						// AddWithDtls calls Add, which opens its own transaction, runs
						// ValidateFlags, inserts the record and creates the detail rows.
						m_Result = AddWithDtls();

						if(m_Result.IsSuccess && m_Result.IsSuccess)
						{
							if(bUpdateRelvnt && oLastRelvInsp != null)
							{
								m_Result = oLastRelvInsp.Update();
							}
						}
						
						// The maximum-inspection fee check and the application save run only when
						// this inspection has no same-trip inspection, a SameTripInspection key of
						// 1 or less.
						if(m_Result.IsSuccess && this.SameTripInspection.InspectionKey <= 1)
						{
							m_Result = CheckAddMaxInspectionFee(oBldg);

							if(m_Result.IsSuccess)
							{
								oBldg.ProcessCollectionsRecursively = true;
								oBldg.Application.ProcessCollectionsRecursively = true;
								m_Result = oBldg.Update();
							}
						}
					}
				}
			}
			// schResult is added on every path, so a scheduling refusal (2944992) reaches the
			// caller even when the reinspection itself was created.
			m_Result += schResult;
			return m_Result;
		}

		#endregion
		#endregion
		#region Private Functions

        /// <summary>
        /// Checks the add max inspection fee.
        /// </summary>
        /// <CreationDate>Nov 3, 2006 7:57:33 PM</CreationDate>
        /// <returns>Welririx.Core.Result</returns>
		private Welririx.Core.Result CheckAddMaxInspectionFee(IBuildingApplication oBldg)
		{
			Welririx.Core.Result m_Result = Welririx.Core.Result.Success;
			bool bMaxReinspectionsMeetCondition = false;

			// The application and all its collections are loaded first so the formula evaluates
			// the full stored application.
			m_Result = oBldg.LoadByKey();

						if(m_Result.IsSuccess)
						{
							m_Result = oBldg.LoadAllApplicationCollections();
						}

						// With no maximum-inspection formula above 1 the method returns only the
						// load results and adds no fee.
						if(this.InspectionType.MaximumInspectionFormula.HandlerKey > 1)
						{
							if(m_Result.IsSuccess)
							{
								object oEventRet = null;
								// The formula receives only the application; a null or non-Boolean
								// return leaves the flag false, so no fee is added.
								m_Result = ServerApplication.InvokeSpecificEvent(InspectionType.MaximumInspectionFormula.HandlerKey, this.UserInfo, out oEventRet, oBldg);
								if(m_Result.IsSuccess && oEventRet != null && oEventRet.GetType() == typeof(Boolean))
									bMaxReinspectionsMeetCondition = (Boolean) oEventRet;
							}
							if(bMaxReinspectionsMeetCondition )
							{
								// The fee is added only when the formula returned true and the
								// type names a fee type key above 1; the caller saves the
								// application afterwards.
								if(this.InspectionType.MaximumInspectionFee.FeeTypeKey > 1)
									m_Result = oBldg.AddFee(this.InspectionType.MaximumInspectionFee.FeeTypeKey);
							}
						}
			return m_Result;
		}

		/// <summary>
		/// Checks the children in database.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:32:21 AM</CreationDate>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result resultload = Result.Success;
			// The base class check runs first; its result is kept and any type check failure below
			// is added to it.
			result = base.CheckChildrenInDatabase();
			IInspectionType oInspType = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.Building.InspectionType", null, this.UserInfo);

			// The type check runs only when the component could be created, the type code is not a
			// single space, and the application and its type are present with an application type
			// key other than 1; otherwise resultload stays Success.
			if (oInspType != null && this.InspectionType.Code.CompareTo(" ") != 0 && this.BuildingApplication != null && this.BuildingApplication.ApplicationType != null
                 && this.BuildingApplication.ApplicationType.ApplicationTypeKey != 1)
			{
				// oInspType is switched to this inspection's own type object, so the
				// ApplicationType set on the next line is set on that object before
				// CheckInDatabase runs.
				oInspType = this.InspectionType;
				oInspType.ApplicationType = this.BuildingApplication.ApplicationType;
				resultload = oInspType.CheckInDatabase();
            }
			// A failed type check adds its own result plus a warning that the inspection type does
			// not fit the application type.
			if(!resultload.IsSuccess)
			{
				result = result.Add(resultload);
				result = result.Add( new Result((long) 2944996, ResultSeverity.SevereWarning, "Inspection Type is not valid for the Application Type") );
			}
			else
				this.InspectionType = this.InspectionType;
            return result;
		}


		#endregion
		
		#region Inspection Data Validation

		/// <summary>
		/// Datas the validation.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>11/14/2005 6:06:37 AM</CreationDate>
		public Result DataValidation()
		{
			Result m_Result = Result.Success;
			
			// The order check runs only when both dates differ from NullDefault.DateTimeDefault,
			// so one missing date never fails validation.
			if(this.CompletedDateTime != NullDefault.DateTimeDefault && 
				this.StartDateTime != NullDefault.DateTimeDefault)
			{
				// A completion earlier than the start fails; equal times pass. Example: start
				// 10:00 and completion 9:30 on the same day gives the 2944995 warning.
				if(this.CompletedDateTime.CompareTo(this.StartDateTime) < 0)
				{
					m_Result = m_Result.Add(new Result((long) 2944995, ResultSeverity.SevereWarning, "Completed Date must be on or after Started Date"));
				}

			}	
			return m_Result;
		}
		#endregion

		#region Record Inspection Results
		/// <summary>
		/// Gets the open code violation count.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:33:19 AM</CreationDate>
		public uint GetOpenCodeViolationCount()
		{
			uint ret = 0;
			foreach(IInspectionCodeViolation oCodeViol in this.InspectionCodeViolations)
			{
				// A violation counts as open when it has no status object or its status code is
				// exactly one space; an empty status code is not counted.
				if(oCodeViol.ViolationStatus == null || 
					oCodeViol.ViolationStatus.Code.CompareTo(" ") == 0)
				{
					ret++;
				}
			}
			return ret;
		}

		/// <summary>
		/// Closes all open code violations.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:33:19 AM</CreationDate>
		public Result CloseAllOpenCodeViolations(string sStatus, DateTime dtStatusDtTm)
		{
			Result result = Result.Success;
            // CHECK TO SEE IF THERE ARE ANY CODE VIOLATIONS WHERE THE 
            // STATUS IS STILL BLANK, IF THAT IS THE CASE RESOLVE THOSE
            // CODE VIOLATIONS OTHERWISE IGNORE

			if(GetOpenCodeViolationCount() > 0)
			{
				foreach(IInspectionCodeViolation oCodeViol in this.InspectionCodeViolations)
				{
					if(oCodeViol.ViolationStatus == null || 
						oCodeViol.ViolationStatus.Code.CompareTo(" ") == 0)
					{
						// Each open violation gets the given status and date and is saved on its
						// own; the loop stops at the first failed save, leaving earlier saves in
						// place and returning that failure.
						oCodeViol.ViolationStatus.Code = sStatus;
						oCodeViol.StatusDateTime = dtStatusDtTm;
						result = oCodeViol.Update();
						if(result.HasFailed)
							break;
					}
				}
			}
			return result;
		}

		
		/// <summary>
		/// Records the inspection result.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:33:36 AM</CreationDate>
		public Result RecordInspectionResult(IInspection oInspection, IInspectionCodeViolation oCodeViolation, IInspection oReInspection, bool bAutoResolve, bool bReInspection)
		{
			Result m_Result = Result.Success;

			// Recursive processing lets the violations added below be saved along with this
			// inspection when it is later updated.
			this.ProcessCollectionsRecursively = true;

			foreach(IInspectionCodeViolation oCodeViol in oInspection.InspectionCodeViolations)
			{
				// Every incoming violation gets key 1 before it is added to this inspection's
				// collection.
				oCodeViol.InspectionCodeViolationKey = 1;
				this.InspectionCodeViolations.Add(oCodeViol);
			}
			// Fields are copied only when the incoming inspection carries a value: a non-empty
			// string, a date after DateTime.MinValue, or a positive number. Zero or empty input
			// keeps the current value.
			if(oInspection.InspectedBy.EmployeeID.Length > 0)
			{
				InspectedBy.EmployeeID = oInspection.InspectedBy.EmployeeID;
			}
			if (oInspection.StartDateTime > DateTime.MinValue)
			{
				StartDateTime = oInspection.StartDateTime;
			}
			if (oInspection.CompletedDateTime > DateTime.MinValue)
			{
				CompletedDateTime = oInspection.CompletedDateTime;
			}
			if(oInspection.InspectionResult.Code.Length > 0)
			{
				this.InspectionResult.Code = oInspection.InspectionResult.Code;
			}
			if(oInspection.ResultDateTime > DateTime.MinValue)
			{
				ResultDateTime = oInspection.ResultDateTime;
			}
			if(oInspection.InspectionHours > 0)
			{
				InspectionHours = oInspection.InspectionHours;
			}
			if(oInspection.OdometerStart > 0)
			{
				OdometerStart = oInspection.OdometerStart;
			}
			if(oInspection.OdometerStop > 0)
			{
				OdometerStop = oInspection.OdometerStop;
			}
			if(oInspection.SameTripInspection.InspectionKey > 1)
			{
				this.SameTripInspection.InspectionKey = oInspection.SameTripInspection.InspectionKey;
			}
			// IsPartial can only be switched on here; an incoming false never clears an existing
			// partial flag.
			if(oInspection.IsPartial)
			{
				this.IsPartial = true;
			}
			// Either flag routes to the two-argument overload with the given reinspection and
			// violation; otherwise the parameterless overload decides the follow-up from the
			// result type itself.
			if (bAutoResolve || bReInspection )
			{
				m_Result = RecordInspectionResult(oReInspection, oCodeViolation);
			}
			else
			{
				m_Result = this.RecordInspectionResult();
			}
			return m_Result;
		}

		/// <summary>
		/// Records the inspection result.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:34:06 AM</CreationDate>
		public Result RecordInspectionResult()
		{
			Result result = Result.Success;
			IInspectionCodeViolation outcv = null;

			// The result type is reloaded so ResultAction and AutoComplianceCodeViolationStatus
			// come from the stored result code.
			result = this.InspectionResult.LoadByKey();
            // CONTINUE ONLY IF RESULT CODE LOADED OR THERE WAS 
            // DATA FOUND ONLY TOO
            if (result.IsSuccess && !result.IsNoDataFound)
            {

                // "AutoRecordResult" wraps the branches below, which may begin their own
                // "RecordInspectionResult" or update transactions inside it.
                result = BeginTransaction("AutoRecordResult");

                if (result.IsSuccess)
                {
                    try
                    {
                        // The reinspection path is taken for a reinspection action, or for any
                        // result that checks for partial inspections when this one is partial.
                        if (this.InspectionResult.ResultAction == BuildingInspectionResultAction.ReInspection ||
                            (this.InspectionResult.CheckForPartial && this.IsPartial))
                        {
                            outcv = null;
                            // Inside this branch the resolve action can only be reached through
                            // the partial case of the test above; only then is a violation
                            // template carrying the automatic compliance status created.
                            if (this.InspectionResult.ResultAction == BuildingInspectionResultAction.ResolveCodeViolations)
                            {
                                outcv = (IInspectionCodeViolation)ServerApplication.NewComponent("Welririx.CDR.Building.InspectionCodeViolation", null, this.UserInfo);
                            }

                            if (outcv != null)
                            {
                                outcv.ViolationStatus.Code = this.InspectionResult.AutoComplianceCodeViolationStatus.Code;
                                outcv.StatusDateTime = this.CompletedDateTime;
                            }

                            // A fresh Inspection component becomes the reinspection that the
                            // two-argument overload passes to AddReInspection.
                            IInspection oReInspection = (IInspection)ServerApplication.NewComponent("Welririx.CDR.Building.Inspection", null, this.UserInfo);
                            if (oReInspection != null)
                            {
                                result = RecordInspectionResult(oReInspection, outcv);
                            }
                        }
                        else if (this.InspectionResult.ResultAction == BuildingInspectionResultAction.ResolveCodeViolations)
                        {
                            // Resolve-only path: a template violation carries the automatic
                            // compliance status and the completion date, and no reinspection
                            // object is passed.
                            IInspectionCodeViolation oCodeViol = (IInspectionCodeViolation)ServerApplication.NewComponent("Welririx.CDR.Building.InspectionCodeViolation", null, this.UserInfo);

                            if (oCodeViol != null)
                            {
                                oCodeViol.ViolationStatus.Code=this.InspectionResult.AutoComplianceCodeViolationStatus.Code;
                                oCodeViol.StatusDateTime = this.CompletedDateTime;
                                result = RecordInspectionResult(null, oCodeViol);
                            }
                        }

                        else
                        {
                            // Every other action saves, closes open violations with the automatic
                            // compliance status, then adds at-cost fees, moves the application
                            // state and stamps its last activity, each step only after the one
                            // before succeeded.
                            result = Update();
                            result += CloseAllOpenCodeViolations(this.InspectionResult.AutoComplianceCodeViolationStatus.Code, this.CompletedDateTime);
                            if (result.IsSuccess)
                            {
                                result += CheckAddAtCostFees();
                                if (result.IsSuccess)
                                    result += BuildingApplication.ProcessNextState();
                                if (result.IsSuccess)
                                    result = this.BuildingApplication.UpdateLastActivityForApplication();
                            }
                        }

                        // The rollback result is not kept; a failed commit is added to the
                        // result, so the caller sees it.
                        if (result.IsSuccess)
                            result += CommitTransaction("AutoRecordResult");
                        else
                            RollBackTransaction("AutoRecordResult");
                    }
                    catch (Exception ex)
                    {
                        RollBackTransaction("AutoRecordResult");
                        // An exception discards all accumulated results and returns only code
                        // 2944998 with the exception message.
                        result = new Result((long)2944998, ex.Message);
                    }
                }
            }
			return result;
		}

		/// <summary>
		/// Records the inspection result.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:34:42 AM</CreationDate>
		public Result RecordInspectionResult(string sResult)
		{
			Result result = Result.Success;
			bool bComplianceRequired = false;
			// The gating checks apply only when a result code is set and is not a single space;
			// otherwise the record is saved without them.
			if (this.InspectionResult.Code.Length > 0 && this.InspectionResult.Code.CompareTo(" ") != 0)
			{
				// A reinspection result blocks recording with 2944994 unless the caller passes
				// that same code back. Example: result code "RI" with sResult "RI" proceeds, while
				// null or any other value returns the warning and saves nothing.
				if (this.InspectionResult.ResultAction == BuildingInspectionResultAction.ReInspection)
				{
					bool bReInspect = true;
					if (sResult != null && sResult == this.InspectionResult.Code)
					{
						bReInspect = false;
					}
					if(bReInspect)
					{
						result = new Result((long) 2944994, ResultSeverity.SevereWarning, "Reinspection is required");
						return result;
					}
				}
				else if (
					this.InspectionResult.ResultAction == BuildingInspectionResultAction.ResolveCodeViolations
					&& GetOpenCodeViolationCount() > 0
					)
				{
					if(this.InspectionResult.AutoComplianceCodeViolationStatus.Code.Length == 0 ||
						this.InspectionResult.AutoComplianceCodeViolationStatus.Code.CompareTo(" ") == 0)
					{
						result = new Result((long) 2944993, ResultSeverity.SevereWarning, "Compliance is required");
						return result;
					}
					else
					{
						bComplianceRequired = true;
					}
				}
			}
			if(result.IsSuccess)
			{
				result = this.BeginTransaction("RecordInspectionResult");
        
				if (result.IsSuccess)
				{
					try
					{
						// UpdateInternal keeps the save and the closing of violations inside this
						// method's single transaction.
						result = this.UpdateInternal();
						if(result.IsSuccess)
						{
							if(bComplianceRequired)
							{
								result+=this.CloseAllOpenCodeViolations(this.InspectionResult.AutoComplianceCodeViolationStatus.Code, this.CompletedDateTime);
							}
						}
						if (result.IsSuccess)
						{
							// The commit happens before fees and the state change, so those two
							// steps are not covered by this transaction.
							result = this.CommitTransaction("RecordInspectionResult");
							if(result.IsSuccess)
								result+=this.CheckAddAtCostFees();
							if(result.IsSuccess)
								result += this.BuildingApplication.ProcessNextState();
						}
						else
						{
							result+=this.RollBackTransaction("RecordInspectionResult");
						}
					}
					catch(Exception ex)
					{
						result = this.RollBackTransaction("RecordInspectionResult");
						result += new Result((long) 2944998, ResultSeverity.Error, "An error occurred during inspection record. " + ex.Message, ex);
					}
				}
        
			}
			return result;
		}


		/// <summary>
		/// Records the inspection result.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:35:29 AM</CreationDate>
		public Result RecordInspectionResult(IInspection oReInspection, IInspectionCodeViolation oCodeViol)
		{
			Result result = Result.Success;
			Result reInspectionResult = Result.Success;

			// Continues only when the result type loaded and was found; otherwise only the load
			// result and a Success reInspectionResult are returned.
			result = this.InspectionResult.LoadByKey();
            if (result.IsSuccess && !result.IsNoDataFound )
			{
				result = this.BeginTransaction("RecordInspectionResult");
        
				if (result.IsSuccess)
				{
					try
					{
						// ResultBy becomes the current user's employee when either a result date
						// or a non-blank result code is present.
						if(this.ResultDateTime != NullDefault.DateTimeDefault || this.InspectionResult.Code.Trim().Length > 0)
						{
							this.ResultBy = this.UserInfo.Employee;
						}

						if (result.IsSuccess)
						{
							result = Update();
						}

						if (result.IsSuccess)
						{
							if (this.InspectionResult.ResultAction == BuildingInspectionResultAction.ReInspection || 
								(this.InspectionResult.CheckForPartial && this.IsPartial) )
							{
								// The status used to close this inspection's open violations is
								// chosen in order: the passed violation's status for the resolve
								// action, then the result's automatic compliance status, then the
								// literal "Transfer".
								string sTransferStatus = "";
								bool bAutoResolve = false;
								DateTime dtAction = this.CompletedDateTime;

								if (this.InspectionResult.ResultAction == BuildingInspectionResultAction.ResolveCodeViolations)
								{
									// This line assumes oCodeViol is non-null; it is reached only
									// through the partial case, since the enclosing test also
									// admits partial results.
									sTransferStatus = oCodeViol.ViolationStatus.Code;
									dtAction = oCodeViol.StatusDateTime;
								}
								//With the introduction of auto transfer and resolve the
								//Status given preference over Transfer
								if (!String.IsNullOrEmpty(this.InspectionResult.AutoComplianceCodeViolationStatus.Code.Trim()))
								{
									sTransferStatus = this.InspectionResult.AutoComplianceCodeViolationStatus.Code;
									dtAction = ResultDateTime;
								}
								// When no status was found, violations are closed as "Transfer",
								// and bAutoResolve tells AddReInspection to copy the open
								// violations first; when a real status exists they are closed
								// without being copied.
								if (String.IsNullOrEmpty(sTransferStatus.Trim()))
								{
									sTransferStatus = "Transfer";
									bAutoResolve = true;
								}

								if (oReInspection != null)
								{
									reInspectionResult = oReInspection.AddReInspection(this.BuildingApplication, this, bAutoResolve);
									// A scheduling refusal (2944992) does not fail the recording;
									// any other reinspection result replaces result.
									if (reInspectionResult.Code != 2944992)
									{
										result = reInspectionResult;
									}
								}
								if (result.IsSuccess)
								{
									// Closing runs after AddReInspection, so the copy step still
									// sees these violations as open.
									result += this.CloseAllOpenCodeViolations(sTransferStatus, dtAction);
								}
							}
							else if (this.InspectionResult.ResultAction == BuildingInspectionResultAction.ResolveCodeViolations
								&& oCodeViol != null && GetOpenCodeViolationCount() > 0)
							{
								result = this.CloseAllOpenCodeViolations(oCodeViol.ViolationStatus.Code, oCodeViol.StatusDateTime);
							}
						}

						if (result.IsSuccess)
						{
							result += CheckAddAtCostFees();
							if (result.IsSuccess)
								result += BuildingApplication.ProcessNextState();
						}
						// The application's last activity is stamped with server time only when
						// its key is above 1, after reloading it so the update starts from stored
						// values.
						if (result.IsSuccess
							&& this.BuildingApplication.BuildingApplicationKey > 1)
						{
							result = this.BuildingApplication.LoadByKey();
							if(result.IsSuccess)
							{
								this.BuildingApplication.LastActivityDateTime = ServerApplication.GetDateNow();
								result += this.BuildingApplication.Update();
							}
						}
                        
						if (result.IsSuccess)
						{
							result = this.CommitTransaction("RecordInspectionResult");
						}
						else
						{
							result+=this.RollBackTransaction("RecordInspectionResult");
						}
					}
					catch(Exception ex)
					{
						result = this.RollBackTransaction("RecordInspectionResult");
						result += new Result((long) 2944998, ResultSeverity.Severe, "An error occurred during inspection record. " + ex.Message, ex);
					}
				}
			}
			
			// The reinspection result is added on every path, so a scheduling refusal still
			// reaches the caller.
			result += reInspectionResult;
			return result;
		}

		#endregion
		#region Add/Update/Delete
		/// <summary>
		/// Adds this instance.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:36:07 AM</CreationDate>
		public override Result Add()
		{
			Result result = Result.Success;
     
			if(result.IsSuccess)
			{
				// result is always Success at this point, so the transaction always begins.
				result = this.BeginTransaction("A_1037_2944");
        
				if (result.IsSuccess)
				{
					try
					{
						// ValidateFlags recomputes IsAssigned and IsScheduled from the assignee ID
						// and schedule date before the insert.
						ValidateFlags();
						result = AddInternal();
						if (result.IsSuccess)
						{
							// Details are created in the same transaction, so a failed detail
							// rolls back the inspection insert too.
							result += this.AddInspectionDetails();
						}
						if (result.IsSuccess)
						{
							result = this.CommitTransaction("A_1037_2944");
						}
						else
						{
							result+=this.RollBackTransaction("A_1037_2944");
						}
					}
					catch(Exception ex)
					{
						result += this.RollBackTransaction("A_1037_2944");
						result += new Result((long) 2031,ResultSeverity.Error,ex);
					}
				}
			}
        
			return result;
		}


		/// <summary>
		/// Adds the with DTLS.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:36:22 AM</CreationDate>
		public Result AddWithDtls()
		{
			Result result = Result.Success;

			// Only Add is called here; detail rows come from Add itself through
			// AddInspectionDetails.
			result = Add();

			return result;
		}
		/// <summary>
		/// Adds the inspection details.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:36:30 AM</CreationDate>
		public Result AddInspectionDetails()
		{
			Result result = Result.Success;
			bool bAddDetail;
			object oAddCond;
			IInspectionDetail oInspDtl;
			
			// One detail per detail type of the inspection type, subject to the date window and
			// the optional add formula.
			foreach (IInspectionDetailType iInspTypeDtl in this.InspectionType.InspectionDetailTypes)
			{
				bAddDetail = true;
				// A type is active when its effective date is unset or strictly earlier than now
				// and its expiry is unset or strictly later. Example: an expiry equal to the
				// current server time excludes the type.
				if(
					(iInspTypeDtl.EffectiveDate == DateTime.MinValue || iInspTypeDtl.EffectiveDate < ServerApplication.GetDateNow() ) &&
					(iInspTypeDtl.ExpireDate == DateTime.MinValue || iInspTypeDtl.ExpireDate > ServerApplication.GetDateNow() )
					)
				{
					if (iInspTypeDtl.AddOnConditionFormula.HandlerKey > 1)
					{
						// The formula receives the building application; a null or non-Boolean
						// return leaves bAddDetail true.
						result = ServerApplication.InvokeSpecificEvent(iInspTypeDtl.AddOnConditionFormula.HandlerKey, this.UserInfo, out oAddCond, BuildingApplication);
						if(result.IsSuccess && oAddCond != null && oAddCond.GetType()==typeof(Boolean))
						{
							bAddDetail = (Boolean) oAddCond;
						}
					}
				}
				else
				{
					bAddDetail = false;
				}
				
				if (bAddDetail)
				{
					oInspDtl = (IInspectionDetail) ServerApplication.NewComponent(InspectionDetailMoniker, null, this.UserInfo);
					if (oInspDtl != null)
					{
						oInspDtl.Inspection = this;
						oInspDtl.InspectionDetailType = iInspTypeDtl;

						// result holds the formula call's outcome here, so a failed formula call
						// skips this detail and the check at 1127 ends the loop.
						if (result.IsSuccess)
						{
							if (bAddDetail)
							{
								result += oInspDtl.Add();
								// The detail is inserted and also added to the in-memory
								// InspectionDetails collection.
								result += InspectionDetails.Add(oInspDtl);
							}
						}
						if (result.HasFailed)
							break;
					}
				}
			}

			return result;
		}


		/// <summary>
		/// Adds the inspection details with override.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:36:48 AM</CreationDate>
		public Result AddInspectionDetailsWithOverride()
		{
			Result result = Result.Success;

			// Calls AddInspectionDetails with no further steps.
			result = this.AddInspectionDetails();

			return result;
		}

		/// <summary>
		/// Sets the inspection mobile.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:47:11 AM</CreationDate>
		public Result SetInspectionMobile(IEmployee oMobileEmployee )
		{
			Result m_Result = Result.Success;
			// After the load, the mobile employee, the flag and the server's current time are set,
			// then saved together.
			LoadByKey();
			this.MobileEmployee = oMobileEmployee;
			this.IsMobile = true;
			DateTime dtNow = ServerApplication.GetDateNow();
			MobileDateTime = dtNow;

    			try
			{
				m_Result += this.BeginTransaction("SetInspectionMobile");

				if (m_Result.IsSuccess)
				{
					// UpdateInternal and the application's last-activity update share one
					// transaction, so either both persist or both roll back.
					m_Result += this.UpdateInternal();
					if(m_Result.IsSuccess)
					{
						m_Result += this.BuildingApplication.UpdateLastActivityForApplication();
						if(m_Result.IsSuccess)
						{
							m_Result += this.CommitTransaction("SetInspectionMobile");
						}
						else 
							m_Result += this.RollBackTransaction("SetInspectionMobile");
					}
					else
						m_Result += this.RollBackTransaction("SetInspectionMobile");
				}
				else
				{
					m_Result += this.RollBackTransaction("SetInspectionMobile");
				}
			}
			catch(Exception ex)
			{
				m_Result = RollBackTransaction("SetInspectionMobile");
				m_Result += new Result((long) 2944998, ResultSeverity.Severe, "An error occurred during set inspection mobile. " + ex.Message, ex);
			}
			return m_Result;
		}

		/// <summary>
		/// Sets the inspection not mobile.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:47:11 AM</CreationDate>
		public Result SetInspectionNotMobile()
		{
			Result m_Result = Result.Success;
			DateTime dtDefault = new DateTime(1,1,1);
			LoadByKey();
			// The mobile employee is reset by setting its ID to a single space and reloading it by
			// ID, rather than by replacing the object.
			this.MobileEmployee.EmployeeID = " ";
			this.MobileEmployee.LoadByID();
			this.IsMobile = false;
			// MobileDateTime goes back to DateTime.MinValue, matching the "no date" value used
			// elsewhere in this class.
			MobileDateTime = dtDefault;

    			try
			{
				m_Result += this.BeginTransaction("SetInspectionNotMobile");

				if (m_Result.IsSuccess)
				{
					m_Result += this.UpdateInternal();
					if(m_Result.IsSuccess)
					{
						m_Result += this.BuildingApplication.UpdateLastActivityForApplication();
						if(m_Result.IsSuccess)
						{
							m_Result += this.CommitTransaction("SetInspectionNotMobile");
						}
						else m_Result += this.RollBackTransaction("SetInspectionNotMobile");
					}
					else
						m_Result += this.RollBackTransaction("SetInspectionNotMobile");
				}
				else
				{
					m_Result += this.RollBackTransaction("SetInspectionNotMobile");
				}
			}
			catch(Exception ex)
			{
				m_Result += this.RollBackTransaction("SetInspectionNotMobile");
				m_Result += new Result((long) 2944998, ResultSeverity.Severe, "An error occurred during set inspection not mobile. " + ex.Message, ex);
			}
			return m_Result;
		}


		/// <summary>
		/// Deletes this instance.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:36:57 AM</CreationDate>
		public override Result Delete()
		{
			Result result = Result.Success;
      
			result = this.BeginTransaction("D_1037_2944");
			if (result.IsSuccess)
			{
				try
				{
					// Attachments belonging to this inspection key are loaded and deleted before
					// the inspection row, within the same transaction.
					IInspectionAttachmentCollection oInspAttachs = (IInspectionAttachmentCollection) ServerApplication.NewComponent("Welririx.CDR.Building.InspectionAttachmentCollection", null, this.UserInfo);
					if (oInspAttachs != null)
					{
						oInspAttachs.Inspection = this.InspectionKey;
						oInspAttachs.Load();

						foreach(IInspectionAttachment oInspAttach in oInspAttachs)
						{
							// The first failed attachment delete stops the loop and the inspection
							// row is not deleted.
							if (oInspAttach.Delete().HasFailed)
							{
								result = result.Add((long) 3556999, ResultSeverity.SevereWarning, "An error occurred during ATTCHMTBLDGINSP delete");
								break;
							}
						}
					}
					else
					{
						// If the attachment collection cannot be created, the delete fails without
						// removing anything.
						result = result.Add((long) 3556999, ResultSeverity.SevereWarning, "An error occurred during ATTCHMTBLDGINSP delete");
					}
          
					if (result.IsSuccess)
					{
						result = DeleteInternal();
					}

					if (result.IsSuccess)
					{
						result = this.CommitTransaction("D_1037_2944");
					}
					else
					{
						result+=this.RollBackTransaction("D_1037_2944");
					}
				}
				catch(Exception ex)
				{
					result+=this.RollBackTransaction("D_1037_2944");
					result+=new Result((long) 2033,ResultSeverity.Error,ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Validates the flags.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:37:57 AM</CreationDate>
		private void ValidateFlags()
		{
			// Assigned means the trimmed employee ID is non-empty. Example: "  " is unassigned and
			// "E12" is assigned.
			this.IsAssigned = this.AssignedTo.EmployeeID.Trim().Length > 0 ;
			// Scheduled means the schedule date differs from NullDefault.DateTimeDefault; this
			// overrides any IsScheduled value set earlier by a caller.
			this.IsScheduled = NullDefault.DateTimeDefault.CompareTo(this.ScheduledDateTime) !=0 ;
		}

		/// <summary>
		/// Checks the add at cost fees.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:37:20 AM</CreationDate>
		public Result CheckAddAtCostFees()
		{
			Result result = Result.Success;
			// With no application reference the method returns Success; otherwise the application
			// is reloaded and its inspection at-cost fees are updated.
			if (this.BuildingApplication != null)
			{
				result = this.BuildingApplication.LoadByKey();
				if(result.IsSuccess)
				{
					result = this.BuildingApplication.UpdateAllAtCostFees(FeeTypeUsedFor.Inspection);
				}
			}
			return result;
		}

		#endregion
		
		#region Interface Properties

		/// <summary>
		/// Gets the GP s_ X_ coordinate.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>7/18/2006 3:17:28 PM</CreationDate>
		public double GPSXCoordinate
		{
			get
			{
				// The inspection has no coordinates of its own; all three coordinates come from
				// the parent application's address.
				return BuildingApplication.Address.GPSXCoordinate;
			}
		}

		/// <summary>
		/// Gets the GP s_ Y_ coordinate.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>7/18/2006 3:17:28 PM</CreationDate>
		public double GPSYCoordinate
		{
			get
			{
				return BuildingApplication.Address.GPSYCoordinate;
			}
		}

		/// <summary>
		/// Gets the GP s_ Z_ coordinate.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>7/18/2006 3:17:28 PM</CreationDate>
		public double GPSZCoordinate
		{
			get
			{
				return BuildingApplication.Address.GPSZCoordinate;
			}
		}

		/// <summary>
		/// Gets from distance.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>7/18/2006 3:17:29 PM</CreationDate>
		public double GPSFromDistance
		{
			get
			{
				// Fixed value that does not depend on the inspection's data.
				return Double.MaxValue / 2;
			}
		}

		/// <summary>
		/// Gets to distance.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>7/18/2006 3:17:29 PM</CreationDate>
		public double GPSToDistance
		{
			get
			{
				// Fixed value, the same as the one GPSOffset returns.
				return Double.MinValue / 2;
			}
		}

		/// <summary>
		/// Gets the GPS offset.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:37:41 AM</CreationDate>
		public double GPSOffset
		{
			get
			{
				return Double.MinValue / 2;
			}
		}

		/// <summary>
		/// GISs to string.
		/// </summary>
		/// <param name="FormatID">The format ID.</param>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>7/18/2006 4:33:57 PM</CreationDate>
		/// <returns>System.String</returns>
		public string GISToString(string FormatID)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// Any format not listed, including null, returns an empty string; the icon and subtype
			// formats also return empty.
			switch ( FormatID )
			{
				case "GISIcon":
                    sb.AppendFormat( "" );
                    break;

				case "GISLabelOneLine":
				case "GISLabelTwoLine":
                    // The one-line and two-line labels share this text: the inspection key, plus
                    // the inspection type after a dash when the type has a code.
                    sb.AppendFormat( "Bldg. App. Inspection # {0}", this.InspectionKey.ToString() );
					if(InspectionType.Code.Length>0)
					{
						sb.AppendFormat(" - {0}", this.InspectionType);
					}
                    break;

				case "SubType":
				case "SubTypeDesc":
                    sb.AppendFormat("" );
                    break;

				case "GISSearchStreet":
				case "PostalCodeNoTrail":
					// These two formats throw NotSupportedException instead of returning text.
					throw new NotSupportedException();
			}
			return sb.ToString();
		}
	
		/// <summary>
		/// Gets the locate property.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:37:53 AM</CreationDate>
		public string LocateProperty
		{
			get
			{
				// Names the property the map locates this inspection by, matching the coordinates
				// taken from BuildingApplication.
				return "BuildingApplication";
			}

		}
	
		/// <summary>
		/// Gets the locating properties.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:37:49 AM</CreationDate>
		public string[] LocatingProperties
		{
			get
			{
				// A new one-element array is created on each read.
				return new string[] {"BuildingApplication"};
			}

		}
		#region Code Added Manually
		#endregion
		#endregion	
	
		#region BuildingInspectionMEUW
		/// <summary>
		/// Updates this instance.
		/// </summary>
		/// <CreatedBy>UnknownUser</CreatedBy>
		/// <CreationDate>9/22/2005 11:36:17 AM</CreationDate>
		public override Result Update()
		{
		Result result = Result.Success;
    
		if(result.IsSuccess)
		{
			// result is always Success here, so the check above never skips the transaction.
			result = BeginTransaction (  "U_1037_2944"  );
        
			if (result.IsSuccess)
			{
				try
				{
					// ValidateFlags runs before every save through Update, so IsAssigned and
					// IsScheduled set by callers are replaced by values derived from the assignee
					// ID and schedule date.
					ValidateFlags();
					result = this.UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction (  "U_1037_2944"  );
					}
					else
					{
						result+= this.RollBackTransaction(  "U_1037_2944" );
					}
				}
				catch(Exception ex)
				{
					result+= this.RollBackTransaction(  "U_1037_2944" );
					// On an exception, the rollback result and error 2032 are both added to the
					// result.
					result+= new Result (  (long) 2032,ResultSeverity.Error,ex  );
				}				
			}
		}
        
		return result;
		}
		#endregion

	}
}
