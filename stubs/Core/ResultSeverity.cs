// Stand-in for the absent framework: Welririx.Core.ResultSeverity.
namespace Welririx.Core
{
	/// <summary>How grave a result is; every value from Error on is a failure.</summary>
	public enum ResultSeverity
	{
		Success = 0,
		Information = 1, Info = 1, INFORMATIONAL = 1, Process = 1, Screening = 1,
		Warning = 2, WARNING = 2, SevereWarning = 3,
		ValidationError = 10, Error = 11, ERROR = 11, Err = 11, cERROR = 11, SEVERITY_ERROR = 11, Error_User = 11,
		PermanentUserError = 11, ErrorNoRetry = 11, Failure = 11, Fail = 11, Exception = 12, ExceptionError = 12,
		CompoundError = 12, Major = 13, Serious = 13, Severe = 13, SEVERE = 13, SevereError = 13,
		Critical = 14, Calamity = 14, Terminating = 15, Fatal = 15, FATAL = 15, cFATAL = 15, SEVERITY_FATAL = 15, FatalError = 15
	}
}
