/*
 * Declares the code violation as a link component, with base item and collection interfaces each
 * extended by an empty public one.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public partial interface ICodeViolationBase : ILinkComponent
	{
	}

	public interface ICodeViolation : ICodeViolationBase
	{
	}

	public interface ICodeViolationCollectionBase : ILinkComponentCollection
	{
	}

	public interface ICodeViolationCollection : ICodeViolationCollectionBase
	{
	}
}
