using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
  /// <summary>
  /// License Group Type Component
  /// 
  /// Table: BLDGLICGRPTYPES
  /// 
  /// <para>Table Description:  Building License Group Types</para>
  /// </summary>
  [Serializable()]
  public class LicenseGroupType : LicenseGroupTypeBase, ILicenseGroupType
  {
    #region Serializable Constructor
    /// <summary>
    /// Serializable contructor will resume automatically when object is call (Automatically Generated).
    /// Task will be serialize its object so you need not worry when this object will get serialize, its generic function. 
    /// This function will execute automatically when this object will resume
    /// </summary>
    /// <param name="info">Serialization information</param>
    /// <param name="context">Streaming context</param>
    public LicenseGroupType(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    #endregion

    #region Constructors / Destructors
    /// <summary>
    /// Constructor (Automatically Generated)
    /// </summary>
    public LicenseGroupType()
      : base()
    {
    }
    #endregion

    #region Transaction Methods
    /// <summary>
    /// Add (Automatically Generated)
    /// </summary>
    /// <returns>Result</returns>
    public override Result Add()
    {
      Result result = Result.Success;
      // This overwrites the initial success, so a failed begin is returned as is and AddInternal
      // never runs.
      result = BeginTransaction( "A_1037_3757" );
      if( result.IsSuccess )
      {
        try
        {
          result = AddInternal();
          if( result.IsSuccess )
          {
            // Commit and rollback take the same transaction name as BeginTransaction, so changing
            // one string means changing all four.
            result = CommitTransaction( "A_1037_3757" );
          }
          else
          {
            // Using += keeps the failure from AddInternal in the returned result alongside any
            // rollback outcome.
            result += RollBackTransaction( "A_1037_3757" );
          }
        }
        catch( Exception e )
        {
          // The rollback result is appended so the exception result that follows still reports the
          // original failure rather than replacing it.
          result += RollBackTransaction( "A_1037_3757" );
          result += new Result( (long)ResultMessage.SubTypeLicenseGroupTypeAddExceptionError, ResultSeverity.Error, e );
        }
      }
      return result;
    }
    /// <summary>
    /// Update (Automatically Generated)
    /// </summary>
    /// <returns>Result</returns>
    public override Result Update()
    {
      Result result = Result.Success;
      // A failed begin is returned directly, so UpdateInternal runs only inside an open
      // transaction.
      result = BeginTransaction( "U_1037_3757" );
      if( result.IsSuccess )
      {
        try
        {
          result = UpdateInternal();
          if( result.IsSuccess )
          {
            result = CommitTransaction( "U_1037_3757" );
          }
          else
          {
            result += RollBackTransaction( "U_1037_3757" );
          }
        }
        catch( Exception e )
        {
          // Rollback comes before the exception result so both end up in the returned result.
          result += RollBackTransaction( "U_1037_3757" );
          result += new Result( (long)ResultMessage.SubTypeLicenseGroupTypeUpdateExceptionError, ResultSeverity.Error, e );
        }
      }
      return result;
    }
    /// <summary>
    /// Delete (Automatically Generated)
    /// </summary>
    /// <returns>Result</returns>
    public override Result Delete()
    {
      Result result = Result.Success;
      // A failed begin is returned directly, so DeleteInternal runs only inside an open
      // transaction.
      result = BeginTransaction( "D_1037_3757" );
      if( result.IsSuccess )
      {
        try
        {
          result = DeleteInternal();
          if( result.IsSuccess )
          {
            result = CommitTransaction( "D_1037_3757" );
          }
          else
          {
            result += RollBackTransaction( "D_1037_3757" );
          }
        }
        catch( Exception e )
        {
          // Rollback comes before the exception result so both end up in the returned result.
          result += RollBackTransaction( "D_1037_3757" );
          result += new Result( (long)ResultMessage.SubTypeLicenseGroupTypeDeleteExceptionError, ResultSeverity.Error, e );
        }
      }
      return result;
    }
    #endregion
  }
}
