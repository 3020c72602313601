// Stand-in for the absent framework: Welririx.Core.BatchProcessing.TaskLog and ITaskLog (the log of a schedule's runs,
// table Core.BatchProcessing.TASKLOG).
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.BatchProcessing
{
	public interface ITaskLog : IComponent
	{
		Result AddLog(int scheduleKey, string status, string message);
	}

	[Serializable]
	public class TaskLog : CoreRowComponent, ITaskLog
	{
		public const string SCOMPONENTMONIKER = "Welririx.Core.BatchProcessing.TaskLog";

		internal static readonly CoreTable Table = new CoreTable("Core", "Core.BatchProcessing", "TASKLOG", "TaskLog", SCOMPONENTMONIKER,
			"LOGKEY", "LogKey", typeof(int),
			"SCHEDULEKEY", "ScheduleKey", typeof(int),
			"STATUS", "Status", typeof(string),
			"MESSAGE", "Message", typeof(string),
			"LOGDTTM", "LogDateTime", typeof(DateTime));

		public TaskLog() : base(Table)
		{
		}

		public TaskLog(SerializationInfo info, StreamingContext context) : base(Table)
		{
		}

		/// <summary>Adds a row to the log of the schedule.</summary>
		public Result AddLog(int scheduleKey, string status, string message)
		{
			Clear();
			Set("SCHEDULEKEY", scheduleKey);
			Set("STATUS", status);
			Set("MESSAGE", message);
			Set("LOGDTTM", ServerApplication.GetDateNow());
			return Add();
		}
	}
}
