/*
 * Runs the add, update and delete of a fee-type/review-type link inside named transactions, and
 * checks whether a link with the same key pair already exists. Add, Update and Delete each begin a
 * transaction and call the matching internal routine of the base class. They commit on success and
 * roll back on a failed result or an exception, gathering results with +=. The obsolete methods
 * only forward to these three. CheckForDuplicates probes storage through a separate new component,
 * so this instance's own state is left untouched.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.CDR;

namespace Welririx.CDR.Building
{
  [Serializable]
  public class FeeReviewTypeLink : FeeReviewTypeLinkBase, IFeeReviewTypeLink	
  {
        
    #region Obsolete Methods

    ///<summary>
    /// This method has been deprecated, use Add method.
    ///</summary>
    [Obsolete("This method has been deprecated, use the Add method")]
    public Result AddFeeReviewTypeLink()
    {
      // The initial Success is overwritten at once, so the result is whatever Add returns.
      Result theResult = Result.Success;
      theResult = Add();
      return theResult;
    }
    
    ///<summary>
    /// This method has been deprecated, use Update method.
    ///</summary>
    [Obsolete("This method has been deprecated, use the Update method")]
    public Result UpdateFeeReviewTypeLink()
    {
      Result theResult = Result.Success;
      theResult = Update();
      return theResult;
    }
    
    ///<summary>
    /// This method has been deprecated, use Delete method.
    ///</summary>
    [Obsolete("This method has been deprecated, use the Delete method")]
    public Result DeleteFeeReviewTypeLink()
    {
      Result theResult = Result.Success;
      theResult = Delete();
      return theResult;
    }
    #endregion
    
    ///<summary>
    /// Used to check duplicate entries between FeeType and ReviewType.
    ///</summary>
    public bool CheckForDuplicates()
    {
      // Starts as true, so if the component cannot be created the method reports a duplicate.
      bool isDuplicate = true;
      Result lrResult = Result.Success;

      IFeeReviewTypeLink theFeeReviewTypeLink = (IFeeReviewTypeLink)ServerApplication.NewComponent("Welririx.CDR.Building.FeeReviewTypeLink", null, UserInfo);

      if (theFeeReviewTypeLink != null)
      {
        // Only the two key values are copied; the probe loads by this pair alone.
        theFeeReviewTypeLink.FeeType.FeeTypeKey = FeeType.FeeTypeKey;
        theFeeReviewTypeLink.ReviewType.ReviewTypeKey = ReviewType.ReviewTypeKey;

        lrResult = theFeeReviewTypeLink.Load();
        // Only an explicit no-data result means "not a duplicate"; any other outcome, including a
        // load error, counts as a duplicate.
        if (lrResult.IsNoDataFound)
          isDuplicate = false;
        else
          isDuplicate = true;
      }
      return isDuplicate;
    }
    
		public FeeReviewTypeLink() : base()
		{ }
		
		public FeeReviewTypeLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
		
		public override Result Add()
		{
			Result lrResult = Result.Success;

      // If the transaction cannot begin, that failure is returned and AddInternal is never called.
      lrResult = BeginTransaction("A_1037_6663");
      if (lrResult.IsSuccess)
      {
			  try
			  {
				  lrResult = AddInternal();

          // On success the result is replaced by the commit's result, so a failed commit is what
          // the caller sees.
          if(lrResult.IsSuccess)
          {
            // Commit Transaction
            lrResult = CommitTransaction("A_1037_6663");
          }
          else
          {
            // Roll Back Transaction
            lrResult += RollBackTransaction("A_1037_6663");
          }
        }
			  catch (Exception exp)
			  {
				  // The rollback result is added to the current result, so earlier failures are
				  // kept alongside it.
				  lrResult += RollBackTransaction("A_1037_6663");
          // Code 2031 marks an Add exception; Update and Delete use 2032 and 2033 for the same
          // case.
          lrResult += new Result(2031, ResultSeverity.Terminating, exp);
        }
      }
		  return lrResult;
	  }
	  
	  public override Result Update()
	  {
		  Result lrResult = Result.Success;

		  lrResult = BeginTransaction("U_1037_6663");
      if (lrResult.IsSuccess)
      {
			  try
			  {
				  lrResult = UpdateInternal();

          if(lrResult.IsSuccess)
          {
            // Commit Transaction
            lrResult = CommitTransaction("U_1037_6663");
          }
          else
          {
            // Roll Back Transaction
            lrResult += RollBackTransaction("U_1037_6663");
          }
        }
        catch (Exception exp)
        {
          lrResult += RollBackTransaction("U_1037_6663");
          lrResult += new Result(2032, ResultSeverity.Terminating, exp);
        }
      }
		  return lrResult;
		}
		
		public override Result Delete()
  	{
      Result lrResult = Result.Success;

      // Same begin, commit and rollback pattern as Add, built around DeleteInternal.
      lrResult = BeginTransaction("D_1037_6663");
      if (lrResult.IsSuccess)
      {
        try
        {
          lrResult = DeleteInternal();

          if(lrResult.IsSuccess)
          {
            // Commit Transaction
            lrResult = CommitTransaction("D_1037_6663");
          }
          else
          {
            // Roll Back Transaction
            lrResult += RollBackTransaction("D_1037_6663");
          }
        }
        catch (Exception exp)
        {
          lrResult += RollBackTransaction("D_1037_6663");
          lrResult += new Result(2033, ResultSeverity.Terminating, exp);
        }
      }
  	  return lrResult;
    }
    
    
  }
}
