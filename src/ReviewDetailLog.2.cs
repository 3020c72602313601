/*
 * Wraps adding, updating and deleting a ReviewDetailLog component, whose state and internal
 * routines come from ReviewDetailLogBase, each in its own named database transaction. Each public
 * method begins the transaction, runs the matching internal routine, commits when that succeeds
 * and rolls back when it returns a failed Result or throws. The caller gets back one Result that
 * combines every step's outcome.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
	[Serializable]
	public class ReviewDetailLog : ReviewDetailLogBase, IReviewDetailLog
	{

		/// <summary>The constructor used when component implements ISerializable.</summary>
		public ReviewDetailLog(SerializationInfo info, StreamingContext context) : base(info, context) { }


		/// <summary>Construct an empty component</summary>
		public ReviewDetailLog() : base() {}


		/// <summary>This is the method used to add a ReviewDetailLog component.</summary>
		public override Welririx.Core.Result Add()
		{
			Result result = Result.Success;
			// If the transaction cannot begin, AddInternal never runs and this failed Result is
			// returned as is.
			result = BeginTransaction("A_1037_3928");
			if (result.IsSuccess)
			{
				try 
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						// The commit outcome replaces the successful AddInternal result, so a
						// failed commit is what the caller sees.
						result = CommitTransaction("A_1037_3928");
					}
					else
					{
						// Combining keeps the AddInternal failure and adds the rollback outcome to
						// it, rather than replacing it.
						result += RollBackTransaction("A_1037_3928");
					}
				}
				catch (Exception exc)
				{
					result += RollBackTransaction("A_1037_3928");
					// After the rollback, the exception is kept as error 2031; Update and Delete
					// use 2032 and 2033 so callers can tell which operation failed.
					result += new Result(2031L, ResultSeverity.Error, exc);
				}
			}
			return result;
		}


		/// <summary>This is the method used to update a ReviewDetailLog component.</summary>
		public override Welririx.Core.Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1037_3928");
			if (result.IsSuccess)
			{
				try 
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1037_3928");
					}
					else
					{
						result += RollBackTransaction("U_1037_3928");
					}
				}
				catch (Exception exc)
				{
					result += RollBackTransaction("U_1037_3928");
					result += new Result(2032L, ResultSeverity.Error, exc);
				}
			}
			return result;
		}


		/// <summary>This is the method used to delete a ReviewDetailLog component.</summary>
		public override Welririx.Core.Result Delete()  
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1037_3928");
			if (result.IsSuccess)
			{
				try 
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1037_3928");
					}
					else
					{
						result += RollBackTransaction("D_1037_3928");
					}
				}
				catch (Exception exc)
				{
					result += RollBackTransaction("D_1037_3928");
					result += new Result(2033L, ResultSeverity.Error, exc);
				}
			}
			return result;
		}
	}
}
