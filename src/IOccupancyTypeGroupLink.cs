/*
 * Links occupancy types to a filter group. The item adds no members, and the collection holds the
 * filter group as an int.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IOccupancyTypeGroupLinkBase : ILinkComponent
	{
	}

	public interface IOccupancyTypeGroupLink : IOccupancyTypeGroupLinkBase
	{
	}

	public interface IOccupancyTypeGroupLinkCollectionBase : ILinkComponentCollection
	{
		int FilterGroup { get; set; }
	}

	public interface IOccupancyTypeGroupLinkCollection : IOccupancyTypeGroupLinkCollectionBase
	{
	}
}
