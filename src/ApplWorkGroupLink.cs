#region

using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

#endregion

namespace Welririx.CDR.Building
{
    /// <summary>
    ///     Middle Tier Business Component for the <c>ApplWorkGroupLink</c> component of the Building namespace.
    ///     This component inherits its base implementation from the <c>ApplWorkGroupLinkBase</c>
    ///     component base class. If you need to change the behavior of this component, you should do
    ///     that within this class.
    /// </summary>
    [Serializable]
    public class ApplWorkGroupLink : ApplWorkGroupLinkBase, IApplWorkGroupLink
    {
        #region Constant Variables

        /// <summary>
        ///     Save point for <see cref="ApplWorkGroupLinkBase.Add" /> methods using transaction.
        /// </summary>
        private const string AddSavePoint = "A_1024_4714";

        /// <summary>
        ///     Save point for <see cref="ApplWorkGroupLinkBase.Update" /> methods using transaction.
        /// </summary>
        private const string UpdateSavePoint = "U_1024_4714";

        /// <summary>
        ///     Save point for <see cref="ApplWorkGroupLinkBase.Delete" /> methods using transaction.
        /// </summary>
        private const string DeleteSavePoint = "D_1024_4714";

        #endregion

        #region Constructors

        /// <summary>
        ///     Initializes an <c>ApplWorkGroupLink</c> instance.
        /// </summary>
        public ApplWorkGroupLink()
        {
        }

        /// <summary>
        ///     Deserialization constructor.
        /// </summary>
        /// <param name="info">Serialization data.</param>
        /// <param name="context">Streaming context.</param>
        public ApplWorkGroupLink(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion

        /// <summary>
        ///     <para>
        ///         Adds the component to the underlying data store within a transaction.
        ///     </para>
        ///     <para>
        ///         This method will return a result with one of the following result codes:
        ///     </para>
        ///     <list type="definition">
        ///         <item>
        ///             <term>
        ///                 <see cref="DBResources.UniqueConstraintViolation(bool, string)">UniqueConstraintViolationFailure</see>
        ///             </term>
        ///             <description>
        ///                 A concurrency error occurs while adding the component to the underlying data store.
        ///             </description>
        ///         </item>
        ///         <item>
        ///             <term>
        ///                 <see cref="DBResources.ForeignKeyConstraintViolation(bool, string, string)">ForeignKeyConstraintViolationFailure</see>
        ///                 
        ///             </term>
        ///             <description>
        ///                 Your component links to a bad foreign key.
        ///             </description>
        ///         </item>
        ///         <item>
        ///             <term>
        ///                 <see cref="ResultCode.MissingBOFieldsFailure">MissingBOFieldsFailure</see>
        ///             </term>
        ///             <description>
        ///                 Your component is missing required fields.
        ///             </description>
        ///         </item>
        ///         <item>
        ///             <term>
        ///                 <see cref="ResultCode.UnknownFailure">UnknownFailure</see>
        ///             </term>
        ///             <description>
        ///                 The underlying data store reports an unknown error.
        ///             </description>
        ///         </item>
        ///         <item>
        ///             <term>
        ///                 <see cref="ResultCode.BadConnectionFailure">BadConnectionFailure</see>
        ///             </term>
        ///             <description>
        ///                 The underlying data store reports an connection error.
        ///             </description>
        ///         </item>
        ///     </list>
        /// </summary>
        /// <returns>    
        ///     <para>
        ///         This method will return a
        ///         
        ///         <see langword="result" /> 
        ///         
        ///         with one of the following codes:
        ///     </para>
        ///     <code>Result.Success</code>
        ///     <code>ApplWorkGroupLink.UniqueConstraintViolationFailure</code>
        ///     <code>ApplWorkGroupLink.ForeignKeyConstraintViolationFailure</code>
        ///     <code>ApplWorkGroupLink.MissingBOFieldsFailure</code>
        ///     <code>ApplWorkGroupLink.UnknownFailure</code>
        ///     <code>ApplWorkGroupLink.BadConnectionFailure</code>
        ///     <code>A Result with Index Code If exception has been thrown</code>
        /// </returns>
        /// <remarks>
        ///     <para>
        ///         Note that original local timestamp may be overwritten by the remote calling application. 
        ///         The remote calling application assumes the time on the server.
        ///     </para>
        ///   <para>
        ///      Here is an example of a trapping UniqueConstraintViolation failure result code and if found, then displays that error message to the user.
        ///   </para>
        /// <code>
        ///   // Component's dimension;
        ///   ApplWorkGroupLink oComp;
        ///   oComp = new ApplWorkGroupLink();
        ///   // Component's property assignment;
        ///   oComp.Property = Value;
        ///   // Try to add the component to underlying datastore.
        ///   Result oResult = oComp.Add();
        ///   // Check the result. 
        ///   if(oResult.IsFailure)
        ///   { 
        ///     // Check to see if the component's base table already contains a row with the same Key (or IDs). 
        ///     if(oResult.Code == ApplWorkGroupLink.UniqueConstraintViolationFailure)
        ///     {   
        ///       // Show a message of this error to the end user.
        ///       Console.WriteLine(oResult.Message);  
        ///     }
        ///     // If your component attach with other components. ex. a address component.
        ///     // Check to see if the address component has bad foreign key.
        ///     else if (oResult.Code == ApplWorkGroupLink.ForeignKeyConstraintViolationFailure)
        ///     {
        ///       // Show a message of this error to the end user.
        ///       Console.WriteLine(oResult.Message);  
        ///     }
        ///     else
        ///     {
        ///       // Write unhandled error message to the Trace.
        ///       if (Trace.TraceError)
        ///         Trace.Write(oResult.ToString());
        ///     }
        ///   }
        /// </code>
        /// </remarks>
        public override Result Add()
        {
            // 1. Result
            Result result = Result.Success;
            // 2. Begin Transaction
            result = BeginTransaction(AddSavePoint);
            // Only a transaction that opened goes on to the work step. If BeginTransaction fails,
            // its failing result goes straight back to the caller, and nothing is committed or
            // rolled back, because there is no savepoint to act on.
            if (result.IsSuccess)
            {
                // The try covers the internal add and the commit. An exception from either one is
                // turned into a result instead of escaping, so the caller always receives a
                // Result. An exception raised by BeginTransaction is not caught here.
                try
                {
                    // 4. Add internal AddInternal
                    result = AddInternal();
                    // Commit replaces the result instead of adding to it. A successful add
                    // therefore reports only the outcome of the commit, while a failed add keeps
                    // its own failure and has the rollback outcome added to it.
                    if (result.IsSuccess)
                    {
                        // 5. Commit
                        result = CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // 6. Rollback Transaction
                        result = result.Add(RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    // 7. Rollback Transaction
                    result = result.Add(RollBackTransaction(AddSavePoint));
                    // 8. Capture Exception
                    result = result.Add(new Result(2031, ResultSeverity.Error, ex));
                }
            }
            // 9. Return Result
            return result;
        }

        /// <summary>
        ///     <para>
        ///         Updates the component in the underlying data store within a transaction.
        ///     </para>
        ///     <para>
        ///         This method will return a result with one of the following result codes:
        ///     </para>
        ///     <list type="definition">
        ///         <item>
        ///             <term>
        ///                 <see cref="DBResources.UniqueConstraintViolation(bool, string)">UniqueConstraintViolationFailure</see>
        ///             </term>
        ///             <description>
        ///                 A concurrency error occurs while adding the component to the underlying data store.
        ///             </description>
        ///         </item>
        ///         <item>
        ///             <term>
        ///                 <see cref="DBResources.ForeignKeyConstraintViolation(bool, string, string)">ForeignKeyConstraintViolationFailure</see>
        ///                 
        ///             </term>
        ///             <description>
        ///                 Your component links to a bad foreign key.
        ///             </description>
        ///         </item>
        ///         <item>
        ///             <term>
        ///                 <see cref="ResultCode.MissingBOFieldsFailure">MissingBOFieldsFailure</see>
        ///             </term>
        ///             <description>
        ///                 Your component is missing required fields.
        ///             </description>
        ///         </item>
        ///         <item>
        ///             <term>
        ///                 <see cref="ResultCode.UnknownFailure">UnknownFailure</see>
        ///             </term>
        ///             <description>
        ///                 The underlying data store reports an unknown error.
        ///             </description>
        ///         </item>
        ///         <item>
        ///             <term>
        ///                 <see cref="ResultCode.BadConnectionFailure">BadConnectionFailure</see>
        ///             </term>
        ///             <description>
        ///                 The underlying data store reports an connection error.
        ///             </description>
        ///         </item>
        ///     </list>
        /// </summary>
        /// <returns>
        ///     <para>
        ///         This method will return a
        ///         <see langword="result" />
        ///         with one of the following codes:
        ///     </para>
        ///     <code>Result.Success</code>
        ///     <code>ApplWorkGroupLink.UniqueConstraintViolationFailure</code>
        ///     <code>ApplWorkGroupLink.ForeignKeyConstraintViolationFailure</code>
        ///     <code>ApplWorkGroupLink.MissingBOFieldsFailure</code>
        ///     <code>ApplWorkGroupLink.UnknownFailure</code>
        ///     <code>ApplWorkGroupLink.BadConnectionFailure</code>
        ///     <code>A Result with Index Code If exception has been thrown</code>
        /// </returns>
        /// <remarks>
        ///     <para>
        ///         Note that original local timestamp may be overwritten by the remote calling application.
        ///         The remote calling application assumes the time on the server.
        ///     </para>
        ///     <para>
        ///         Here is an example of a trapping UniqueConstraintViolation failure result code and
        ///         if found, then displays that error message to the user.
        ///     </para>
        ///     <code>
        ///  // Load a component.
        ///  ApplWorkGroupLink oComp;
        ///  Result oResult = ApplWorkGroupLink.Factory(out oComp);
        ///  // Component's property assignment;
        ///  oComp.Property= Value;
        ///  // Update the component to underlying datastore.
        ///  oResult = oComp.Update();
        ///  // Check the result. 
        ///  if(oResult.IsFailure)
        ///  { 
        ///     // Check to see if the component's base table is concurrently updated with the same Key (or IDs). 
        ///     if(oResult.Code == ApplWorkGroupLink.UniqueConstraintViolationFailure)
        ///     {
        ///       // Show a message of this error to the end user.
        ///       Console.WriteLine(oResult.Message);  
        ///     }
        ///     // Check to see if the component's base table has been updated.
        ///     else if (oResult.Code == ApplWorkGroupLink.RowNotFoundFailure)
        ///     {
        ///       // Show a message of this error to the end user.
        ///       Console.WriteLine(oResult.Message);  
        ///     }
        ///     // If your component attach with other components. ex. a address component.
        ///     // Check to see if the address component has bad foreign key.
        ///     else if(oResult.Code == ApplWorkGroupLink.ForeignKeyConstraintViolationFailure)
        ///     {
        ///       // Show a message of this error to the end user.
        ///       Console.WriteLine(oResult.Message);  
        ///     }
        ///     else
        ///     {
        ///       // Write unhandle error message to the Trace.
        ///       if (Trace.TraceError)
        ///         Trace.Write(oResult.ToString());
        ///     }
        ///  }
        ///      </code>
        /// </remarks>
        public override Result Update()
        {
            // 1. Result
            Result result = Result.Success;
            // 2. Begin Transaction
            result = BeginTransaction(UpdateSavePoint);
            // As in Add, Update is attempted only once BeginTransaction has succeeded under the
            // update savepoint. Otherwise the begin failure is returned and no commit or rollback
            // runs.
            if (result.IsSuccess)
            {
                // Any exception from UpdateInternal or from the commit is caught, rolled back
                // under the same savepoint, and reported with code 2032. The codes 2031 and 2033
                // keep apart the add and delete paths that fail the same way.
                try
                {
                    // 4. Update internal UpdateInternal
                    result = UpdateInternal();
                    // On success the commit result takes the place of the update result. On
                    // failure the rollback result is added, so both the update failure and any
                    // rollback failure reach the caller.
                    if (result.IsSuccess)
                    {
                        // 5. Commit
                        result = CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        // 6. Rollback Transaction
                        result = result.Add(RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    // 7. Rollback Transaction
                    result = result.Add(RollBackTransaction(UpdateSavePoint));
                    // 8. Capture Exception
                    result = result.Add(new Result(2032, ResultSeverity.Error, ex));
                }
            }
            // 9. Return Result
            return result;
        }

        /// <summary>
        ///     <para>
        ///         Deletes the component from the underlying data store within a transaction.
        ///     </para>
        ///     <para>
        ///         This method will return a result with one of the following result codes:
        ///     </para>
        ///     <list type="definition">
        ///         <item>
        ///             <term>
        ///                 <see cref="ResultCode.RowNotFound">RowNotFoundFailure</see>
        ///             </term>
        ///             <description>
        ///                 This component has not been loaded from an existing record. 
        ///                 A concurrency error may have occurred because another user has just deleted the same record.
        ///             </description>
        ///         </item>
        ///         <item>
        ///             <term>
        ///                 <see cref="DBResources.ForeignKeyConstraintViolation(bool, string, string)">ForeignKeyConstraintViolationFailure</see>
        ///                 
        ///             </term>
        ///             <description>
        ///                 This component delete has been restricted by other components linked to it.
        ///             </description>
        ///         </item>
        ///         <item>
        ///             <term>
        ///                 <see cref="ResultCode.MissingBOFieldsFailure">MissingBOFieldsFailure</see>
        ///             </term>
        ///             <description>
        ///                 Your component is missing required fields.
        ///             </description>
        ///         </item>
        ///         <item>
        ///             <term>
        ///                 <see cref="ResultCode.UnknownFailure">UnknownFailure</see>
        ///             </term>
        ///             <description>
        ///                 The underlying data store reports an unknown error.
        ///             </description>
        ///         </item>
        ///         <item>
        ///             <term>
        ///                 <see cref="ResultCode.BadConnectionFailure">BadConnectionFailure</see>
        ///             </term>
        ///             <description>
        ///                 The underlying data store reports an connection error.
        ///             </description>
        ///         </item>
        ///     </list>
        /// </summary>
        /// <returns>
        ///     <para>
        ///         This method will return a <see langword="result" /> with one of the following codes:
        ///     </para>
        ///     <code>Result.Success</code>
        ///     <code>ApplWorkGroupLink.RowNotFoundFailure</code>
        ///     <code>ApplWorkGroupLink.ForeignKeyConstraintViolationFailure</code>
        ///     <code>ApplWorkGroupLink.MissingBOFieldsFailure</code>
        ///     <code>ApplWorkGroupLink.UnknownFailure</code>
        ///     <code>ApplWorkGroupLink.BadConnectionFailure</code>
        ///     <code>A Result with Index Code If exception has been thrown</code>
        /// </returns>
        /// <remarks>
        ///     <para>
        ///         Note that original local timestamp may be overwritten by the remote calling application.
        ///         The remote calling application assumes the time on the server.
        ///     </para>
        ///     <para>
        ///         Here is an example of how trapping the "Row Not Found" failure result code then showing the message to an end user. 
        ///     </para>
        ///     <code>
        ///  // Load a component.
        ///  ApplWorkGroupLink oComp;
        ///  Result oResult = ApplWorkGroupLink.Factory(out oComp);
        ///  // Component's property assignment;
        ///  oComp.Property= Value;
        ///  // Delete the component to underlying datastore.
        ///  oResult = oComp.Delete();
        ///  // Check the result. 
        ///  if(oResult.IsFailure)
        ///  { 
        ///     // Check to see if the component's base table is concurrently updated with the same Key (or IDs). 
        ///     if(oResult.Code == ApplWorkGroupLink.RowNotFoundFailure)
        ///     {
        ///       // Show a message of this error to the end user.
        ///       Console.WriteLine(oResult.Message);  
        ///     }
        ///     // Check to see if the component's base table has been updated.
        ///     else if (oResult.Code == ApplWorkGroupLink.ForeignKeyConstraintViolationFailure)
        ///     {
        ///       // Show a message of this error to the end user.
        ///       Console.WriteLine(oResult.Message);  
        ///     }
        ///     else
        ///     {
        ///       // Write unhandle error message to the Trace.
        ///       if (Trace.TraceError)
        ///         Trace.Write(oResult.ToString());
        ///     }
        ///  }
        ///      </code>
        /// </remarks>
        public override Result Delete()
        {
            // 1. Result
            Result result = Result.Success;
            // 2. Begin Transaction
            result = BeginTransaction(DeleteSavePoint);
            // Delete follows the same order as Add and Update: begin, work, then commit or roll
            // back, all under one savepoint name. Nothing is attempted unless the begin succeeded.
            if (result.IsSuccess)
            {
                // An exception from DeleteInternal or the commit leads to a rollback and a result
                // with code 2033. The savepoint name must stay the same as the one passed to
                // BeginTransaction, or the rollback would not match it.
                try
                {
                    // 4. Delete internal DeleteInternal
                    result = DeleteInternal();
                    // A failed delete keeps its own result code, such as a missing row or a
                    // restricting foreign key, and the rollback outcome is added to it. Only a
                    // successful delete is replaced by the commit result.
                    if (result.IsSuccess)
                    {
                        // 5. Commit
                        result = CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        // 6. Rollback Transaction
                        result = result.Add(RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    // 7. Rollback Transaction
                    result = result.Add(RollBackTransaction(DeleteSavePoint));
                    // 8. Capture Exception
                    result = result.Add(new Result(2033, ResultSeverity.Error, ex));
                }
            }
            // 9. Return Result
            return result;
        }
    }
}
