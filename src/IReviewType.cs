/*
 * Declares a review type: code, description, department, application type, two event-handler
 * formulas, a due period in days that may count work days only, an effective and an expire date,
 * and its detail types.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IReviewTypeBase : IComponent
	{
		IEventHandler AddOnConditionFormula { get; set; }
		IApplicationType ApplicationType { get; set; }
		IEventHandler AssignmentGroupFormula { get; set; }
		string Code { get; set; }
		Welririx.CDR.IDepartment Department { get; set; }
		string Description { get; set; }
		int DueByDays { get; set; }
		string DynamicPORTALDescription { get; set; }
		System.DateTime EffectiveDate { get; set; }
		System.DateTime ExpireDate { get; set; }
		bool IsDueOnWorkDays { get; set; }
		int PlanCopyNumber { get; set; }
		IReviewDetailTypeCollection ReviewDetailTypes { get; }
		int ReviewTypeKey { get; set; }
	}

	public interface IReviewType : IReviewTypeBase
	{
		Result ValidateReviewType();
	}

	public interface IReviewTypeCollectionBase : IComponentCollection
	{
		/// <summary>
		/// AddOnProcessState has no counterpart on the item interface; ApplicationType does, there
		/// typed as IApplicationType.
		/// </summary>
		int AddOnProcessState { get; set; }
		int ApplicationType { get; set; }
	}

	public interface IReviewTypeCollection : IReviewTypeCollectionBase
	{
	}
}
