/*
 * Declares a constraint that ties an application type and a milestone state to a setting and a
 * control type, both enums. The collection holds the application type and the milestone as ints.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IConstraintBase : IComponent
	{
		IApplicationType ApplicationTypeKey { get; set; }
		CDRConstraintControlEnum ConstraintControlType { get; set; }
		int ConstraintKey { get; set; }
		string ConstraintName { get; set; }
		IApplicationProcessState Milestone { get; set; }
		CDRConstraintsEnum Setting { get; set; }
	}

	public interface IConstraint : IConstraintBase
	{
	}

	public interface IConstraintCollectionBase : IComponentCollection
	{
		int ApplicationTypeKey { get; set; }
		int Milestone { get; set; }
	}

	public interface IConstraintCollection : IConstraintCollectionBase
	{
	}
}
