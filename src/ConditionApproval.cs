using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
    /// <summary>
    /// Defines the component that holds the properties and data access details for ConditionApproval Class.
    /// </summary>
    /// <Summary>
    /// ConditionApproval
    /// </Summary>
    [Serializable()]
    public class ConditionApproval :
        Welririx.CDR.Building.ConditionApprovalBase, Welririx.CDR.Building.IConditionApproval
    {
        #region Constructors
        
        /// <summary>
        /// Constructs a new instance, with properties initialized to defaults.
        /// </summary>
        public ConditionApproval() : 
                base()
        {
        }
        
        /// <summary>
        /// Constructs a new instance, with properties initialized to defaults.
        /// </summary>
        public ConditionApproval(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Adds the object to the database with a new unique identifier (a new transaction is started).
        /// </summary>
        /// <returns>A result that indicates success or failure.</returns>
        public override Welririx.Core.Result Add()
        {
            Welririx.Core.Result result = Result.Success;
            // Add, Update and Delete each pair Begin, Commit and RollBack under one shared
            // transaction name; renaming one call without the others leaves the transaction open.
            result = base.BeginTransaction("A_1037_2970");
            if (result.IsSuccess)
            {
                try
                {
                    result = base.AddInternal();
                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction("A_1037_2970");
                    }
                    else
                    {
                        // Appended with += so the caller sees both the insert failure and any
                        // rollback failure, instead of the rollback result hiding the cause.
                        result += base.RollBackTransaction("A_1037_2970");
                    }
                }
                catch (System.Exception ex)
                {
                    // The catch also covers exceptions thrown by CommitTransaction, so a failed
                    // commit is rolled back here too.
                    result += this.RollBackTransaction("A_1037_2970");
                    // Each operation reports exceptions under its own code (2031 add, 2032 update,
                    // 2033 delete), which tells callers which step threw.
                    result += new Result(2031, ResultSeverity.Error, ex);
                }
            }
            // When BeginTransaction fails, nothing was started, so its failed result is returned
            // without calling RollBackTransaction.
            return result;
        }
        
        
        /// <summary>
        /// Updates the object in the database (a transaction is started).
        /// </summary>
        /// <returns>A result that indicates success or failure.</returns>
        public override Welririx.Core.Result Update()
        {
            Welririx.Core.Result result = Result.Success;
            // A failed begin skips UpdateInternal entirely and returns that result unchanged.
            result = base.BeginTransaction("U_1037_2970");
            if (result.IsSuccess)
            {
                try
                {
                    result = base.UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction("U_1037_2970");
                    }
                    else
                    {
                        // The update error is kept and the rollback result is added to it, so
                        // neither is lost.
                        result += base.RollBackTransaction("U_1037_2970");
                    }
                }
                catch (System.Exception ex)
                {
                    result += this.RollBackTransaction("U_1037_2970");
                    result += new Result(2032, ResultSeverity.Error, ex);
                }
            }
            return result;
        }
        
        
        /// <summary>
        /// Deletes the object from the database (a transaction is started).
        /// </summary>
        /// <returns>A result that indicates success or failure.</returns>
        public override Welririx.Core.Result Delete()
        {
            Welririx.Core.Result result = Result.Success;
            result = base.BeginTransaction("D_1037_2970");
            if (result.IsSuccess)
            {
                try
                {
                    // DeleteInternal runs inside the transaction, so a failure partway through is
                    // rolled back together with any related rows it touched.
                    result = base.DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("D_1037_2970");
                    }
                    else
                    {
                        result += this.RollBackTransaction("D_1037_2970");
                    }
                }
                catch (System.Exception ex)
                {
                    result += this.RollBackTransaction("D_1037_2970");
                    result += new Result(2033, ResultSeverity.Error, ex);
                }
            }
            return result;
        }
        #endregion
        
        
    }
}
