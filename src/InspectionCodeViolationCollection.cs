using System;
using Welririx.Core;
using Welririx.Core.Business;
using System.Runtime.Serialization;

namespace Welririx.CDR.Building
{
	/// <remarks>
	/// Component Collection is:InspectionCodeViolation
	/// Association: InspectionCodeViolation
	/// SchemaTable Name: BLDGFAILED
	/// </remarks>
	[System.Serializable]
	public class InspectionCodeViolationCollection : InspectionCodeViolationCollectionBase, IInspectionCodeViolationCollection
	{
		#region collection constructors

		/// <summary>
		/// Initialize a new instance of the InspectionCodeViolationCollection class.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public InspectionCodeViolationCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }


		/// <summary>
		/// Initialize a new instance of the InspectionCodeViolationCollection class.
		/// </summary>
		public InspectionCodeViolationCollection() : base() { }
		#endregion

		#region Collection Business Logic

		/// <summary>
		/// Add multiple InspectionCodeViolationCollection to the database
		/// </summary>
		/// <returns></returns>
		public Result ManageBulkAddCodeViolation()
		{
			Result r = Result.Success; // Result object for the function return 

			try
			{
				// All violations share one outer transaction, so a single failure rolls back every
				// row added so far. Each item's Add also opens its own transaction named
				// "AddInspCV".
				r = this.BeginTransaction("MngBulkAddCV");
				if (r.IsSuccess)
				{
					foreach (InspectionCodeViolation inspCodeViolation in this)
					{
						// Stops at the first failing item; the rest of the collection is never
						// attempted.
						if (!r.IsSuccess)
						{
							break;
						}
						r += inspCodeViolation.AddInspectionCodeViolation();
					}
					// An empty collection still begins and commits the transaction and returns
					// success.
					if (r.IsSuccess)
					{
						r += this.CommitTransaction("MngBulkAddCV");
					}
					else
					{
						r += this.RollBackTransaction("MngBulkAddCV");
					}
				}
			}
			catch (Exception ex)
			{
				// Assignment, not +=, so any earlier item errors are replaced by the rollback
				// result plus the fatal error.
				r = this.RollBackTransaction("MngBulkAddCV");
				r += new Result(2945996, ResultSeverity.Fatal,
					"An error occurred during Add Inspection Code Violations. " + ex.Message, ex);
			}

			return (r);
		}

		/// <summary>
		/// Method to bulk update the code violation status for inspection code violation
		/// collection
		/// </summary>
		/// <returns>Result of updating</returns>
		public Result ManageBulkUpdateCodeViolation()
		{
			Result r = Result.Success; // Result object for the function return 

			try
			{
				// Same all-or-nothing rule as the bulk add: one failed update rolls back all of
				// them.
				r += this.BeginTransaction("ManageBulkUpdateCodeViolation");
				if (r.IsSuccess)
				{
					foreach (InspectionCodeViolation inspCodeViolation in this)
					{
						if (!r.IsSuccess)
						{
							break;
						}
						r += inspCodeViolation.UpdateInspectionCodeViolation();
					}
					if (r.IsSuccess)
					{
						r += this.CommitTransaction("ManageBulkUpdateCodeViolation");
					}
					else
					{
						r += this.RollBackTransaction("ManageBulkUpdateCodeViolation");
					}
				}
			}
			catch (Exception ex)
			{
				// Replaces earlier results with the rollback and fatal error, as in the bulk add.
				r = this.RollBackTransaction("ManageBulkUpdateCodeViolation");
				r += new Result(2945999, ResultSeverity.Fatal, 
					"An error occurred during Update Inspection Code Violations. " + ex.Message, ex);
			}

			return r;
		}
		#endregion
	}
}
