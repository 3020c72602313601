namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IPlanCopyLogBase : IComponent
	{
		IBuildingApplication BuildingApplication { get; set; }
		CheckOutType CheckedInOutToType { get; set; }
		string Comments { get; set; }
		bool IsCopyCheckedIn { get; set; }
		IPlanCopyLocation Location { get; set; }
		DateTime LogDateTime { get; set; }
		IPlanCopy PlanCopy { get; set; }
		Welririx.Resources.IEmployee Reviewer { get; set; }
	}

	public interface IPlanCopyLog : IPlanCopyLogBase
	{
		Result AddLog();
	}

	public interface IPlanCopyLogCollectionBase : IComponentCollection
	{
		int PlanCopy { get; set; }
	}

	public interface IPlanCopyLogCollection : IPlanCopyLogCollectionBase
	{
	}

	/// <summary>
	/// To whom a plan copy was checked in or out (BYTYPE, stored as the one character of the value).
	/// </summary>
	public enum CheckOutType
	{
		Undefined = 0,
		Applicant = 'A',
		Outsource = 'O',
		Reviewer = 'R'
	}
}
