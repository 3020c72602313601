// Stand-in for the absent framework: Welririx.Core.Business.ComponentList.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Welririx.Core.Business
{
	/// <summary>A list of components of one user, each under a key (an id); enumerating it gives
	/// DictionaryEntry pairs (key, component) in the order they were added. Not tied to a table.</summary>
	[Serializable]
	public class ComponentList : IEnumerable
	{
		private readonly List<DictionaryEntry> m_entries = new List<DictionaryEntry>();

		public UserInfo UserInfo { get; set; }

		public ComponentList()
		{
		}

		public ComponentList(UserInfo userInfo)
		{
			UserInfo = userInfo;
		}

		public int Count { get { return m_entries.Count; } }

		/// <summary>Adds a component under a key; a component already under that key is replaced.</summary>
		public Result Add(IComponent component, string key)
		{
			if (component == null)
				return new Result(2055, ResultSeverity.Error, "No component to add to the list.");
			int index = IndexOf(key);
			if (index >= 0)
				m_entries[index] = new DictionaryEntry(key, component);
			else
				m_entries.Add(new DictionaryEntry(key, component));
			return Result.Success;
		}

		/// <summary>Adds a component under its own key.</summary>
		public Result Add(IComponent component)
		{
			if (component == null)
				return new Result(2055, ResultSeverity.Error, "No component to add to the list.");
			return Add(component, Convert.ToString(component.PrimaryKey, System.Globalization.CultureInfo.InvariantCulture));
		}

		/// <summary>The component under the key, or null.</summary>
		public IComponent GetByID(string key)
		{
			int index = IndexOf(key);
			return index < 0 ? null : (IComponent)m_entries[index].Value;
		}

		public void Clear()
		{
			m_entries.Clear();
		}

		private int IndexOf(string key)
		{
			return m_entries.FindIndex(entry => string.Equals((string)entry.Key, key, StringComparison.Ordinal));
		}

		public IEnumerator GetEnumerator()
		{
			return new List<DictionaryEntry>(m_entries).GetEnumerator();
		}
	}
}
