using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
	[Serializable]
	public class PlanCopyLog : PlanCopyLogBase, IPlanCopyLog
	{
		public PlanCopyLog()
		{
		}

		/// <summary>
		/// Needed so the serialized state is restored by the base type.
		/// </summary>
		public PlanCopyLog(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
		/// <summary>
		/// Insert the <see cref="PlanCopyLog"/> into the database.
		/// </summary>
		/// <returns>
		///	A <see cref="Welririx.Core.Result"/> object indicating success or failure.
		///	<para>
		///	Normally used when the <see cref="Welririx.Core.Result"/> is required to
		///	be fed outwards in a chained fashion.
		///	</para>
		/// </returns>
		/// <remarks>
		/// <para>
		///	Calling this method inserts a new <see cref="PlanCopyLog"/> in the datastore.
		/// </para>
		/// </remarks>
		public Result AddLog()
		{
			Result theResult = Result.Success;

			// Adds no logic of its own; it returns whatever the transactional Add returns.
			theResult = Add();

			return theResult;
		}


		public override Result Add()
		{
			Result theResult = Result.Success;

			// Each operation uses its own transaction name, and the same name must be passed to
			// commit and rollback.
			theResult = BeginTransaction("A_1037_6531");

			if (theResult.IsSuccess)
			{
				try
				{
					theResult = AddInternal();

					if (theResult.IsSuccess)
					{
						theResult = CommitTransaction("A_1037_6531");
					}
					else
					{
						// A failed insert is rolled back but its own result is kept, so the caller
						// sees both the insert failure and any rollback failure.
						theResult += RollBackTransaction("A_1037_6531");
					}
				}
				catch (Exception ex)
				{
					// An exception skips the commit, so the transaction is rolled back here and
					// the exception is wrapped as error 2031 instead of being rethrown.
					theResult += RollBackTransaction("A_1037_6531");
					theResult += new Result(2031L, ResultSeverity.Error, ex);
				}
			}

			return theResult;
		}


		public override Result Update()
		{
			Result theResult = Result.Success;
			theResult = BeginTransaction("U_1037_6531");

			if (theResult.IsSuccess)
			{
				try
				{
					theResult = UpdateInternal();

					if (theResult.IsSuccess)
					{
						theResult = CommitTransaction("U_1037_6531");
					}
					else
					{
						theResult += RollBackTransaction("U_1037_6531");
					}
				}
				catch (Exception ex)
				{
					// The update failure is reported as error 2032 after the rollback.
					theResult += RollBackTransaction("U_1037_6531");
					theResult += new Result(2032L, ResultSeverity.Error, ex);
				}
			}

			return theResult;
		}

		public override Result Delete()
		{
			Result theResult = Result.Success;
			theResult = BeginTransaction("D_1037_6531");

			if (theResult.IsSuccess)
			{
				try
				{
					theResult = DeleteInternal();

					if (theResult.IsSuccess)
					{
						theResult = CommitTransaction("D_1037_6531");
					}
					else
					{
						theResult += RollBackTransaction("D_1037_6531");
					}
				}
				catch (Exception ex)
				{
					// The delete failure is reported as error 2033 after the rollback.
					theResult += RollBackTransaction("D_1037_6531");
					theResult += new Result(2033L, ResultSeverity.Error, ex);
				}
			}

			return theResult;
		}
	}
}
