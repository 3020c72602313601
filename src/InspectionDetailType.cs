using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;


namespace Welririx.CDR.Building
{
	/// <summary>
	/// Class that represents the InspectionDetailType item.
	/// </summary>
	[Serializable]
	public class InspectionDetailType : InspectionDetailTypeBase, IInspectionDetailType
	{
		/// <summary>
		/// Used internally by remoting.
		/// </summary>
		/// <param name="info">An object containing all the properties of the object to serialize.</param>
		/// <param name="context">Serialization Context.</param>
		public InspectionDetailType(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Default constructor - should only be used by ComponentFactory.
		/// </summary>
		public InspectionDetailType()
		{
		}

		/// <summary>
		/// Inserts a newly created InspectionDetailType into the database.
		/// </summary>
		/// <returns>Result object indicating the outcome of the insert operation.</returns>
		public override Result Add()
		{
			Result theResult = Result.Success;

			// Opens a transaction labelled with this operation's tag; the same tag must be passed
			// to the commit or rollback so they close this transaction.
			theResult = BeginTransaction("A_1037_4009");
			if(theResult.IsSuccess)
			{
				try
				{
					// A failed insert is rolled back and the rollback outcome is appended, so the
					// caller sees both the insert failure and any rollback failure.
					theResult = AddInternal();
					if(theResult.IsSuccess)
						theResult = CommitTransaction("A_1037_4009");
					else
						theResult += RollBackTransaction("A_1037_4009");
				}
				catch (Exception e)
				{
					// An exception skips the commit, so the rollback runs here and the exception
					// is appended as error 2031 to whatever result had been built.
					theResult += RollBackTransaction("A_1037_4009");
					theResult += new Result(2031L, ResultSeverity.Error, e);
				}
			}
			// If the transaction could not begin, the insert is never attempted and that failure
			// is returned.
			return theResult;
		}

		/// <summary>
		/// Updates a newly created InspectionDetailType to the database.
		/// </summary>
		/// <returns>Result object indicating the outcome of the update operation.</returns>
		public override Result Update()
		{
			Result theResult = Result.Success;

			// Same pattern as Add under its own tag; exceptions are reported as error 2032.
			theResult = BeginTransaction("U_1037_4009");
			if(theResult.IsSuccess)
			{
				try
				{
					theResult = UpdateInternal();
					if(theResult.IsSuccess)
						theResult = CommitTransaction("U_1037_4009");
					else
						theResult += RollBackTransaction("U_1037_4009");
				}
				catch (Exception e)
				{
					theResult += RollBackTransaction("U_1037_4009");
					theResult += new Result(2032L, ResultSeverity.Error, e);
				}
			}
			return theResult;
		}

		/// <summary>
		/// Deletes a newly created InspectionDetailType into the database.
		/// </summary>
		/// <returns>Result object indicating the outcome of the delete operation.</returns>
		public override Result Delete()
		{
			Result theResult = Result.Success;

			// Same pattern as Add under its own tag; exceptions are reported as error 2033.
			theResult = BeginTransaction("D_1037_4009");
			if(theResult.IsSuccess)
			{
				try
				{
					theResult = DeleteInternal();
					if(theResult.IsSuccess)
						theResult = CommitTransaction("D_1037_4009");
					else
						theResult += RollBackTransaction("D_1037_4009");
				}
				catch (Exception e)
				{
					theResult += RollBackTransaction("D_1037_4009");
					theResult += new Result(2033L, ResultSeverity.Error, e);
				}
			}
			return theResult;
		}
	}
}
