/*
 * Declares inspection detail types: a class name, effective and expire dates and an add-on formula
 * handler. The collection holds the inspection type as an int.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IInspectionDetailTypeBase : IComponent
	{
		IEventHandler AddOnConditionFormula { get; set; }
		string ClassName { get; set; }
		System.DateTime EffectiveDate { get; set; }
		System.DateTime ExpireDate { get; set; }
		int InspectionDetailTypeKey { get; set; }
	}

	public interface IInspectionDetailType : IInspectionDetailTypeBase
	{
	}

	public interface IInspectionDetailTypeCollectionBase : IComponentCollection
	{
		int InspectionType { get; set; }
	}

	public interface IInspectionDetailTypeCollection : IInspectionDetailTypeCollectionBase
	{
	}
}
