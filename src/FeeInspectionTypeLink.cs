using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

using Welririx.CDR.Building;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// Provides the business logic services for BLDG_FEE_INSP_TYPE_LINK
	/// </summary>
	[System.Serializable]
	///<exclude/>
	public class FeeInspectionTypeLink : FeeInspectionTypeLinkBase, IFeeInspectionTypeLink
	{
        #region Obsolete CRUD

        /// <summary>
        /// AddFeeInspectionTypeLink is obsolete, use Add
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddFeeInspectionTypeLink()
        {
            // The wrapper adds nothing of its own, so it returns whatever Add returns, including
            // its transaction handling and error codes.
            Result myResult = Result.Success;
            myResult = this.Add();
            return myResult;
        }

        /// <summary>
        /// UpdateFeeInspectionTypeLink is Obsolete, use Update
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateFeeInspectionTypeLink()
        {
            Result myResult = Result.Success;
            myResult = this.Update();
            return myResult;
        }

        /// <summary>
        /// DeleteFeeInspectionTypeLink is Obsolete, use Delete
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteFeeInspectionTypeLink()
        {
            Result myResult = Result.Success;
            myResult = this.Delete();
            return myResult;
        }

        #endregion Obsolete CRUD methods

        /// <summary>
        /// Checks for any duplicate Fee-Inspection Type link.
        /// 
        /// This method is called by the components to check if the
        /// Fee-Inspection Type link already exists in the database.
        /// </summary>
        /// <returns>True or False; True if Fee-Inspection Type link data already exists in the database.</returns>
        public bool CheckForDuplicates()
        {
            // Starts as true so that, if the search component cannot be created, the link is
            // reported as a duplicate and callers skip adding it.
            bool duplicate = true;
            Result myResult = Result.Success;

            FeeInspectionTypeLink searchFeeinspLink = (FeeInspectionTypeLink)ServerApplication.NewComponent
                ("Welririx.CDR.Building.FeeInspectionTypeLink", (IComponent)null, this.UserInfo);

            // NewComponent may return null; in that case no search runs and the default of true is
            // returned.
            if (searchFeeinspLink != null)
            {
                //Compose Search Criteria
                searchFeeinspLink.FeeType.FeeTypeKey = this.FeeType.FeeTypeKey;
                // Only the two keys are set, so the search matches the link on fee type and
                // inspection type together.
                searchFeeinspLink.InspectionType.InspectionTypeKey = this.InspectionType.InspectionTypeKey;

                //Execute Search  
                myResult = searchFeeinspLink.Load();

                // Any outcome other than "no data found" counts as a duplicate, including a failed
                // load that is not a no-data result.
                if (myResult.IsNoDataFound)
                    duplicate = false;
                else
                    duplicate = true; 
            }

            return duplicate;
        }

        #region constructor
		/// <summary>
		/// FeeInspectionTypeLink constructor
		/// </summary>
		public FeeInspectionTypeLink()
		{
		}
		/// <summary>
		/// FeeInspectionTypeLink constructor
		/// </summary>
		public FeeInspectionTypeLink(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}
		#endregion

		#region Custom CRUD

        /// <summary>
        /// Insert a new record.
        /// 
        /// The method begins and ends a transaction
        /// and is responsible for calling all business logic and
        /// validation, as well as database level validation.
        /// </summary>
        /// <returns></returns>
        public override Result Add()
        {
            Result myResult = Result.Success;
            // The transaction name must match the one passed to Commit and RollBack below so that
            // the matching transaction ends.
            myResult = this.BeginTransaction("AddFeeInspTypeLink");
            if (myResult.IsSuccess)
            {
                try
                {
                    // insert the record
                    myResult = this.AddInternal();
                    // On failure, the rollback result is appended with += so the AddInternal
                    // errors stay in the returned result.
                    if (myResult.IsSuccess)
                        myResult = this.CommitTransaction("AddFeeInspTypeLink");
                    else
                        myResult += this.RollBackTransaction("AddFeeInspTypeLink");
                }
                catch (Exception err)
                {
                    // An exception from AddInternal still rolls back; code 2031 marks a failed add
                    // and wraps the exception.
                    myResult += this.RollBackTransaction("AddFeeInspTypeLink");
                    myResult += new Result(2031, ResultSeverity.Error, err);
                }
            }

            return myResult;
        }
        /// <summary>
        /// Update a record.
        /// 
        /// The method begins and ends a transaction
        /// and is responsible for calling all business logic and
        /// validation, as well as database level validation.
        /// </summary>
        /// <returns></returns>
        public override Result Update()
        {
            Result myResult = Result.Success;
            myResult = this.BeginTransaction("UpdateFeeInspTypeLink");
            if (myResult.IsSuccess)
            {
                try
                {
                    // update the record
                    myResult = this.UpdateInternal();
                    // A failed UpdateInternal keeps its own errors and adds the rollback outcome
                    // to them.
                    if (myResult.IsSuccess)
                        myResult = this.CommitTransaction("UpdateFeeInspTypeLink");
                    else
                        myResult += this.RollBackTransaction("UpdateFeeInspTypeLink");
                }
                catch (Exception err)
                {
                    // Code 2032 marks an update that threw, after the transaction is rolled back.
                    myResult += this.RollBackTransaction("UpdateFeeInspTypeLink");
                    myResult += new Result(2032, ResultSeverity.Error, err);
                }
            }

            return myResult;
        }
        /// <summary>
        /// Delete a record.
        /// 
        /// The method begins and ends a transaction
        /// and is responsible for calling all business logic and
        /// validation, as well as database level validation.
        /// </summary>
        /// <returns></returns>
        public override Result Delete()
        {
            Result myResult = Result.Success;
            myResult = this.BeginTransaction("DeleteFeeInspTypeLink");
            if (myResult.IsSuccess)
            {
                try
                {
                    // delete the record
                    myResult = this.DeleteInternal();
                    // A failed DeleteInternal keeps its own errors and adds the rollback outcome
                    // to them.
                    if (myResult.IsSuccess)
                        myResult = this.CommitTransaction("DeleteFeeInspTypeLink");
                    else
                        myResult += this.RollBackTransaction("DeleteFeeInspTypeLink");
                }
                catch (Exception err)
                {
                    // Code 2033 marks a delete that threw, after the transaction is rolled back.
                    myResult += this.RollBackTransaction("DeleteFeeInspTypeLink");
                    myResult += new Result(2033, ResultSeverity.Error, err);
                }
            }

            return myResult;
        }
		#endregion


	}

}
