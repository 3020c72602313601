namespace Welririx.CDR.Building
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;

	/// <summary>
	/// Code snippet that may be added to a derived class of PlanningConditionLog
	/// for local building overrides of business logic.
	/// </summary>
	[Serializable()]
	public class PlanningConditionLog : PlanningConditionLogBase, IPlanningConditionLog
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public PlanningConditionLog(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public PlanningConditionLog() : base()
		{
		}
				
		/// <summary>
		/// Inserts a new record into the database.  If you are adding multiple records
		/// at the same time, use BeginTransaction() and CommitTransaction() to improve performance.
		/// Returns failure Result if the object already exists in the database. 
		/// Returns failure Result if validation fails.  You can suppress validation using DisableValidations().
		/// </summary>
		/// <returns>
		/// The Result of the operation.
		/// </returns>
		public override Result Add()
		{
			// Add, Update and Delete share one shape: open a named transaction, run the base
			// Internal step, then commit on success or roll back on failure, so the database is
			// never left half-written.
			Result oResult = Result.Success;

			// If the transaction cannot be opened, the Internal step is never run and that failure
			// is what the caller gets back.
			oResult = BeginTransaction("AddPlanCondLog");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					// A commit result replaces the earlier success rather than adding to it, so a
					// failed commit alone decides the returned Result.
					if (oResult.IsSuccess)
						oResult = CommitTransaction("AddPlanCondLog");
					else
						oResult += RollBackTransaction("AddPlanCondLog");
				}
				catch(Exception ex)
				{
					// The rollback result is added to, not put in place of, the current result, so
					// the caller still sees why the step failed.
					oResult += RollBackTransaction("AddPlanCondLog");
					// An exception is not rethrown; it becomes an Error result that carries it,
					// and the caller must check the Result.
					oResult += new Result((long)ResultValues.PlanningConditionLog_ErrAddFailed, ResultSeverity.Error, ex);
				}
			}
			
			// The label passed to Begin, Commit and RollBack must match so that each closes the
			// transaction it opened.
			return oResult;
		}

		/// <summary>
		/// Updates an existing record in the database.  If you are updating multiple records
		/// at the same time, use BeginTransaction() and CommitTransaction() to improve performance.
		/// Returns failure Result if the object already exists in the database. 
		/// Returns failure Result if validation fails.  You can suppress validation using DisableValidations().
		/// </summary>
		/// <returns>
		/// The Result of the operation.
		/// </returns>
		public override Result Update()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("UpdatePlanCondLog");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
						oResult = CommitTransaction("UpdatePlanCondLog");
					else
						oResult += RollBackTransaction("UpdatePlanCondLog");
				}
				catch(Exception ex)
				{
					oResult += RollBackTransaction("UpdatePlanCondLog");
					oResult += new Result((long)ResultValues.PlanningConditionLog_ErrUpdateFailed, ResultSeverity.Error, ex);
				}
			}

			return oResult;
		}

		/// <summary>
		/// Deletes an existing record in the database.  If you are deleting multiple records
		/// at the same time, use BeginTransaction() and CommitTransaction() to improve performance.
		/// Returns failure Result if the object already exists in the database. 
		/// Returns failure Result if validation fails.  You can suppress validation using DisableValidations().
		/// </summary>
		/// <returns>
		/// The Result of the operation.
		/// </returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("DeletePlanCondLog");
			if (oResult.IsSuccess) 
			{
				try
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
						oResult = CommitTransaction("DeletePlanCondLog");
					else
						oResult += RollBackTransaction("DeletePlanCondLog");
				}
				catch(Exception ex)
				{
					oResult += RollBackTransaction("DeletePlanCondLog");
					oResult += new Result((long)ResultValues.PlanningConditionLog_ErrDeleteFailed, ResultSeverity.Error, ex);
				}
			}

			return oResult;
		}
	}

}
