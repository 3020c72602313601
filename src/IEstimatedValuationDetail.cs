/*
 * Declares one line of an estimated valuation: area, calculated valuation, comments, description
 * and the valuation setup used. Its collection holds the parent valuation as an int.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IEstimatedValuationDetailBase : IComponent
	{
		double BuildingArea { get; set; }
		decimal CalculatedValuation { get; set; }
		string Comments { get; set; }
		string Description { get; set; }
		int EstimatedValuationDetailKey { get; set; }
		IValuationSetup ValuationSetup { get; set; }
	}

	public interface IEstimatedValuationDetail : IEstimatedValuationDetailBase
	{
	}

	public interface IEstimatedValuationDetailCollectionBase : IComponentCollection
	{
		int EstimatedValuation { get; set; }
	}

	public interface IEstimatedValuationDetailCollection : IEstimatedValuationDetailCollectionBase
	{
	}
}
