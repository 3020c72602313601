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

		/// <summary>Codes of states a result reports.</summary>
		public static class StateCode
		{
			public const long ResultChildInitialized = 1001;
		}

		/// <summary>Codes of the data layer's results.</summary>
		public static class ResultCode
		{
			public const long LoadPerformed = 1002;
			public const long NoDataFound = DB_ERR_NODATA;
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

		public Result(ulong code, ResultSeverity severity, string message) : this((long)code, severity, message) { }

		public Result(ulong code, ResultSeverity severity, Exception exception) : this((long)code, severity, exception) { }

		public static Result Success { get { return new Result(); } }

		public static Result SUCCESS { get { return new Result(); } }

		public static Result DEF_SUCCESS { get { return new Result(); } }

		public static Result Failure { get { return new Result(1, ResultSeverity.Error, "Failure"); } }

		/// <summary>A result that succeeds but tells that no row was found.</summary>
		public static Result NoDataFound { get { return new Result(DB_ERR_NODATA, ResultSeverity.Information, "No data found"); } }

		public int Count { get { return m_items.Count; } }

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

		public bool IsSuccessful { get { return IsSuccess; } }

		public bool HasFailed { get { return !IsSuccess; } }

		public bool IsFailure { get { return !IsSuccess; } }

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

		public Result Add(long code, ResultSeverity severity, Exception exception)
		{
			return Add(new Result(code, severity, exception));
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
