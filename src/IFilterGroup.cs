namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IFilterGroupBase : IComponent
	{
		/// <summary>
		/// Filter groups appear elsewhere only as the int FilterGroup of two link collections.
		/// </summary>
		int FilterGroupKey { get; set; }
	}

	public interface IFilterGroup : IFilterGroupBase
	{
	}

	public interface IFilterGroupCollectionBase : IComponentCollection
	{
	}

	public interface IFilterGroupCollection : IFilterGroupCollectionBase
	{
	}
}
