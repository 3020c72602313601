// Stand-in for the absent framework: Welririx.Core.BatchProcessing.IBatchProcess and the batch server's calls to it (BatchRunner).
using System;
using Welririx.Core.BatchManager.BatchTasks;

namespace Welririx.Core.BatchProcessing
{
	/// <summary>A component the batch server runs on a schedule.</summary>
	public interface IBatchProcess
	{
		Result Run(IWelririxBatchTask task);
		Result TimeExpired(IWelririxBatchTask task);
		Result Complete(IWelririxBatchTask task);
		Result Halt(IWelririxBatchTask task);
	}

	/// <summary>The batch server's part: a task past its deadline is reported expired, one asked to stop
	/// is halted, any other is run and, when the run succeeds, completed.</summary>
	public static class BatchRunner
	{
		public static Result Execute(IBatchProcess process, IWelririxBatchTask task, DateTime deadline)
		{
			if (ServerApplication.GetDateNow() > deadline)
				return process.TimeExpired(task);
			if (task.Status == BatchTaskStatus.AttemptingToAbort)
				return process.Halt(task);
			Result result = process.Run(task);
			return result.IsSuccess ? result.Add(process.Complete(task)) : result;
		}
	}
}
