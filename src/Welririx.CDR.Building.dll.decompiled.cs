/*
 * Partial BuildingApplication members that look up, create, update, delete and advance building
 * applications. Add, AddWithoutInitialProcessing, Update and Delete each open a named transaction
 * and run their steps in order while the Result stays successful. They commit or roll back on that
 * Result, and Add and Update then do state processing outside the transaction. SetDefaultValues
 * runs before each insert and raises unset link keys to 1; the rest of the code treats a key as
 * set only when it is greater than 1. AddProcessStateActivitiesAndFees copies one process state's
 * conditions, inspections, reviews, fees, licences and details onto the application, then stamps
 * the date fields that state names.
 */
using System;
using System.Xml.Serialization;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.GISLib;
using Welririx.Property;
using Welririx.Resources;

namespace Welririx.CDR.Building {
	public partial class BuildingApplication : BuildingApplicationBase, IBuildingApplication, IFeeRecalc, IBuildingApplicationBase, IBatchProcess, IGISComponent, IReferenceChangeable, ICommonApplication, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager {
		/// <summary>
		/// Builds a column list, a filter and a sort order, then runs one paged query over the
		/// BuildingApplication schema with ApplicationType, ProcessState and Address joined in.
		/// ReturnData stays null unless the select succeeds.
		/// </summary>
		public Result LoadAPInfoByAddressKey(out DataSetPager ReturnData) {
			Result result = Result.Success;
			ReturnData = null;
			DBOperativeCollection operatives = new DBOperativeCollection();
			operatives.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.ApplicationNumber"));
			operatives.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.ApplicationName"));
			operatives.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.ApplicationType.ApplicationType"));
			operatives.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.ApplicationDateTime"));
			operatives.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.PermitIssuedDateTime"));
			operatives.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.FinalizedDateTime"));
			operatives.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.COOIssuedDateTime"));
			operatives.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.ProcessState.Code"));
			operatives.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.BuildingApplicationStatus"));
			operatives.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.Location"));
			operatives.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.BuildingApplicationKey"));
			DBOperativeCollection whereClause = new DBOperativeCollection();
			// SetDefaultValues writes 1 as the unset key, so only a real address narrows the
			// query. With no address, or key 1, every application not marked Deleted matches.
			if (Address != null && Address.AddressKey > 1)
			{
				whereClause.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.Address.AddressKey", ComparisonOperator.Equal, Address.AddressKey));
			}
			whereClause.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.ApplicationStatus", ComparisonOperator.NotEqual, ApplicationStatus.Deleted));
			DBOperativeCollection orderBy = new DBOperativeCollection();
			orderBy.Add(new IDOperativeByCommonID("CDR.Building", "BuildingApplication.ApplicationNumber"));
			DataSetPager apPager = null;
			DataSource ds = new DataSource();
			SchemaLoader loader = ServerApplication.GetSchemaLoader(base.UserInfo.UsersDefaultProvider);
			CDBSchema schema = null;
			// The schema starts from the base table, and each AddToSchemaByCommonID joins one more
			// table. The ApplicationType and ProcessState columns requested above rely on those
			// joins.
			loader.GenerateSchemaByCommonID("CDR.Building", "BuildingApplication", ref schema);
			loader.AddToSchemaByCommonID("CDR.Building", "BuildingApplication.ApplicationType", ref schema);
			loader.AddToSchemaByCommonID("CDR.Building", "BuildingApplication.ProcessState", ref schema);
			loader.AddToSchemaByCommonID("CDR.Building", "BuildingApplication.Address", ref schema);
			ds.Init(schema, base.UserInfo.UsersDefaultProvider);
			// The pager is filled through the ref argument and is handed to the caller only on
			// success.
			result = ds.Select_AsSingleTable(operatives, whereClause, orderBy, ref apPager);
			if (result.IsSuccess)
			{
				ReturnData = apPager;
			}
			return result;
		}

		[Obsolete("This method has been deprecated and always returns true")]
		public bool IsApplicationActive() {
			bool result = true;
			return result;
		}

		/// <summary>
		/// Inserts a new application in one transaction: an optional billing account lookup, then
		/// the shared Application row, then the building row, then numbering. After commit it fills
		/// contractor licences and runs the type's initial state.
		/// </summary>
		public override Result Add() {
			Result rResult = Result.Success;
			rResult = SetDefaultValues();
			ProcessCollectionsRecursively = true;
			// A process state code already on a new record is cleared; the state comes later from
			// the type's initial state.
			if (ProcessState.Code != null && ProcessState.Code.Trim().Length > 0)
			{
				rResult += ProcessState.Clear();
			}
			StartApplicationDetailsFlag = true;
			rResult = BeginTransaction("A_1037_2751");
			if (rResult.IsSuccess)
			{
				try
				{
					LastActivityDateTime = ServerApplication.GetDateNow();
					// Billing is only done when that server licence is purchased. The responsible
					// holder is the primary applicant or the flagged holder, depending on the
					// type's setting. Without one, a severe result stops Application.Add and the
					// insert.
					if (base.UserInfo.HasPurchasedServerLicense("CDR Billing"))
					{
						IApplicant theApplicant = null;
						if (ApplicationType.RespAccountHolder == CDRRespAccountHolder.PrimaryApplicant)
						{
							rResult += Applicants.GetPrimaryApplicant(out theApplicant);
						}
						else
						{
							rResult += Applicants.GetRespAccountHolder(out theApplicant);
						}
						if (theApplicant != null)
						{
							theApplicant.IsRespAccountHolder = true;
							GetActiveBillingAccountParameters parameters = default(GetActiveBillingAccountParameters);
							// Starts at 1, the unset key value; GetActiveBillingAccount replaces
							// it through ref, and it is stored only if the call succeeded.
							int activeBillAccountKey = 1;
							parameters.contactKey = theApplicant.Contact.ContactKey;
							parameters.nAddressKey = Address.AddressKey;
							parameters.nIdentityKey = theApplicant.Contact.Identity.IdentityKey;
							parameters.nParcelKey = Parcel.ParcelKey;
							parameters.nPropertyKey = this.Property.PropertyKey;
							parameters.sIdentityCapacity = ((object)theApplicant.ApplicantType).ToString();
							parameters.nAccoutTypeToLoad = GetAccountTypeToLoad(theApplicant.ApplicantType);
							rResult += Application.GetActiveBillingAccount(ref activeBillAccountKey, parameters);
							if (rResult.IsSuccess)
							{
								Application.Account = activeBillAccountKey;
							}
						}
						else
						{
							rResult = new Result(3510002L, ResultSeverity.Severe, "A responsible account holder is required to create an Account");
						}
					}
					if (rResult.IsSuccess)
					{
						rResult += Application.Add();
					}
					if (rResult.IsSuccess)
					{
						// An empty number is set to a fixed marker so the row can be inserted.
						// Once AddInternal has produced BuildingApplicationKey, the marker is
						// replaced and saved with UpdateInternal. For example, prefix "B" and key
						// 1234 give "B1234"; with no prefix the number is "1234".
						if (ApplicationNumber.Length == 0)
						{
							ApplicationNumber = "ZZWelririx8APNO";
						}
						UpdateStatusBy();
						rResult += AddInternal();
						// The shared Application row can point back to this record only after
						// AddInternal has assigned BuildingApplicationKey.
						if (rResult.IsSuccess)
						{
							Application.CDRProductFamily = CDRProductFamily.Building;
							Application.CDRProductFamilyApplicationKey = BuildingApplicationKey;
							Application.Update();
						}
						if (rResult.IsSuccess && ApplicationNumber.CompareTo("ZZWelririx8APNO") == 0)
						{
							if (ApplicationType.ApplicationNumberPrefix != null && ApplicationType.ApplicationNumberPrefix.Length > 0)
							{
								ApplicationNumber = ApplicationType.ApplicationNumberPrefix + BuildingApplicationKey;
							}
							else
							{
								ApplicationNumber = BuildingApplicationKey.ToString();
							}
							if (ProcessState.ProcessStateKey < 1)
							{
								ProcessState.ProcessStateKey = 1;
							}
							if (rResult.IsSuccess)
							{
								rResult += UpdateInternal();
							}
						}
					}
					if (rResult.IsSuccess)
					{
						rResult = CommitTransaction("A_1037_2751");
					}
					else
					{
						rResult += RollBackTransaction("A_1037_2751");
						// The account key found inside the rolled-back work is reset to 1 so the
						// object does not keep it.
						Application.Account = 1;
					}
					// These steps run after commit, so a failure here leaves the application
					// saved.
					if (rResult.IsSuccess)
					{
						rResult += AutoFillContractorLicenses();
						string sInitialApplicationState;
						// The initial state is applied only when the type reports one that is
						// neither empty nor a single space.
						if (rResult.IsSuccess && ApplicationType.CheckInitialState(out sInitialApplicationState) && sInitialApplicationState.Length > 0 && sInitialApplicationState.CompareTo(" ") != 0)
						{
							// The key is kept because a failed ProcessAllNextState can leave
							// BuildingApplicationKey at 0. It is then restored, the record is
							// reloaded, and the failure is reported as severe with the inner
							// description.
							int bldgApplicationKey = BuildingApplicationKey;
							Result result = ProcessAllNextState(sInitialApplicationState, true);
							if (!result.IsSuccess)
							{
								if (BuildingApplicationKey == 0)
								{
									BuildingApplicationKey = bldgApplicationKey;
									LoadByKey();
								}
								rResult += new Result(2952996L, ResultSeverity.Severe, result.Description);
							}
							else
							{
								rResult += result;
							}
						}
					}
					return rResult;
				}
				catch (Exception e)
				{
					// Any exception rolls the transaction back, resets the account key and adds a
					// severe result carrying the exception.
					rResult += RollBackTransaction("A_1037_2751");
					Application.Account = 1;
					rResult += new Result(2031L, ResultSeverity.Severe, e);
					return rResult;
				}
			}
			return rResult;
		}

		/// <summary>
		/// Picks the account type code for the billing lookup. The default is 2; it becomes 1 when
		/// an address is set and 3 when only a parcel is set. NotSet is treated as
		/// RequiredForPrimaryApplicant, which applies this only to the primary applicant. For
		/// example, with NotSet, AddressKey 1 and ParcelKey 57, a primary applicant gets 3 and any
		/// other applicant gets 2.
		/// </summary>
		private int GetAccountTypeToLoad(BuildingApplicantType ApplicantType) {
			int nAccountType = 2;
			CDRAccountTypeConfiguration AccountTypeConfiguration = ApplicationType.AccountTypeConfiguration;
			if (AccountTypeConfiguration == CDRAccountTypeConfiguration.NotSet)
			{
				AccountTypeConfiguration = CDRAccountTypeConfiguration.RequiredForPrimaryApplicant;
			}
			if (AccountTypeConfiguration == CDRAccountTypeConfiguration.RequiredForPrimaryApplicant)
			{
				if (ApplicantType == BuildingApplicantType.Primary)
				{
					if (Address.AddressKey > 1)
					{
						nAccountType = 1;
					}
					else if (Parcel.ParcelKey > 1)
					{
						nAccountType = 3;
					}
				}
			}
			else if (AccountTypeConfiguration == CDRAccountTypeConfiguration.RequiredForAllApplicants)
			{
				if (Address.AddressKey > 1)
				{
					nAccountType = 1;
				}
				else if (Parcel.ParcelKey > 1)
				{
					nAccountType = 3;
				}
			}
			return nAccountType;
		}

		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddApplication() {
			return Add();
		}

		/// <summary>
		/// Prepares a record for insert. An empty or blank status becomes Open only when a
		/// StatusCodeLink row exists for "Open" and this application type. Key fields below 1 are
		/// raised to 1, then one linked property component is loaded.
		/// </summary>
		private Result SetDefaultValues() {
			Result rResult = Result.Success;
			if (BuildingApplicationStatus.Code.Length == 0 || BuildingApplicationStatus.Code == " ")
			{
				IStatusCodeLinkCollection theStatusCodeLinkCollection = (IStatusCodeLinkCollection)(object)ServerApplication.NewComponent("Welririx.CDR.Building.StatusCodeLinkCollection", null, base.UserInfo);
				if (theStatusCodeLinkCollection != null)
				{
					DBOperativeCollection whereClause = new DBOperativeCollection();
					whereClause.Add(new IDOperativeByCommonID("CDR.Building", "StatusCodeLink.StatusCode", ComparisonOperator.Equal, "Open"));
					whereClause.Add(new IDOperativeByCommonID("CDR.Building", "StatusCodeLink.BuildingTypeKey", ComparisonOperator.Equal, ApplicationType.ApplicationTypeKey));
					rResult = theStatusCodeLinkCollection.Load(whereClause);
					// Success alone is not enough: IsNoDataFound means no link exists for this
					// type, and the status is left as it was.
					if (rResult.IsSuccess && !rResult.IsNoDataFound)
					{
						BuildingApplicationStatus.Code = TheBuildingStatus.Open;
					}
				}
			}
			if (ProcessState == null || ProcessState.ProcessStateKey < 1)
			{
				ProcessState.ProcessStateKey = 1;
			}
			if (Address.AddressKey < 1)
			{
				Address.AddressKey = 1;
			}
			if (Parcel.ParcelKey < 1)
			{
				Parcel.ParcelKey = 1;
			}
			if (this.Property.PropertyKey < 1)
			{
				this.Property.PropertyKey = 1;
			}
			if (PropertyOccupancyKey.PropertyOccupancyKey < 1)
			{
				PropertyOccupancyKey.PropertyOccupancyKey = 1;
			}
			if (GroupKey.GroupKey < 1)
			{
				GroupKey.GroupKey = 1;
			}
			// Only the first component in this order with a key above 1 is loaded; any later ones
			// are left as they are.
			if (PropertyOccupancyKey.PropertyOccupancyKey > 1)
			{
				((IComponent)PropertyOccupancyKey).LoadByKey();
			}
			else if (PropertyVessel.PropertyVesselKey > 1)
			{
				((IComponent)PropertyVessel).LoadByKey();
			}
			else if (PropertyConveyance.PropertyConveyanceKey > 1)
			{
				((IComponent)PropertyConveyance).LoadByKey();
			}
			else if (PropertyCraneDerrick.PropertyCraneDerrickKey > 1)
			{
				((IComponent)PropertyCraneDerrick).LoadByKey();
			}
			else if (PropertyEquipment.PropertyEquipmentKey > 1)
			{
				((IComponent)PropertyEquipment).LoadByKey();
			}
			else if (PropertyFacade.PropertyFacadeKey > 1)
			{
				((IComponent)PropertyFacade).LoadByKey();
			}
			else if (PropertyMaterial.PropertyMaterialKey > 1)
			{
				((IComponent)PropertyMaterial).LoadByKey();
			}
			else if (GroupKey.GroupKey > 1)
			{
				((IComponent)GroupKey).LoadByKey();
			}
			return rResult;
		}

		/// <summary>
		/// Inserts only the building row in its own transaction, using the same defaults as Add. It
		/// skips billing, Application.Add, numbering and initial state processing. An exception
		/// here is reported with Warning severity rather than Severe.
		/// </summary>
		public Result AddWithoutInitialProcessing() {
			Result rResult = Result.Success;
			rResult = SetDefaultValues();
			ProcessCollectionsRecursively = true;
			StartApplicationDetailsFlag = true;
			rResult += BeginTransaction("AddBldgApplNoProc");
			if (rResult.IsSuccess)
			{
				try
				{
					rResult = AddInternal();
					if (rResult.IsSuccess)
					{
						rResult += CommitTransaction("AddBldgApplNoProc");
					}
					else
					{
						rResult += RollBackTransaction("AddBldgApplNoProc");
					}
				}
				catch (Exception e)
				{
					rResult = new Result(2751997L, ResultSeverity.Warning, e.Message, e);
					rResult += RollBackTransaction("AddBldgApplNoProc");
				}
			}
			return rResult;
		}

		/// <summary>
		/// Saves the shared Application row and then the building row in one transaction. After
		/// commit, ProcessNextState runs and its Result becomes the returned value.
		/// </summary>
		public override Result Update() {
			Result rResult = Result.Success;
			rResult = BeginTransaction("U_1037_2751");
			if (rResult.IsSuccess)
			{
				try
				{
					// Runs before the writes so that the "by" fields are saved together with the
					// dates that changed.
					UpdateStatusBy();
					rResult += Application.Update();
					if (rResult.IsSuccess)
					{
						rResult += UpdateInternal();
					}
					if (rResult.IsSuccess)
					{
						rResult = CommitTransaction("U_1037_2751");
					}
					else
					{
						rResult += RollBackTransaction("U_1037_2751");
					}
					if (rResult.IsSuccess)
					{
						rResult = ProcessNextState();
					}
					return rResult;
				}
				catch (Exception e)
				{
					rResult += RollBackTransaction("U_1037_2751");
					rResult += new Result(2032L, ResultSeverity.Severe, e);
					return rResult;
				}
			}
			return rResult;
		}

		/// <summary>
		/// For each date column marked dirty, records the current user's employee as the person who
		/// set it. Untouched dates keep their existing "by" value.
		/// </summary>
		private void UpdateStatusBy() {
			if (IsDirty("APDTTM"))
			{
				ApplicationAddedBy = base.UserInfo.Employee;
			}
			if (IsDirty("ISSDTTM"))
			{
				PermitIssuedBy = base.UserInfo.Employee;
			}
			if (IsDirty("FINDTTM"))
			{
				FinalizedBy = base.UserInfo.Employee;
			}
			if (IsDirty("TMPCOODTTM"))
			{
				TemporaryCOOIssuedBy = base.UserInfo.Employee;
			}
			if (IsDirty("COODTTM"))
			{
				COOIssuedBy = base.UserInfo.Employee;
			}
		}

		/// <summary>
		/// Takes one of two paths depending on whether the application has fees. With fees, the
		/// status is set to Deleted and saved, dependent records are removed, and the building row
		/// stays. Without fees, the linked records are removed and DeleteInternal then removes the
		/// row.
		/// </summary>
		public override Result Delete() {
			Result rResult = Result.Success;
			rResult = BeginTransaction("D_1037_2751");
			if (rResult.IsSuccess)
			{
				try
				{
					if (Application.HasFees())
					{
						string sDeletedStatus = TheBuildingStatus.Deleted;
						BuildingApplicationStatus.Code = sDeletedStatus;
						// Load fills the status record from the code just set, so UpdateInternal
						// saves the Deleted status.
						BuildingApplicationStatus.Load();
						rResult += UpdateInternal();
						if (rResult.IsSuccess)
						{
							rResult += Application.DeleteAPAssociatedRecords();
							// Applicants are kept when the billing licence is purchased, as
							// billing accounts were set up from them in Add.
							if (!base.UserInfo.HasPurchasedServerLicense("CDR Billing") && rResult.IsSuccess)
							{
								rResult += DeleteApplicants();
							}
							if (rResult.IsSuccess)
							{
								rResult += DeleteApplicantLicenseChecks();
							}
							if (rResult.IsSuccess)
							{
								rResult += DeleteApplicationDetails();
							}
							if (rResult.IsSuccess)
							{
								rResult += DeleteAssociatedProperties();
							}
							if (rResult.IsSuccess)
							{
								rResult += DeleteConditions();
							}
							if (rResult.IsSuccess)
							{
								rResult += DeleteApplicationEmployees();
							}
							if (rResult.IsSuccess)
							{
								rResult += DeleteRequiredLicenses();
							}
							if (rResult.IsSuccess)
							{
								rResult += DeleteEventLogs();
							}
							if (rResult.IsSuccess)
							{
								rResult += DeleteInspections();
							}
							if (rResult.IsSuccess)
							{
								rResult += DeleteReviews();
							}
							if (rResult.IsSuccess)
							{
								rResult += DeleteSupervisorApprovals();
							}
							if (rResult.IsSuccess)
							{
								rResult += DeleteModels();
							}
							if (rResult.IsSuccess)
							{
								rResult += DeleteParentChildRelationships();
							}
							if (rResult.IsSuccess)
							{
								rResult += DeleteBuildingPlanApplications();
							}
							if (rResult.IsSuccess)
							{
								rResult += DeleteProjectBuildingApplications();
							}
							if (rResult.IsSuccess)
							{
								rResult += DeleteAssociatedApplications();
							}
							if (rResult.IsSuccess)
							{
								rResult += DeletePlanCopies();
							}
							if (rResult.IsSuccess)
							{
								rResult += DeleteBldgPlanningConditions();
							}
						}
						else
						{
							// Raised when the Deleted status could not be saved; none of the
							// dependent records are touched.
							rResult = rResult.Add(2751998L, ResultSeverity.Exception, "An error occurred when updating APBLDG record");
						}
					}
					else
					{
						// The row itself is deleted last, after every record that refers to it.
						if (rResult.IsSuccess)
						{
							rResult += DeleteParentChildRelationships();
						}
						if (rResult.IsSuccess)
						{
							rResult += DeleteBuildingPlanApplications();
						}
						if (rResult.IsSuccess)
						{
							rResult += DeleteProjectBuildingApplications();
						}
						if (rResult.IsSuccess)
						{
							rResult += DeleteAssociatedApplications();
						}
						if (rResult.IsSuccess)
						{
							rResult += DeletePlanCopies();
						}
						if (rResult.IsSuccess)
						{
							rResult += DeleteBldgPlanningConditions();
						}
						if (rResult.IsSuccess)
						{
							rResult += DeleteInspections();
						}
						if (rResult.IsSuccess)
						{
							rResult += DeleteReviews();
						}
						if (rResult.IsSuccess)
						{
							rResult += DeleteInternal();
						}
					}
					if (rResult.IsSuccess)
					{
						rResult = CommitTransaction("D_1037_2751");
					}
					else
					{
						rResult += RollBackTransaction("D_1037_2751");
					}
					return rResult;
				}
				catch (Exception e)
				{
					rResult += RollBackTransaction("D_1037_2751");
					rResult += new Result(2033L, ResultSeverity.Severe, e);
					return rResult;
				}
			}
			return rResult;
		}

		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteApplication() {
			Result rResult = Result.Success;
			rResult = Delete();
			return rResult;
		}

		/// <summary>
		/// Rejects a record that has both links set. For example, AddressKey 10 with ParcelKey 20
		/// fails, while either key alone, or both left at 1, passes.
		/// </summary>
		public Result DataValidation() {
			Result rResult = Result.Success;
			if (Address.AddressKey > 1 && Parcel.ParcelKey > 1)
			{
				rResult = rResult.Add(2751999L, ResultSeverity.Exception, "Parcel and Address cannot be both specified");
			}
			return rResult;
		}

		/// <summary>
		/// Adds each kind of state item in turn and stops adding at the first failure. Each
		/// collection's AutoPage is still switched off even when its step is skipped.
		/// </summary>
		public Result AddProcessStateActivitiesAndFees(string sProcessState) {
			Result result = Result.Success;
			Conditions.AutoPage = false;
			result += AddProcessStateConditions(sProcessState);
			Inspections.AutoPage = false;
			if (result.IsSuccess)
			{
				result += AddProcessStateInspections(sProcessState);
			}
			Reviews.AutoPage = false;
			if (result.IsSuccess)
			{
				result += AddProcessStateReviews(sProcessState);
			}
			Application.Fees.AutoPage = false;
			if (result.IsSuccess)
			{
				result += AddProcessStateFees(sProcessState);
			}
			RequiredLicenses.AutoPage = false;
			if (result.IsSuccess)
			{
				result += AddProcessStateRequiredLicenses(sProcessState);
			}
			ApplicationDetails.AutoPage = false;
			if (result.IsSuccess)
			{
				result += AddProcessStateApplicationDetails(sProcessState);
			}
			return result;
		}

		/// <summary>
		/// Does nothing and returns Success when the state is null or its code is empty. With
		/// bSetDates, it also moves the application to that state, stamps the last activity time
		/// and sets the date field the state names.
		/// </summary>
		public Result AddProcessStateActivitiesAndFees(IApplicationProcessState oNextState, bool bSetDates) {
			Result result = Result.Success;
			if (oNextState != null && oNextState.Code.Length > 0)
			{
				result = AddProcessStateActivitiesAndFees(oNextState.Code);
				if (result.IsSuccess)
				{
					if (bSetDates)
					{
						ProcessCollectionsRecursively = true;
						ProcessState.Code = oNextState.Code;
						LastActivityDateTime = ServerApplication.GetDateNow();
						Application.ProcessCollectionsRecursively = true;
						// When SetStatusDateOnce is false, the named date is overwritten each time
						// the state is entered. When it is true, the date is written only if it is
						// still unset.
						if (!oNextState.SetStatusDateOnce)
						{
							if (oNextState != null && oNextState.ApplicationStatusDateType == BuildingStatusDate.ApplicationDate)
							{
								ApplicationDateTime = ServerApplication.GetDateNow();
							}
							if (oNextState != null && oNextState.ApplicationStatusDateType == BuildingStatusDate.PermitIssueDate)
							{
								PermitIssuedDateTime = ServerApplication.GetDateNow();
							}
							if (oNextState != null && oNextState.ApplicationStatusDateType == BuildingStatusDate.FinalizeDate)
							{
								FinalizedDateTime = ServerApplication.GetDateNow();
							}
							if (oNextState != null && oNextState.ApplicationStatusDateType == BuildingStatusDate.COOIssueDate)
							{
								COOIssuedDateTime = ServerApplication.GetDateNow();
							}
							if (oNextState != null && oNextState.ApplicationStatusDateType == BuildingStatusDate.TemporaryCOOIssueDate)
							{
								TemporaryCOOIssuedDateTime = ServerApplication.GetDateNow();
							}
						}
						else
						{
							// Year 1, January 1 is the value of a DateTime that was never
							// assigned, so a match means the date is unset.
							DateTime tStMinDate = new DateTime(1, 1, 1);
							if (oNextState != null && oNextState.ApplicationStatusDateType == BuildingStatusDate.ApplicationDate && ApplicationDateTime.CompareTo(tStMinDate) == 0)
							{
								ApplicationDateTime = ServerApplication.GetDateNow();
							}
							if (oNextState != null && oNextState.ApplicationStatusDateType == BuildingStatusDate.PermitIssueDate && PermitIssuedDateTime.CompareTo(tStMinDate) == 0)
							{
								PermitIssuedDateTime = ServerApplication.GetDateNow();
							}
							if (oNextState != null && oNextState.ApplicationStatusDateType == BuildingStatusDate.FinalizeDate && FinalizedDateTime.CompareTo(tStMinDate) == 0)
							{
								FinalizedDateTime = ServerApplication.GetDateNow();
							}
							if (oNextState != null && oNextState.ApplicationStatusDateType == BuildingStatusDate.COOIssueDate && COOIssuedDateTime.CompareTo(tStMinDate) == 0)
							{
								COOIssuedDateTime = ServerApplication.GetDateNow();
							}
							if (oNextState != null && oNextState.ApplicationStatusDateType == BuildingStatusDate.TemporaryCOOIssueDate && TemporaryCOOIssuedDateTime.CompareTo(tStMinDate) == 0)
							{
								TemporaryCOOIssuedDateTime = ServerApplication.GetDateNow();
							}
						}
						if (oNextState.IsApplicationExpirationDateCalculationRequired)
						{
							// This result replaces the earlier one, so a failed expiration
							// calculation becomes the method's result.
							result = CalculateApplicationExpirationDate(out DateTime oExpireDate);
							// A year of 1 means no date was calculated, and ExpireDateTime is then
							// left unchanged.
							if (result.IsSuccess && oExpireDate.Year > 1)
							{
								ExpireDateTime = oExpireDate;
							}
						}
					}
				}
			}
			return result;
		}
	}
}
