/*
 * Names problem-resolution codes and their collection; no interface here adds members, and each
 * plain one only extends its Base over IComponentCode or IComponentCodeCollection.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IProblemResolutionBase : IComponentCode
	{
	}

	public interface IProblemResolution : IProblemResolutionBase
	{
	}

	public interface IProblemResolutionCollectionBase : IComponentCodeCollection
	{
	}

	public interface IProblemResolutionCollection : IProblemResolutionCollectionBase
	{
	}
}
