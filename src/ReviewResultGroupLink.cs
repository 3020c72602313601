using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

#pragma warning disable

namespace Welririx.CDR.Building
{
	///<summary>
	///Represents an existing ReviewResultGroupLink item within the database. 
	///This class instantiates an instance of a component that represents 
    ///a particular ReviewResultGroupLink row.
	///</summary>
	[Serializable]
    public class ReviewResultGroupLink : ReviewResultGroupLinkBase, IReviewResultGroupLink
    {
		#region Static Variables
       // TRANSACTION SAVE POINT NAMES
		private const string AddSavePoint = "A_1024_4567";
		/// <summary>
		/// Each operation uses its own save point name, and Begin, Commit and RollBack for that
		/// operation must all be passed the same one.
		/// </summary>
		private const string UpdateSavePoint = "U_1024_4567";
		private const string DeleteSavePoint = "D_1024_4567";
		#endregion


        #region Constructors

        /// <summary>
        /// Default constructor for ReviewResultGroupLink
        /// </summary>
        public ReviewResultGroupLink() : base()
		{
		} //ReviewResultGroupLink


		/// <summary>
		/// Deserializing constructor for ReviewResultGroupLink
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ReviewResultGroupLink( SerializationInfo info, StreamingContext context): base(info, context)
		{
		} // ReviewResultGroupLink


        #endregion

		#region Abstract Method Base Class Overrides

        /// <summary>
        /// Overrides the base add method to handle add specific transaction processing
        /// </summary>
        /// <returns>A result object indicating what occured during the add</returns>
        public override Result Add()
        {
            Result result = Result.Success;
			// If the transaction cannot be started, AddInternal never runs and no rollback is
			// tried; the start failure is what gets returned.
			result = BeginTransaction(AddSavePoint);
			if (result.IsSuccess) // Check and see if we can continue 
			{
				try 
				{	
					// Process the Add and if there are no errors, commit the changes.
					result = AddInternal();
					if (result.IsSuccess)
					{
						// The commit result replaces the AddInternal result, so a failed commit is
						// reported even though the add itself succeeded.
						result = CommitTransaction(AddSavePoint);
					}
					else
					{
						// The rollback result is appended rather than assigned, so the validation
						// or data errors from AddInternal reach the caller along with it.
						result = result.Add(RollBackTransaction(AddSavePoint));
					} // if result 
				}
				catch (Exception ex)
				{
					// The rollback is appended to whatever result held when the exception was
					// thrown, so earlier messages are kept ahead of the exception.
					result = result.Add(RollBackTransaction(AddSavePoint));
					// The code 2031 marks an exception thrown during Add; Update uses 2032 and
					// Delete uses 2033.
					result = result.Add(new Result(2031, ResultSeverity.Error, ex));
				} // try
			} // if BeginTransaction successful
            return result;
        } //Add

        /// <summary>
        /// Overrides the base update method to handle update specific transaction processing
        /// </summary>
        /// <returns>A result object indicating what occured during the update</returns>
        public override Result Update()
        {
            Result result = Result.Success;
			result = BeginTransaction(UpdateSavePoint);
			if (result.IsSuccess) // Check and see if we can continue 
			{
				try 
				{	
					// Process the Update and if there are no errors, commit the changes.
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						// As in Add, the rollback is appended so the errors from UpdateInternal
						// are kept.
						result = result.Add(RollBackTransaction(UpdateSavePoint));
					} // if result 
				}
				catch (Exception ex)
				{
					result = result.Add(RollBackTransaction(UpdateSavePoint));
					result = result.Add(new Result(2032, ResultSeverity.Error, ex));
				} // try
			} // if BeginTransaction successful
            return result;
        } //Update

        /// <summary>
        /// Overrides the base delete method to handle delete specific transaction processing
        /// </summary>
        /// <returns>A result object indicating what occured during the delete</returns>
        public override Result Delete()
        {
            Result result = Result.Success;
			result = BeginTransaction(DeleteSavePoint);
			if (result.IsSuccess) // Check and see if we can continue 
			{
				try 
				{	
					// Process the Delete and if there are no errors, commit the changes.
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						// As in Add, the rollback is appended so the errors from DeleteInternal
						// are kept.
						result = result.Add(RollBackTransaction(DeleteSavePoint));
					} // if result 
				}
				catch (Exception ex)
				{
					result = result.Add(RollBackTransaction(DeleteSavePoint));
					result = result.Add(new Result(2033, ResultSeverity.Error, ex));
				} // try
			} // if BeginTransaction successful
            return result;
        } //Delete
		#endregion

	} // class ReviewResultGroupLink
} // namespace
