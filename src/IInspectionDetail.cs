/*
 * Declares one detail of an inspection and its detail type. The collection holds both the
 * inspection and the detail type as ints.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IInspectionDetailBase : IComponent
	{
		IInspection Inspection { get; set; }
		int InspectionDetailKey { get; set; }
		IInspectionDetailType InspectionDetailType { get; set; }
	}

	public interface IInspectionDetail : IInspectionDetailBase
	{
	}

	public interface IInspectionDetailCollectionBase : IComponentCollection
	{
		int Inspection { get; set; }
		int InspectionDetailType { get; set; }
	}

	public interface IInspectionDetailCollection : IInspectionDetailCollectionBase
	{
	}
}
