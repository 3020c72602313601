/*
 * Runs each persistence operation of the link component inside its own transaction. Add, Update
 * and Delete each begin a transaction under their own savepoint name and run the matching internal
 * operation. They then commit if that operation succeeded, or roll back if it failed or threw.
 * Rollback results and error results are added onto the returned Result, not put in its place.
 */
using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
    /// <summary>
    /// Marked serializable, and the serialization constructor below only forwards info and context
    /// to the base constructor.
    /// </summary>
    [Serializable]
	public class InspectionResultGroupLink :	InspectionResultGroupLinkBase, IInspectionResultGroupLink
    {
		#region Component Constructors
		/// <summary>
		/// Constructor.  Initializes a new empty instance of the InspectionResultGroupLink class.
		/// </summary>
		public InspectionResultGroupLink() : base()
        {
        }
        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>		
        public InspectionResultGroupLink(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        
		#endregion
		
        #region Methods

        ///<summary>
        ///Save point names
        ///</summary>
		private const string AddSavePoint = "A_1024_4564";
        /// <summary>
        /// Begin, commit and rollback within one call must all pass the same constant, so each
        /// operation keeps its own name.
        /// </summary>
        private const string UpdateSavePoint = "U_1024_4564";
        private const string DeleteSavePoint = "D_1024_4564";

        /// <summary>
        /// Add
        /// </summary>
        public override Result Add()
		{
	        Result res = Result.Success;
	        //Begin Transaction
	        res = BeginTransaction(AddSavePoint);
	        // If the transaction could not begin, that failure is returned unchanged and the
	        // internal operation never runs.
	        if (res.IsSuccess)
	        {
                try
                {
                    // On failure the internal result is kept and the rollback result is appended
                    // to it, so the original error stays visible.
                    res = AddInternal();
                    //Commit Transaction
                    if (res.IsSuccess)
                        res = CommitTransaction(AddSavePoint);
                    else
                        res = res.Add(RollBackTransaction(AddSavePoint));
                }
                catch (Exception exp)
                {
                    //Rollback Transaction
                    res = res.Add(RollBackTransaction(AddSavePoint));
                    // The rollback runs before error 2031 with the exception is appended.
                    res = res.Add(new Result(2031L, Result.DEF_SEVERITY_ERROR, exp));
                }
            }
			return res;
        } 

        /// <summary>
        /// Update
        /// </summary>
        public override Result Update()
		{
	        Result res = Result.Success;
	        //Begin Transaction
	        res = BeginTransaction(UpdateSavePoint);
	        if (res.IsSuccess)
	        {
                try
                {
                    // Same commit-or-rollback pattern as Add, with the update savepoint.
                    res = UpdateInternal();
                    //Commit Transaction
                    if (res.IsSuccess)
                        res = CommitTransaction(UpdateSavePoint);
                    else
                        res = res.Add(RollBackTransaction(UpdateSavePoint));
                }
                catch (Exception exp)
                {
                    //Rollback Transaction
                    res = res.Add(RollBackTransaction(UpdateSavePoint));
                    // Update reports an exception as error 2032.
                    res = res.Add(new Result(2032L, Result.DEF_SEVERITY_ERROR, exp));
                }
            }
			return res;
        }

        /// <summary>
        /// Delete
        /// </summary>
        public override Result Delete()
		{
	        Result res = Result.Success;
	        //Begin Transaction
	        res = BeginTransaction(DeleteSavePoint);
	        if (res.IsSuccess)
	        {
                try
                {
                    // Same pattern again, with the delete savepoint.
                    res = DeleteInternal();
                    //Commit Transaction
                    if (res.IsSuccess)
                        res = CommitTransaction(DeleteSavePoint);
                    else
                        res = res.Add(RollBackTransaction(DeleteSavePoint));
                }
                catch (Exception exp)
                {
                    //Rollback Transaction
                    res = res.Add(RollBackTransaction(DeleteSavePoint));
                    // Delete reports an exception as error 2033.
                    res = res.Add(new Result(2033L, Result.DEF_SEVERITY_ERROR, exp));
                }                  
			}
			return res;
        }

		#endregion
	}
}
