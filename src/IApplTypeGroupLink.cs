/*
 * Declares the contracts for a link component between an application type and a filter group, and
 * for its collection.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IApplTypeGroupLinkBase : ILinkComponent
	{
	}

	public interface IApplTypeGroupLink : IApplTypeGroupLinkBase
	{
	}

	public interface IApplTypeGroupLinkCollectionBase : ILinkComponentCollection
	{
		/// <summary>
		/// Plain integer keys rather than components: the collection is filtered by key values.
		/// </summary>
		int ApplicationType { get; set; }
		int FilterGroup { get; set; }
	}

	public interface IApplTypeGroupLinkCollection : IApplTypeGroupLinkCollectionBase
	{
	}
}
