// Stand-in for the absent framework: the Welririx.Core error-code groups (Ids, InformationalCode, Severities,
// CommonEx and SubSystems, ComponentErrors, CoreError, ComponentWarnings, ComponentEvents, ResultValues,
// ErrorID, Error, CommonResponseCode, NumericConstants).
namespace Welririx.Core
{
	/// <summary>The codes of the component messages (the same codes the generated classes write as numbers).</summary>
	public static class Ids
	{
		public const long COMPONENT_ERRORINVALIDVALUE = (long)MessageId.ComponentInvalidValue;
		public const long COMPONENT_ERRORNOTEFFECTIVE = 2029;
		public const long COMPONENT_ERRORREQUIRED = 2028;
		public const long COMPONENT_ERRORINVALIDRECORD = 2026;
	}

	public static class InformationalCode
	{
		public const long InvalidValue = Ids.COMPONENT_ERRORINVALIDVALUE;
		public const long NotEffective = Ids.COMPONENT_ERRORNOTEFFECTIVE;
	}

	public static class CoreError
	{
		public const long Component_InvalidParamValueError = Ids.COMPONENT_ERRORINVALIDVALUE;
	}

	public static class Error
	{
		public const long ERROR_INVALIDTYPE = Ids.COMPONENT_ERRORINVALIDVALUE;
		public const long ERROR_REQUIRED = Ids.COMPONENT_ERRORREQUIRED;
	}

	public static class ErrorID
	{
		public const long System_Component_SetIllegalValue = Ids.COMPONENT_ERRORINVALIDVALUE;
	}

	/// <summary>Severities under their short names.</summary>
	public static class Severities
	{
		public const ResultSeverity Error = ResultSeverity.Error;
		public const ResultSeverity Fatal = ResultSeverity.Fatal;
	}

	/// <summary>The subsystems whose errors carry their number in the thousands of the code.</summary>
	public enum SubSystems
	{
		ComponentFramework = 28
	}

	/// <summary>Error codes by subsystem.</summary>
	public static class CommonEx
	{
		/// <summary>Errors of the component framework.</summary>
		public enum COMP_ERRORS
		{
			COMP_INVALIDVALUE = 11
		}

		/// <summary>The full code of a subsystem's error: the subsystem in the thousands, the error below
		/// (an invalid value of the component framework is 28011, the code the generated classes give it).</summary>
		public static long GetFullSubsystemErrorCode(SubSystems subSystem, int error)
		{
			return (long)subSystem * 1000 + error;
		}
	}

	public enum ComponentErrors : long
	{
		ComponentInvalidDataType = Ids.COMPONENT_ERRORINVALIDVALUE,
		ComponentTransactionInsertFailure = MessageId.SqlAddComponentFailed,
		ComponentTransactionUpdateFailure = MessageId.SqlUpdateComponentFailed,
		ComponentTransactionDeleteFailure = MessageId.SqlDeleteComponentFailed
	}

	public enum ComponentWarnings : long
	{
		W_UNABLE_TO_SET_PROPERTY = Ids.COMPONENT_ERRORINVALIDVALUE
	}

	public enum ComponentEvents : long
	{
		InvalidValue = Ids.COMPONENT_ERRORINVALIDVALUE
	}

	public enum ResultValues : long
	{
		Component_ErrorInvalidValue = Ids.COMPONENT_ERRORINVALIDVALUE,
		COMP_ERR_INVALIDVALUE = Ids.COMPONENT_ERRORINVALIDVALUE,
		DEFAULT_COMP_ERR_ADD = MessageId.SqlAddComponentFailed,
		DEFAULT_COMP_ERR_UPDATE = MessageId.SqlUpdateComponentFailed,
		DEFAULT_COMP_ERR_DELETE = MessageId.SqlDeleteComponentFailed,
		PlanningConditionLog_ErrAddFailed = MessageId.SqlAddComponentFailed,
		PlanningConditionLog_ErrUpdateFailed = MessageId.SqlUpdateComponentFailed,
		PlanningConditionLog_ErrDeleteFailed = MessageId.SqlDeleteComponentFailed
	}

	/// <summary>Codes of the answers shared by the modules' operations.</summary>
	public static class CommonResponseCode
	{
		public const long UPDATE_ERROR = (long)MessageId.SqlUpdateComponentFailed;
		public const long RESPONSIBLE_ACCOUNT_REQUIRED = 2095;
		public const long FOUND_EXISTING_CONTACT_SAVE_ANYWAY = 2096;
	}

	public static class NumericConstants
	{
		/// <summary>An integer key not above this names no row (1 is the null record's key).</summary>
		public const int INT_NOT_SET = 1;
	}
}
