// Stand-in for the absent framework: Welririx.Core.ResourcePool.
using System;
using System.Collections.Generic;

namespace Welririx.Core
{
	/// <summary>Relations kept by name.</summary>
	[Serializable]
	public class ResourcePool : Dictionary<string, Welririx.Core.Data.CRelation>
	{
	}
}
