// Stand-in for the absent framework: Welririx.Core.Business.ComponentBatchFlags.
using System;

namespace Welririx.Core.Business
{
	/// <summary>Checks a component skips when it is saved in a batch: the check that the rows it names
	/// exist (SkipCheckChildren), or that and the checks before the insert or update.</summary>
	[Flags]
	public enum ComponentBatchFlags
	{
		SkipCheckChildren = 1,
		SkipCheckBeforeDBActionFlag = 2
	}
}
