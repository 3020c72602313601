/*
 * Tests for building inspections. Private helpers create and save the fixtures each test needs and
 * return them: inspection types, detail types with optional condition formulas, inspections,
 * employees, code violations, violation statuses and inspection results. Each test then drives the
 * inspection through one workflow: recording violations, validation, deletion, inspector
 * assignment, detail creation, GIS labels, scheduling, mobile state, resulting, or type lookup.
 * Stored state is usually checked by setting only the key on a fresh instance and calling
 * LoadByKey, so assertions see saved rows rather than in-memory values. Formulas are registered
 * with ServerApplication.RegisterEventHandler as delegates that write a fixed answer into the ref
 * value and return success.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Resources;
using Xunit;

namespace Welririx.CDR.Building.Tests
{
	public class InspectionTests : TestBase
	{
		/// <summary>
		/// Saves an inspection type under the given application type. The description is the code
		/// followed by " inspection", so the GIS label test expects "FRAME - FRAME inspection" for
		/// code FRAME.
		/// </summary>
		private InspectionType NewInspectionType(IApplicationType appType, string code)
		{
			InspectionType inspType = New<InspectionType>("Welririx.CDR.Building.InspectionType");
			inspType.ApplicationType = appType;
			inspType.Code = code;
			inspType.Description = code + " inspection";
			Ok(inspType.Add());
			return inspType;
		}

		/// <summary>
		/// The signature names a boolean result and a building application argument. The delegate
		/// ignores its arguments and returns the captured answer, so any add-on or schedule
		/// condition bound to this formula gets that answer every time it is evaluated.
		/// </summary>
		private IEventHandler NewFormula(string name, bool answer)
		{
			IEventHandler formula;
			Ok(ServerApplication.RegisterEventHandler(m_user, name, "System.Boolean " + name + "(Welririx.CDR.Building.IBuildingApplication)",
				delegate(UserInfo user, ref object value, object[] args) { value = answer; return Result.Success; }, out formula));
			return formula;
		}

		/// <summary>
		/// A null condition leaves AddOnConditionFormula unset. In
		/// CreateAnInspectionWithItsDetails, the detail type with no formula still gets a detail on
		/// a new inspection, while the one whose formula answers false does not.
		/// </summary>
		private InspectionDetailType NewDetailType(InspectionType inspType, string description, IEventHandler addOnCondition)
		{
			InspectionDetailType detailType = New<InspectionDetailType>("Welririx.CDR.Building.InspectionDetailType");
			detailType.InspectionType = inspType;
			detailType.Description = description;
			if (addOnCondition != null)
				detailType.AddOnConditionFormula = addOnCondition;
			Ok(detailType.Add());
			return detailType;
		}

		/// <summary>
		/// The fixed location "Rear deck" is also the assignment area in
		/// AssignAnInspectorByAssignmentGroup, so a new inspection matches that assignment.
		/// AddWithDtls saves the inspection and creates its details from the type's detail types in
		/// the same call.
		/// </summary>
		private Inspection NewInspection(IBuildingApplication application, InspectionType inspType)
		{
			Inspection inspection = New<Inspection>("Welririx.CDR.Building.Inspection");
			inspection.BuildingApplication = application;
			inspection.InspectionType = inspType;
			inspection.Location = "Rear deck";
			Ok(inspection.AddWithDtls());
			return inspection;
		}

		private IEmployee NewEmployee(string id)
		{
			IEmployee employee = New<IEmployee>("Welririx.Resources.Employee");
			employee.EmployeeID = id;
			Ok(employee.Add());
			return employee;
		}

		/// <summary>
		/// Each call saves a new violation group whose code is "G-" plus the violation code, then
		/// saves the violation in that group.
		/// </summary>
		private ICodeViolation NewCodeViolation(string code)
		{
			ICodeViolationGroup group = New<ICodeViolationGroup>("Welririx.CDR.Building.CodeViolationGroup");
			group.Code = "G-" + code;
			group.Description = "Group " + code;
			Ok(group.Add());
			CodeViolation violation = New<CodeViolation>("Welririx.CDR.Building.CodeViolation");
			violation.Code = code;
			violation.Description = code;
			violation.CodeViolationGroup = group;
			Ok(violation.Add());
			return violation;
		}

		private ICodeViolationStatus NewViolationStatus(string code)
		{
			ICodeViolationStatus status = New<ICodeViolationStatus>("Welririx.CDR.Building.CodeViolationStatus");
			status.Code = code;
			status.Description = code;
			Ok(status.Add());
			return status;
		}

		private IInspectionResult NewInspectionResult(string code, BuildingInspectionResultAction action)
		{
			IInspectionResult result = New<IInspectionResult>("Welririx.CDR.Building.InspectionResult");
			result.Code = code;
			result.Description = code;
			result.ResultAction = action;
			Ok(result.Add());
			return result;
		}

		/// <summary>
		/// Builds a violation dated today but does not save it. Callers save it through the
		/// inspection's add method or a bulk collection, or use it only for the uniqueness check.
		/// </summary>
		private InspectionCodeViolation NewViolation(IInspection inspection, ICodeViolation code, string location)
		{
			InspectionCodeViolation violation = New<InspectionCodeViolation>("Welririx.CDR.Building.InspectionCodeViolation");
			violation.Inspection = inspection;
			violation.CodeViolation = code;
			violation.Location = location;
			violation.ViolationDateTime = DateTime.Today;
			return violation;
		}

		[Fact]
		public void RecordCodeViolations()
		{
			IApplicationType deck = NewApplicationType("DECK");
			Inspection inspection = NewInspection(NewApplication(deck), NewInspectionType(deck, "FRAME"));
			ICodeViolation nailing = NewCodeViolation("NAIL-1");
			ICodeViolation joists = NewCodeViolation("JOIST-2");

			InspectionCodeViolation north = NewViolation(inspection, nailing, "North wall");
			Ok(inspection.AddInspectionCodeViolation(north));
			// Uniqueness is judged on the pair of code and location. The same code at the saved
			// location is reported as not unique, while the same code at another location is
			// unique.
			Assert.False(inspection.CheckForUniqueLocationAndCode(NewViolation(inspection, nailing, "North wall")));
			Assert.True(inspection.CheckForUniqueLocationAndCode(NewViolation(inspection, nailing, "South wall")));
			north.Comments = "Nails missing";
			Ok(inspection.UpdateInspectionCodeViolation(north));

			// The bulk collection is saved with one call and then updated with another. The update
			// pass sets comments on every item after they have been added.
			InspectionCodeViolationCollection bulk = New<InspectionCodeViolationCollection>("Welririx.CDR.Building.InspectionCodeViolationCollection");
			bulk.Add(NewViolation(inspection, joists, "Deck frame"));
			bulk.Add(NewViolation(inspection, nailing, "Stairs"));
			Ok(bulk.ManageBulkAddCodeViolation());
			foreach (IInspectionCodeViolation violation in bulk)
				violation.Comments = "Seen from the yard";
			Ok(bulk.ManageBulkUpdateCodeViolation());

			// The status is saved before closing, because CloseAllOpenCodeViolations receives only
			// its code string.
			NewViolationStatus("RESOLVED");
			// The count is taken on a reloaded instance, so it reflects the stored rows: 1 single
			// add plus 2 bulk adds gives 3. After closing, the same instance reports 0.
			Inspection loaded = New<Inspection>("Welririx.CDR.Building.Inspection");
			loaded.InspectionKey = inspection.InspectionKey;
			Ok(loaded.LoadByKey());
			Assert.Equal(3u, loaded.GetOpenCodeViolationCount());
			Ok(loaded.CloseAllOpenCodeViolations("RESOLVED", DateTime.Today));
			Assert.Equal(0u, loaded.GetOpenCodeViolationCount());
		}

		[Fact]
		public void AViolationStatusAndItsDateGoTogether()
		{
			IApplicationType deck = NewApplicationType("DECK");
			Inspection inspection = NewInspection(NewApplication(deck), NewInspectionType(deck, "FRAME"));
			Ok(inspection.AddInspectionCodeViolation(NewViolation(inspection, NewCodeViolation("NAIL-1"), "North wall")));
			ICodeViolationStatus resolved = NewViolationStatus("RESOLVED");
			Inspection loaded = New<Inspection>("Welririx.CDR.Building.Inspection");
			loaded.InspectionKey = inspection.InspectionKey;
			Ok(loaded.LoadByKey());
			// The first violation of the reloaded inspection is validated while its status and
			// status date are changed one at a time.
			InspectionCodeViolation violation = (InspectionCodeViolation)loaded.InspectionCodeViolations[0];

			Ok(violation.DataValidation());
			// A status date with no status fails validation with one code. Adding the status makes
			// the pair valid again.
			violation.StatusDateTime = DateTime.Today;
			Assert.Equal(2945998, violation.DataValidation().Code);
			violation.ViolationStatus = resolved;
			Ok(violation.DataValidation());
			// Resetting the date to the library's null default leaves a status with no date, which
			// fails with a different code.
			violation.StatusDateTime = Welririx.Core.Business.NullDefault.DateTimeDefault;
			Assert.Equal(2945997, violation.DataValidation().Code);
		}

		[Fact]
		public void DeleteAnInspectionWithItsAttachmentLinks()
		{
			IApplicationType deck = NewApplicationType("DECK");
			Inspection inspection = NewInspection(NewApplication(deck), NewInspectionType(deck, "FRAME"));
			IAttachment attachment = New<IAttachment>("Welririx.Core.Attachments.Attachment");
			Ok(attachment.Add());
			// The link row joins the saved attachment to the inspection. After the inspection is
			// deleted, loading links by the old inspection key is expected to return none.
			InspectionAttachment photo = New<InspectionAttachment>("Welririx.CDR.Building.InspectionAttachment");
			photo.Inspection = inspection;
			photo.Attachment = attachment;
			Ok(photo.Add());

			Ok(inspection.Delete());
			IInspectionAttachmentCollection links = New<IInspectionAttachmentCollection>("Welririx.CDR.Building.InspectionAttachmentCollection");
			links.Inspection = inspection.InspectionKey;
			Ok(links.Load());
			Assert.Equal(0, links.Count);
			Inspection gone = New<Inspection>("Welririx.CDR.Building.Inspection");
			gone.InspectionKey = inspection.InspectionKey;
			// Loading the deleted inspection by key is expected to report no data found rather
			// than return an empty record.
			Assert.True(gone.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void AssignAnInspectorByAssignmentGroup()
		{
			IApplicationType deck = NewApplicationType("DECK");
			InspectionType framing = NewInspectionType(deck, "FRAME");
			IEventHandler northGroup;
			// The formula answers "NORTH" for any application, which selects the group saved below
			// with that name.
			Ok(ServerApplication.RegisterEventHandler(m_user, "NorthGroup", "System.String NorthGroup(Welririx.CDR.Building.IBuildingApplication)",
				delegate(UserInfo user, ref object value, object[] args) { value = "NORTH"; return Result.Success; }, out northGroup));
			framing.AssignmentGroupFormula = northGroup;
			Ok(framing.Update());
			BuildingInspectionAssignmentGroup group = New<BuildingInspectionAssignmentGroup>("Welririx.CDR.Building.BuildingInspectionAssignmentGroup");
			group.AssignmentGroup = "NORTH";
			group.ObjectModel = "Welririx.CDR.Building.BuildingApplication";
			// The group reads the application's Inspections.Location. Its assignment area "Rear
			// deck" equals the location set by NewInspection, so the new inspection resolves to
			// the saved inspector.
			group.Property = "Inspections.Location";
			Ok(group.Add());
			BuildingInspectionAssignment assignment = New<BuildingInspectionAssignment>("Welririx.CDR.Building.BuildingInspectionAssignment");
			assignment.BuildingType = deck;
			assignment.InspectionType = framing;
			assignment.AssignmentGroup = group;
			assignment.AssignmentArea = "Rear deck";
			assignment.Inspector = NewEmployee("INSP1");
			Ok(assignment.Add());

			IBuildingApplication application = NewApplication(deck);
			IEmployee inspector;
			Ok(application.GetAssignedInspector(NewInspection(application, framing), out inspector));
			Assert.Equal("INSP1", inspector.EmployeeID);

			bool found;
			// The area check finds the saved assignment by inspection type, group name and area.
			Ok(assignment.CheckAssignmentArea(framing.InspectionTypeKey, 0, "NORTH", "Rear deck", out found));
			Assert.True(found);
			Ok(assignment.CheckAssignmentGroupInUsed(group.AssignmentGroupKey, out found));
			Assert.True(found);
			// The group is found by lowercase "north" although it was saved as "NORTH", so the
			// existence check ignores case.
			Ok(group.CheckAssignmentGroupExist("north", out found));
			Assert.True(found);
			// This group expired yesterday, so it must be absent from the valid groups, while
			// NORTH, which has no expiry set, is present. Rows are matched on the ASSGNGROUP
			// column.
			BuildingInspectionAssignmentGroup expired = New<BuildingInspectionAssignmentGroup>("Welririx.CDR.Building.BuildingInspectionAssignmentGroup");
			expired.AssignmentGroup = "SOUTH";
			expired.ObjectModel = group.ObjectModel;
			expired.Property = group.Property;
			expired.ExpireDate = DateTime.Today.AddDays(-1);
			Ok(expired.Add());
			DataRow[] valid = group.LoadValidAssignmentGroups().Tables[0].Rows.Cast<DataRow>().ToArray();
			Assert.Contains(valid, row => "NORTH".Equals(row["ASSGNGROUP"]));
			Assert.DoesNotContain(valid, row => "SOUTH".Equals(row["ASSGNGROUP"]));

			// The new inspector is saved before the reassignment, because ReassignInspector takes
			// only the employee ID.
			NewEmployee("INSP2");
			// The batch methods take a list of assignment keys. Here the list holds the single
			// assignment's key.
			ArrayList keys = new ArrayList { assignment.AssignmentKey };
			Ok(assignment.ReassignInspector(keys, "INSP2"));
			Ok(assignment.ReassignArea(keys, "Front porch"));
			// After the area is moved, the same check finds the assignment under the new area.
			Ok(assignment.CheckAssignmentArea(framing.InspectionTypeKey, 0, "NORTH", "Front porch", out found));
			Assert.True(found);
			Ok(assignment.DeleteAssignmentByKey(keys));
			// Once its only assignment is deleted, the group is no longer reported as in use.
			Ok(assignment.CheckAssignmentGroupInUsed(group.AssignmentGroupKey, out found));
			Assert.False(found);
		}

		[Fact]
		public void CreateAnInspectionWithItsDetails()
		{
			IApplicationType deck = NewApplicationType("DECK");
			InspectionType framing = NewInspectionType(deck, "FRAME");
			InspectionDetailType nailing = NewDetailType(framing, "Nailing", null);
			// The bracing detail type is bound to a formula answering false, so only the nailing
			// detail is created with the inspection.
			NewDetailType(framing, "Bracing", NewFormula("NoBracing", false));

			Inspection inspection = NewInspection(NewApplication(deck), framing);
			Assert.Equal(1, inspection.InspectionDetails.Count);
			IInspectionDetailCollection details = New<IInspectionDetailCollection>("Welririx.CDR.Building.InspectionDetailCollection");
			details.Inspection = inspection.InspectionKey;
			Ok(details.Load());
			Assert.Equal(1, details.Count);
			IInspectionDetail detail = (IInspectionDetail)details[0];
			Assert.Equal(nailing.InspectionDetailTypeKey, detail.InspectionDetailType.InspectionDetailTypeKey);
			// Each created detail is expected to have exactly one log row.
			IInspectionDetailLogCollection logs = New<IInspectionDetailLogCollection>("Welririx.CDR.Building.InspectionDetailLogCollection");
			logs.InspectionDetail = detail.InspectionDetailKey;
			Ok(logs.Load());
			Assert.Equal(1, logs.Count);
		}

		[Fact]
		public void AddDetailsToInspectionsMadeBeforeTheirDetailTypes()
		{
			IApplicationType check = NewApplicationType("CHK");
			InspectionType framing = NewInspectionType(check, "FRAME");
			IBuildingApplication application = NewApplication(check);
			// Both inspections are saved before any detail types exist, so AddWithDtls has no
			// detail types to add for them at that point.
			Inspection[] inspections = { NewInspection(application, framing), NewInspection(application, framing) };
			int runs = 0;
			IEventHandler always;
			Ok(ServerApplication.RegisterEventHandler(m_user, "Always", "System.Boolean Always(Welririx.CDR.Building.IBuildingApplication)",
				delegate(UserInfo user, ref object value, object[] args) { runs++; value = true; return Result.Success; }, out always));
			NewDetailType(framing, "Nailing", always);
			NewDetailType(framing, "Anchors", always);
			// Of the four detail types, one expired yesterday and one takes effect in a year,
			// leaving two in effect today.
			InspectionDetailType expired = NewDetailType(framing, "Old rule", always);
			expired.ExpireDate = DateTime.Today.AddDays(-1);
			Ok(expired.Update());
			InspectionDetailType future = NewDetailType(framing, "Next year", always);
			future.EffectiveDate = DateTime.Today.AddYears(1);
			Ok(future.Update());

			foreach (Inspection inspection in inspections)
			{
				Inspection loaded = New<Inspection>("Welririx.CDR.Building.Inspection");
				loaded.InspectionKey = inspection.InspectionKey;
				Ok(loaded.LoadByKey());
				// AddInspectionDetailsWithOverride is run on a reloaded instance. Only the two
				// in-effect types, Anchors and Nailing, are expected to produce details.
				Ok(loaded.AddInspectionDetailsWithOverride());
				IInspectionDetailCollection details = New<IInspectionDetailCollection>("Welririx.CDR.Building.InspectionDetailCollection");
				details.Inspection = inspection.InspectionKey;
				Ok(details.Load());
				// Descriptions are sorted before comparing, so the assertion does not depend on
				// load order.
				Assert.Equal(new[] { "Anchors", "Nailing" }, details.Cast<IInspectionDetail>().Select(d => ((InspectionDetailType)d.InspectionDetailType).Description).OrderBy(d => d));
				foreach (IInspectionDetail detail in details)
				{
					IInspectionDetailLogCollection logs = New<IInspectionDetailLogCollection>("Welririx.CDR.Building.InspectionDetailLogCollection");
					logs.InspectionDetail = detail.InspectionDetailKey;
					Ok(logs.Load());
					Assert.Equal(1, logs.Count);
				}
			}
			// The formula runs once per in-effect type per inspection: 2 types times 2 inspections
			// gives 4. The expired and future types are not evaluated.
			Assert.Equal(4, runs);
		}

		[Fact]
		public void GISLabelsNameTheTypeByItsCodeAndDescription()
		{
			IApplicationType deck = NewApplicationType("DECK");
			Inspection inspection = NewInspection(NewApplication(deck), NewInspectionType(deck, "FRAME"));
			// The one-line label joins a fixed prefix, the inspection key, the type code and the
			// type description, separated by " - ".
			Assert.Equal("Bldg. App. Inspection # " + inspection.InspectionKey + " - FRAME - FRAME inspection", inspection.GISToString("GISLabelOneLine"));

			IReviewType plumbing = New<IReviewType>("Welririx.CDR.Building.ReviewType");
			plumbing.Code = "PLUMB";
			plumbing.Description = "Plumbing";
			Ok(plumbing.Add());
			Review review = New<Review>("Welririx.CDR.Building.Review");
			// The review is never saved. Its key is set by hand, so the two-line label uses 3
			// directly.
			review.ReviewKey = 3;
			review.ReviewType = plumbing;
			Assert.Equal("Review # 3 - PLUMB - Plumbing", review.GISToString("GISLabelTwoLine"));
		}

		[Fact]
		public void ScheduleAndUpdateAnInspection()
		{
			IApplicationType deck = NewApplicationType("DECK");
			InspectionType framing = NewInspectionType(deck, "FRAME");
			Inspection inspection = NewInspection(NewApplication(deck), framing);
			// An employee with the test user's ID is saved so the scheduling user can be recorded.
			// The reload later shows that user's employee ID in ScheduledBy.
			NewEmployee(m_user.EmployeeID);

			DateTime when = DateTime.Today.AddDays(2);
			// Scheduling, call date, time preference and comments are each saved by their own
			// call. The reload then checks all of them together.
			Ok(inspection.ScheduleInspection(when));
			Ok(inspection.SetCallDate(DateTime.Today));
			ITimePreference morning = New<ITimePreference>("Welririx.CDR.Building.TimePreference");
			morning.Code = "AM";
			morning.Description = "Morning";
			Ok(morning.Add());
			Ok(inspection.SetTimePreference(morning));
			Ok(inspection.SetComments("Gate code 1234"));

			Inspection loaded = New<Inspection>("Welririx.CDR.Building.Inspection");
			loaded.InspectionKey = inspection.InspectionKey;
			Ok(loaded.LoadByKey());
			Assert.True(loaded.IsScheduled);
			Assert.Equal(when, loaded.ScheduledDateTime);
			Assert.Equal("tester", loaded.ScheduledBy.EmployeeID);
			Assert.Equal(DateTime.Today, loaded.CallDateTime);
			Assert.Equal("AM", loaded.TimePreference.Code);
			Assert.Equal("Gate code 1234", loaded.Comments);

			// A schedule-condition formula answering false refuses the date with its code.
			framing.ScheduleConditionFormula = NewFormula("NotYet", false);
			Ok(framing.Update());
			// A second inspection of the same application is used, so it is built with the type
			// that now carries the false schedule condition.
			Inspection other = NewInspection(inspection.BuildingApplication, framing);
			Assert.Equal(2944992, other.CheckScheduleCondition().Code);
		}

		[Fact]
		public void AssignAnInspectorAndGoMobile()
		{
			IApplicationType deck = NewApplicationType("DECK");
			Inspection inspection = NewInspection(NewApplication(deck), NewInspectionType(deck, "FRAME"));
			IEmployee inspector = NewEmployee("INSP1");

			Ok(inspection.AssignInspector(inspector));
			Assert.True(inspection.IsAssigned);
			// Mobile state is set for the employee-named user built from INSP1 and the test user,
			// then cleared. The reload shows the assignment kept and mobile off.
			Ok(inspection.SetInspectionMobile(UserInfo.EmployeeNamed("INSP1", m_user)));
			Assert.True(inspection.IsMobile);
			Ok(inspection.SetInspectionNotMobile());

			Inspection loaded = New<Inspection>("Welririx.CDR.Building.Inspection");
			loaded.InspectionKey = inspection.InspectionKey;
			Ok(loaded.LoadByKey());
			Assert.Equal("INSP1", loaded.AssignedTo.EmployeeID);
			Assert.False(loaded.IsMobile);
		}

		[Fact]
		public void ResultAnInspection()
		{
			// An employee with the test user's ID is saved before results are recorded.
			NewEmployee(m_user.EmployeeID);
			IApplicationType deck = NewApplicationType("DECK");
			IBuildingApplication application = NewApplication(deck);
			Inspection first = NewInspection(application, NewInspectionType(deck, "FRAME"));
			// The first inspection is marked relevant with type number 1. After the re-inspection
			// result, it is no longer relevant and the new inspection is number 2.
			first.IsRelevantInspection = true;
			first.InspectionTypeNumber = 1;
			Ok(first.Update());
			Ok(first.AddInspectionCodeViolation(NewViolation(first, NewCodeViolation("NAIL-1"), "North wall")));
			// A status coded "Transfer" is saved before the fail result. Afterwards, the first
			// inspection has no open violations and the new inspection has one.
			NewViolationStatus("Transfer");
			IInspectionResult fail = NewInspectionResult("FAIL", BuildingInspectionResultAction.ReInspection);
			IInspectionResult pass = NewInspectionResult("PASS", BuildingInspectionResultAction.ResolveCodeViolations);

			// A re-inspection result is recorded only when the caller confirms it.
			first.InspectionResult = fail;
			first.CompletedDateTime = DateTime.Today;
			// With a null string argument, the re-inspection result is refused with a code. The
			// parameterless overload records it.
			Assert.Equal(2944994, first.RecordInspectionResult((string)null).Code);
			Ok(first.RecordInspectionResult());

			IInspectionCollection inspections = New<IInspectionCollection>("Welririx.CDR.Building.InspectionCollection");
			inspections.BuildingApplication = application.BuildingApplicationKey;
			Ok(inspections.Load());
			Assert.Equal(2, inspections.Count);
			// The application now has exactly two inspections, so the one whose key differs from
			// the first is the generated re-inspection.
			Inspection second = inspections.Cast<Inspection>().Single(i => i.InspectionKey != first.InspectionKey);
			Assert.Equal(2, second.InspectionTypeNumber);
			Assert.Equal(1u, second.GetOpenCodeViolationCount());
			Inspection closed = New<Inspection>("Welririx.CDR.Building.Inspection");
			closed.InspectionKey = first.InspectionKey;
			Ok(closed.LoadByKey());
			Assert.Equal(0u, closed.GetOpenCodeViolationCount());
			Assert.False(closed.IsRelevantInspection);

			// A pass entered on another inspection resolves its violations with the given status.
			Inspection other = NewInspection(application, first.InspectionType as InspectionType);
			Ok(other.AddInspectionCodeViolation(NewViolation(other, NewCodeViolation("JOIST-2"), "Stairs")));
			Inspection entered = New<Inspection>("Welririx.CDR.Building.Inspection");
			// The entered inspection is never saved or loaded. It only carries the result code and
			// completed date to copy onto the target.
			entered.InspectionResult.Code = pass.Code;
			entered.CompletedDateTime = DateTime.Today;
			// The resolution violation supplies the status and status date applied to the target's
			// open violations.
			InspectionCodeViolation resolution = New<InspectionCodeViolation>("Welririx.CDR.Building.InspectionCodeViolation");
			resolution.ViolationStatus = NewViolationStatus("RESOLVED");
			resolution.StatusDateTime = DateTime.Today;
			Ok(other.RecordInspectionResult(entered, resolution, null, true, false));
			Inspection passed = New<Inspection>("Welririx.CDR.Building.Inspection");
			passed.InspectionKey = other.InspectionKey;
			Ok(passed.LoadByKey());
			// The reloaded inspection carries the PASS result and has 0 open violations.
			Assert.Equal("PASS", passed.InspectionResult.Code);
			Assert.Equal(0u, passed.GetOpenCodeViolationCount());
		}

		[Fact]
		public void AnInspectionTypeOfAnotherApplicationTypeIsRefused()
		{
			// The inspection type belongs to the SHED application type, but the application is
			// DECK. AddWithDtls is expected to return a result item with the refusal code.
			InspectionType shed = NewInspectionType(NewApplicationType("SHED"), "SHED");
			Inspection inspection = New<Inspection>("Welririx.CDR.Building.Inspection");
			inspection.BuildingApplication = NewApplication(NewApplicationType("DECK"));
			inspection.InspectionType = shed;
			Assert.Contains(inspection.AddWithDtls().Items, item => item.Code == 2944996);
		}

		[Fact]
		public void InspectionTypesAreFoundAndKeptWhileLinked()
		{
			IApplicationType deck = NewApplicationType("DECK");
			InspectionType framing = NewInspectionType(deck, "FRAME");
			InspectionType footing = NewInspectionType(NewApplicationType("SHED"), "FOOTING");

			DataSet found;
			// The search text "AME" matches FRAME and not FOOTING, so the lookup matches on part
			// of the code.
			Ok(framing.GetDistinctInspectionTypes(out found, "AME", 0));
			Assert.Equal(1, found.Tables[0].Rows.Count);
			Assert.Equal("FRAME", found.Tables[0].Rows[0]["INSPTYPE"]);

			InspectionType byCode = New<InspectionType>("Welririx.CDR.Building.InspectionType");
			byCode.Code = "footing";
			// The overload taking 0 finds FOOTING from the lowercase code and fills in its key, so
			// this lookup ignores case.
			Ok(byCode.ValidateInspectionType(0));
			Assert.Equal(footing.InspectionTypeKey, byCode.InspectionTypeKey);

			InspectionType byOperatives = New<InspectionType>("Welririx.CDR.Building.InspectionType");
			byOperatives.ApplicationType = deck;
			byOperatives.Code = "FRAME";
			// With an application type and code set, the parameterless overload finds the FRAME
			// type and fills in its key.
			Ok(byOperatives.ValidateInspectionType());
			Assert.Equal(framing.InspectionTypeKey, byOperatives.InspectionTypeKey);

			// An empty string means no linked records block deletion.
			Assert.Equal("", framing.CheckCollectionConstraints());
			// A library fee type is saved first, then a building fee type under DECK that uses it,
			// then a link from that fee type to FRAME. After the link, the constraint check
			// returns the refusal message.
			Welririx.CDR.IFeeType library = New<Welririx.CDR.IFeeType>("Welririx.CDR.FeeType");
			library.FeeCode = "REINSP";
			library.FeeClass = ApplicationFeeType.AtCost;
			Ok(library.Add());
			IFeeType fee = New<IFeeType>("Welririx.CDR.Building.FeeType");
			fee.ApplicationType = deck;
			fee.FeeLibraryType = library;
			Ok(fee.Add());
			IFeeInspectionTypeLink link = New<IFeeInspectionTypeLink>("Welririx.CDR.Building.FeeInspectionTypeLink");
			link.FeeType = fee;
			link.InspectionType = framing;
			Ok(link.Add());
			Assert.Equal("Unable to delete Inspection Type. Must first delete associated Inspection fee types.", framing.CheckCollectionConstraints());
		}
	}
}
