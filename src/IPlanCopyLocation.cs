/*
 * Declares plan copy locations, the code-table type of IPlanCopy.CurrentLocation, as base and
 * public item and collection interfaces.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IPlanCopyLocationBase : IComponentCode
	{
	}

	public interface IPlanCopyLocation : IPlanCopyLocationBase
	{
	}

	public interface IPlanCopyLocationCollectionBase : IComponentCodeCollection
	{
	}

	public interface IPlanCopyLocationCollection : IPlanCopyLocationCollectionBase
	{
	}
}
