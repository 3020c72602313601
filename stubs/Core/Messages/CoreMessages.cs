// Stand-in for the absent framework: Welririx.Core.Messages.CoreMessages.
namespace Welririx.Core.Messages
{
	/// <summary>The codes of the framework's component messages.</summary>
	public static class CoreMessages
	{
		public const long COMPONENT_ErrorInvalidValue = Ids.COMPONENT_ERRORINVALIDVALUE;
		public const long COMPONENT_ErrorNotEffective = Ids.COMPONENT_ERRORNOTEFFECTIVE;
		public const long COMPONENT_ErrorInvalidRecord = Ids.COMPONENT_ERRORINVALIDRECORD;
	}
}
