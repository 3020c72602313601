/*
 * Declares the contracts for a link component between an application work group and a work
 * occupancy group, and for its collection.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IApplWorkGroupLinkBase : ILinkComponent
	{
	}

	public interface IApplWorkGroupLink : IApplWorkGroupLinkBase
	{
	}

	public interface IApplWorkGroupLinkCollectionBase : ILinkComponentCollection
	{
		/// <summary>
		/// Integer keys, so the collection is filtered by key values rather than by loaded
		/// components.
		/// </summary>
		int ApplWorkGroup { get; set; }
		int WorkOccGroup { get; set; }
	}

	public interface IApplWorkGroupLinkCollection : IApplWorkGroupLinkCollectionBase
	{
	}
}
