using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// Summary description for ProcessStateReviewStatusCheck
	/// Supports Dorveren Public Sector Rev 8.4.0
	/// </summary>
	[Serializable]
	public class ProcessStateReviewStatusCheck : ProcessStateReviewStatusCheckBase, IProcessStateReviewStatusCheck
	{
		#region Constructors
		/// <summary>
		/// Constructor used when the component is deserialized; the base class restores its state
		/// from the serialization data.
		/// </summary>
		public ProcessStateReviewStatusCheck(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		public ProcessStateReviewStatusCheck() : base()
		{
		}
		#endregion

		#region Public methods
		/// <summary>
		///This method can be overwritten to do additional handling before and/or after calling the add.
		/// </summary>
		/// <returns>A result object that indicates if the method executed successfully or if there were problems</returns>
		/// <seealso cref="Welririx.Core.Result"/>
		/// <seealso cref="Welririx.Core.Result.IsSuccess"/>
		public override Result Add()
		{

			Result result = Result.Success;

			// The same transaction name is passed to begin, commit and roll back, so all three
			// calls refer to one transaction.
			result = BeginTransaction("AddPCRevSC");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("AddPCRevSC");
					}
					else
					{
						// A failed add is rolled back, and the rollback result is added onto the
						// failure instead of replacing it, so the caller sees both.
						result += RollBackTransaction("AddPCRevSC");
					}
				}
				catch (Exception uncertainException)
				{
					// Any exception from the add is caught here and does not propagate. The
					// transaction is rolled back and the exception is returned as error 2031.
					result += RollBackTransaction("AddPCRevSC");
					result += new Result(2031L, ResultSeverity.Error, uncertainException);
				}
			}

			return result;
		}

		/// <summary>
		///This method can be overwritten to do additional handling before and/or after calling the update.
		/// </summary>
		/// <returns>A result object that indicates if the method executed successfully or if there were problems</returns>
		/// <seealso cref="Welririx.Core.Result"/>
		/// <seealso cref="Welririx.Core.Result.IsSuccess"/>
		public override Result Update()
		{

			Result result = Result.Success;

			// Update follows the same begin, commit or roll back pattern as Add, and exceptions
			// are reported as error 2032.
			result = BeginTransaction("UpdatePCRevSC");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("UpdatePCRevSC");
					}
					else
					{
						result += RollBackTransaction("UpdatePCRevSC");
					}
				}
				catch (Exception uncertainException)
				{
					result += RollBackTransaction("UpdatePCRevSC");
					result += new Result(2032L, ResultSeverity.Error, uncertainException);
				}
			}

			return result;
		}

		/// <summary>
		///This method can be overwritten to do additional handling before and/or after calling the delete.
		/// </summary>
		/// <returns>A result object that indicates if the method executed successfully or if there were problems</returns>
		/// <seealso cref="Welririx.Core.Result"/>
		/// <seealso cref="Welririx.Core.Result.IsSuccess"/>
		public override Result Delete()
		{

			Result result = Result.Success;

			// Delete follows the same pattern, and exceptions are reported as error 2033.
			result = BeginTransaction("DeletePCRevSC");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("DeletePCRevSC");
					}
					else
					{
						result += RollBackTransaction("DeletePCRevSC");
					}
				}
				catch (Exception uncertainException)
				{
					result += RollBackTransaction("DeletePCRevSC");
					result += new Result(2033L, ResultSeverity.Error, uncertainException);
				}
			}

			return result;
		}
		#endregion

	}
}
