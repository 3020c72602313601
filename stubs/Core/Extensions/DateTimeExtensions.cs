// Stand-in for the absent framework: Welririx.Core.Extensions.DateTimeExtensions.
using System;

namespace Welririx.Core.Extensions
{
	public static class DateTimeExtensions
	{
		/// <summary>The date the given number of work days (Monday to Friday) after this one.</summary>
		public static DateTime AddBusinessDays(this DateTime date, int days)
		{
			int step = days < 0 ? -1 : 1;
			DateTime result = date;
			for (int left = Math.Abs(days); left > 0; )
			{
				result = result.AddDays(step);
				if (result.DayOfWeek != DayOfWeek.Saturday && result.DayOfWeek != DayOfWeek.Sunday)
					left--;
			}
			return result;
		}
	}
}
