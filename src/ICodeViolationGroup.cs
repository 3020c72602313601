/*
 * Declares code violation groups as code-table components, with base item and collection
 * interfaces each extended by an empty public one.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface ICodeViolationGroupBase : IComponentCode
	{
	}

	public interface ICodeViolationGroup : ICodeViolationGroupBase
	{
	}

	public interface ICodeViolationGroupCollectionBase : IComponentCodeCollection
	{
	}

	public interface ICodeViolationGroupCollection : ICodeViolationGroupCollectionBase
	{
	}
}
