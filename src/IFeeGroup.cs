/*
 * Declares fee groups as code-table components, with base and public item and collection
 * interfaces.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IFeeGroupBase : IComponentCode
	{
	}

	public interface IFeeGroup : IFeeGroupBase
	{
	}

	public interface IFeeGroupCollectionBase : IComponentCodeCollection
	{
	}

	public interface IFeeGroupCollection : IFeeGroupCollectionBase
	{
	}
}
