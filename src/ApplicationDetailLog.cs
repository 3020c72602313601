using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// One audit row of an application detail: who changed the detail and when. ApplicationDetail
	/// writes one on each Add and Update and deletes them before the detail itself.
	/// </summary>
	[Serializable]
	public class ApplicationDetailLog : ApplicationDetailLogBase, IApplicationDetailLog
	{
		/// <summary>The constructor used when component implements ISerializable.</summary>
		public ApplicationDetailLog(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>Construct an empty component</summary>
		public ApplicationDetailLog() : base() {}

		/// <summary>This is the method used to add an ApplicationDetailLog component.</summary>
		public override Result Add()
		{
			Result result = Result.Success;
			result = BeginTransaction("A_1037_3779");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("A_1037_3779");
					}
					else
					{
						result += RollBackTransaction("A_1037_3779");
					}
				}
				catch (Exception exc)
				{
					result += RollBackTransaction("A_1037_3779");
					result += new Result(2031L, ResultSeverity.Error, exc);
				}
			}
			return result;
		}

		/// <summary>This is the method used to update an ApplicationDetailLog component.</summary>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1037_3779");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1037_3779");
					}
					else
					{
						result += RollBackTransaction("U_1037_3779");
					}
				}
				catch (Exception exc)
				{
					result += RollBackTransaction("U_1037_3779");
					result += new Result(2032L, ResultSeverity.Error, exc);
				}
			}
			return result;
		}

		/// <summary>This is the method used to delete an ApplicationDetailLog component.</summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1037_3779");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1037_3779");
					}
					else
					{
						result += RollBackTransaction("D_1037_3779");
					}
				}
				catch (Exception exc)
				{
					result += RollBackTransaction("D_1037_3779");
					result += new Result(2033L, ResultSeverity.Error, exc);
				}
			}
			return result;
		}
	}
}
