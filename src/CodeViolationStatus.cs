/*
 * Wraps each database write for a code violation status record in a named transaction. Add, Update
 * and Delete each begin a transaction, run the matching internal operation, then commit on success
 * or roll back on failure or on an exception. Every step's Result is folded into the single value
 * returned. Delete also refuses to remove the record whose Code equals the Transfer constant.
 */
namespace Welririx.CDR.Building
{
  using System;
  using System.Xml.Serialization;
  using System.Runtime.Serialization.Formatters.Binary;
  using System.Runtime.Serialization;

  using Welririx.Core;
  using Welririx.Core.Data;
  using Welririx.Core.Business;
  using Welririx.Core.Attributes;

  /// <summary>
  /// Code Violation Status controller.
  /// </summary>
  [Serializable()]
  public class CodeViolationStatus : CodeViolationStatusBase, ICodeViolationStatus
  {
    /// <summary>
    /// Code value that Delete will not remove; Delete matches it exactly and case-sensitively
    /// against Code.
    /// </summary>
    public const string m_DefaultReinspCodeViolStatus = "Transfer";

    #region Constructors
    /// <summary>
    /// Custom deserialization constructor, required to support serialization.
    /// </summary>
    /// <param name="info">Serialization information</param>
    /// <param name="context">Streaming context</param>
    public CodeViolationStatus(SerializationInfo info, StreamingContext context) : base(info, context) {}
        
    /// <summary>
    /// Create an instance using default values.
    /// </summary>
    public CodeViolationStatus() : base()
    {}

    #endregion // constructors

    #region Methods
    /// <summary>
    /// Permanently deletes this Code Violation Status record from the database.
    /// </summary>
    public override Result Delete()
    {
      Result result = Result.Success;
      // The same transaction name must be passed to the matching Commit and RollBack calls, so a
      // rename has to change all three places in each method.
      result = BeginTransaction("D_1037_2955");
      if (result.IsSuccess)
      {
        try
        {
          // A null Code skips this check and goes straight to DeleteInternal, so only a record
          // whose Code is exactly "Transfer" is blocked.
          if ((Code != null) && (Code.CompareTo(m_DefaultReinspCodeViolStatus)==0))
          {
            Result r = Result.Success;
            string m = "";
            r = LoadLocalString(ref m, "CantDeleteTransferCodeError");
            if (r.IsSuccess)
              m = String.Format(m, m_DefaultReinspCodeViolStatus);
            // DeleteInternal is never called on this branch, so the Transfer record stays in the
            // database while a Fatal 2955999 entry is added to the result.
            result = result + result.Add(2955999, ResultSeverity.Fatal, 
              @"The Transfer code is a system-defined code that may not be deleted.");
          }
          else
            result = result + DeleteInternal();

          if (result.IsSuccess)
          {
            // On success the commit's own Result replaces the earlier one, so a failed commit is
            // what the caller sees.
            result = CommitTransaction("D_1037_2955");
          }
          else
          {
            // The rollback Result is appended rather than assigned, so the original failure stays
            // in what is returned.
            result = result + RollBackTransaction("D_1037_2955");
          }
        }
        catch (Exception e)
        {
          // An exception is rolled back and recorded as error 2033; Add and Update use 2031 and
          // 2032 in the same place.
          result = result + RollBackTransaction("D_1037_2955");
          result = result + new Result(2033, ResultSeverity.Error, e);
        }
      }
      return result;
    }

    /// <summary>
    /// Add this Code Violation Status record to the database, as a new record.
    /// </summary>
    public override Result Add()
    {
      Result result = Result.Success;
      result = BeginTransaction("A_1037_2955");
      if (result.IsSuccess)
      {
        try
        {
          result = AddInternal();
          if (result.IsSuccess)
          {
            result = CommitTransaction("A_1037_2955");
          }
          else
          {
            result = result + RollBackTransaction("A_1037_2955");
          }
        }
        catch (Exception e)
        {
          result = result + RollBackTransaction("A_1037_2955");
          result = result + new Result(2031, ResultSeverity.Error, e);
        }
      }
      return result;
    }

    /// <summary>
    /// Update this Code Violation Status in the database.
    /// </summary>
    public override Result Update()
    {
      Result result = Result.Success;
      result = BeginTransaction("U_1037_2955");
      if (result.IsSuccess)
      {
        try
        {
          result = UpdateInternal();
          if (result.IsSuccess)
          {
            result = CommitTransaction("U_1037_2955");
          }
          else
          {
            result = result + RollBackTransaction("U_1037_2955");
          }
        }
        catch (Exception e)
        {
          result = result + RollBackTransaction("U_1037_2955");
          result = result + new Result(2032, ResultSeverity.Error, e);
        }
      }
      return result;
    }

    #endregion // methods
  }
}
