/*
 * Declares an estimated valuation for an application type, and its collection.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IEstimatedValuationBase : IComponent
	{
		Welririx.CDR.Building.IApplicationType ApplicationType { get; set; }
		/// <summary>
		/// Area is a double while both valuations are decimal, so computing a valuation from the
		/// area needs an explicit conversion between the two types.
		/// </summary>
		double BuildingArea { get; set; }
		decimal CalculatedValuation { get; set; }
		decimal DeclaredValuation { get; set; }
		int EstimatedValuationKey { get; set; }
	}

	public interface IEstimatedValuation : IEstimatedValuationBase
	{
	}

	public interface IEstimatedValuationCollectionBase : IComponentCollection
	{
		int ApplicationType { get; set; }
	}

	public interface IEstimatedValuationCollection : IEstimatedValuationCollectionBase
	{
	}
}
