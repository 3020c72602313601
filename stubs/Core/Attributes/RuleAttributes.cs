// Stand-in for the absent framework: Welririx.Core.Attributes.CodeDefinition and InterRule.
using System;

namespace Welririx.Core.Attributes
{
	/// <summary>Marks a code table class; says whether it is one of the framework's standard ones.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class CodeDefinition : Attribute
	{
		public bool IsStandardCodeDefinition { get; set; }
	}

	/// <summary>Marks a method as a rule that other components may run.</summary>
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
	public class InterRule : Attribute
	{
	}
}
