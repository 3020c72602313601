/*
 * Adds, updates or deletes this record inside a named transaction. Each public method begins the
 * transaction, runs the matching internal step from the base class, then commits on success or
 * rolls back on failure or on an exception, and returns the combined Result.
 */
#region Using Directives

using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

#endregion

namespace Welririx.CDR.Building
{
    /// <summary>
    ///	This is an component class definition for ProcessStateCaseStatusCheck.
    /// </summary>
    [Serializable]
    public class ProcessStateCaseStatusCheck : ProcessStateCaseStatusCheckBase, IProcessStateCaseStatusCheck
    {
        #region Constructors
        /// <summary>
        /// constructor for ProcessStateCaseStatusCheck
        /// </summary>
        public ProcessStateCaseStatusCheck()
            : base()
        {
        }

        /// <summary>
        /// constructor for ProcessStateCaseStatusCheck
        /// </summary>
        public ProcessStateCaseStatusCheck(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Public Methods
        public override Result Add() 
        { 
            Result result = Result.Success; 
            // If BeginTransaction fails, no internal step runs and that failure Result is returned
            // unchanged.
            result = this.BeginTransaction("AddPCCaseSC");
            if(result.IsSuccess) 
            {  
                try 
                { 
                    result = this.AddInternal();
                    if(result.IsSuccess) 
                    { 
                        // The commit result replaces the success result, so a failed commit is
                        // what the caller sees.
                        result = this.CommitTransaction("AddPCCaseSC"); 
                    }
                    else 
                    { 
                        // += keeps the failure from AddInternal and appends the rollback outcome
                        // instead of replacing it.
                        result += this.RollBackTransaction("AddPCCaseSC"); 
                    } 
                } 
                catch(Exception e) 
                { 
                    // An exception still rolls back the transaction begun above. The result then
                    // holds the rollback outcome plus an error that wraps the exception with code
                    // 2031.
                    result += this.RollBackTransaction("AddPCCaseSC"); result += new Result(2031, ResultSeverity.Error, e); 
                } 
            } 
            return result; 
        } 

        public override Result Update() 
        {
            Result result = Result.Success;
            // Uses the same name string for begin, commit and rollback, so all three calls refer
            // to one transaction.
            result = this.BeginTransaction("UpdatePCCaseSC");
            if(result.IsSuccess) 
            { 
                try 
                { 
                    result = this.UpdateInternal();
                    if(result.IsSuccess) 
                    { 
                        result = this.CommitTransaction("UpdatePCCaseSC"); 
                    }
                    else 
                    { 
                        result += this.RollBackTransaction("UpdatePCCaseSC"); 
                    } 
                } 
                catch(Exception e) 
                { 
                    // Same recovery as Add, but the exception is wrapped with code 2032.
                    result += this.RollBackTransaction("UpdatePCCaseSC"); result += new Result(2032, ResultSeverity.Error, e); 
                } 
            } 
            return result; 
		}

        public override Result Delete() 
        { 
            Result result = Result.Success; 
            result = this.BeginTransaction("DeletePCCaseSC");
            if(result.IsSuccess) 
            {  
                try 
                { 
                    // DeleteInternal runs only when BeginTransaction succeeded. A failed result or
                    // an exception falls through to the rollback below.
                    result = this.DeleteInternal();
                    if(result.IsSuccess) 
                    { 
                        result = this.CommitTransaction("DeletePCCaseSC"); 
                    }
                    else 
                    { 
                        result += this.RollBackTransaction("DeletePCCaseSC"); 
                    } 
                } 
                catch(Exception e) 
                { 
                    // Rolls back and adds the exception as an error with code 2033.
                    result += this.RollBackTransaction("DeletePCCaseSC"); result += new Result(2033, ResultSeverity.Error, e); 
                } 
            } 
            return result; 
        } 
        #endregion
    }
}
