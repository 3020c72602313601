/*
 * Declares the contracts for a building application and its collection, a batch task type, and the
 * result codes the application returns. The base interface holds the stored fields and child
 * collections. The derived interface adds the work: applicants, fees, planning conditions across
 * related applications, inspector and reviewer lookup, and moving between process states.
 */
namespace Welririx.CDR.Building
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Resources;

	public interface IBuildingApplicationBase : IComponent
	{
		decimal ActualValuation { get; set; }
		Welririx.Property.IAddress Address { get; set; }
		IApplicantLicenseCheckCollection ApplicantLicenseChecks { get; }
		IApplicantCollection Applicants { get; }
		/// <summary>
		/// The example host reads Fees from this to list the fees that the initial state added on
		/// Add.
		/// </summary>
		Welririx.CDR.IApplication Application { get; set; }
		string ApplicationName { get; set; }
		/// <summary>
		/// After a successful Add, the example host prints this number for an application whose
		/// type has prefix "BP".
		/// </summary>
		string ApplicationNumber { get; set; }
		IApplicationType ApplicationType { get; set; }
		Welririx.AssetManagement.IAsset Asset { get; set; }
		IAssociatedPropertyCollection AssociatedProperties { get; }
		int BuildingApplicationKey { get; set; }
		IStatusCode BuildingApplicationStatus { get; set; }
		double BuildingArea { get; set; }
		Welririx.AssetManagement.Building.IBuildingFloor BuildingFloor { get; set; }
		Welririx.AssetManagement.Building.IBuildingRoom BuildingRoom { get; set; }
		decimal CalculatedValuation { get; set; }
		string Comments { get; set; }
		decimal DeclaredValuation { get; set; }
		System.DateTime ExpireDateTime { get; set; }
		System.DateTime LastActivityDateTime { get; set; }
		double LinearFromFeet { get; set; }
		double LinearFromMeters { get; set; }
		double LinearToFeet { get; set; }
		double LinearToMeters { get; set; }
		short NumberOfPages { get; set; }
		short NumberOfPlans { get; set; }
		Welririx.CDR.Building.IOccupancyType OccupancyType { get; set; }
		Welririx.Property.IParcel Parcel { get; set; }
		Welririx.CDR.Building.IPlanningConditionCollection PlanningConditions { get; }
		Welririx.CDR.Building.IPriority Priority { get; set; }
		/// <summary>
		/// Set by Add in the example host to the type's initial state, whose Code it prints.
		/// </summary>
		Welririx.CDR.Building.IApplicationProcessState ProcessState { get; set; }
		Welririx.Property.IPropertyInformation Property { get; set; }
		System.DateTime TemporaryCOOIssuedDateTime { get; set; }
		IValuationCollection Valuations { get; }
		IWorkType WorkType { get; set; }
	}

	public interface IBuildingApplication : IBuildingApplicationBase
	{
		IAssociatedPropertyCollection AssociatedSites { get; }
		IAssociatedPropertyCollection LinkedSites { get; }
		bool ProcessCollectionsRecursively { get; set; }
		/// <summary>
		/// The flag selects whether a check is made before the applicant is added.
		/// </summary>
		Result AddApplicant(IApplicant oAppl, bool bCheckFirst);
		Result AddFee(int nFeeTypeKey);
		Int32 CountChildrenForPlanningConditions(String apType, String procState, CDRProductFamily prodFam);
		Result DeleteApplicantLicenseChecks(IContactIdentity contactIdentity);
		/// <summary>
		/// The Hashtable and ref parameters let these methods share lookup tables across calls.
		/// ProcessedApplications suggests they record which applications were already visited.
		/// </summary>
		Result DeleteInheritedPlanningConditions(Hashtable PlanCondTypesToDelete, CDRProductFamily ParentCDRType, Int32 nParentApplicationKey);
		Welririx.Core.Result FillLinkedProperties();
		Result FindAllPlanningConditionTypes(ref Hashtable ConditionTypes, ref Hashtable ProcessedApplications);
		Result FindAllPlanningConditions(ref Hashtable conds, ref Hashtable processedApplications);
		Result GetAssignedInspector(IInspection oInspection, out Welririx.Resources.IEmployee oInspector);
		Result GetAssignedReviewer(IReview oReview, out IEmployee oReviewer);
		/// <summary>
		/// nConditionCount is passed by ref, so the count is built up in the caller's variable
		/// rather than returned.
		/// </summary>
		Result GetInheritedPlanningConditionCount(Hashtable PlanCondTypesToDelete, ref Hashtable ProcessedApplications, ref int nConditionCount, int startingBuildingApplKey);
		Result GetNextReviewTypeNumber(int nReviewTypeKey, out int nNextReviewTypeNumber);
		Result GetPlanningConditionTypeChildApplications(ref Hashtable ApplicationsToProcess);
		Result GetPlanningConditionTypeParentApplications(ref IDictionary<String, Int32> ApplicationsToProcess);
		Result GetRelevantInspection(string sLocation, int nInspectionTypeKey, out IInspection RelevantInspection);
		Result GetRelevantReview(int nReviewTypeKey, out IReview RelevantReview);
		Result LoadAllApplicationCollections();
		Result ProcessBillingAccountTransfer(ISupervisorApproval oSupervisorApproval, BillingAccountChangeTransferType transferType);
		/// <summary>
		/// Moves the application on from its current process state, the counterpart to
		/// DefaultNextState and NextStateFormula on IApplicationProcessStateBase.
		/// </summary>
		Result ProcessNextState();
		Result UpdateAllAtCostFees(FeeTypeUsedFor TypeOfUse);
		Result UpdateApplication();
		Result UpdateApplicationStatus(IStatusCode ApplStatus, IStatusLog objStatusLog);
		Result UpdateApplication_LastActivity();
		Result UpdateLastActivityForApplication();
		/// <summary>
		/// One overload takes the target state directly; the other takes a status log.
		/// </summary>
		Result UpdateProcessState(IApplicationProcessState oProcessState);
		Result UpdateProcessState(IStatusLog objStatusLog);
		Result isAssocPropADuplicate(IAssociatedProperty oProp);
	}

	public interface IBuildingApplicationCollectionBase : IComponentCollection
	{
		/// <summary>
		/// The only collection filter: an integer key of a model home batch.
		/// </summary>
		int ModelHomeBatch { get; set; }
	}

	public interface IBuildingApplicationCollection : IBuildingApplicationCollectionBase
	{
	}

	/// <summary>
	/// The batch task types the application runs (the task's TaskType text holds the number).
	/// </summary>
	public enum BuildingTaskTypeEnum
	{
		/// <summary>
		/// The task's TaskType text holds this number, 1, so changing it breaks matching for tasks
		/// already stored.
		/// </summary>
		BuildingNextState = 1
	}

	public partial class BuildingApplication
	{
		/// <summary>
		/// The codes of the results the application's milestone and delete methods return (inside
		/// the class, so the framework's ResultCode keeps its name everywhere else in the module).
		/// </summary>
		public enum ResultCode
		{
			/// <summary>
			/// Only the first member has a value. The rest follow by one each: No_Next_Milestone is
			/// 2751802, and APPLICATIONRELATEDLINK_DELETE_ERROR is 2751807.
			/// </summary>
			APPMILESTONE_INCORRECT_TYPE_ASSOC = 2751801,
			/// <summary>
			/// Inserting a member anywhere in this list shifts the codes of all members after it.
			/// </summary>
			No_Next_Milestone,
			Invalid_Milestone,
			INVALID_STATUS,
			BUILDINGPLANAPPLICATION_DELETE_ERROR,
			PROJECTBUILDINGAPPLICATION_DELETE_ERROR,
			APPLICATIONRELATEDLINK_DELETE_ERROR
		}
	}
}
