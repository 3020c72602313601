// Stand-in for the absent framework: Welririx.Core.MessageId.
namespace Welririx.Core
{
	/// <summary>Codes of the framework's messages.</summary>
	public enum MessageId : long
	{
		SqlAddComponentFailed = 2031,
		SqlUpdateComponentFailed = 2032,
		SqlDeleteComponentFailed = 2033,
		ComponentInvalidValue = 28011
	}
}
