// Stand-in for the absent framework: Welririx.Core.Configuration.ConfigContext.
using System;
using System.Collections.Generic;

namespace Welririx.Core.Configuration
{
	/// <summary>The configurations by name; "CDR" is the CDR configuration, with every option off until the host sets it.</summary>
	public class ConfigContext
	{
		private readonly Dictionary<string, object> m_configs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		public object GetConfig(string name)
		{
			lock (m_configs)
			{
				object config;
				if (!m_configs.TryGetValue(name, out config) && string.Equals(name, "CDR", StringComparison.OrdinalIgnoreCase))
					m_configs[name] = config = new Welririx.Core.ConfigurationNew.Derived.CDR.CDRConfig();
				return config;
			}
		}
	}
}
