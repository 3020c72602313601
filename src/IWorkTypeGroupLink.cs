/*
 * Declares a work type link component with no members of its own; the link collection carries an
 * Int32 FilterGroup.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IWorkTypeGroupLinkBase : ILinkComponent
	{
	}

	public interface IWorkTypeGroupLink : IWorkTypeGroupLinkBase
	{
	}

	public interface IWorkTypeGroupLinkCollectionBase : ILinkComponentCollection
	{
		Int32 FilterGroup { get; set; }
	}

	public interface IWorkTypeGroupLinkCollection : IWorkTypeGroupLinkCollectionBase
	{
	}
}
