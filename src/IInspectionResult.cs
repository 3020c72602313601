namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IInspectionResultBase : IComponentCode
	{
		Welririx.CDR.Building.ICodeViolationStatus AutoComplianceCodeViolationStatus { get; set; }
		bool CheckForPartial { get; set; }
		BuildingInspectionResultAction ResultAction { get; set; }
	}

	public interface IInspectionResult : IInspectionResultBase
	{
	}

	public interface IInspectionResultCollectionBase : IComponentCodeCollection
	{
	}

	public interface IInspectionResultCollection : IInspectionResultCollectionBase
	{
	}

	/// <summary>
	/// What an inspection result leads to (RESULTACTION). 0 is no value; a new result defaults to 3, which asks for no action.
	/// </summary>
	public enum BuildingInspectionResultAction
	{
		ReInspection = 1,
		ResolveCodeViolations = 2
	}
}
