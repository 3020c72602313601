/*
 * Persists a supervisor approval entity by wrapping each of the base class's internal add, update
 * and delete operations in a named transaction. Each public method begins the transaction, runs
 * the matching internal operation, then commits when that result reports success or rolls back
 * otherwise. An exception thrown inside the operation triggers a rollback and adds an exception
 * result with a method-specific code, so callers receive a Result instead of the exception. If
 * beginning the transaction fails, the operation is not attempted and that failure is returned.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Building 
{
    #region SupervisorApproval Class


    /// <summary>
    /// Business Entity class for SUPERVISOR_APPROVAL table.
    /// </summary>


    [System.SerializableAttribute()]
    public class SupervisorApproval : SupervisorApprovalBase, ISupervisorApproval
    {
        #region Constructor
        //**************************************************************************
        /// <summary>
        /// Constructor for SupervisorApproval for Xml, Wsdl and Serialization
        /// Infrastructure.  This constructor is for internal use only and should
        /// not be called from any class other than from the Xml, Wsdl and Serialization
        /// Infrastructure.
        /// </summary>
        //**************************************************************************
        public SupervisorApproval(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion

        #region constructor
        public SupervisorApproval() : base()
        {
        }
        #endregion
        #region Add Method
        public override Result Add()
        {
            Result result = Result.Success;
            // Begin, commit and rollback in Add all receive this same transaction name.
            result = this.BeginTransaction("A_1037_2969");

            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        // Assignment replaces the successful result from AddInternal, so a failed
                        // commit is what the caller sees.
                        result = CommitTransaction("A_1037_2969");
                    }
                    else
                    {
                        // The rollback result is combined with the AddInternal failure rather than
                        // replacing it, so the caller gets both.
                        result += RollBackTransaction("A_1037_2969");
                    }
                }
                catch (System.Exception exception)
                {
                    result += RollBackTransaction("A_1037_2969");
                    // Code 2031 marks an exception during Add; Update uses 2032 and Delete uses
                    // 2033.
                    result += new Result(2031L,
                        ResultSeverity.Exception,
                        exception);
                }
            }
            return result;
        }
        #endregion

        #region Update Method
        public override Result Update()
        {
            Result result = Result.Success;
            // Update follows the same begin, run, then commit or roll back sequence as Add under
            // its own transaction name.
            result = this.BeginTransaction("U_1037_2969");
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1037_2969");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1037_2969");
                    }
                }
                catch (System.Exception exception)
                {
                    result += RollBackTransaction("U_1037_2969");
                    result += new Result(2032L,
                        ResultSeverity.Exception,
                        exception);
                }
            }
            return result;
        }
        #endregion

        #region Delete Method
        public override Result Delete()
        {
            Result result = Result.Success;
            // Delete uses its own transaction name across begin, commit and rollback, matching the
            // pattern of Add and Update.
            result = this.BeginTransaction("D_1037_2969");

            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1037_2969");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1037_2969");
                    }
                }
                catch (System.Exception exception)
                {
                    result += RollBackTransaction("D_1037_2969");
                    result += new Result(2033L,
                        ResultSeverity.Exception,
                        exception);
                }
            }
            return result;
        }
        #endregion

    }
    #endregion
}
