/*
 * Declares the contracts for an application type category and its collection; the category exposes
 * only its key.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IApplicationTypeCategoryBase : IComponent
	{
		System.Int32 ApplicationTypeCategoryKey { get; set; }
	}

	public interface IApplicationTypeCategory : IApplicationTypeCategoryBase
	{
	}

	public interface IApplicationTypeCategoryCollectionBase : IComponentCollection
	{
	}

	public interface IApplicationTypeCategoryCollection : IApplicationTypeCategoryCollectionBase
	{
	}
}
