/*
 * Declares a review detail type with a class name, an add-on condition formula, an effective and
 * an expire date and an int key; its collection carries a review type as an int.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IReviewDetailTypeBase : IComponent
	{
		Welririx.Core.IEventHandler AddOnConditionFormula { get; set; }
		string ClassName { get; set; }
		System.DateTime EffectiveDate { get; set; }
		System.DateTime ExpireDate { get; set; }
		int ReviewDetailTypeKey { get; set; }
	}

	public interface IReviewDetailType : IReviewDetailTypeBase
	{
	}

	public interface IReviewDetailTypeCollectionBase : IComponentCollection
	{
		int ReviewType { get; set; }
	}

	public interface IReviewDetailTypeCollection : IReviewDetailTypeCollectionBase
	{
	}
}
