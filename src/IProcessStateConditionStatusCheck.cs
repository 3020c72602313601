/*
 * Declares a condition status check that ties an approval code and a condition type to the
 * IProcessStateStatusCheck holding it, and a collection of such checks.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IProcessStateConditionStatusCheckBase : IComponent
	{
		IConditionApproval ApprovalCode { get; set; }
		IConditionType ConditionType { get; set; }
		IProcessStateStatusCheck ProcessStateStatusCheck { get; set; }
	}

	public interface IProcessStateConditionStatusCheck : IProcessStateConditionStatusCheckBase
	{
	}

	public interface IProcessStateConditionStatusCheckCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Typed as Int32 here, while the item's member of the same name is the
		/// IProcessStateStatusCheck object itself.
		/// </summary>
		Int32 ProcessStateStatusCheck { get; set; }
	}

	public interface IProcessStateConditionStatusCheckCollection : IProcessStateConditionStatusCheckCollectionBase
	{
	}
}
