/*
 * Runs each add, update and delete of a plan copy type inside its own named transaction, while
 * PlanCopyTypeBase supplies the table mapping, field access and defaults. Each operation begins
 * the transaction and calls the matching internal method. It then commits on success, or rolls
 * back on a failed result or a thrown exception, so the caller gets back one combined Result.
 */
#region Namespace

using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

#endregion

namespace Welririx.CDR.Building
{
    /// <summary>
    ///     This business object stores the different ways to determine the plan copy
    ///     type of a building permit.
    /// </summary>
    [Serializable]
    public class PlanCopyType : PlanCopyTypeBase , IPlanCopyType
    {
        #region Constructors/Destructors

        /// <summary>
        ///     Default Constructor
        /// </summary>
        public PlanCopyType()
            : base()
        {
        }

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="info">Info</param>
        /// <param name="context">StreamingContext</param>
        public PlanCopyType(System.Runtime.Serialization.SerializationInfo info,
                            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Public Methods

        #region Overrides public methods from Component

        /// <summary>
        ///     Add the component
        /// </summary>
        /// <returns>Result</returns>
        public override Result Add()
        {
            Result returnValue = Result.Success;
            // The same name is passed to begin, commit and rollback so they refer to one
            // transaction; if beginning fails, that result is returned and no rollback is tried.
            returnValue = BeginTransaction("A_1037_6990");
            if (returnValue.IsSuccess == true)
            {
                try
                {
                    // The commit only happens when the internal add reports success.
                    returnValue = AddInternal();
                    if (returnValue.IsSuccess == true)
                    {
                        returnValue = CommitTransaction("A_1037_6990");
                    }
                    else
                    {
                        // The rollback result is appended to the failing result, so the caller
                        // still sees why the add failed.
                        returnValue = returnValue + RollBackTransaction("A_1037_6990");
                    }
                }

                catch (System.Exception exc)
                {
                    // If AddInternal throws, returnValue still holds the begin result, so the
                    // rollback and the error below are appended to it.
                    returnValue = returnValue + RollBackTransaction("A_1037_6990");
                    // The error result wraps the caught exception, so it is returned rather than
                    // rethrown.
                    returnValue = returnValue + new Result(2031, ResultSeverity.Error, exc);
                }
            }
            return returnValue;
        }

        /// <summary>
        ///     Updates the component
        /// </summary>
        /// <returns>Result</returns>
        public override Result Update()
        {
            Result returnValue = Result.Success;
            // Same flow as Add, under an update-specific transaction name and with its own error
            // code on exception.
            returnValue = BeginTransaction("U_1037_6990");
            if (returnValue.IsSuccess == true)
            {
                try
                {
                    returnValue = UpdateInternal();
                    if (returnValue.IsSuccess == true)
                    {
                        returnValue = CommitTransaction("U_1037_6990");
                    }
                    else
                    {
                        // Keeps the update failure and appends the rollback outcome.
                        returnValue = returnValue + RollBackTransaction("U_1037_6990");
                    }
                }

                catch (System.Exception exc)
                {
                    // A throw from UpdateInternal or from the commit lands here and triggers a
                    // rollback.
                    returnValue = returnValue + RollBackTransaction("U_1037_6990");
                    returnValue = returnValue + new Result(2032, ResultSeverity.Error, exc);
                }
            }
            return returnValue;
        }

        /// <summary>
        ///     Deletes the component
        /// </summary>
        /// <returns>Result</returns>
        public override Result Delete()
        {
            Result returnValue = Result.Success;
            // Same flow as Add, with its own transaction name and its own exception error code.
            returnValue = BeginTransaction("D_1037_6990");
            if (returnValue.IsSuccess == true)
            {
                try
                {
                    returnValue = DeleteInternal();
                    if (returnValue.IsSuccess == true)
                    {
                        returnValue = CommitTransaction("D_1037_6990");
                    }
                    else
                    {
                        // Keeps the delete failure and appends the rollback outcome.
                        returnValue = returnValue + RollBackTransaction("D_1037_6990");
                    }
                }

                catch (System.Exception exc)
                {
                    // An exception becomes an error result after the rollback, so callers must
                    // check the returned Result instead of catching.
                    returnValue = returnValue + RollBackTransaction("D_1037_6990");
                    returnValue = returnValue + new Result(2033, ResultSeverity.Error, exc);
                }
            }
            return returnValue;
        }

        #endregion

        #endregion
   }
}
