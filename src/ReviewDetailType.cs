/*
 * Wraps each inherited add, update and delete for a review detail type record in its own named
 * transaction. Add, Update and Delete share one shape. Each begins a transaction and runs the
 * matching internal operation from the base class. It commits when that succeeds and rolls back
 * when it fails or throws, then returns the combined Result.
 */
using Welririx.Core;
using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Building
{
    ///<summary>
    /// Table BuildingApplication.BLDGREVIEWDETAILTYPE Child Component for ReviewDetailType object
    ///</summary>
    [Serializable]
    public class ReviewDetailType : ReviewDetailTypeBase, IReviewDetailType, IReviewDetailTypeBase
    {
        /// <summary>
        /// Used when the object is deserialized; the base class restores the state from the
        /// serialization info.
        /// </summary>
        public ReviewDetailType(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        public ReviewDetailType() 
            : base() { }

        public override Result Add()
        {
            Result result = Result.Success;
            
            // The same transaction name is passed to the matching commit and rollback, so they act
            // on the transaction opened here.
            result = BeginTransaction("A_1037_3926");
            if (result.IsSuccess) 
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess) 
                    {
                        // On success the result is replaced by the commit result, so a failed
                        // commit is what the caller sees.
                        result = CommitTransaction("A_1037_3926");
                    }
                    else
                    {
                        // The rollback result is combined with the failing result rather than
                        // replacing it, so the cause of the failure is kept.
                        result += RollBackTransaction("A_1037_3926");
                    }
                }
                catch (Exception ex)
                {
                    // An exception rolls back first, then adds an ExceptionError (2031) that
                    // carries the exception.
                    result += RollBackTransaction("A_1037_3926");
                    result += new Result(2031, ResultSeverity.ExceptionError, ex);
                }
            }
            // If BeginTransaction failed, its result is returned and AddInternal never runs.
            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;
            
            result = BeginTransaction("U_1037_3926");
            if (result.IsSuccess) 
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess) 
                    {
                        result = CommitTransaction("U_1037_3926");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1037_3926");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("U_1037_3926");
                    // Code 2032 marks an exception during update.
                    result += new Result(2032, ResultSeverity.ExceptionError,ex);
                }
            }
            return result;
        }

        public override Result Delete()
        {
            Result result = Result.Success;
            
            result = BeginTransaction("D_1037_3926");
            if (result.IsSuccess) 
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess) 
                    {
                        result = CommitTransaction("D_1037_3926");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1037_3926");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("D_1037_3926");
                    // Code 2033 marks an exception during delete.
                    result += new Result(2033, ResultSeverity.ExceptionError,ex);
                }
            }
            return result;
        }       
    }
}
