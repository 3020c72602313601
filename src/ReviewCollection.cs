using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.CDR;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core;
namespace Welririx.CDR.Building
{
    /// <summary>
    /// Represents the collection of Review objects.
    /// </summary>
    [Serializable()]
    public class ReviewCollection : ReviewCollectionBase, IReviewCollection
    {

        #region ReviewCollectionBase specific stuff (not shown to the developer)

        /// <overloads>Initializes a new instance of the ReviewCollection class.</overloads>
        /// <summary>
        /// Initializes a new instance of the ReviewCollection class.
        /// </summary>
        public ReviewCollection (SerializationInfo info, StreamingContext context)
            : base (info, context)
        {}
        /// <summary>
        /// Initializes a new instance of the ReviewCollection class.
        /// </summary>
        public ReviewCollection () : base ()
        {}
        #endregion

        /// <summary>
        /// Marks the reviews in the list that have an assigned employee as assigned.
        /// </summary>
        /// <remarks>
        /// Each such review is updated and the Last Activity Date and Time of its application is updated.
        /// </remarks>
        public Result AssignReviews()
        {
            Result res = Result.Success;
            // Begin transaction for component collection processing.
            this.BeginTransaction();
            if (res.IsSuccess)
            {
                try
                {
                    // After the first failure, res stays failed, so the res check skips the
                    // remaining reviews while the loop finishes. An empty EmployeeID or one equal
                    // to a single space counts as unassigned, and that review is left unchanged.
                    foreach (IReview item in this)
                    {
                        //if the reveiw associated with any employee then only update the review
                        if ((res.IsSuccess) && (item.AssignedTo.EmployeeID.Length > 0) && (item.AssignedTo.EmployeeID.CompareTo(" ") != 0))
                        {
                            item.IsAssigned = true;
                            res = item.Update( );
                            if (res.IsSuccess)
                            {
                                // The application's last activity is refreshed only after its
                                // review has been saved.
                                res = item.BuildingApplication.UpdateLastActivityForApplication();
                            }
                        }
                    }
                    if (res.IsSuccess)
                    {
                        // The commit runs only when every qualifying review and application was
                        // updated.
                        res = this.CommitTransaction();
                    }
                    else
                    {
                        // Any failed review update or activity update rolls back every change made
                        // so far; the rollback's result is appended to the failure result.
                        res += this.RollBackTransaction();
                    }
                }
                catch (Exception ex)
                {
                    res = this.RollBackTransaction();
                    // The error entry is appended to the rollback result. An exception from any
                    // step, including a null AssignedTo, ends up here.
                    res += new Result(2943997L, ResultSeverity.Critical, "An error occur during review update. " + ex.Message, ex);
                }
            }

            return res;
        }
    }
}
