// Stand-in for the absent framework: the message texts behind Welririx.Core's LoadLocalString (a module's own texts come from its "<AssemblyName>.Strings" resource).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Welririx.Core
{
	/// <summary>Message texts by id, with {0}-style parameters (a text loaded with none stays as it is, for the caller to format);
	/// an unknown id shows itself and its parameters.</summary>
	public static class LocalStrings
	{
		private static readonly Dictionary<string, string> s_texts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{ "Component_ErrorInvalidValue", "{0}: the value '{2}' is not a {1}." },
			{ "Component_ErrorRequired", "{0} is required for {1}." },
			{ "Component_ErrorInvalidRecord", "{0} is not a record in the database." },
			{ "Component_ErrorNotEffective", "{0} is not effective." },
			{ "Component_ErrorAddFailed", "{0} could not be added: {1}" },
			{ "Component_ErrorInvalidField", "{0} is not a field of {1}." },
		};

		private static readonly ConcurrentDictionary<Assembly, ResourceManager> s_modules = new ConcurrentDictionary<Assembly, ResourceManager>();

		/// <summary>The text of an id: from the module's own "<AssemblyName>.Strings" resource when its assembly has one,
		/// else from the framework's texts; null when neither has a text for the id.</summary>
		public static string Find(Assembly module, string id)
		{
			string text;
			if (id == null)
				return null;
			ResourceManager strings = module == null ? null : s_modules.GetOrAdd(module, a => Array.IndexOf(a.GetManifestResourceNames(), a.GetName().Name + ".Strings.resources") < 0
				? null : new ResourceManager(a.GetName().Name + ".Strings", a) { IgnoreCase = true });
			text = strings == null ? null : strings.GetString(id, CultureInfo.InvariantCulture);
			return text != null || s_texts.TryGetValue(id, out text) ? text : null;
		}

		public static string Format(string id, params object[] parameters)
		{
			return Format((Assembly)null, id, parameters);
		}

		public static string Format(Assembly module, string id, params object[] parameters)
		{
			string text = Find(module, id);
			if (id == null)
				return "";
			if (parameters == null || parameters.Length == 0)
				return text ?? id;
			if (text == null)
				return id + ": " + string.Join(", ", parameters);
			try
			{
				return string.Format(text, parameters);
			}
			catch (FormatException)
			{
				return id + ": " + string.Join(", ", parameters);
			}
		}
	}
}
