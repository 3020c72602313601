/*
 * Gives a status code business object its own database behaviour on top of its base class. Add,
 * Update and Delete all follow the same pattern: begin a named transaction, call the base class's
 * matching Internal method, then commit on success or roll back on failure or exception. All three
 * return a combined Result. RemoveVirtualItems runs one SQL delete on the access-items table and
 * starts no transaction of its own.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
    /// <summary>
    /// The class which represents information kept in the BLDGSTATUSCODE table.
    /// </summary>
    [Serializable()]
    [CodeDefinition(IsStandardCodeDefinition=false)]
    public class StatusCode : StatusCodeBase, IStatusCode
    {
        /// <summary>
        /// Default constructor for a business object; this object will initialize all of its persistent values to their default values.
        /// </summary>
        public StatusCode() : base()
        {
        }

        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        public StatusCode(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Removes virtual (permitstatustype) records assosiated with the StatusCode
        /// </summary>
        public Result RemoveVirtualItems()
        {
            // The initial Success is overwritten by the result of the SQL call.
            Result myResult = Result.Success;
            // Matches rows whose SOURCEID equals this object's AccessItem.AccessId, so AccessItem
            // must be non-null before this is called.
            string strSql = "DELETE FROM CORE_ACCESSCONTROL.ACCESSITEMS WHERE SOURCEID = " + this.AccessItem.AccessId;

            // Runs the statement against the user's default provider with null as the third
            // argument, and returns its Result as is.
            myResult = DataServices.ExecSQLNonSelect(UserInfo.UsersDefaultProvider, strSql, null);

            return myResult;
        }

        #region overridden methods
        /// <summary>
        /// Adds this object to the database.
        /// </summary>
        public override Result Add()
        {
            Result returnResult = Result.Success;

            // The same name string is passed to the later commit or rollback so that they pair
            // with this begin.
            returnResult = BeginTransaction("A_1037_6826");
            // If the transaction could not begin, the failure is returned and AddInternal is never
            // called.
            if (returnResult.IsSuccess)
            {
                try
                {
                    returnResult = this.AddInternal();
                    if (returnResult.IsSuccess)
                    {
                        // The commit result replaces AddInternal's success, so a failed commit is
                        // what the caller sees.
                        returnResult = CommitTransaction("A_1037_6826");
                    }
                    else
                    {
                        // Adds the rollback result to the AddInternal failure so the caller gets
                        // both.
                        returnResult += RollBackTransaction("A_1037_6826");
                    }
                }
                catch (Exception e)
                {
                    // Any exception from AddInternal or the commit is caught here: the transaction
                    // is rolled back and a Severe result with code 2031 wrapping the exception is
                    // added.
                    returnResult += RollBackTransaction("A_1037_6826");
                    returnResult += new Result(2031, ResultSeverity.Severe, e);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Updates this object in the database.
        /// </summary>
        public override Result Update()
        {
            Result returnResult = Result.Success;

            // Same steps as Add, under the name U_1037_6826; an exception adds code 2032.
            returnResult = BeginTransaction("U_1037_6826");
            if (returnResult.IsSuccess)
            {
                try
                {
                    returnResult = this.UpdateInternal();
                    if (returnResult.IsSuccess)
                    {
                        returnResult = CommitTransaction("U_1037_6826");
                    }
                    else
                    {
                        returnResult += RollBackTransaction("U_1037_6826");
                    }
                }
                catch (Exception e)
                {
                    returnResult += RollBackTransaction("U_1037_6826");
                    returnResult += new Result(2032, ResultSeverity.Severe, e);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Deletes this object from the database.
        /// </summary>
        public override Result Delete()
        {
            Result returnResult = Result.Success;

            // Same steps as Add, under the name D_1037_6826; an exception adds code 2033.
            returnResult = BeginTransaction("D_1037_6826");
            if (returnResult.IsSuccess)
            {
                try
                {
                    returnResult = this.DeleteInternal();
                    if (returnResult.IsSuccess)
                    {
                        returnResult = CommitTransaction("D_1037_6826");
                    }
                    else
                    {
                        returnResult += RollBackTransaction("D_1037_6826");
                    }
                }
                catch (Exception e)
                {
                    returnResult += RollBackTransaction("D_1037_6826");
                    returnResult += new Result(2033, ResultSeverity.Severe, e);
                }
            }
            return returnResult;
        }
        #endregion
    }
} // Welririx.CDR.Building
