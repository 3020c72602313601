/*
 * Wraps the inherited add, update and delete steps of a building application detail type record,
 * each in its own named transaction. Add, Update and Delete share one pattern: begin the
 * transaction, run the matching inherited internal step, commit on success, and otherwise roll
 * back. On a rollback, the rollback result is merged into the failure so both are returned. An
 * exception thrown inside the step also triggers a rollback and adds an error result carrying the
 * exception. The three obsolete methods only forward to their newer counterparts.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.CDR.Building
{
	/// <summary>
	/// Defines the description of BldgApplDetailType
	/// </summary>
	[Serializable()]
	public class ApplicationDetailType : ApplicationDetailTypeBase, IApplicationDetailType
	{
        #region Constructors

        /// <summary>
        /// Constructor for this object
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">StreamingContext</param>
        public ApplicationDetailType( SerializationInfo info, StreamingContext context ) : base(info, context)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationDetailType()
		{
		}
		#endregion

		/// <summary>
		/// Use Add() instead
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddApplicationDetailType()
		{
			Result r = Result.Success;
			// Forwards to Add, so the caller gets the same transactional behavior and result.
			r = Add();	  
			return r;
		}

		/// <summary>
		/// Use Update() instead
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateApplicationDetailType()
		{
			Result r = Result.Success;
			r = Update();	  
			return r;
		}

		/// <summary>
		/// Use Delete() instead
		/// </summary>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteApplicationDetailType()
		{
			Result r = Result.Success;

			r = Delete();	  
			return r;
		}

		/// <summary>
		/// Add the ApplicationDetailType
		/// </summary>
		public override Result Add()
		{
			Result r = Result.Success;

			// If the transaction cannot start, that failed result is returned directly and
			// AddInternal never runs. The same name is passed to begin, commit and rollback.
			r = BeginTransaction("A_1037_3777");
			if (r.IsSuccess)
			{
				try
				{
					r = AddInternal();

					if (r.IsSuccess)
					{
						// On success the commit result replaces r, so a failed commit is what the
						// caller sees.
						r = CommitTransaction("A_1037_3777");	 
					}
					else
					{
						// The += keeps AddInternal's failure and appends the rollback outcome
						// rather than replacing it.
						r += RollBackTransaction("A_1037_3777");
					}
				}
				catch (Exception e)
				{
					r += RollBackTransaction("A_1037_3777");
					// Code 2031 marks an exception during add, and Update and Delete use 2032 and
					// 2033 in the same position.
					r += new Result(2031L, ResultSeverity.Error, e);
				}
			}

			return r;
		}

        /// <summary>
        /// Update the ApplicationDetailType
        /// </summary>
        public override Result Update()
        {
            Result r = Result.Success;

            // Follows the same begin, run, and commit-or-rollback sequence as Add, with its own
            // transaction name.
            r = BeginTransaction("U_1037_3777");
            if (r.IsSuccess)
            {
                try
                {
                    r = UpdateInternal();

                    if (r.IsSuccess)
                    {
                        r = CommitTransaction("U_1037_3777");
                    }
                    else
                    {
                        r += RollBackTransaction("U_1037_3777");
                    }
                }
                catch (Exception e)
                {
                    r += RollBackTransaction("U_1037_3777");
                    r += new Result(2032L, ResultSeverity.Error, e);
                }
            }
            return r;
        }

        /// <summary>
        /// Delete the ApplicationDetailType
        /// </summary>
        public override Result Delete()
        {
            Result r = Result.Success;
            r = BeginTransaction("D_1037_3777");
            if (r.IsSuccess)
            {
                try
                {
                    r = DeleteInternal();

                    if (r.IsSuccess)
                    {
                        r = CommitTransaction("D_1037_3777");
                    }
                    else
                    {
                        r += RollBackTransaction("D_1037_3777");
                    }
                }
                catch (Exception e)
                {
                    r += RollBackTransaction("D_1037_3777");
                    r += new Result(2033L, ResultSeverity.Error, e);
                }
            }
            return r;
        }
    }
}
