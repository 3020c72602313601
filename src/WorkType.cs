/*
 * Runs each WorkType add, update or delete inside a named transaction. It begins the transaction,
 * calls the base class's internal operation, then commits on success or rolls back on failure or
 * exception. Each method returns one Result that carries any failures.
 */
using Welririx.Core;
using Welririx.CDR.Building;
using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Building
{
	[Serializable]
	public class WorkType : WorkTypeBase, IWorkType, IWorkTypeBase
	{
		public WorkType(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public WorkType()
			: base()
		{
		}

		public override Result Add()
		{
			Result result = Result.Success;
			// If the transaction cannot begin, that Result is returned as-is and AddInternal never
			// runs.
			result = this.BeginTransaction("A_1037_2961");
			if (result.IsSuccess)
			{
				try
				{
					result = this.AddInternal();
					if (result.IsSuccess)
					{
						// The commit's Result replaces the successful internal one, so a failing
						// commit is what the caller sees.
						result = this.CommitTransaction("A_1037_2961");
					}
					else
					{
						// The rollback's Result is added to the failure instead of replacing it,
						// so both reach the caller.
						result += this.RollBackTransaction("A_1037_2961");
					}
				}
				catch (Exception exception)
				{
					result += this.RollBackTransaction("A_1037_2961");
					// An exception is turned into an error Result, so Add does not throw out of
					// this block.
					result += new Result(2031L, ResultSeverity.Error, exception);
				}
			}
			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;
			// The same transaction name must be passed to begin, commit and rollback within each
			// method.
			result = this.BeginTransaction("U_1037_2961");
			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("U_1037_2961");
					}
					else
					{
						result += this.RollBackTransaction("U_1037_2961");
					}
				}
				catch (Exception exception)
				{
					result += this.RollBackTransaction("U_1037_2961");
					result += new Result(2032L, ResultSeverity.Error, exception);
				}
			}
			return result;
		}

		public override Result Delete()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("D_1037_2961");
			if (result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("D_1037_2961");
					}
					else
					{
						result += this.RollBackTransaction("D_1037_2961");
					}
				}
				catch (Exception exception)
				{
					result += this.RollBackTransaction("D_1037_2961");
					// As in Add and Update, each method attaches the exception under its own error
					// code.
					result += new Result(2033L, ResultSeverity.Error, exception);
				}
			}
			return result;
		}
	}
}
