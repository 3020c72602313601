// Stand-in for the absent framework: Welririx.Core.SortingUtils.
using System.Collections;
using System.Collections.Generic;

namespace Welririx.Core
{
	public static class SortingUtils
	{
		/// <summary>The list without its repeated values (the first of each kept, in order).</summary>
		public static ArrayList RemoveDuplicates<T>(ArrayList list)
		{
			ArrayList result = new ArrayList();
			HashSet<T> seen = new HashSet<T>();
			foreach (object item in list ?? new ArrayList())
			{
				if (seen.Add((T)item))
					result.Add(item);
			}
			return result;
		}
	}
}
