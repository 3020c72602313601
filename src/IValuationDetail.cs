/*
 * Declares valuation details and their collection; none of the four interfaces adds members to
 * IComponent or IComponentCollection.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IValuationDetailBase : IComponent
	{
	}

	public interface IValuationDetail : IValuationDetailBase
	{
	}

	public interface IValuationDetailCollectionBase : IComponentCollection
	{
	}

	public interface IValuationDetailCollection : IValuationDetailCollectionBase
	{
	}
}
