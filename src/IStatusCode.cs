/*
 * Declares status codes and their collection as member-less interfaces over IComponentCode and
 * IComponentCodeCollection.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IStatusCodeBase : IComponentCode
	{
	}

	public interface IStatusCode : IStatusCodeBase
	{
	}

	public interface IStatusCodeCollectionBase : IComponentCodeCollection
	{
	}

	public interface IStatusCodeCollection : IStatusCodeCollectionBase
	{
	}
}
