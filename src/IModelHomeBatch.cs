/*
 * Declares model home batches, components with only an int ModelHomeBatchKey, and their
 * collection, which adds no members.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IModelHomeBatchBase : IComponent
	{
		int ModelHomeBatchKey { get; set; }
	}

	public interface IModelHomeBatch : IModelHomeBatchBase
	{
	}

	public interface IModelHomeBatchCollectionBase : IComponentCollection
	{
	}

	public interface IModelHomeBatchCollection : IModelHomeBatchCollectionBase
	{
	}
}
