/*
 * Saves, changes or deletes a record, each inside its own named transaction handled by the base
 * class. Each operation begins the transaction, runs the matching base internal method, and
 * commits on success. On a failed result or an exception it rolls back instead. Results are
 * combined so the caller sees both the failure and the rollback outcome.
 */
using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
    [Serializable]
    public class PlanCopyLocation : PlanCopyLocationBase, IPlanCopyLocation
    {
		#region Constructors

		/// <summary>
		/// Constructor PlanCopyLocation
		/// </summary>
		public PlanCopyLocation()
			: base()
		{
		}

		/// <summary>
		/// Constructor PlanCopyLocation
		/// </summary>
		public PlanCopyLocation(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region Life-Cycle Methods Overrides

        public override Result Add()
        {
            Result result = Result.Success;

            // If the transaction cannot start, that failing result is returned and AddInternal
            // never runs; commit and rollback must reuse this same name.
            result = base.BeginTransaction("A_1037_6515");
            if (result.IsSuccess)
            {
                try
                {
					// Call the Add internal method that will commit any changes to the underlying database
					result = base.AddInternal();

                    if (result.IsSuccess)
					{
                        // Plain assignment, so on success the returned result is the commit's own
                        // result.
                        result = base.CommitTransaction("A_1037_6515");
					}
                    else
					{
                        // += keeps the AddInternal failure and appends the rollback result to it.
                        result += base.RollBackTransaction("A_1037_6515");
					}
                }
                catch (Exception ex)
                {
                    result += base.RollBackTransaction("A_1037_6515");
                    // The exception is wrapped as an error result with code 2031; Update and
                    // Delete use 2032 and 2033 in the same position.
                    result += new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return result;
        }


		public override Result Update()
		{
			Result result = Result.Success;

			// Same begin, run, then commit-or-rollback flow as Add, under its own transaction
			// name.
			result = base.BeginTransaction("U_1037_6515");
			if (result.IsSuccess)
			{
				try
				{
					// Call the Update internal method that will commit any changes to the underlying database
					result = base.UpdateInternal();

					if (result.IsSuccess)
					{
						result = base.CommitTransaction("U_1037_6515");
					}
					else
					{
						result += base.RollBackTransaction("U_1037_6515");
					}
				}
				catch (Exception ex)
				{
					result += base.RollBackTransaction("U_1037_6515");
					result += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return result;
		}


		public override Result Delete()
		{
			Result result = Result.Success;

			// Same flow again, with DeleteInternal as the step that can fail or throw.
			result = base.BeginTransaction("D_1037_6515");
			if (result.IsSuccess)
			{
				try
				{
					// Call the Delete internal method that will commit any changes to the underlying database
					result = base.DeleteInternal();

					if (result.IsSuccess)
					{
						result = base.CommitTransaction("D_1037_6515");
					}
					else
					{
						result += base.RollBackTransaction("D_1037_6515");
					}
				}
				catch (Exception ex)
				{
					result += base.RollBackTransaction("D_1037_6515");
					result += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return result;
		}


        #endregion
	}
}
