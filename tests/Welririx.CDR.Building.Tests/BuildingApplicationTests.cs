/*
 * Drives a building application through its life. The tests cover creation with the records its
 * initial milestone adds, and status and milestone changes with their log rows. They also cover
 * automatic moves to the next milestone under fee holds, constraints, supervisor overrides and a
 * batch task. The rest are applicant, site, inspection, review and condition calls made through
 * the application. The type builders create a type whose initial state INTAKE adds a fee, and a
 * variant with a fee hold and a formula-driven path to a completed state. Most assertions read an
 * application reloaded by key rather than the object that was changed.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.BatchManager.BatchTasks;
using Xunit;

namespace Welririx.CDR.Building.Tests
{
	public class BuildingApplicationTests : TestBase
	{
		// An application type "RES" numbered "BP" whose initial state "INTAKE" adds a PERMIT fee of
		// 100.00, and a condition type SITEPLAN.
		private IApplicationType NewTypeWithInitialState()
		{
			// The user works as an employee: status logs and conditions name the user's employee.
			Welririx.Resources.IEmployee employee = (Welririx.Resources.IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", null, m_user);
			employee.EmployeeID = m_user.EmployeeID;
			Ok(employee.Add());

			IApplicationType type = New<IApplicationType>("ApplicationType");
			type.ApplicationType = "RES";
			type.Description = "Residential";
			// The prefix starts every generated application number, as the number check in the
			// first test shows.
			type.ApplicationNumberPrefix = "BP";
			Ok(type.Add());

			IApplicationProcessState intake = New<IApplicationProcessState>("ApplicationProcessState");
			intake.Code = "INTAKE";
			intake.ApplicationType = type;
			// The state flagged as initial is the one entered when an application is added, which
			// is what brings in the fee below.
			intake.IsInitialProcessState = true;
			Ok(intake.Add());

			Welririx.CDR.IFeeType library = (Welririx.CDR.IFeeType)ServerApplication.NewComponent("Welririx.CDR.FeeType", null, m_user);
			library.FeeCode = "PERMIT";
			library.FeeDescription = "Permit fee";
			Ok(library.Add());
			// The fee amount lives on a version of the library fee: a quantity of 1 at a value of
			// 100 gives the 100.00 named above.
			Welririx.CDR.IFeeTypeVersion version = (Welririx.CDR.IFeeTypeVersion)ServerApplication.NewComponent("Welririx.CDR.FeeTypeVersion", null, m_user);
			version.FeeType = library;
			version.Quantity = 1;
			version.Value = 100;
			Ok(version.Add());
			FeeType permit = New<FeeType>("FeeType");
			permit.ApplicationType = type;
			permit.FeeLibraryType = library;
			// Tying the fee to INTAKE makes it appear on each application that enters INTAKE; it
			// is the fee PayThePermit later settles and the hold in NewTypeWithHold waits on.
			permit.AddOnProcessState = intake;
			Ok(permit.Add());
			ConditionType condition = New<ConditionType>("ConditionType");
			condition.Code = "SITEPLAN";
			condition.Description = "Site plan";
			// SITEPLAN has no add-on state, so it is not added on creation; a later test adds it
			// by code.
			condition.ApplicationType = type;
			Ok(condition.Add());
			return type;
		}

		/// <summary>The initial state INTAKE of a type made by NewTypeWithInitialState.</summary>
		private IApplicationProcessState Intake(IApplicationType type)
		{
			// Finds the stored state by code and type rather than creating a new one.
			IApplicationProcessState intake = New<IApplicationProcessState>("ApplicationProcessState");
			intake.Code = "INTAKE";
			intake.ApplicationType = type;
			Ok(intake.LoadByID());
			return intake;
		}

		private IApplicationProcessState NewState(IApplicationType type, string code)
		{
			IApplicationProcessState state = New<IApplicationProcessState>("ApplicationProcessState");
			state.Code = code;
			state.ApplicationType = type;
			Ok(state.Add());
			return state;
		}

		private IStatusCode NewStatus(string code)
		{
			IStatusCode status = New<IStatusCode>("StatusCode");
			status.Code = code;
			status.Description = code;
			Ok(status.Add());
			return status;
		}

		/// <summary>
		/// Adds and then reloads by key, so the returned object holds whatever Add stored,
		/// including records the initial state added.
		/// </summary>
		private BuildingApplication NewLoadedApplication(IApplicationType type)
		{
			BuildingApplication application = New<BuildingApplication>("BuildingApplication");
			application.ApplicationType = type;
			Ok(application.Add());
			return Load(application.BuildingApplicationKey);
		}

		private BuildingApplication Load(int key)
		{
			BuildingApplication application = New<BuildingApplication>("BuildingApplication");
			application.BuildingApplicationKey = key;
			Ok(application.LoadByKey());
			return application;
		}

		[Fact]
		public void CreateABuildingApplication()
		{
			IApplicationType type = NewTypeWithInitialState();
			// The initial state also brings a condition, an inspection, a review, a licence and a detail.
			IApplicationProcessState intake = Intake(type);
			ConditionType condition = New<ConditionType>("ConditionType");
			condition.Code = "SETBACK";
			condition.Description = "Setback";
			condition.ApplicationType = type;
			condition.AddOnProcessState = intake;
			Ok(condition.Add());
			InspectionType inspection = New<InspectionType>("InspectionType");
			inspection.Code = "FOOTING";
			inspection.Description = "Footing";
			inspection.ApplicationType = type;
			inspection.AddOnProcessState = intake;
			Ok(inspection.Add());
			ReviewType review = New<ReviewType>("ReviewType");
			review.Code = "ZONING";
			review.Description = "Zoning";
			review.ApplicationType = type;
			review.AddOnProcessState = intake;
			Ok(review.Add());
			ApplicationDetailType detail = New<ApplicationDetailType>("ApplicationDetailType");
			detail.Description = "Floor area";
			detail.ApplicationType = type;
			detail.AddOnProcessState = intake;
			Ok(detail.Add());
			Welririx.Resources.ContractorLicenseType builder = New<Welririx.Resources.ContractorLicenseType>("Welririx.Resources.ContractorLicenseType");
			builder.Code = "GC";
			Ok(builder.Add());
			// Licences come in through a group: the group is tied to the state, and the licence
			// type is its member with group number 1.
			LicenseGroup group = New<LicenseGroup>("LicenseGroup");
			group.Description = "Builder";
			group.ApplicationType = type;
			group.AddOnProcessState = intake;
			Ok(group.Add());
			LicenseGroupType member = New<LicenseGroupType>("LicenseGroupType");
			member.LicenseGroup = group;
			member.ContractorLicenseType = builder;
			member.GroupNumber = 1;
			Ok(member.Add());

			BuildingApplication application = New<BuildingApplication>("BuildingApplication");
			application.ApplicationType = type;
			application.ApplicationName = "New house";
			// The Result is kept and passed as the assertion message, so a failing Add shows its
			// text in the test output.
			Result result = application.Add();
			Assert.True(result.IsSuccess, result.ToString());

			BuildingApplication loaded = New<BuildingApplication>("BuildingApplication");
			loaded.BuildingApplicationKey = application.BuildingApplicationKey;
			Assert.True(loaded.LoadByKey().IsSuccess);
			// The number is the type's prefix followed by the key, so key 12 gives BP12.
			Assert.Equal("BP" + application.BuildingApplicationKey, loaded.ApplicationNumber);
			Assert.Equal("INTAKE", loaded.ProcessState.Code);
			// Only the records tied to INTAKE appear; SITEPLAN, which has no add-on state, is
			// absent from the conditions.
			Assert.Equal(new[] { "PERMIT" }, loaded.Application.Fees.Cast<IFee>().Select(f => f.FeeCode));
			Assert.Equal(new[] { "SETBACK" }, loaded.Conditions.Cast<ICondition>().Select(c => c.ConditionType.Code));
			Assert.Equal(new[] { "FOOTING" }, loaded.Inspections.Cast<IInspection>().Select(i => i.InspectionType.Code));
			Assert.Equal(new[] { "ZONING" }, loaded.Reviews.Cast<IReview>().Select(r => r.ReviewType.Code));
			Assert.Equal(new[] { "GC" }, loaded.RequiredLicenses.Cast<IRequiredLicense>().Select(l => l.ContractorLicenseType.Code));
			Assert.Equal(new[] { detail.ApplicationDetailTypeKey }, loaded.ApplicationDetails.Cast<IApplicationDetail>().Select(d => d.ApplicationDetailType.ApplicationDetailTypeKey));
			// Entering the initial state writes one status log row.
			Assert.Equal(1, loaded.StatusLog.Count);

			loaded.ApplicationName = "New house and garage";
			Ok(loaded.Update());
			BuildingApplication again = New<BuildingApplication>("BuildingApplication");
			again.BuildingApplicationKey = application.BuildingApplicationKey;
			// No load call is made on this object: reading the name after only setting the key is
			// expected to give the saved value.
			Assert.Equal("New house and garage", again.ApplicationName);

			// With a fee on it the application's row stays (its linked records go).
			NewStatus(TheBuildingStatus.Deleted);
			Ok(again.Delete());
			Assert.False(Load(application.BuildingApplicationKey).IsNullRec);

			BuildingApplication plain = New<BuildingApplication>("BuildingApplication");
			plain.ApplicationType = type;
			plain.ApplicationNumber = "PLAIN-1";
			// Without initial processing the caller brings the common application record.
			IApplication common = (IApplication)ServerApplication.NewComponent("Welririx.CDR.Application", null, m_user);
			Ok(common.Add());
			plain.Application = common;
			// AddWithoutInitialProcessing keeps the given number, enters no state and adds none of
			// INTAKE's records.
			Ok(plain.AddWithoutInitialProcessing());
			Assert.True(plain.BuildingApplicationKey > 1);
			Assert.Equal("PLAIN-1", plain.ApplicationNumber);
			// The state code is blank rather than null here, since Trim is called on it.
			Assert.True(plain.ProcessState.Code.Trim().Length == 0);
		}

		[Fact]
		public void ChangeStatusAndProcessStateWithTheirLog()
		{
			IApplicationType type = NewTypeWithInitialState();
			IApplicationProcessState review = NewState(type, "REVIEW");
			IStatusCode issued = NewStatus("ISSUED");
			BuildingApplication application = NewLoadedApplication(type);
			// The log rows join the application's StatusLog collection; saving collections is the caller's choice.
			application.ProcessCollectionsRecursively = true;

			// Each of these calls logs a row; with the creation row that makes three after the
			// reload.
			Ok(application.UpdateProcessState(review));
			Ok(application.UpdateApplicationStatus(issued));
			application = Load(application.BuildingApplicationKey);
			Assert.Equal("REVIEW", application.ProcessState.Code);
			Assert.Equal("ISSUED", application.BuildingApplicationStatus.Code);
			Assert.Equal(3, application.StatusLog.Count);

			IStatusLog log = New<IStatusLog>("StatusLog");
			// This overload takes only the log and moves to the state already set on the
			// application.
			application.ProcessState = NewState(type, "FINAL");
			Ok(application.UpdateProcessState(log));
			Assert.Equal("FINAL", Load(application.BuildingApplicationKey).ProcessState.Code);

			BuildingApplication other = NewLoadedApplication(type);
			// The bulk object is never saved; it only carries the status and name to apply to the
			// listed keys.
			BuildingApplication bulk = New<BuildingApplication>("BuildingApplication");
			bulk.BuildingApplicationStatus = NewStatus("HOLD");
			bulk.ApplicationName = "Bulk";
			System.Collections.ArrayList keys = new System.Collections.ArrayList { other.BuildingApplicationKey };
			// The status change with true writes one log row on each listed application, giving
			// two with the creation row; UpdateMultipleApplications then copies the name and takes
			// the key list by ref.
			Ok(bulk.UpdateStatusMilestoneForMultipleApplications(keys, New<IStatusLog>("StatusLog"), true));
			Ok(bulk.UpdateMultipleApplications(ref keys));
			other = Load(other.BuildingApplicationKey);
			Assert.Equal("HOLD", other.BuildingApplicationStatus.Code);
			Assert.Equal("Bulk", other.ApplicationName);
			Assert.Equal(2, other.StatusLog.Count);
		}

		[Fact]
		public void MoveTwoApplicationsWithOneStatusLog()
		{
			IApplicationType type = NewTypeWithInitialState();
			// Both applications are created and loaded inline, and only their keys are kept.
			System.Collections.ArrayList keys = new System.Collections.ArrayList { NewLoadedApplication(type).BuildingApplicationKey, NewLoadedApplication(type).BuildingApplicationKey };
			BuildingApplication bulk = New<BuildingApplication>("BuildingApplication");
			bulk.BuildingApplicationStatus = NewStatus("HOLD");
			// The first call, with true, applies the status; the state is set on the bulk object
			// before the second call, with false, moves the milestone.
			Ok(bulk.UpdateStatusMilestoneForMultipleApplications(keys, New<IStatusLog>("StatusLog"), true));
			bulk.ProcessState = NewState(type, "REVIEW");
			Ok(bulk.UpdateStatusMilestoneForMultipleApplications(keys, New<IStatusLog>("StatusLog"), false));
			foreach (int key in keys)
			{
				BuildingApplication moved = Load(key);
				Assert.Equal("REVIEW", moved.ProcessState.Code);
				// Each application ends with three log rows: creation, the status change and the
				// milestone change.
				Assert.Equal(3, moved.StatusLog.Count);
			}
		}

		// INTAKE -> REVIEW (default next) -> FINAL (named by a formula, completed, sets the expiry);
		// INTAKE holds while the PERMIT fee is unpaid.
		private IApplicationType NewTypeWithHold()
		{
			IApplicationType type = NewTypeWithInitialState();
			IApplicationProcessState intake = Intake(type);
			IApplicationProcessState review = NewState(type, "REVIEW");
			IApplicationProcessState final = NewState(type, "FINAL");
			intake.DefaultNextState = review;
			Ok(intake.Update());
			IEventHandler toFinal, expires;
			// Each handler writes its answer into the ref value and returns success: ToFinal names
			// FINAL as the next state and InAYear gives a fixed expiry date.
			Ok(ServerApplication.RegisterEventHandler(m_user, "ToFinal", "", (UserInfo u, ref object v, object[] a) => { v = "FINAL"; return Result.Success; }, out toFinal));
			Ok(ServerApplication.RegisterEventHandler(m_user, "InAYear", "", (UserInfo u, ref object v, object[] a) => { v = new DateTime(2030, 1, 1); return Result.Success; }, out expires));
			review.NextStateFormula = toFinal;
			Ok(review.Update());
			// FINAL is marked completed and asks for an expiry date, which the type's InAYear
			// formula supplies when FINAL is entered.
			final.IsCompletedProcessState = true;
			final.IsApplicationExpirationDateCalculationRequired = true;
			Ok(final.Update());
			type.ExpirationDateFormula = expires;
			Ok(type.Update());

			// A fee check on INTAKE holds the move onward while the PERMIT fee is unpaid; its
			// title is what the status grid shows.
			ProcessStateStatusCheck check = New<ProcessStateStatusCheck>("ProcessStateStatusCheck");
			check.ProcessState = intake;
			check.CheckType = BuildingProcessStateCheckType.Fee;
			check.CheckTitle = "Permit fee paid";
			Ok(check.Add());
			ProcessStateFeeStatusCheck onPermit = New<ProcessStateFeeStatusCheck>("ProcessStateFeeStatusCheck");
			onPermit.ProcessStateStatusCheck = check;
			IFeeType permit = New<IFeeType>("FeeType");
			// The type has one fee type, the PERMIT one, and it is loaded by key so the check
			// links to the stored record.
			permit.FeeTypeKey = ((ApplicationType)type).FeeTypes.Cast<IFeeType>().Single().FeeTypeKey;
			Ok(permit.LoadByKey());
			onPermit.FeeType = permit;
			onPermit.FeeStatus = FeeStatus.Unpaid;
			Ok(onPermit.Add());

			return type;
		}

		private void PayThePermit(BuildingApplication application)
		{
			// The application must hold exactly one fee, and the payment covers its full unpaid
			// amount.
			IFee fee = application.Application.Fees.Cast<IFee>().Single();
			IFeePayment payment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, m_user);
			payment.PaymentAmount = fee.TotalUnpaidAmount;
			// PayFees takes two lists by ref: fees keyed by their application fee key and payments
			// keyed by position.
			ComponentList fees = new ComponentList(m_user);
			fees.Add(fee, fee.ApplicationFeeKey.ToString());
			ComponentList payments = new ComponentList(m_user);
			payments.Add(payment, "1");
			Ok(application.PayFees(ref fees, ref payments));
		}

		[Fact]
		public void MoveToTheNextMilestone()
		{
			IApplicationType type = NewTypeWithHold();
			BuildingApplication application = NewLoadedApplication(type);
			// The status check with an empty list returns true even while the fee is unpaid; the
			// hold only shows when moving on.
			Assert.True(application.CheckApplicationStatus(new System.Collections.ArrayList()));
			// The result is not checked here, and with the fee unpaid the application stays in
			// INTAKE.
			application.ProcessNextState();
			Assert.Equal("INTAKE", Load(application.BuildingApplicationKey).ProcessState.Code);

			PayThePermit(application);
			// Once the fee is paid, one call moves INTAKE to REVIEW by the default next state and
			// on to FINAL by the formula. FINAL then sets the expiry date from the type's formula.
			Ok(application.ProcessNextState());
			application = Load(application.BuildingApplicationKey);
			Assert.Equal("FINAL", application.ProcessState.Code);
			Assert.Equal(new DateTime(2030, 1, 1), application.ExpireDateTime);

			BuildingApplication held = NewLoadedApplication(type);
			ISupervisorApproval approval = New<ISupervisorApproval>("SupervisorApproval");
			// Only the supervisor's user name is set, and the overload taking an approval gets
			// past the fee hold.
			approval.Supervisor.UserName = "boss";
			Ok(held.ProcessNextState(approval));
			// Past the hold into REVIEW, and on from there as the update runs the next milestones.
			Assert.Equal("FINAL", Load(held.BuildingApplicationKey).ProcessState.Code);
		}

		[Fact]
		public void ASupervisorOverrideLogsItsDefaultComment()
		{
			BuildingApplication held = NewLoadedApplication(NewTypeWithHold());
			ISupervisorApproval approval = New<ISupervisorApproval>("SupervisorApproval");
			approval.Supervisor.UserName = "boss";
			Ok(held.ProcessNextState(approval));
			// The override writes a log row whose comment is the fixed default text.
			Assert.Contains(Load(held.BuildingApplicationKey).StatusLog.Cast<IStatusLog>(), log => log.Comments == "Milestone is advanced due to supervisor override");
		}

		[Fact]
		public void StatusCheckGridShowsWhatHolds()
		{
			BuildingApplication application = NewLoadedApplication(NewTypeWithHold());
			// The grid is filled by ref when the first argument is true; each row gives the
			// overall status, the item description and the item status.
			System.Data.DataTable grid = new System.Data.DataTable();
			Assert.True(application.CheckApplicationStatus(true, ref grid, new System.Collections.ArrayList()));
			Assert.Contains(grid.Rows.Cast<System.Data.DataRow>(), row => (string)row["gcStatus"] == "Pending" && (string)row["gcItemDescription"] == "Permit fee paid" && (string)row["gcItemStatus"] == "Pending");
		}

		[Fact]
		public void ARequiredControlHoldsTheMilestoneThoughAnEarlierControlHasNoConstraint()
		{
			IApplicationType type = NewTypeWithInitialState();
			IApplicationProcessState intake = Intake(type);
			intake.DefaultNextState = NewState(type, "REVIEW");
			Ok(intake.Update());
			// The constraint makes the application name required at INTAKE, and applications made
			// by NewLoadedApplication have no name.
			IConstraint name = New<IConstraint>("Constraint");
			name.ApplicationTypeKey = type;
			name.Milestone = intake;
			name.ConstraintControlType = CDRConstraintControlEnum.ApplicationName;
			name.ConstraintName = "Application name";
			name.Setting = CDRConstraintsEnum.Required;
			Ok(name.Add());

			BuildingApplication application = NewLoadedApplication(type);
			// ProcessNextState returns success yet the state stays INTAKE, so callers must read
			// the state, not just the Result, to know whether it moved.
			Ok(application.ProcessNextState());
			Assert.Equal("INTAKE", Load(application.BuildingApplicationKey).ProcessState.Code);
			System.Data.DataTable grid = new System.Data.DataTable();
			Assert.True(application.CheckApplicationStatus(true, ref grid, new System.Collections.ArrayList()));
			// The blocking constraint shows in the grid under its constraint name.
			Assert.Contains(grid.Rows.Cast<System.Data.DataRow>(), row => (string)row["gcItemDescription"] == "Application name");
		}

		[Fact]
		public void BatchMovesApplicationsToTheirNextMilestone()
		{
			IApplicationType type = NewTypeWithHold();
			BuildingApplication application = NewLoadedApplication(type);
			PayThePermit(application);

			// The task names the next-state batch by its type number. Its condition is the batch
			// configuration: commit after each record and process only applications of type RES.
			BatchSchedule schedule = new BatchSchedule { ScheduleKey = 7 };
			schedule.Task.TaskType = ((int)BuildingTaskTypeEnum.BuildingNextState).ToString();
			schedule.Task.Condition = "<BuildingApplicationNextStateBatchConfig><nNumOfRecsToCommit>1</nNumOfRecsToCommit><ApplicationType>RES</ApplicationType></BuildingApplicationNextStateBatchConfig>";
			WelririxBatchTask task = new WelririxBatchTask(schedule, m_user);
			BuildingApplication runner = New<BuildingApplication>("BuildingApplication");
			// Run does the move; Complete and TimeExpired must also succeed afterwards on the same
			// task.
			Ok(runner.Run(task));
			Ok(runner.Complete(task));
			Ok(runner.TimeExpired(task));
			Assert.Equal("FINAL", Load(application.BuildingApplicationKey).ProcessState.Code);

			BuildingApplication halted = NewLoadedApplication(type);
			PayThePermit(halted);
			// After Halt on the same runner and task, a later Run leaves the paid application in
			// INTAKE.
			Ok(runner.Halt(task));
			Ok(runner.Run(task));
			Assert.Equal("INTAKE", Load(halted.BuildingApplicationKey).ProcessState.Code);

			// A task marked as aborting is not processed, even by a new runner.
			task.Status = BatchTaskStatus.AttemptingToAbort;
			Ok(New<BuildingApplication>("BuildingApplication").Run(task));
			Assert.Equal("INTAKE", Load(halted.BuildingApplicationKey).ProcessState.Code);
		}

		[Fact]
		public void ListTheApplicationsAtAnAddress()
		{
			Welririx.Property.IAddress address = (Welririx.Property.IAddress)ServerApplication.NewComponent("Welririx.Property.Address", null, m_user);
			Ok(address.Add());
			BuildingApplication application = New<BuildingApplication>("BuildingApplication");
			application.ApplicationType = NewTypeWithInitialState();
			application.ApplicationName = "Garage";
			application.Address = address;
			Ok(application.Add());

			string list;
			// The list comes back as one string of bold-tagged labels, each followed by its value:
			// number, type and name in that order.
			Ok(application.GetGeneralAPInfoByAddressKey(out list));
			Assert.Contains("<B>Application Number:</B> BP" + application.BuildingApplicationKey + " <B> Application Type: </B> RES <B> Application Name: </B> Garage", list);
		}

		[Fact]
		public void ApplicantsAndLicencesThroughTheApplication()
		{
			// A contractor with an EL licence, on an application type that fills in licences.
			IApplicationType type = NewTypeWithInitialState();
			type.AutoFill = true;
			Ok(type.Update());
			BuildingApplication application = NewLoadedApplication(type);
			Welririx.Resources.IContactIdentity identity = (Welririx.Resources.IContactIdentity)ServerApplication.NewComponent("Welririx.Resources.ContactIdentity", null, m_user);
			Ok(identity.Add());
			Welririx.Resources.IContact contact = (Welririx.Resources.IContact)ServerApplication.NewComponent("Welririx.Resources.Contact", null, m_user);
			contact.Identity = identity;
			Ok(contact.Add());
			Welririx.Resources.IContractorLicenseType electrical = (Welririx.Resources.IContractorLicenseType)ServerApplication.NewComponent("Welririx.Resources.ContractorLicenseType", null, m_user);
			electrical.Code = "EL";
			Ok(electrical.Add());
			Welririx.Resources.IContractorsLicense licence = (Welririx.Resources.IContractorsLicense)ServerApplication.NewComponent("Welririx.Resources.ContractorsLicense", null, m_user);
			licence.Licensee = identity;
			licence.LicenseType = electrical;
			Ok(licence.Add());

			IApplicant contractor = New<IApplicant>("Applicant");
			contractor.Contact = contact;
			contractor.ApplicantType = BuildingApplicantType.CONTRACTOR;
			// AddApplicant stores the contractor at once, without a separate Update.
			Ok(application.AddApplicant(contractor));
			IApplicant again = New<IApplicant>("Applicant");
			again.Contact = contact;
			again.ApplicantType = BuildingApplicantType.CONTRACTOR;
			// Checking the same contact and type again gives a warning rather than an error.
			Assert.Equal(ResultSeverity.Warning, application.IsDuplicateApplicant((ICommonApplicant)again).Severity);
			// AddContactLink with true is accepted but still leaves one applicant after the
			// reload.
			Ok(application.AddContactLink((ICommonApplicant)again, true));
			application = Load(application.BuildingApplicationKey);
			Assert.Equal(1, application.Applicants.Count);
			// CheckValidLicense returns an object that is a bool here: true for the EL licence the
			// contractor holds, false for a code it has no licence of.
			Assert.True((bool)application.CheckValidLicense("EL"));
			Assert.False((bool)application.CheckValidLicense("PL"));

			contractor.ApplicantType = BuildingApplicantType.Applicant;
			// The original contractor object, changed to the applicant type, is saved through
			// UpdateContactLink.
			Ok(application.UpdateContactLink((ICommonApplicant)contractor));
			Assert.Equal(BuildingApplicantType.Applicant, Load(application.BuildingApplicationKey).Applicants.Cast<IApplicant>().Single().ApplicantType);

			// DeleteApplicants runs on a fresh load so its applicant list matches what is stored.
			Ok(Load(application.BuildingApplicationKey).DeleteApplicants());
			Assert.Equal(0, Load(application.BuildingApplicationKey).Applicants.Count);
		}

		[Fact]
		public void SitesOfTheApplication()
		{
			// A parcel with one address on it; the application is sited on the parcel.
			Welririx.Property.IParcel parcel = (Welririx.Property.IParcel)ServerApplication.NewComponent("Welririx.Property.Parcel", null, m_user);
			Ok(parcel.Add());
			Welririx.Property.IAddress address = (Welririx.Property.IAddress)ServerApplication.NewComponent("Welririx.Property.Address", null, m_user);
			Ok(address.Add());
			Welririx.Property.IAddressParcelLink link = (Welririx.Property.IAddressParcelLink)ServerApplication.NewComponent("Welririx.Property.AddressParcelLink", null, m_user);
			link.Address = address;
			link.Parcel = parcel;
			Ok(link.Add());
			IApplicationType type = NewTypeWithInitialState();
			BuildingApplication application = New<BuildingApplication>("BuildingApplication");
			application.ApplicationType = type;
			application.Parcel = parcel;
			Ok(application.Add());
			// An application placed on a parcel reports Parcel as the way its property is located.
			Assert.Equal("Parcel", application.LocateProperty);

			// Filling linked properties adds the address on the parcel as a linked site.
			Ok(application.FillLinkedProperties());
			Assert.Equal(address.AddressKey, application.LinkedSites.Cast<IAssociatedProperty>().Single().Address.AddressKey);
			// Moving onto an address that is already a linked site is refused, and any other
			// address key is allowed.
			Assert.False(application.CanChange(typeof(Welririx.Property.IAddress), "ADDRKEY", 1, address.AddressKey));
			Assert.True(application.CanChange(typeof(Welririx.Property.IAddress), "ADDRKEY", 1, address.AddressKey + 1));
			// The address is already a linked site, so filling the associated sites adds no second one.
			Ok(application.Update());
			Ok(application.FillAssociatedProperties());
			Assert.Equal(1, application.AssociatedProperties.Count);

			BuildingApplication copy = NewLoadedApplication(type);
			// CopySites with true copies both the parcel and the linked sites to the other
			// application.
			Ok(application.CopySites(copy, true));
			Assert.Equal(parcel.ParcelKey, copy.Parcel.ParcelKey);
			Assert.Equal(1, copy.LinkedSites.Count);
		}

		[Fact]
		public void LinkedSitesOfAParcelWithTwoAddressesAreSaved()
		{
			Welririx.Property.IParcel parcel = (Welririx.Property.IParcel)ServerApplication.NewComponent("Welririx.Property.Parcel", null, m_user);
			Ok(parcel.Add());
			for (int i = 0; i < 2; i++)
			{
				Welririx.Property.IAddress address = (Welririx.Property.IAddress)ServerApplication.NewComponent("Welririx.Property.Address", null, m_user);
				Ok(address.Add());
				Welririx.Property.IAddressParcelLink link = (Welririx.Property.IAddressParcelLink)ServerApplication.NewComponent("Welririx.Property.AddressParcelLink", null, m_user);
				link.Address = address;
				link.Parcel = parcel;
				Ok(link.Add());
			}
			BuildingApplication application = NewLoadedApplication(NewTypeWithInitialState());
			application.Parcel = parcel;
			Ok(application.FillLinkedProperties());
			// The sites are added in memory and are saved only because collections are processed
			// on this Update.
			application.ProcessCollectionsRecursively = true;
			Ok(application.Update());
			Assert.Equal(2, Load(application.BuildingApplicationKey).LinkedSites.Count);
		}

		[Fact]
		public void FillingTheSitesOfASavedApplicationKeepsTheFirstFailure()
		{
			// The parcel's first address is gone, so adding it as a site fails; the second adds.
			Welririx.Property.IParcel parcel = (Welririx.Property.IParcel)ServerApplication.NewComponent("Welririx.Property.Parcel", null, m_user);
			Ok(parcel.Add());
			Welririx.Property.IAddress[] addresses = new Welririx.Property.IAddress[2];
			for (int i = 0; i < 2; i++)
			{
				addresses[i] = (Welririx.Property.IAddress)ServerApplication.NewComponent("Welririx.Property.Address", null, m_user);
				Ok(addresses[i].Add());
				Welririx.Property.IAddressParcelLink link = (Welririx.Property.IAddressParcelLink)ServerApplication.NewComponent("Welririx.Property.AddressParcelLink", null, m_user);
				link.Address = addresses[i];
				link.Parcel = parcel;
				Ok(link.Add());
			}
			// The first address is deleted while its link to the parcel stays.
			Ok(addresses[0].Delete());
			BuildingApplication application = New<BuildingApplication>("BuildingApplication");
			application.ApplicationType = NewTypeWithInitialState();
			application.Parcel = parcel;
			Ok(application.Add());
			// FillAssociatedProperties runs on the saved application and returns the failure from
			// the deleted address.
			Assert.False(application.FillAssociatedProperties().IsSuccess);
		}

		[Fact]
		public void OnlyCurrentParentAndChildPropertiesAreLinked()
		{
			// A property with an expired child, an expired parent and a current child.
			Welririx.Property.PropertyInformation property = New<Welririx.Property.PropertyInformation>("Welririx.Property.PropertyInformation");
			Ok(property.Add());
			Welririx.Property.PropertyInformation[] related = new Welririx.Property.PropertyInformation[3];
			// Index 0 is an expired child, index 1 an expired parent of the property, and index 2
			// a current child.
			for (int i = 0; i < 3; i++)
			{
				related[i] = New<Welririx.Property.PropertyInformation>("Welririx.Property.PropertyInformation");
				if (i < 2)
					related[i].ExpireDate = DateTime.Today.AddDays(-1);
				Ok(related[i].Add());
				Welririx.Property.IPropertyHierarchy row = New<Welririx.Property.IPropertyHierarchy>("Welririx.Property.PropertyHierarchy");
				row.ParentProperty = i == 1 ? related[i] : property;
				row.ChildProperty = i == 1 ? property : related[i];
				Ok(row.Add());
			}
			BuildingApplication application = NewLoadedApplication(NewTypeWithInitialState());
			application.Property = property;
			Ok(application.FillLinkedProperties());
			// Only the current child is linked, and for a property it appears among the associated
			// properties.
			Assert.Equal(related[2].PropertyKey, application.AssociatedProperties.Cast<IAssociatedProperty>().Single().Property.PropertyKey);
		}

		[Fact]
		public void InspectionsReviewsAndConditionsThroughTheApplication()
		{
			IApplicationType type = NewTypeWithInitialState();
			IInspectionType footing = New<IInspectionType>("InspectionType");
			footing.Code = "FOOTING";
			footing.Description = "Footing";
			footing.ApplicationType = type;
			Ok(footing.Add());
			IReviewType plans = New<IReviewType>("ReviewType");
			plans.Code = "PLANS";
			plans.Description = "Plans";
			plans.ApplicationType = type;
			Ok(plans.Add());
			BuildingApplication application = NewLoadedApplication(type);
			application.ProcessCollectionsRecursively = true;
			// The Add calls work by type code on the in-memory application; the Update with
			// collections processed saves them.
			Ok(application.AddInspection("FOOTING"));
			Ok(application.AddReview("PLANS"));
			Ok(application.AddCondition("SITEPLAN"));
			// SITEPLAN is added twice and both copies are kept, unlike details of one type.
			Ok(application.AddCondition("SITEPLAN"));
			Ok(application.Update());
			application = Load(application.BuildingApplicationKey);
			Assert.Equal(1, application.Inspections.Count);
			Assert.Equal(1, application.Reviews.Count);
			Assert.Equal(2, application.Conditions.Count);

			ICondition condition = application.Conditions.Cast<ICondition>().First();
			condition.IsApproved = true;
			Ok(application.UpdateCondition(condition));
			// Each delete runs on a freshly loaded application, while the record passed in comes
			// from the earlier load.
			Ok(application.DeleteCondition(application.Conditions.Cast<ICondition>().Last()));
			Ok(Load(application.BuildingApplicationKey).DeleteInspection(application.Inspections.Cast<IInspection>().Single()));
			Ok(Load(application.BuildingApplicationKey).DeleteReview(application.Reviews.Cast<IReview>().Single()));
			application = Load(application.BuildingApplicationKey);
			Assert.True(application.Conditions.Cast<ICondition>().Single().IsApproved);
			Assert.Equal(0, application.Inspections.Count + application.Reviews.Count);

			BuildingApplication parent = NewLoadedApplication(type);
			// The first list names the parents to link to, and the second list is empty.
			Ok(application.GroupAddParentChildLinks(new System.Collections.ArrayList { parent.BuildingApplicationKey }, new System.Collections.ArrayList()));
			Assert.Equal(1, Load(parent.BuildingApplicationKey).ChildrenRelationships.Count);
			// Plan copies and planning conditions are grouped from the parent, and only their
			// success is checked.
			Ok(application.GroupAddPlanCopies(parent));
			Ok(application.GroupAppPlanningConditions(parent));
		}
	
		[Fact]
		public void AMilestoneThatHasExpiredIsNotEntered()
		{
			IApplicationType type = NewTypeWithInitialState();
			IApplicationProcessState intake = Intake(type);
			IApplicationProcessState old = NewState(type, "OLD");
			// OLD expired before the test runs, so entering it is refused.
			old.ExpireDate = new DateTime(2020, 3, 1);
			Ok(old.Update());
			IEventHandler toOld;
			Ok(ServerApplication.RegisterEventHandler(m_user, "ToOld", "", (UserInfo u, ref object v, object[] a) => { v = "OLD"; return Result.Success; }, out toOld));
			intake.NextStateFormula = toOld;
			Ok(intake.Update());

			BuildingApplication application = New<BuildingApplication>("BuildingApplication");
			application.ApplicationType = type;
			// Add's result carries the refusal message, yet the application row is still stored
			// and loads outside OLD.
			Result result = application.Add();
			Assert.Contains("Invalid Milestone", result.Message);
			Assert.NotEqual("OLD", Load(application.BuildingApplicationKey).ProcessState.Code);
		}
	}
}
