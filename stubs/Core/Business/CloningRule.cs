// Stand-in for the absent framework: Welririx.Core.Business.CloningRule and CloningProperty.
using System;
using System.Collections.Generic;

namespace Welririx.Core.Business
{
	/// <summary>What happens to child collections when a component is cloned.</summary>
	public enum CloningProperty
	{
		UnspecifiedChildCollectionClonePolicy
	}

	/// <summary>How a component is cloned: the values its copy takes in place of the original's.</summary>
	public class CloningRule
	{
		public sealed class Replacement
		{
			public string Path;
			public object Value;
			public bool IsOptional;
		}

		/// <summary>Replacements by property path; an optional one is skipped when its path does not resolve.</summary>
		public sealed class ReplacementRules
		{
			public readonly List<Replacement> Items = new List<Replacement>();

			public void Add(string path, object value)
			{
				Add(path, value, false);
			}

			public void Add(string path, object value, bool isOptional)
			{
				Items.Add(new Replacement { Path = path, Value = value, IsOptional = isOptional });
			}
		}

		public readonly ReplacementRules m_oReplacementRules = new ReplacementRules();

		public CloningRule(string moniker)
		{
		}

		public CloningRule(CloningProperty childCollectionPolicy, string moniker)
		{
		}
	}
}
