/*
 * Declares condition types with a code, descriptions, effective and expire dates, an add-on
 * formula handler and a supervisor-approval flag. The collection holds the application type as an
 * int.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IConditionTypeBase : IComponent
	{
		IEventHandler AddOnConditionFormula { get; set; }
		IApplicationType ApplicationType { get; set; }
		string Code { get; set; }
		int ConditionTypeKey { get; set; }
		string Description { get; set; }
		string DynamicPORTALDescription { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		bool IsSupervisorApprovalRequired { get; set; }
	}

	public interface IConditionType : IConditionTypeBase
	{
		/// <summary>
		/// The outcome comes back as a Result, which the caller must check.
		/// </summary>
		Result ValidateConditionType();
	}

	public interface IConditionTypeCollectionBase : IComponentCollection
	{
		int ApplicationType { get; set; }
	}

	public interface IConditionTypeCollection : IConditionTypeCollectionBase
	{
	}
}
