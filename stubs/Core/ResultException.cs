// Stand-in for the absent framework: Welririx.Core.ResultException.
using System;

namespace Welririx.Core
{
	/// <summary>An exception that carries a failing result (its message is the result's, after the given text).</summary>
	[Serializable]
	public class ResultException : ExceptionBase
	{
		public Result Result { get; private set; }

		public ResultException(Result result) : this(null, result)
		{
		}

		public ResultException(string message, Result result)
			: base(string.IsNullOrEmpty(message) ? (result == null ? "" : result.Message) : message + (result == null ? "" : ": " + result.Message))
		{
			Result = result;
		}
	}
}
