// Stand-in for the absent framework: Welririx.Core.Business.NullDefault.
using System;

namespace Welririx.Core.Business
{
	/// <summary>The values a field holds while it is null.</summary>
	public static class NullDefault
	{
		public const string StringDefault = "";
		public const int IntDefault = int.MinValue;
		public const short ShortDefault = short.MinValue;
		public const long LongDefault = long.MinValue;
		public const double DoubleDefault = double.MinValue;
		public const float FloatDefault = float.MinValue;
		public const decimal DecimalDefault = decimal.MinValue;
		public const bool BoolDefault = false;
		public const char CharDefault = '\0';
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;

		/// <summary>The null value of a type (null for other reference types).</summary>
		public static object For(Type type)
		{
			if (type == typeof(string)) return StringDefault;
			if (type == typeof(int)) return IntDefault;
			if (type == typeof(short)) return ShortDefault;
			if (type == typeof(long)) return LongDefault;
			if (type == typeof(double)) return DoubleDefault;
			if (type == typeof(float)) return FloatDefault;
			if (type == typeof(decimal)) return DecimalDefault;
			if (type == typeof(DateTime)) return DateTimeDefault;
			if (type == typeof(bool)) return BoolDefault;
			if (type == typeof(char)) return CharDefault;
			if (type != null && type.IsValueType) return Activator.CreateInstance(type);
			return null;
		}
	}
}
