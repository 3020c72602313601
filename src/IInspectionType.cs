/*
 * Declares inspection types: code, descriptions, dates, application type, and a maximum fee with
 * its formula. Each also has add-on, assignment-group and schedule formula handlers, plus get-only
 * detail types. IInspectionType adds validation that returns a Result.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IInspectionTypeBase : IComponent
	{
		IEventHandler AddOnConditionFormula { get; set; }
		IApplicationType ApplicationType { get; set; }
		IEventHandler AssignmentGroupFormula { get; set; }
		string Code { get; set; }
		string Description { get; set; }
		string DynamicPORTALDescription { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		IInspectionDetailTypeCollection InspectionDetailTypes { get; }
		int InspectionTypeKey { get; set; }
		IFeeType MaximumInspectionFee { get; set; }
		IEventHandler MaximumInspectionFormula { get; set; }
		IEventHandler ScheduleConditionFormula { get; set; }
	}

	public interface IInspectionType : IInspectionTypeBase
	{
		Result ValidateInspectionType();
	}

	public interface IInspectionTypeCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Both the add-on process state and the application type are held as ints.
		/// </summary>
		int AddOnProcessState { get; set; }
		int ApplicationType { get; set; }
	}

	public interface IInspectionTypeCollection : IInspectionTypeCollectionBase
	{
	}
}
