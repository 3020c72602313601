// Stand-in for the absent framework: Welririx.Core.Converter.
using System;
using System.Globalization;
using Welririx.Core.Business;

namespace Welririx.Core
{
	/// <summary>Conversions of values read from the database.</summary>
	public static class Converter
	{
		/// <summary>The number a value holds; null and DBNull give the integer null value.</summary>
		public static int CastToInt(object value)
		{
			if (value == null || value is DBNull)
				return NullDefault.IntDefault;
			return Convert.ToInt32(value, CultureInfo.InvariantCulture);
		}

		public static int ConvertToInt32(object value)
		{
			return CastToInt(value);
		}

		/// <summary>Each entry of a result on a line: severity, code and message.</summary>
		public static string ResultToString(Result result)
		{
			if (result == null)
				return "";
			System.Text.StringBuilder text = new System.Text.StringBuilder();
			foreach (ResultItem item in result.Items)
				text.AppendLine(item.ToString());
			return text.ToString().TrimEnd();
		}
	}
}
