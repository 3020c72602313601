/*
 * Records who last modified an inspection detail and when, with the modifier held as a string. The
 * collection holds the detail as an int.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IInspectionDetailLogBase : IComponent
	{
		string DetailLastModifiedBy { get; set; }
		DateTime DetailLastModifiedDateTime { get; set; }
		IInspectionDetail InspectionDetail { get; set; }
	}

	public interface IInspectionDetailLog : IInspectionDetailLogBase
	{
	}

	public interface IInspectionDetailLogCollectionBase : IComponentCollection
	{
		int InspectionDetail { get; set; }
	}

	public interface IInspectionDetailLogCollection : IInspectionDetailLogCollectionBase
	{
	}
}
