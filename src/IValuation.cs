/*
 * Declares a valuation with building area, multiplier and a decimal calculated valuation, tied to
 * an IValuationSetup; the collection carries the building application as an int.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IValuationBase : IComponent
	{
		double BuildingArea { get; set; }
		decimal CalculatedValuation { get; set; }
		string Comments { get; set; }
		string Description { get; set; }
		double Multiplier { get; set; }
		int ValuationKey { get; set; }
		IValuationSetup ValuationSetup { get; set; }
	}

	public interface IValuation : IValuationBase
	{
	}

	public interface IValuationCollectionBase : IComponentCollection
	{
		int BuildingApplication { get; set; }
	}

	public interface IValuationCollection : IValuationCollectionBase
	{
	}
}
