/*
 * Declares occupancy types as code-table components, with base and public item and collection
 * interfaces.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IOccupancyTypeBase : IComponentCode
	{
	}

	public interface IOccupancyType : IOccupancyTypeBase
	{
	}

	public interface IOccupancyTypeCollectionBase : IComponentCodeCollection
	{
	}

	public interface IOccupancyTypeCollection : IOccupancyTypeCollectionBase
	{
	}
}
