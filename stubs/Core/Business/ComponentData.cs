// Stand-in for the absent framework: Welririx.Core.Business.IComponentData, ComponentData<T> and ComponentData.
using System;

namespace Welririx.Core.Business
{
	/// <summary>The fields of a component with a dirty and a null flag by column.</summary>
	public interface IComponentData
	{
		int GetColumnIndex(string name);
		void SetDirty(string name);
		void SetNull(string name);
		void SetNotNull(string name);
		bool IsDirty(string name);
		bool IsNull(string name);
		bool IsAnyDirty { get; }
		void ClearDirty();
		void SetAllNull();
	}

	/// <summary>The codes the component data reports.</summary>
	public static class ComponentData
	{
		public const long ErrorComponentInvalidPropertyValue = Welririx.Core.Ids.COMPONENT_ERRORINVALIDVALUE;
	}

	/// <summary>Flags by column for the generated XBaseData classes, indexed through their GetColumnIndex.</summary>
	[Serializable]
	public abstract class ComponentData<T> : IComponentData where T : ComponentData<T>
	{
		private readonly bool[] m_dirty;
		private readonly bool[] m_null;

		protected ComponentData(int columnCount)
		{
			m_dirty = new bool[columnCount];
			m_null = new bool[columnCount];
			SetAllNull();
		}

		public abstract int GetColumnIndex(string name);

		protected abstract void Copy(T from, T to);

		public void SetDirty(string name)
		{
			int index = GetColumnIndex(name);
			if (index >= 0 && index < m_dirty.Length)
				m_dirty[index] = true;
		}

		public void SetNull(string name)
		{
			int index = GetColumnIndex(name);
			if (index >= 0 && index < m_null.Length)
				m_null[index] = true;
		}

		public void SetNotNull(string name)
		{
			int index = GetColumnIndex(name);
			if (index >= 0 && index < m_null.Length)
				m_null[index] = false;
		}

		public bool IsDirty(string name)
		{
			int index = GetColumnIndex(name);
			return index >= 0 && index < m_dirty.Length && m_dirty[index];
		}

		/// <summary>True for a null column and for a name that is not a column.</summary>
		public bool IsNull(string name)
		{
			int index = GetColumnIndex(name);
			return index < 0 || index >= m_null.Length || m_null[index];
		}

		public bool IsAnyDirty
		{
			get
			{
				foreach (bool dirty in m_dirty)
				{
					if (dirty)
						return true;
				}
				return false;
			}
		}

		public void ClearDirty()
		{
			Array.Clear(m_dirty, 0, m_dirty.Length);
		}

		public void SetAllNull()
		{
			for (int i = 0; i < m_null.Length; i++)
				m_null[i] = true;
		}
	}
}
