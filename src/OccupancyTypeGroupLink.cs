using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data.SqlTypes;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.CDR.Building
{
	/// <summary>
	/// Summary description for Building OccupancyTypeGroup Link.
	/// </summary>
	[Serializable()]
	public class OccupancyTypeGroupLink : OccupancyTypeGroupLinkBase, IOccupancyTypeGroupLink
	{
	
    #region Savepoints

    /// <summary>
    /// Each operation has its own savepoint name, and Begin, Commit and RollBack must get the same
    /// name within one call, or the rollback may not target this operation's transaction.
    /// </summary>
    private const string AddSavePoint = "A_1024_4566";
    private const string UpdateSavePoint = "U_1024_4566";
    private const string DeleteSavePoint = "D_1024_4566";

    #endregion
    
    #region Constructors

    /// <summary>
    /// Constructs a new OccupancyTypeGroupLink
    /// </summary>
    public OccupancyTypeGroupLink() { /*Intentionally left blank*/ }
    
    /// <summary>
    /// Initializes a new OccupancyTypeGroupLink while persisting outside data to another AppDomain (usually cache).
    /// </summary>
    /// <param name="info">Serialization info passed in by the .NET framework during remoting.</param>
    /// <param name="context">Streaming context passed in by the .NET framework during remoting.</param>
    public OccupancyTypeGroupLink(SerializationInfo info, StreamingContext context) : base(info, context) { /*Intentionally left blank*/ }
    #endregion

    #region AddUpdateDelete

    /// <summary>
    /// Adds an instance of OccupancyTypeGroupLink to the database.
    /// </summary>
    public override Result Add()
    {
        Result result = Result.Success;

        // If the transaction cannot be started, nothing is written and that failure is returned as
        // is.
        result = BeginTransaction(AddSavePoint);

        if (result.IsSuccess)
        {
            try
            {
                result = AddInternal();
                
                if (result.IsSuccess)
                {
                    result = CommitTransaction(AddSavePoint);
                }
                else
                {
                    // Result.Add keeps the failure from AddInternal and appends the rollback
                    // outcome, so the caller sees both.
                    result = result.Add(RollBackTransaction(AddSavePoint));
                }
            }
            catch (Exception e)
            {
                // The result here may still hold the Begin or AddInternal outcome. The rollback
                // outcome and the exception are appended to it rather than replacing it.
                result = result.Add(RollBackTransaction(AddSavePoint));
                result = result.Add(new Result((long)ResultValues.DEFAULT_COMP_ERR_ADD, ResultSeverity.Error, e));
            }
        }

        return result;
    }

    /// <summary>
    /// This method updates the instance of OccupancyTypeGroupLink that called it.
    /// </summary>
    public override Result Update()
    {
        Result result = Result.Success;

        result = BeginTransaction(UpdateSavePoint);

        if (result.IsSuccess)
        {
            try
            {
                result = UpdateInternal();
                if (result.IsSuccess)
                {
                    result = CommitTransaction(UpdateSavePoint);

                }
                else
                {
                    // As in Add, the update failure is kept and the rollback outcome is added to
                    // it.
                    result = result.Add(RollBackTransaction(UpdateSavePoint));
                }

            }
            catch (Exception e)
            {
                // An exception thrown by UpdateInternal or by the commit both end here, so a
                // failed commit is also rolled back.
                result = result.Add(RollBackTransaction(UpdateSavePoint));
                result = result.Add(new Result((long)ResultValues.DEFAULT_COMP_ERR_UPDATE, ResultSeverity.Error, e));
            }
        }
        return result;
    }

    /// <summary>
    /// This method deletes the instance of OccupancyTypeGroupLink that called it.
    /// </summary>
    public override Result Delete()
    {
        Result result = Result.Success;

        result = BeginTransaction(DeleteSavePoint);

        if (result.IsSuccess)
        {
            try
            {
                result = DeleteInternal();
                
                if (result.IsSuccess)
                {
                    result = CommitTransaction(DeleteSavePoint);
                }
                else
                {
                    // As in Add, the delete failure is kept and the rollback outcome is added to
                    // it.
                    result = result.Add(RollBackTransaction(DeleteSavePoint));
                }
            }
            catch (Exception e)
            {
                // The exception is carried in the error result under the delete error code, after
                // rolling back.
                result = result.Add(RollBackTransaction(DeleteSavePoint));
                result = result.Add(new Result((long)ResultValues.DEFAULT_COMP_ERR_DELETE, ResultSeverity.Error, e));
            }
        }
        return result;
    }

    #endregion

    }
}
