using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.CDR;
using Welririx.CDR.Building;

namespace Welririx.CDR.Building
{
	/// <remarks>
	/// Component Association: InspectionCodeViolation
	/// </remarks>
	[System.Serializable]
	public class InspectionCodeViolation : InspectionCodeViolationBase, IInspectionCodeViolation
	{
		#region Construct a default Inspection Code Violation object

		public InspectionCodeViolation(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public InspectionCodeViolation()
		{
		}
		#endregion

		#region Business Logic

		/// <summary>
		/// Status and status date must be set together. A status with no date, or a date with no
		/// status, gives a validation error. The date counts as missing when it still equals
		/// NullDefault.DateTimeDefault, and at most one of the two errors is added.
		/// </summary>
		public Result DataValidation()
		{
			Result r = Result.Success;

			if (this.ViolationStatus.Code != " " && this.StatusDateTime == NullDefault.DateTimeDefault)
			{
				r = r.Add(2945997, ResultSeverity.ValidationError, "Status Date is required if Status is entered");
			}
			else if (this.ViolationStatus.Code == " " && this.StatusDateTime != NullDefault.DateTimeDefault) 
			{
				r = r.Add(2945998, ResultSeverity.ValidationError, "Status is required if Status Date is entered");
			}

			return r;

		}

		/// <summary>
		/// Kept for older callers, including the bulk add on the collection; it only forwards to
		/// Add.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddInspectionCodeViolation()
		{
			Result r = Result.Success;

			r = this.Add();

			return (r);
		}

		/// <summary>
		/// Kept for older callers, including the bulk update on the collection; it only forwards to
		/// Update.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateInspectionCodeViolation()
		{
			Result r = Result.Success;

			r = this.Update();

			return (r);
		}

		/// <summary>
		/// Add the current Inspection Code Violation object to the database
		/// </summary>
		/// <returns>A Result object indicating success or failure.</returns>
		/// <example>
		/// <code>
		/// Welririx.Core.Result result;
		/// result = inspectionCodeViolation.Add();
		/// if (result.IsFailure)
		///		MessageBox.Show("Operation Failed: " + result.ToString());
		/// </code>
		/// </example>
		/// <remarks>
		/// This method will insert a new row into the BLDGFAILED table. If the 
		/// table uses a sequence to generate a new primary key, you may access the 
		/// value of the new key column by using the InspectionCodeViolationKey property.
		/// </remarks>
		public override Result Add()
		{
			Result r = Result.Success; // Result object for the function return 
		
			// The insert runs inside a named transaction. If BeginTransaction fails, nothing is
			// attempted and its failing Result is returned as is.
			r = BeginTransaction("AddInspCV");
			if (r.IsSuccess)
			{
				try
				{
					r = this.AddInternal();
					if (r.IsSuccess)
					{
						r = CommitTransaction("AddInspCV");
					}
					else
					{
						// Adding the rollback result to the failure keeps the original error
						// visible to the caller.
						r += this.RollBackTransaction("AddInspCV");
					}
				}
				catch (Exception ex)
				{
					// An exception is turned into a Result rather than rethrown, so callers must
					// check IsFailure; the transaction is rolled back first.
					r += this.RollBackTransaction("AddInspCV");
					r += new Result(2031, ResultSeverity.Error, ex);
				}
			}

			return (r);
		}

		/// <summary>
		/// Update the current Inspection Code Violation object to the database
		/// </summary>
		/// <returns>A Result object indicating success or failure.</returns>
		/// <example>
		/// <code>
		/// Welririx.Core.Result result;
		/// result = inspectionCodeViolation.Update();
		/// if (result.IsFailure)
		///		MessageBox.Show("Operation Failed: " + result.ToString());
		/// </code>
		/// </example>
		/// <remarks>
		/// This method will update the existing matching row in the BLDGFAILED 
		/// table with the current property values.
		/// </remarks>
		public override Result Update()
		{
			Result r = Result.Success; // Result object for the function return 
		
			r = this.BeginTransaction("UpdateInspCV");
			if (r.IsSuccess)
			{
				try
				{
					r = this.UpdateInternal();
					if (r.IsSuccess)
					{
						r = CommitTransaction("UpdateInspCV");
					}
					else
					{
						r += this.RollBackTransaction("UpdateInspCV");
					}
				}
				catch (Exception ex)
				{
					r += this.RollBackTransaction("UpdateInspCV");
					r += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return (r);
		}

		/// <summary>
		/// Same transaction pattern as Add and Update: commit on success, roll back on failure or
		/// exception, with error 2033 for exceptions.
		/// </summary>
		public override Result Delete()
		{
			Result r = Result.Success; // Result object for the function return 
		
			r = this.BeginTransaction("DeleteInspCV");
			if (r.IsSuccess)
			{
				try
				{
					r = this.DeleteInternal();
					if (r.IsSuccess)
					{
						r = CommitTransaction("DeleteInspCV");
					}
					else
					{
						r += this.RollBackTransaction("DeleteInspCV");
					}
				}
				catch (Exception ex)
				{
					r += this.RollBackTransaction("DeleteInspCV");
					r += new Result(2033, ResultSeverity.Error, ex);
				}
			}

			return (r);
		}
		#endregion
	}
}
