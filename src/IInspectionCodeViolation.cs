/*
 * Records a code violation found on an inspection, with its location, comments, status, and the
 * times of the violation and of its status. The collection holds the parent inspection as an int.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IInspectionCodeViolationBase : IComponent
	{
		ICodeViolation CodeViolation { get; set; }
		string Comments { get; set; }
		IInspection Inspection { get; set; }
		int InspectionCodeViolationKey { get; set; }
		string Location { get; set; }
		System.DateTime StatusDateTime { get; set; }
		System.DateTime ViolationDateTime { get; set; }
		ICodeViolationStatus ViolationStatus { get; set; }
	}

	public interface IInspectionCodeViolation : IInspectionCodeViolationBase
	{
	}

	public interface IInspectionCodeViolationCollectionBase : IComponentCollection
	{
		int Inspection { get; set; }
	}

	public interface IInspectionCodeViolationCollection : IInspectionCodeViolationCollectionBase
	{
	}
}
