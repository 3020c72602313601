// Stand-in for the absent framework: Welririx.Core.Business.Moniker.
using System;
using System.Reflection;

namespace Welririx.Core.Business
{
	/// <summary>The class a moniker names: its namespace, its name and, once loaded, its assembly.</summary>
	public class Moniker
	{
		public string Namespace { get; private set; }
		public string ClassName { get; private set; }
		public Assembly Assembly { get; set; }

		public Moniker(string nameSpace, string className)
		{
			Namespace = nameSpace;
			ClassName = className;
		}
	}
}
