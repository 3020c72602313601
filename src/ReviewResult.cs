using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.CDR.Building
{
    #region ReviewResult
    /// <summary>
    /// Represents a ReviewResult.
    /// </summary>
    [Serializable]
    public class ReviewResult : ReviewResultBase, IReviewResult
    {
        #region Constructors
        /// <summary> 
        /// Constructs and initializes a new instance of the <see cref="ReviewResult"/> class.
        /// </summary>
        public ReviewResult()
            : base()
        {
        }
        /// <summary> 
        /// Initializes a new instance of the <see cref="ReviewResult"/> class using the
        /// specified <see cref="SerializationInfo"/> and <see cref="StreamingContext"/> objects.
        /// </summary>
        /// <param name="info"> A <see cref="SerializationInfo"/> object containing the information 
        /// required to serialize the new <see cref="ReviewResult"/> instance.
        /// </param>
        /// <param name="context"> A <see cref="StreamingContext"/> object containing the source 
        /// and destination of the serialized stream associated with the new <b>ReviewResult</b> 
        /// instance.</param>
        public ReviewResult(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Utility Methods
        /// <summary>
        ///  DEPRECATED based on newly defined .Net naming convention
        /// </summary>
        /// <returns></returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddReviewResult()
        {
            // Kept only for older callers; it simply forwards to Add.
            return Add();
        }
        /// <summary>
        ///  DEPRECATED based on newly defined .Net naming convention
        /// </summary>
        /// <returns></returns>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateReviewResult()
        {
            // Kept only for older callers; it simply forwards to Update.
            return Update();
        }
        /// <summary>
        ///  DEPRECATED based on newly defined .Net naming convention
        /// </summary>
        /// <returns></returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteReviewResult()
        {
            // Kept only for older callers; it simply forwards to Delete.
            return Delete();
        }

        /// <summary>
        /// Add a new <see cref="ReviewResult" />.
        /// </summary>
        /// <returns> A <see cref="Welririx.Core.Result">Result</see> object containing the results of 
        /// the operation.  If the addition was successful, then <b>Result.IsSuccess</b> will be true.  If the 
        /// addition was unsuccessful, then the reason will be captured in the <b>Result</b> object.</returns>
        public override Result Add()
        {
            Result oResult = Result.Success;
            // The same transaction name must be passed to the matching commit or rollback; the
            // update and delete methods use their own names in the same way.
            oResult = BeginTransaction("A_1037_2982");

            // If no transaction could be started, nothing is written and the failed Result is
            // returned as is.
            if (oResult.IsSuccess)
            {
                try
                {
                    // AddInternal runs inside the transaction opened above, so a failure part way
                    // leaves no partial row after rollback.
                    oResult = AddInternal();

                    // On failure the rollback result is added to the failure, so the original
                    // reason is kept in the Result.
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("A_1037_2982");
                    else
                        oResult += RollBackTransaction("A_1037_2982");
                }
                catch (Exception ex)
                {
                    // The rollback result is added before the error, so the returned Result
                    // carries both; the exception is never rethrown.
                    oResult += RollBackTransaction("A_1037_2982");
                    // Error 2031 marks an exception during add; update and delete report 2032 and
                    // 2033.
                    oResult += new Result(2031L, ResultSeverity.Error, ex);
                }
            }
            return oResult;
        }
        /// <summary>
        /// Update this instance of <see cref="ReviewResult" />.
        /// </summary>
        /// <returns> A <see cref="Welririx.Core.Result">Result</see> object containing the results of 
        /// the operation.  If the update was successful, then <b>Result.IsSuccess</b> will be true.  If the 
        /// update was unsuccessful, then the reason will be captured in the <b>Result</b> object.</returns>
        public override Result Update()
        {
            Result oResult = Result.Success;
            oResult = BeginTransaction("U_1037_2982");

            if (oResult.IsSuccess)
            {
                try
                {
                    // As with Add, a failed or throwing update is rolled back and the caller sees
                    // the reasons in the returned Result.
                    oResult = UpdateInternal();

                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("U_1037_2982");
                    else
                        oResult += RollBackTransaction("U_1037_2982");
                }
                catch (Exception ex)
                {
                    oResult += RollBackTransaction("U_1037_2982");
                    oResult += new Result(2032L, ResultSeverity.Error, ex);
                }
            }
            return oResult;
        }
        /// <summary>
        /// Removes a row representing this instance of <see cref="ReviewResult"/>.
        /// </summary>
        /// <returns> A <see cref="Welririx.Core.Result">Result</see> object containing the results of 
        /// the operation.  If the delete was successful, then <b>Result.IsSuccess</b> will be true.  If the 
        /// delete was unsuccessful, then the reason will be captured in the <b>Result</b> object.</returns>
        public override Result Delete()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("D_1037_2982");
            if (oResult.IsSuccess)
            {
                try
                {
                    // As with Add, a failed or throwing delete is rolled back and the caller sees
                    // the reasons in the returned Result.
                    oResult = DeleteInternal();

                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("D_1037_2982");
                    else
                        oResult += RollBackTransaction("D_1037_2982");
                }
                catch (Exception ex)
                {
                    oResult += RollBackTransaction("D_1037_2982");
                    oResult += new Result(2033L, ResultSeverity.Error, ex);
                }
            }
            return oResult;
        }
        #endregion
    }
    #endregion

}
