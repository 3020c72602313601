// Stand-in for the absent framework: Welririx.Core.ResultCode (codes that results carry and callers compare).
namespace Welririx.Core
{
	/// <summary>
	/// Codes of results. The several names of "GetChild made a new child" are one code, 30, the code
	/// the generated classes also test as a plain number.
	/// </summary>
	public static class ResultCode
	{
		public const long CHILD_COMPONENT_NOT_INSTANTIATED = Result.StateCode.ResultChildInitialized;
		public const long COMPONENT_ChildNotFound = Result.StateCode.ResultChildInitialized;
		public const long ComponentNotFound = Result.StateCode.ResultChildInitialized;
		public const long NULL_RECORD_RETURNED = Result.StateCode.ResultChildInitialized;
		public const long INF30SUCCESS = Result.StateCode.ResultChildInitialized;
		public const long RowNotFound = Result.DB_ERR_NODATA;
		public const long COMPONENT_NOT_EFFECTIVE = Ids.COMPONENT_ERRORNOTEFFECTIVE;
		public const long INVALID_DATA_VALUE_TYPE = Ids.COMPONENT_ERRORINVALIDVALUE;
		public const long UnknownFailure = 2080;
		public const long MissingBOFieldsFailure = 2081;
		public const long BadConnectionFailure = 2082;
	}
}
