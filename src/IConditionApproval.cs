/*
 * Declares condition approval codes, the code-table type held by ICondition.ApprovalCode, as base
 * and public item and collection interfaces.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IConditionApprovalBase : IComponentCode
	{
	}

	public interface IConditionApproval : IConditionApprovalBase
	{
	}

	public interface IConditionApprovalCollectionBase : IComponentCodeCollection
	{
	}

	public interface IConditionApprovalCollection : IConditionApprovalCollectionBase
	{
	}
}
