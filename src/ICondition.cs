namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Resources;

	public interface IConditionBase : IComponent
	{
		IEmployee AppliedBy { get; set; }
		DateTime AppliedDateTime { get; set; }
		IConditionApproval ApprovalCode { get; set; }
		IEmployee ApprovedBy { get; set; }
		DateTime ApprovedDateTime { get; set; }
		IBuildingApplication BuildingApplication { get; set; }
		int ConditionKey { get; set; }
		IConditionType ConditionType { get; set; }
		bool IsApproved { get; set; }
		bool IsComputerGenerated { get; set; }
		bool IsSupervisorRequired { get; set; }
	}

	public interface ICondition : IConditionBase
	{
	}

	public interface IConditionCollectionBase : IComponentCollection
	{
		int BuildingApplication { get; set; }
	}

	public interface IConditionCollection : IConditionCollectionBase
	{
	}
}
