using System;
using Welririx.Core;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// <p>Represents the details of a completed review.</p>
	/// </summary>
	[ Serializable( ) ]
	public class PlanCopyReview : PlanCopyReviewBase, IPlanCopyReview
	{
		#region Constructors

		///<summary>
		/// Creates a new <see cref="PlanCopyReview"/> instance.
		///</summary>
		public PlanCopyReview() { }

		/// <summary>
		/// <para>Creates a new instance of this class when deserializing.</para>
		/// </summary>
		/// <param name="info">The SerializationInfo object created by the formatter containing the serialized data.</param>
		/// <param name="context">The StreamingContext containing the source and destination of the serialized stream.</param>
		public PlanCopyReview( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) { } 

		#endregion

		#region Methods
		/// <summary>
		/// <p>Assign a plancopy to a review. Release the plancopy to the Reviewer assigned. (Review assignment transaction).</p>
		/// </summary>
		/// <returns><para>A <c>Result</c> object indicating success or failure.</para></returns>
		public Result AssignReview()
		{
			Result result = Result.Success;
			// The plan copy's reviewer is set before the transaction; if the transaction fails to
			// begin, this change stays in memory and nothing is saved.
			PlanCopy.Reviewer = Review.AssignedTo;
			#region loading the reviewer for the plan copy and performing the queries to the database 
			result = BeginTransaction("A_1037_6539");
			if (result.IsSuccess)
			{
				// The review row is added before the plan copy is updated; if either step fails,
				// both are rolled back under the same transaction name.
				result += AddInternal();
				if (result.IsSuccess)
				{
					result += PlanCopy.Update();
					if (result.IsSuccess)
					{
						CommitTransaction("A_1037_6539");
					}
					else
					{
						RollBackTransaction("A_1037_6539");
					}
				}
				else
				{
					RollBackTransaction("A_1037_6539");
				}
			}
			#endregion
			return result;
		}

		/// <summary>
		/// <p>Reassign the review to the Reviewer assigned. (Review reassign transaction).</p>
		/// </summary>
		/// <returns><para>A <c>Result</c> object indicating success or failure.</para></returns>
		public Result ReassignReviewer()
		{
			Result result = Result.Success;

			#region loading the reviewer for the plan copy and performing the queries to the database 
			// The save runs through the overridden Update, which opens its own transaction and reloads
			// the plan copy; the reloaded copy then takes the reviewer and is saved.
			result = Update();
			if (result.IsSuccess)
			{
				PlanCopy.Reviewer = Review.AssignedTo;
				result = PlanCopy.Update();
			}
			#endregion
			return result;
		}

		/// <summary>
		/// <p>Reassign the Plan copy to a new reviewer  (Review reassign transaction).</p>
		/// </summary>
		/// <returns><para>A <c>Result</c> object indicating success or failure.</para></returns>
		public Result ReassignReviewPlanCopy(IPlanCopy oldPlanCopy, IPlanCopy newPlanCopy, IPlanCopyLocation movePlanCopyLocation)
		{
			Result result = Result.Success;
			result = BeginTransaction("ReassignReviewPlanCopy");
			if (result.IsSuccess)
			{
				if (oldPlanCopy != null && newPlanCopy != null)
				{
					// Only a copy still marked Assigned with a blank reviewer (empty or a single
					// space) can take over from a copy that has a reviewer; otherwise the swap
					// returns the warning result.
					if (newPlanCopy.CopyStatus.Equals(CopyStatus.Assigned)
						&& (newPlanCopy.Reviewer.EmployeeID.Length == 0 || newPlanCopy.Reviewer.EmployeeID == " ")
						&& oldPlanCopy.Reviewer.EmployeeID.Length > 0 && oldPlanCopy.Reviewer.EmployeeID != " ")
					{
						//Update new plancopy (location and reviewer)and save
						newPlanCopy.Reviewer.EmployeeID = oldPlanCopy.Reviewer.EmployeeID;
						// The new copy takes the old copy's reviewer and location, and the old
						// copy moves to movePlanCopyLocation with its reviewer cleared, so the two
						// copies trade places.
						newPlanCopy.CurrentLocation = oldPlanCopy.CurrentLocation;
						newPlanCopy.CurrentLocationDateTime = DateTime.Now;
						newPlanCopy.CopyStatusDateTime = DateTime.Now;

						//Update the old plancopy (location and reviewer)and save
						oldPlanCopy.CurrentLocation = movePlanCopyLocation;
						oldPlanCopy.CurrentLocationDateTime = DateTime.Now;
						oldPlanCopy.CopyStatusDateTime = DateTime.Now;
						oldPlanCopy.Reviewer.EmployeeID = "";

						if (result.IsSuccess)
						{
							// Both copies are saved through this one call, inside the transaction
							// opened above, so the commit or rollback at the end covers both.
							result += newPlanCopy.SwapReviewerPlanCopyCheckOut(oldPlanCopy);
						}

						if (result.IsSuccess)
						{
							// This review is pointed at the new copy only after the swap succeeds,
							// so a failed swap leaves the review on the old copy.
							PlanCopy = newPlanCopy;
							result += UpdateInternal();
						}
					}
					else
						result = new Result(6523997, ResultSeverity.Warning, "Plan copy is already assigned");
				}
				else
					result = new Result(6523997, ResultSeverity.Warning, "Invalid plan copy involved in resassign");

				// The warning results also fail IsSuccess here, so an invalid or already-assigned
				// swap rolls back the transaction opened above.
				if (result.IsSuccess)
				{
					CommitTransaction("ReassignReviewPlanCopy");
				}
				else
				{
					RollBackTransaction("ReassignReviewPlanCopy");
				}
			}
			return result;
		}
		#endregion

		/// <returns>A <c>Result</c> object indicating success or failure.</returns>
		/// <remarks>
		/// <para>This method enforces transactions.</para>
		/// </remarks>
		public override Result Add()
		{
			Result result = Result.Success;
			result = BeginTransaction("A_1037_6539");

			if (result.IsSuccess)
			{
				try
				{
					// The assigned employee is read before the loads below, which may replace it
					// with the stored value; it is then written back.
					string employeeID = Review.AssignedTo.EmployeeID;

					result = Review.LoadByKey();
					result += PlanCopy.LoadByKey();
					// A missing review or plan copy counts as a failure and rolls back, even when
					// the loads otherwise report success.
					if (result.IsSuccess && !result.IsNoDataFound)
					{
						// A blank or whitespace-only employee ID skips the review update, so an
						// empty assignment never clears the stored reviewer.
						if (!string.IsNullOrEmpty(employeeID.Trim()))
						{
							Review.AssignedTo.EmployeeID = employeeID;
							result = Review.Update();
						}

						if (result.IsSuccess)
						{
							result = base.AddInternal();

							if (result.IsSuccess)
							{
								result = CommitTransaction("A_1037_6539");
							}
							else
							{
								result += RollBackTransaction("A_1037_6539");
							}
						}
						else
						{
							result += RollBackTransaction("A_1037_6539");
						}
					}
					else
					{
						result += RollBackTransaction("A_1037_6539");
						if (result.IsNoDataFound)
						{
							result += new Result(6539998, ResultSeverity.Error, "Invalid review/plan copy key");
						}
					}
				}
				catch (Exception e)
				{
					// An exception at any step rolls back the transaction and is wrapped into the
					// returned Result, so this method returns a Result rather than letting the
					// exception escape.
					result += RollBackTransaction("A_1037_6539");
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <returns>A <c>Result</c> object indicating success or failure.</returns>
		/// <remarks>
		/// <para>This method enforces transactions.</para>
		/// </remarks>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1037_6539");

			if (result.IsSuccess)
			{
				try
				{
					// The same capture-then-reload order as in Add keeps the caller's assignment
					// from being lost when the review is reloaded.
					string employeeID = Review.AssignedTo.EmployeeID;

					result = Review.LoadByKey();
					result += PlanCopy.LoadByKey();
					if (result.IsSuccess && !result.IsNoDataFound)
					{
						if (!string.IsNullOrEmpty(employeeID.Trim()))
						{
							Review.AssignedTo.EmployeeID = employeeID;
							result = Review.Update();
						}

						if (result.IsSuccess)
						{
							result = UpdateInternal();

							if (result.IsSuccess)
							{
								result = CommitTransaction("U_1037_6539");
							}
							else
							{
								result += RollBackTransaction("U_1037_6539");
							}
						}
						else
						{
							result += RollBackTransaction("U_1037_6539");
						}
					}
					else
					{
						result += RollBackTransaction("U_1037_6539");
						if (result.IsNoDataFound)
						{
							result += new Result(6539997, ResultSeverity.Error, "Invalid review/plan copy key");
						}
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("U_1037_6539");
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <returns>A <c>Result</c> object indicating success or failure.</returns>
		/// <remarks>
		/// <para>This method enforces transactions.</para>
		/// </remarks>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1037_6539");

			if (result.IsSuccess)
			{
				try
				{
					result = base.DeleteInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1037_6539");
					}
					else
					{
						result += RollBackTransaction("D_1037_6539");
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction("D_1037_6539");
					result += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return result;
		}
	}
}
