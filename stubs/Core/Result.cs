// Stand-in for the absent framework: Welririx.Core.Result.
using System;
using System.Collections.Generic;

namespace Welririx.Core
{
	/// <summary>One entry of a result: code, severity, message and the exception if any.</summary>
	[Serializable]
	public class ResultItem
	{
		public long Code;
		public ResultSeverity Severity;
		public string Message;
		public Exception Exception;

		public ResultItem(long code, ResultSeverity severity, string message, Exception exception)
		{
			Code = code;
			Severity = severity;
			Message = message;
			Exception = exception;
		}

		public override string ToString()
		{
			return Code + " " + Severity + ": " + Message;
		}
	}

	/// <summary>The outcome of an operation: a list of entries; it fails when any entry is an error.</summary>
	[Serializable]
	public class Result
	{
		public const long SUCCESS_CODE = 0;
		public const long DB_ERR_NODATA = 100;
		public const ResultSeverity DEF_SEVERITY_ERROR = ResultSeverity.Error;
		public const ResultSeverity SEVERITY_ERROR = ResultSeverity.Error;

		/// <summary>The code of success, as a number (Result[0].Code is compared with it).</summary>
		public const long DEF_SUCCESS = SUCCESS_CODE;

		/// <summary>Codes of states a result reports.</summary>
		public static class StateCode
		{
			/// <summary>GetChild made a new child: the caller gives it its key (callers also test the plain 30).</summary>
			public const long ResultChildInitialized = 30;
		}

		/// <summary>Codes of the data layer's results.</summary>
		public static class ResultCode
		{
			public const long LoadPerformed = 1002;
		}

		private readonly List<ResultItem> m_items = new List<ResultItem>();

		public Result()
		{
			m_items.Add(new ResultItem(SUCCESS_CODE, ResultSeverity.Success, "", null));
		}

		public Result(long code, ResultSeverity severity, string message)
		{
			m_items.Add(new ResultItem(code, severity, message, null));
		}

		public Result(long code, ResultSeverity severity, string message, Exception exception)
		{
			m_items.Add(new ResultItem(code, severity, message, exception));
		}

		public Result(long code, ResultSeverity severity, Exception exception)
		{
			m_items.Add(new ResultItem(code, severity, exception == null ? "" : exception.Message, exception));
		}

		/// <summary>A result with the details of the failure (the value's type, the table, ...) after the message.</summary>
		public Result(long code, ResultSeverity severity, string message, string detail, string source)
			: this(code, severity, WithDetails(message, detail, source))
		{
		}

		public Result(long code, ResultSeverity severity, string message, string detail)
			: this(code, severity, WithDetails(message, detail))
		{
		}

		public Result(long code, ResultSeverity severity, string message, object detail1, object detail2, object detail3, object detail4)
			: this(code, severity, WithDetails(message, detail1, detail2, detail3, detail4))
		{
		}

		/// <summary>A result raised by a component (the source), with a detail after the message.</summary>
		public Result(long code, object source, ResultSeverity severity, string message, string detail)
			: this(code, severity, WithDetails(message, detail, source == null ? null : source.GetType().Name))
		{
		}

		/// <summary>A failure with a message.</summary>
		public Result(long code, string message) : this(code, ResultSeverity.Error, message)
		{
		}

		/// <summary>A result with no message (callers add it through Messages).</summary>
		public Result(long code, ResultSeverity severity) : this(code, severity, "")
		{
		}

		public Result(ulong code, ResultSeverity severity, string message) : this((long)code, severity, message) { }

		public static Result Success { get { return new Result(); } }

		/// <summary>A result that succeeds but tells that no row was found.</summary>
		public static Result NoDataFound { get { return new Result(DB_ERR_NODATA, ResultSeverity.Information, "No data found"); } }

		private static string WithDetails(string message, params object[] details)
		{
			List<string> parts = new List<string>();
			foreach (object detail in details)
			{
				string text = detail == null ? "" : detail.ToString();
				if (text.Length > 0)
					parts.Add(text);
			}
			return parts.Count == 0 ? message : message + " (" + string.Join(", ", parts) + ")";
		}

		public ResultItem this[int index] { get { return m_items[index]; } }

		public IList<ResultItem> Items { get { return m_items; } }

		public bool IsSuccess
		{
			get
			{
				foreach (ResultItem item in m_items)
				{
					if (item.Severity >= ResultSeverity.ValidationError)
						return false;
				}
				return true;
			}
		}

		public bool HasFailed { get { return !IsSuccess; } }

		public bool IsNoDataFound
		{
			get
			{
				foreach (ResultItem item in m_items)
				{
					if (item.Code == DB_ERR_NODATA)
						return true;
				}
				return false;
			}
		}

		/// <summary>The code of the gravest entry (the first one when none fails).</summary>
		public long Code { get { return Gravest.Code; } }

		public ResultSeverity Severity { get { return Gravest.Severity; } }

		public string Message
		{
			get
			{
				List<string> messages = new List<string>();
				foreach (ResultItem item in m_items)
				{
					if (!string.IsNullOrEmpty(item.Message))
						messages.Add(item.Message);
				}
				return string.Join("; ", messages);
			}
		}

		/// <summary>The text of the result (its messages).</summary>
		public string Description { get { return Message; } }

		/// <summary>The messages of the entries; a message added here joins the last entry's message.</summary>
		public IList<string> Messages { get { return new MessageList(this); } }

		private sealed class MessageList : System.Collections.ObjectModel.Collection<string>
		{
			private readonly Result m_result;

			public MessageList(Result result)
			{
				m_result = result;
				foreach (ResultItem item in result.m_items)
				{
					if (!string.IsNullOrEmpty(item.Message))
						Items.Add(item.Message);
				}
			}

			protected override void InsertItem(int index, string item)
			{
				base.InsertItem(index, item);
				ResultItem last = m_result.m_items[m_result.m_items.Count - 1];
				last.Message = string.IsNullOrEmpty(last.Message) ? item : last.Message + "; " + item;
			}
		}

		private ResultItem Gravest
		{
			get
			{
				ResultItem gravest = m_items[0];
				foreach (ResultItem item in m_items)
				{
					if (item.Severity > gravest.Severity)
						gravest = item;
				}
				return gravest;
			}
		}

		private bool IsPlainSuccess
		{
			get { return m_items.Count == 1 && m_items[0].Code == SUCCESS_CODE && m_items[0].Severity == ResultSeverity.Success; }
		}

		/// <summary>Adds the entries of another result to this one and returns this one.</summary>
		public Result Add(Result other)
		{
			if (other == null || other.IsPlainSuccess)
				return this;
			if (IsPlainSuccess)
				m_items.Clear();
			m_items.AddRange(other.m_items);
			return this;
		}

		public Result Add(long code, ResultSeverity severity, string message)
		{
			return Add(new Result(code, severity, message));
		}

		public Result Add(long code, ResultSeverity severity, string message, Exception exception)
		{
			return Add(new Result(code, severity, message, exception));
		}

		/// <summary>Fills the message of the last entry from a message id and its parameters.</summary>
		public Result AddParameterMessage(string messageId, object[] parameters)
		{
			ResultItem last = m_items[m_items.Count - 1];
			last.Message = LocalStrings.Format(messageId, parameters);
			return this;
		}

		public static Result operator +(Result left, Result right)
		{
			Result combined = new Result();
			if (left != null)
				combined.Add(left);
			if (right != null)
				combined.Add(right);
			return combined;
		}

		public override string ToString()
		{
			return (IsSuccess ? "Success" : "Failure") + " " + Code + ": " + Message;
		}
	}
}
