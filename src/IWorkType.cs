/*
 * Declares work type codes and their collection as member-less interfaces over IComponentCode and
 * IComponentCodeCollection.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IWorkTypeBase : IComponentCode
	{
	}

	public interface IWorkType : IWorkTypeBase
	{
	}

	public interface IWorkTypeCollectionBase : IComponentCodeCollection
	{
	}

	public interface IWorkTypeCollection : IWorkTypeCollectionBase
	{
	}
}
