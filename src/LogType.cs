/*
 * Wraps each of Add, Update and Delete in a named transaction: begin, run the matching internal
 * operation, commit on success, and roll back on a failed result or a thrown exception. Failure
 * results are combined with +=, so the caller receives the rollback outcome alongside the original
 * error.
 */
namespace Welririx.CDR.Building
{
	#region Using Directives
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using System.Runtime.Serialization;
	using Welririx.Core.Attributes;
	#endregion

	public interface ILogType : ILogTypeBase { }

	[Serializable]
	public class LogType : LogTypeBase, ILogType
	{
		public LogType(SerializationInfo info, StreamingContext context) : base(info, context) {}
		public LogType() : base() {}

		public override Result Add()
		{
			Result addResult = Result.Success;

			// When beginning the transaction fails, the internal add is skipped and that failing
			// result is returned as is.
			addResult = BeginTransaction("A_1037_2960");

			if (addResult.IsSuccess)
			{
				try
				{
					addResult = AddInternal();
					if (addResult.IsSuccess)
					{
						addResult = CommitTransaction("A_1037_2960");
					}
					else
					{
						// Adding keeps the AddInternal failure and appends the rollback outcome
						// rather than replacing it.
						addResult += RollBackTransaction("A_1037_2960");
					}
				}
				catch (Exception e)
				{
					addResult += RollBackTransaction("A_1037_2960");
					// The caught exception is recorded as error 2031 after rollback; Update and
					// Delete use 2032 and 2033 in the same way.
					addResult += new Result(2031, ResultSeverity.Error, e);
				}
			}

			return addResult;
		}

		public override Result Update()
		{
			Result updateResult = Result.Success;

			updateResult = BeginTransaction("U_1037_2960");

			if (updateResult.IsSuccess)
			{
				try
				{
					updateResult = UpdateInternal();
					if (updateResult.IsSuccess)
					{
						updateResult = CommitTransaction("U_1037_2960");
					}
					else
					{
						updateResult += RollBackTransaction("U_1037_2960");
					}
				}
				catch (Exception e)
				{
					updateResult += RollBackTransaction("U_1037_2960");
					updateResult += new Result(2032, ResultSeverity.Error, e);
				}
			}

			return updateResult;
		}

		public override Result Delete()
		{
			Result deleteResult = Result.Success;

			deleteResult = BeginTransaction("D_1037_2960");

			if (deleteResult.IsSuccess)
			{
				try
				{
					deleteResult = DeleteInternal();
					if (deleteResult.IsSuccess)
					{
						deleteResult = CommitTransaction("D_1037_2960");
					}
					else
					{
						deleteResult += RollBackTransaction("D_1037_2960");
					}
				}
				catch (Exception e)
				{
					deleteResult += RollBackTransaction("D_1037_2960");
					deleteResult += new Result(2033, ResultSeverity.Error, e);
				}
			}

			return deleteResult;
		}
	}
}
