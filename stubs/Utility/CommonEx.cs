// Stand-in for the absent framework: Welririx.Utility.CommonEx and SubSystems (result codes by subsystem).
namespace Welririx.Utility
{
	/// <summary>The subsystems whose errors carry their number in the thousands of the code.</summary>
	public enum SubSystems
	{
		ComponentFramework = 28
	}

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
}
