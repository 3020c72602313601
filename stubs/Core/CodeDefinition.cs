// Stand-in for the absent framework: Welririx.Core.CodeDefinition.
using System;

namespace Welririx.Core
{
	/// <summary>Marks a code table class; says whether it is one of the framework's standard ones.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class CodeDefinition : Attribute
	{
		public bool IsStandardCodeDefinition { get; set; }
	}
}
