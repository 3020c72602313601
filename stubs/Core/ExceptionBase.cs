// Stand-in for the absent framework: Welririx.Core.ExceptionBase.
using System;

namespace Welririx.Core
{
	/// <summary>The base of the framework's exceptions.</summary>
	[Serializable]
	public class ExceptionBase : Exception
	{
		public ExceptionBase(string message) : base(message)
		{
		}
	}
}
