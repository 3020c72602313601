// Stand-in for the absent framework: Welririx.Core.Configuration.EnumerationsConfig and EnumerationUtil.
using System;
using System.ComponentModel;
using System.Reflection;

namespace Welririx.Core.Configuration
{
	public class EnumerationsConfig
	{
		public EnumerationUtil GetEnumerationUtil(Type enumType)
		{
			return new EnumerationUtil(enumType);
		}
	}

	/// <summary>The display text of an enumeration's values: the value's Description, else its name.</summary>
	public class EnumerationUtil
	{
		private readonly Type m_type;

		public EnumerationUtil(Type enumType)
		{
			m_type = enumType;
		}

		public string GetDisplayText(object value)
		{
			if (value == null)
				return "";
			string name = Enum.GetName(m_type, value);
			if (name == null)
				return Convert.ToString(value);
			FieldInfo field = m_type.GetField(name);
			DescriptionAttribute description = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
			return description == null ? name : description.Description;
		}
	}
}
