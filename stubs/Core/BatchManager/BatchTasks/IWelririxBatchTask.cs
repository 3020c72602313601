// Stand-in for the absent framework: Welririx.Core.BatchManager.BatchTasks (a scheduled batch task: IWelririxBatchTask,
// WelririxBatchTask, BatchSchedule, BatchTaskDefinition, BatchTaskStatus).
using System;

namespace Welririx.Core.BatchManager.BatchTasks
{
	/// <summary>Where a running task stands: running, or asked by the server to stop.</summary>
	public enum BatchTaskStatus
	{
		Running,
		AttemptingToAbort
	}

	/// <summary>What a schedule runs: the task type (a number, as text) and its options (an XML text).</summary>
	public class BatchTaskDefinition
	{
		public string TaskType { get; set; } = "";
		public object Condition { get; set; } = "";
	}

	public class BatchSchedule
	{
		public int ScheduleKey { get; set; }
		public BatchTaskDefinition Task { get; set; } = new BatchTaskDefinition();
	}

	/// <summary>One run of a schedule, for the user the schedule runs as.</summary>
	public interface IWelririxBatchTask
	{
		BatchSchedule Schedule { get; }
		UserInfo User { get; }
		BatchTaskStatus Status { get; set; }
	}

	public class WelririxBatchTask : IWelririxBatchTask
	{
		public BatchSchedule Schedule { get; private set; }
		public UserInfo User { get; private set; }
		public BatchTaskStatus Status { get; set; }

		public WelririxBatchTask(BatchSchedule schedule, UserInfo user)
		{
			Schedule = schedule;
			User = user;
		}
	}
}
