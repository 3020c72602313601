// Stand-in for the absent framework: Welririx.Core.Attributes.InterRule.
using System;

namespace Welririx.Core.Attributes
{
	/// <summary>Marks a method as a rule that other components may run.</summary>
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
	public class InterRule : Attribute
	{
	}
}
