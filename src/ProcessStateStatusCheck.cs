/*
 * Wraps each persistence operation for a process state status check in a named transaction, and
 * builds a display string from its child checks. Add and Update begin a transaction, run the base
 * insert or update, then commit on success or roll back on failure or exception. Delete does the
 * same, but for open-case checks it first deletes the child case checks and removes them from
 * their collection, so the parent row is removed only after its children. Every step folds its
 * outcome into one accumulated Result, which is returned to the caller.
 */
namespace Welririx.CDR.Building {
	#region class: ProcessStateStatusCheck

	/// <summary>
	/// User-modifiable component for ProcessStateStatusCheck.
	/// </summary>
	/// <remarks>
	/// <para>
	/// User code should be added to this class and
	/// NOT to <see cref="ProcessStateStatusCheckBase">ProcessStateStatusCheckBase</see>.
	/// </para>
	/// <para>
	/// This class is saved once and will not be overwritten, so this is the place to
	/// put your custom implementation.
	/// </para>
	/// </remarks>
	[System.Serializable()]
	public class ProcessStateStatusCheck : ProcessStateStatusCheckBase, IProcessStateStatusCheck {
		#region Constructors
		//******************************************
		public ProcessStateStatusCheck(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
		}
		//******************************************
		public ProcessStateStatusCheck() {
		}
		#endregion
		#region Public methods
	    //*************************************************
		/// <summary>
		/// initialize the component
		/// </summary>
		/// <returns>Welririx.Core.Result</returns>
		protected override Welririx.Core.Result InitComponent() {
			// Set before the base initialisation runs, so recursive collection processing is
			// already on while the component initialises.
			ProcessCollectionsRecursively = true;
			return base.InitComponent();
		}
		//*************************************************
		/// <summary>
		/// Delete a Process State Status check
		/// </summary>
		/// <returns>Welririx.Core.Result</returns>
		public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			// The transaction name must match the one later passed to commit or rollback, so both
			// act on this transaction.
			result = BeginTransaction("DeleteProcStateSC");
			try
			{
				//delete open cases if necessary...
				if (this.CheckType == BuildingProcessStateCheckType.OpenCase)
				{
					// The child checks are copied into a separate list first, so the loop never
					// removes items from the collection it is walking.
					System.Collections.ArrayList delArray = new System.Collections.ArrayList();

					if (ProcessStateCaseStatusChecks.Count > 0)
					{
						foreach (IProcessStateCaseStatusCheck obj in 
                            ProcessStateCaseStatusChecks)
						{
							delArray.Add(obj);
						}
						for(int i=0; i<delArray.Count;i++)
						{
							IProcessStateCaseStatusCheck componentDelete	= 
								(IProcessStateCaseStatusCheck)delArray[i];
							int iKey = componentDelete.ProcessStateCaseStatusCheckKey;
							// Results are combined with +, so an earlier failure stays recorded
							// even if a later call succeeds.
							result = result + componentDelete.Delete();
							// The child is removed from the in-memory collection only after its
							// own delete succeeds, which keeps the collection matching the stored
							// rows.
							if (result.IsSuccess)
							{
								result = result + 
									ProcessStateCaseStatusChecks.RemoveByKey(iKey);	
							}
							// The first failure adds error 3525997 and stops the loop, so later
							// children are left in place and the rollback below undoes any earlier
							// deletes.
							if (!result.IsSuccess)
							{
								//Just add diagnostic stating the
								//delete failed at this point in execution
								result = result +  new Welririx.Core.Result(
									3525997L, Welririx.Core.ResultSeverity.Error,
									"Deletion error of Open Cases");
								break;
							}
						}//end of for loop
					}//end of if collection count >0
				}
				// The parent row is deleted only if every child delete succeeded.
				if(result.IsSuccess)
				{
					result = base.DeleteInternal();
				}
				if(result.IsSuccess)
				{
					result = CommitTransaction("DeleteProcStateSC");
				}
				else
				{
					result = result + 
						RollBackTransaction("DeleteProcStateSC");
				}
			}
			catch (System.Exception exception)
			{
				// Any exception rolls back the transaction and adds critical result 2033 to what
				// has been gathered so far.
				result = result + RollBackTransaction("DeleteProcStateSC");
				result = result + new Welririx.Core.Result(
					2033L, Welririx.Core.ResultSeverity.Critical, exception);
			}
			return result;
		}
		
	    #endregion

		//************************************************
		/// <summary>
		/// Get Set the text for the Results Column
		/// </summary>
		public string CheckTypeResults
		{
			get
			{
				// The text is rebuilt from the child collections on each read.
				return GetCheckTypeResults();
			}
			// Assignments are discarded, so the property can be bound as read-write while staying
			// derived.
			set{}
		}
		//************************************************
		/// <summary>
		/// Gets the string type results
		/// </summary>
		/// <returns>string</returns>
		private string GetCheckTypeResults()
		{
			// With a key of 1 or less, or with a check type not handled below, the empty string is
			// returned.
			string resultstr = "";
			string strToken = " or ";
			int iCount = 0;
			if(ProcessStateStatusCheckKey > 1)
			{
				if(CheckType == BuildingProcessStateCheckType.ApplicationCondition ||
					CheckType == BuildingProcessStateCheckType.ApplicationProjectConditions )
				{

					foreach(IProcessStateConditionStatusCheck condObj in ProcessStateConditionStatusChecks)
					{
						// Entries are joined with " or ". For example, condition codes A/B and
						// C/blank give "( A - B ) or ( C)".
						if (iCount > 0)
						{
							resultstr = resultstr + strToken;
						}
						resultstr = resultstr + "(";
						// A code is skipped when it is empty or exactly one space, so a blank code
						// adds no text to the entry.
						if (condObj.ConditionType.Code.Length > 0
							&& condObj.ConditionType.Code.CompareTo(" ") != 0)
						{
							resultstr = resultstr + " " +
								condObj.ConditionType.Code.ToString();
						}
						if (condObj.ApprovalCode.Code.Length > 0
							&& condObj.ApprovalCode.Code.CompareTo(" ") != 0)
						{
							resultstr = resultstr + " - ";
							resultstr = resultstr + 
								condObj.ApprovalCode.Code.ToString() + " "; 
						}
						resultstr = resultstr + ")";
						iCount++;
					}
				}
				else if(CheckType == BuildingProcessStateCheckType.Fee)
				{
					foreach(IProcessStateFeeStatusCheck feeObj in ProcessStateFeeStatusChecks)
					{
						if (iCount > 0)
						{
							resultstr = resultstr + strToken;
						}
						resultstr = resultstr + "(";
						if (feeObj.FeeType.FeeDescription.Length > 0)
						{
							resultstr = resultstr + " " +
								feeObj.FeeType.FeeDescription.ToString();
						}
						// Fee entries use the fee description and the fee status text in place of
						// codes, and the description is not checked for a single space.
						if (feeObj.FeeStatus.ToString().Length > 0)
						{
							resultstr = resultstr + " - ";
							resultstr = resultstr + 
								feeObj.FeeStatus.ToString() + " "; 
						}
						resultstr = resultstr + ")";
						iCount++;
					}
				}
				else if(CheckType == BuildingProcessStateCheckType.Inspection)
				{
					// Inspection entries pair the inspection type code with the inspection result
					// code, following the same format as conditions.
					foreach(IProcessStateInspectionStatusCheck inspectionObj in ProcessStateInspStatusChecks)
					{
						if (iCount > 0)
						{
							resultstr = resultstr + strToken;
						}
						resultstr = resultstr + "(";
						if (inspectionObj.InspectionType.Code.Length > 0
							&& inspectionObj.InspectionType.Code.CompareTo(" ") != 0)
						{
							resultstr = resultstr + " " +
								inspectionObj.InspectionType.Code.ToString();
						}
						if (inspectionObj.InspectionResult.Code.Length > 0
							&& inspectionObj.InspectionResult.Code.CompareTo(" ") != 0)
						{
							resultstr = resultstr + " - ";
							resultstr = resultstr + 
								inspectionObj.InspectionResult.Code.ToString() + " "; 
						}
						resultstr = resultstr + ")";
						iCount++;
					}
				}
				else if(CheckType == BuildingProcessStateCheckType.Review)
				{
					// Review entries pair the review type code with the review result code.
					foreach(IProcessStateReviewStatusCheck reviewObj in ProcessStateReviewStatusChecks)
					{
						if (iCount > 0)
						{
							resultstr = resultstr + strToken;
						}
						resultstr = resultstr + "(";
						if (reviewObj.ReviewType.Code.Length > 0
							&& reviewObj.ReviewType.Code.CompareTo(" ") != 0)
						{
							resultstr = resultstr + " " +
								reviewObj.ReviewType.Code.ToString();
						}
						if (reviewObj.ReviewResult.Code.Length > 0
							&& reviewObj.ReviewResult.Code.CompareTo(" ") != 0)
						{
							resultstr = resultstr + " - ";
							resultstr = resultstr + 
								reviewObj.ReviewResult.Code.ToString() + " "; 
						}
						resultstr = resultstr + ")";
						iCount++;
					}
				}
			}
			return resultstr;
		}

		//**************************************************************
		/// <summary>
		/// This method is used to add a line item to the BLDGPROCSTATECHECK
		/// </summary>
		/// <returns>Welririx.Core.Result</returns>
		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			result = base.BeginTransaction("AddProcStateSC");
			// Unlike Delete, nothing runs if the transaction cannot be started, and that failure
			// result is returned as is.
			if (result.IsSuccess)
			{
				try   
				{
					// The base insert either succeeds and is committed, or its failure is kept and
					// the rollback result is added to it.
					result = base.AddInternal();
					if(result.IsSuccess)
					{
						result = CommitTransaction("AddProcStateSC");
					}
					else
					{
						result = result +  
							RollBackTransaction("AddProcStateSC");
					}
				}
				catch(System.Exception exception)
				{
					result = result + 
						RollBackTransaction("AddProcStateSC");
					// Critical result 2031 marks an exception thrown during an add.
					result = result + new Welririx.Core.Result(
						2031L, Welririx.Core.ResultSeverity.Critical, exception);
				}
			}
			return result;
		}
		//**************************************************************
		/// <summary>
		/// This method is used to update the line item on the BLDGPROCSTATECHECK
		/// </summary>
		/// <returns>Welririx.Core.Result</returns>
		public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			result = base.BeginTransaction("UpdateProcStateSC");
			// Update follows the same order as Add: begin, write, then commit or roll back.
			if (result.IsSuccess)
			{
				try   
				{
					result = base.UpdateInternal();
					if(result.IsSuccess)
					{
						result = CommitTransaction("UpdateProcStateSC");
					}
					else
					{
						result = result + 
							RollBackTransaction("UpdateProcStateSC");
					}
				}
				catch(System.Exception exception)
				{
					result = result + 
						RollBackTransaction("UpdateProcStateSC");
					// Critical result 2032 marks an exception thrown during an update, and it is
					// added after the rollback result.
					result = result + new Welririx.Core.Result(
						2032L, Welririx.Core.ResultSeverity.Critical, exception);
				}
			}
			return result;
		}


	}
	#endregion
}
