/*
 * Tests for building reviews and plan copies. Private helpers save the fixtures: review types,
 * employees, applications, result and resolution codes, problems and plan copies. Each test drives
 * one workflow and reads the outcome back by key or through a collection. The workflows are review
 * type lookup and delete guards, plan copy check-in and check-out with its log trail, adding a
 * review (due date, details, plan copy link), assignment, reviewer lookup through assignment
 * groups, recording review results against open problems, moving plan copies between reviews,
 * group-adding plan copies, and deleting a review with its dependents. LogTrail and CopiesOf
 * flatten stored rows into strings, so whole sequences can be compared with one assertion.
 */
using System;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.CDR.Building.Tests
{
	public class ReviewTests : TestBase
	{
		/// <summary>
		/// DueByDays feeds the review's due date. PlanCopyNumber selects the copy a new review is
		/// linked to: 2 links copy number 2 in AddingAReviewSetsItsDueDateDetailsAndPlanCopy.
		/// </summary>
		private IReviewType AddReviewType(string code, int dueByDays, int planCopyNumber)
		{
			IReviewType type = New<IReviewType>("ReviewType");
			type.Code = code;
			type.Description = code + " review";
			type.DueByDays = dueByDays;
			type.PlanCopyNumber = planCopyNumber;
			Ok(type.Add());
			return type;
		}

		[Fact]
		public void ReviewTypesAreFoundAndGuardedAgainstDelete()
		{
			IReviewType plumbing = AddReviewType("PLUMB", 5, 0);

			IReviewType byCode = New<IReviewType>("ReviewType");
			byCode.Code = "PLUMB";
			// The parameterless overload finds the type from its exact code and fills in the key.
			Ok(((ReviewType)byCode).ValidateReviewType());
			Assert.Equal(plumbing.ReviewTypeKey, byCode.ReviewTypeKey);

			IReviewType bySql = New<IReviewType>("ReviewType");
			bySql.Code = "plumb";
			// The overload taking 0 finds the same type from a lowercase code, so this lookup
			// ignores case.
			Ok(((ReviewType)bySql).ValidateReviewType(0));
			Assert.Equal(plumbing.ReviewTypeKey, bySql.ReviewTypeKey);

			DataSet distinct;
			// "UMB" matches PLUMB, so the search matches on part of the code. "ELEC" matches
			// nothing and returns an empty table.
			Ok(((ReviewType)plumbing).GetDistinctReviewTypes(out distinct, "UMB", 0));
			Assert.Equal(new[] { "PLUMB" }, distinct.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["REVIEWTYPE"]).ToArray());
			Ok(((ReviewType)plumbing).GetDistinctReviewTypes(out distinct, "ELEC", 0));
			Assert.Empty(distinct.Tables[0].Rows);

			Assert.Equal("", ((ReviewType)plumbing).CheckCollectionConstraints());
			// Linking the review type to a code violation group makes the delete check return its
			// refusal message instead of an empty string.
			IReviewTypeCodeViolationGroup link = New<IReviewTypeCodeViolationGroup>("ReviewTypeCodeViolationGroup");
			link.ReviewType = plumbing;
			Ok(link.Add());
			Assert.Equal("Unable to delete Review Type. Must first delete associated Review code violations.", ((ReviewType)plumbing).CheckCollectionConstraints());
		}

		private Welririx.Resources.IEmployee AddEmployee(string id)
		{
			Welririx.Resources.IEmployee employee = (Welririx.Resources.IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", null, m_user);
			employee.EmployeeID = id;
			Ok(employee.Add());
			return employee;
		}

		/// <summary>
		/// Each log row becomes direction, checkout target type and trimmed reviewer ID, ordered by
		/// log key. A row with no reviewer ends in a colon, for example "in:Undefined:".
		/// </summary>
		private string[] LogTrail(IPlanCopy copy)
		{
			IPlanCopyLogCollection logs = New<IPlanCopyLogCollection>("PlanCopyLogCollection");
			logs.PlanCopy = copy.PlanCopyKey;
			Ok(logs.Load());
			return logs.Cast<IPlanCopyLog>().OrderBy(l => ((PlanCopyLog)l).PlanCopyLogKey)
				.Select(l => (l.IsCopyCheckedIn ? "in" : "out") + ":" + l.CheckedInOutToType + ":" + l.Reviewer.EmployeeID.Trim()).ToArray();
		}

		[Fact]
		public void PlanCopiesAreCheckedInAndOutWithALogRowEachTime()
		{
			Welririx.Resources.IEmployee ann = AddEmployee("ANN");
			Welririx.Resources.IEmployee bob = AddEmployee("BOB");

			PlanCopy copy = New<PlanCopy>("PlanCopy");
			copy.CopyNumber = 1;
			copy.CopyStatus = CopyStatus.CheckedIn;
			// CreateCopy writes no log row on its own. StartLog writes the first row,
			// "in:Undefined:", before any reviewer is set.
			Ok(copy.CreateCopy());
			Ok(copy.StartLog());

			// Every check-out logs the copy's reviewer. A check-in after a reviewer check-out
			// keeps the reviewer, but check-ins after applicant and outsource check-outs log none.
			copy.Reviewer = ann;
			Ok(copy.CheckOutToReviewer());
			Ok(copy.CheckInCopy());
			Ok(copy.CheckOutToApplicant());
			Ok(copy.CheckInCopy());
			Ok(copy.CheckOutToOutsource());
			Ok(copy.CheckInCopy());
			// Reassigning changes the reviewer and checks the copy out to the second employee,
			// leaving it in review.
			Ok(copy.ReassignAndCheckOutToReviewer(bob));
			Assert.Equal(CopyStatus.InReview, copy.CopyStatus);

			PlanCopy second = New<PlanCopy>("PlanCopy");
			second.CopyNumber = 2;
			second.CopyStatus = CopyStatus.CheckedIn;
			second.Reviewer = ann;
			Ok(second.Add());
			// The second copy is saved checked in with the first employee as reviewer. The swap
			// logs a check-out to that employee on it and a check-in on the first copy, so the
			// stored statuses end up reversed: CheckedIn for the first, InReview for the second.
			Ok(second.SwapReviewerPlanCopyCheckOut(copy));

			Assert.Equal(new[] { "in:Undefined:", "out:Reviewer:ANN", "in:Reviewer:ANN", "out:Applicant:ANN", "in:Applicant:",
				"out:Outsource:ANN", "in:Outsource:", "out:Reviewer:BOB", "in:Reviewer:BOB" }, LogTrail(copy));
			Assert.Equal(new[] { "out:Reviewer:ANN" }, LogTrail(second));
			PlanCopy stored = New<PlanCopy>("PlanCopy");
			stored.PlanCopyKey = copy.PlanCopyKey;
			Ok(stored.LoadByKey());
			Assert.Equal(CopyStatus.CheckedIn, stored.CopyStatus);
			stored.PlanCopyKey = second.PlanCopyKey;
			Ok(stored.LoadByKey());
			Assert.Equal(CopyStatus.InReview, stored.CopyStatus);

			// Deleting the copy also removes its log rows, so the trail reads back empty.
			Ok(copy.Delete());
			Assert.Empty(LogTrail(copy));
		}

		[Fact]
		public void TwoUnlinkedPlanCopiesAreDeletedWithTheirLogs()
		{
			// Neither copy has an application, reviewer or review link. Each has one log row from
			// StartLog before it is deleted.
			PlanCopy[] copies = { New<PlanCopy>("PlanCopy"), New<PlanCopy>("PlanCopy") };
			foreach (PlanCopy copy in copies)
			{
				Ok(copy.Add());
				Ok(copy.StartLog());
			}
			foreach (PlanCopy copy in copies)
			{
				Ok(copy.Delete());
				Assert.Empty(LogTrail(copy));
				Assert.True(copy.LoadByKey().IsNoDataFound);
			}
		}

		[Fact]
		public void ACheckOutWhoseUpdateIsRefusedWritesNoLog()
		{
			// The copy is created with no application or reviewer and no StartLog call, so any log
			// row seen later would have to come from a check-out.
			PlanCopy copy = AddPlanCopy(null, 1, CopyStatus.CheckedIn, null);
			// No copy type of this code is on file, so saving the copy is refused.
			copy.PlanCopyType.Code = "GONE";
			Assert.False(copy.CheckOutToApplicant().IsSuccess);
			Assert.False(copy.CheckOutToOutsource().IsSuccess);
			Assert.Empty(LogTrail(copy));
			// The stored status is still CheckedIn, so neither refused check-out changed the saved
			// copy.
			Assert.Equal(CopyStatus.CheckedIn, LoadCopy(copy.PlanCopyKey).CopyStatus);
		}

		private IBuildingApplication AddApplication(string number)
		{
			// The application type is saved with key 2 and code RES. The building application
			// wraps a common application created through NewComponent, whose key the plan copy
			// tests use.
			ApplicationType type = New<ApplicationType>("ApplicationType");
			type.ApplicationTypeKey = 2;
			type.ApplicationType = "RES";
			type.Description = "Residential";
			Ok(type.Add());
			IBuildingApplication application = New<IBuildingApplication>("BuildingApplication");
			application.Application = (Welririx.CDR.IApplication)ServerApplication.NewComponent("Welririx.CDR.Application", null, m_user);
			application.ApplicationType = type;
			application.ApplicationNumber = number;
			Ok(application.Add());
			return application;
		}

		/// <summary>
		/// Builds a review for the application and type but does not save it.
		/// </summary>
		private Review NewReview(IBuildingApplication application, IReviewType type)
		{
			Review review = New<Review>("Review");
			review.BuildingApplication = application;
			review.ReviewType = type;
			return review;
		}

		[Fact]
		public void AddingAReviewSetsItsDueDateDetailsAndPlanCopy()
		{
			IBuildingApplication application = AddApplication("B-1");
			IReviewType type = AddReviewType("PLUMB", 3, 2);
			// Due dates for this type count work days. Three work days from the issued time give
			// the asserted due date.
			type.IsDueOnWorkDays = true;
			Ok(type.Update());
			int detailTypeKey = 2;
			foreach (string name in new[] { "Fixtures", "Venting" })
			{
				ReviewDetailType detailType = New<ReviewDetailType>("ReviewDetailType");
				// Detail type keys are assigned by hand, starting at 2.
				detailType.ReviewDetailTypeKey = detailTypeKey++;
				detailType.Description = name;
				detailType.ReviewType = type;
				Ok(detailType.Add());
			}
			// Two common plan copies, numbered 1 and 2, belong to the application. The review
			// type's plan copy number 2 selects the second one.
			foreach (int number in new[] { 1, 2 })
			{
				Welririx.CDR.PlanCopy common = (Welririx.CDR.PlanCopy)ServerApplication.NewComponent("Welririx.CDR.PlanCopy", null, m_user);
				common.Application = application.Application.ApplicationKey;
				common.CopyNumber = number;
				Ok(common.Add());
			}

			Review review = NewReview(application, type);
			review.IssuedDateTime = new DateTime(2026, 12, 11, 9, 0, 0);
			Ok(review.Add());

			// Issued on a Friday, three work days later is the next Wednesday.
			Assert.Equal(new DateTime(2026, 12, 16), review.DueDate.Date);
			IReviewDetailCollection details = New<IReviewDetailCollection>("ReviewDetailCollection");
			details.Review = review.ReviewKey;
			Ok(details.Load());
			Assert.Equal(new[] { "Fixtures", "Venting" }, details.Cast<IReviewDetail>().Select(d => ((ReviewDetailType)d.ReviewDetailType).Description).OrderBy(d => d).ToArray());
			foreach (IReviewDetail detail in details)
			{
				IReviewDetailLogCollection logs = New<IReviewDetailLogCollection>("ReviewDetailLogCollection");
				logs.ReviewDetail = detail.ReviewDetailKey;
				Ok(logs.Load());
				// Each detail has exactly one log row, last modified by the test user.
				Assert.Equal("tester", ((ReviewDetailLog)logs.Cast<IReviewDetailLog>().Single()).DetailLastModifiedBy);
			}
			Welririx.CDR.PlanCopyReviewCollection links = (Welririx.CDR.PlanCopyReviewCollection)ServerApplication.NewComponent("Welririx.CDR.PlanCopyReviewCollection", null, m_user);
			links.BuildingReview = review.ReviewKey;
			Ok(links.Load());
			// The review is linked to exactly one plan copy, and its copy number is 2.
			Assert.Equal(2, links.Cast<Welririx.CDR.IPlanCopyReview>().Single().PlanCopy.CopyNumber);
		}

		private Review LoadReview(int key)
		{
			Review review = New<Review>("Review");
			review.ReviewKey = key;
			Ok(review.LoadByKey());
			return review;
		}

		[Fact]
		public void AReviewIsAssignedStartedAndCompleted()
		{
			IBuildingApplication application = AddApplication("B-1");
			IReviewType type = AddReviewType("PLUMB", 0, 0);
			Welririx.Resources.IEmployee ann = AddEmployee("ANN");
			Welririx.CDR.IDepartment building = (Welririx.CDR.IDepartment)ServerApplication.NewComponent("Welririx.CDR.Department", null, m_user);
			building.Code = "BLDG";
			building.Description = "Building";
			Ok(building.Add());

			Review review = NewReview(application, type);
			Ok(review.Add());
			// Department and reviewer are assigned through separate calls. The reload shows both
			// and IsAssigned true.
			Ok(review.AssignDepartment(building));
			Ok(review.AssignReview(ann));
			Review stored = LoadReview(review.ReviewKey);
			Assert.Equal("BLDG", stored.Department.Code);
			Assert.Equal("ANN", stored.AssignedTo.EmployeeID);
			Assert.True(stored.IsAssigned);

			Review second = NewReview(application, type);
			Ok(second.Add());
			Assert.False(LoadReview(second.ReviewKey).IsAssigned);
			IReviewCollection reviews = New<IReviewCollection>("ReviewCollection");
			reviews.BuildingApplication = application.BuildingApplicationKey;
			Ok(reviews.Load());
			// AssignedTo is set on every loaded review in memory, then AssignReviews saves the
			// batch. The second review reads back as assigned.
			foreach (IReview item in reviews)
				item.AssignedTo = ann;
			Ok(((ReviewCollection)reviews).AssignReviews());
			Assert.True(LoadReview(second.ReviewKey).IsAssigned);

			Review third = NewReview(application, type);
			Ok(third.Add());
			third.AssignedTo = ann;
			// The parameterless AssignReview uses the AssignedTo already set. StartReview and
			// CompleteReview then use the start time and ResultBy set just before each call.
			Ok(third.AssignReview());
			third.StartDateTime = new DateTime(2026, 12, 14, 8, 0, 0);
			Ok(third.StartReview());
			third.ResultBy = ann;
			Ok(third.CompleteReview());
			stored = LoadReview(third.ReviewKey);
			Assert.True(stored.IsAssigned);
			Assert.True(stored.IsReviewStarted);
			Assert.Equal("ANN", stored.ResultBy.EmployeeID);
			// Completing sets a result date, so it no longer equals DateTime.MinValue.
			Assert.NotEqual(DateTime.MinValue, stored.ResultDateTime);
		}

		[Fact]
		public void AnUpdateThatStartsAndCompletesAReviewNamesTheUser()
		{
			// An employee with the test user's ID is saved so the started-by and completed-by
			// fields can name that user.
			AddEmployee("tester");
			Review review = NewReview(AddApplication("B-1"), AddReviewType("PLUMB", 0, 0));
			Ok(review.Add());
			review = LoadReview(review.ReviewKey);
			review.StartDateTime = new DateTime(2026, 12, 14, 8, 0, 0);
			review.CompletedDateTime = new DateTime(2026, 12, 15, 8, 0, 0);
			// A plain Update with both start and completed dates set is expected to fill StartedBy
			// and CompletedBy with the current user's employee.
			Ok(review.Update());
			Review stored = LoadReview(review.ReviewKey);
			Assert.Equal("tester", stored.StartedBy.EmployeeID.Trim());
			Assert.Equal("tester", stored.CompletedBy.EmployeeID.Trim());
		}

		[Fact]
		public void AReviewerIsFoundThroughTheAssignmentGroup()
		{
			IBuildingApplication application = AddApplication("B-1");
			Welririx.Resources.IEmployee ann = AddEmployee("ANN");
			Welririx.Resources.IEmployee bob = AddEmployee("BOB");
			IEventHandler formula;
			Ok(ServerApplication.RegisterEventHandler(m_user, "ByNumber", "string(BuildingApplication)",
				delegate (UserInfo user, ref object value, object[] args) { value = "PLANS"; return Result.Success; }, out formula));
			IReviewType type = AddReviewType("PLUMB", 0, 0);
			type.AssignmentGroupFormula = formula;
			Ok(type.Update());

			BuildingReviewAssignmentGroup group = New<BuildingReviewAssignmentGroup>("BuildingReviewAssignmentGroup");
			group.AssignmentGroup = "PLANS";
			group.ObjectModel = "Welririx.CDR.Building.BuildingApplication";
			// The group reads ApplicationNumber. The assignment area "B-1" equals the
			// application's number, so the lookup finds the first reviewer.
			group.Property = "ApplicationNumber";
			Ok(group.Add());
			bool found;
			// The group is found by lowercase "plans", so the existence check ignores case.
			Ok(group.CheckAssignmentGroupExist("plans", out found));
			Assert.True(found);

			BuildingReviewAssignment assignment = New<BuildingReviewAssignment>("BuildingReviewAssignment");
			assignment.BuildingType = application.ApplicationType;
			assignment.ReviewType = type;
			assignment.AssignmentGroup = group;
			assignment.AssignmentArea = "B-1";
			assignment.Reviewer = ann;
			Ok(assignment.Add());
			Ok(assignment.CheckAssignmentArea(type.ReviewTypeKey, 0, "PLANS", "B-1", out found));
			Assert.True(found);
			Ok(assignment.CheckAssignmentGroupInUsed(group.AssignmentGroupKey, out found));
			Assert.True(found);

			Welririx.Resources.IEmployee reviewer;
			Ok(application.GetAssignedReviewer(NewReview(application, type), out reviewer));
			Assert.Equal("ANN", reviewer.EmployeeID);

			Ok(assignment.ReassignReviewer(new System.Collections.ArrayList { assignment.AssignmentKey }, "BOB"));
			Ok(application.GetAssignedReviewer(NewReview(application, type), out reviewer));
			Assert.Equal("BOB", reviewer.EmployeeID);
			// After the area is moved to "B-2", the application number no longer matches any area,
			// and the lookup returns a null reviewer.
			Ok(assignment.ReassignArea(new System.Collections.ArrayList { assignment.AssignmentKey }, "B-2"));
			Ok(application.GetAssignedReviewer(NewReview(application, type), out reviewer));
			Assert.Null(reviewer);

			// Once its only assignment is deleted, loading assignments by review type returns
			// none.
			Ok(assignment.DeleteAssignmentByKey(new System.Collections.ArrayList { assignment.AssignmentKey }));
			IBuildingReviewAssignmentCollection assignments = New<IBuildingReviewAssignmentCollection>("BuildingReviewAssignmentCollection");
			assignments.ReviewType = type.ReviewTypeKey;
			Ok(assignments.Load());
			Assert.Equal(0, assignments.Count);
		}

		[Fact]
		public void OnlyEffectiveAssignmentGroupsAreValid()
		{
			foreach (string name in new[] { "PLANS", "LATER", "GONE" })
			{
				BuildingReviewAssignmentGroup group = New<BuildingReviewAssignmentGroup>("BuildingReviewAssignmentGroup");
				group.AssignmentGroup = name;
				group.ObjectModel = "Welririx.CDR.Building.BuildingApplication";
				group.Property = "ApplicationNumber";
				// LATER takes effect tomorrow and GONE expired yesterday, so only PLANS is valid
				// today.
				if (name == "LATER") group.EffectiveDate = DateTime.Today.AddDays(1);
				if (name == "GONE") group.ExpireDate = DateTime.Today.AddDays(-1);
				Ok(group.Add());
			}
			DataTable valid = New<BuildingReviewAssignmentGroup>("BuildingReviewAssignmentGroup").LoadValidAssignmentGroups().Tables[0];
			// Rows with a blank group name are dropped before comparing, so only the named valid
			// groups are checked.
			Assert.Equal(new[] { "PLANS" }, valid.Rows.Cast<DataRow>().Select(r => r["ASSGNGROUP"] as string).Where(g => !string.IsNullOrWhiteSpace(g)).ToArray());
		}

		/// <summary>
		/// Saves any code component with its description equal to its code.
		/// </summary>
		private T AddCode<T>(string name, string code) where T : class, IComponentCode
		{
			T item = New<T>(name);
			item.Code = code;
			item.Description = code;
			Ok(item.Add());
			return item;
		}

		/// <summary>
		/// The result code is saved first, then the action and the optional auto-resolve resolution
		/// are set and saved with Update.
		/// </summary>
		private IReviewResult AddResult(string code, BuildingReviewResultAction action, IProblemResolution autoResolve)
		{
			IReviewResult result = AddCode<IReviewResult>("ReviewResult", code);
			((ReviewResult)result).ResultAction = action;
			if (autoResolve != null)
				((ReviewResult)result).AutoResolveProblem = autoResolve;
			Ok(result.Update());
			return result;
		}

		/// <summary>
		/// Builds a problem for the review with the given comments but does not save it.
		/// </summary>
		private ReviewProblem NewProblem(Review review, string comments)
		{
			ReviewProblem problem = New<ReviewProblem>("ReviewProblem");
			problem.Review = review;
			problem.Comments = comments;
			return problem;
		}

		private ReviewProblemCollection ProblemsOf(Review review)
		{
			ReviewProblemCollection problems = New<ReviewProblemCollection>("ReviewProblemCollection");
			problems.Review = review.ReviewKey;
			Ok(problems.Load());
			return problems;
		}

		[Fact]
		public void AReReviewResultOpensTheNextReviewWithTheOpenProblems()
		{
			IBuildingApplication application = AddApplication("B-1");
			IReviewType type = AddReviewType("PLUMB", 0, 0);
			// A resolution coded "Transfer" is saved. After the re-review, the first review's open
			// problem reads back with that resolution.
			AddCode<IProblemResolution>("ProblemResolution", "Transfer");
			IProblemResolution fixedCode = AddCode<IProblemResolution>("ProblemResolution", "FIXED");
			IReviewResult again = AddResult("AGAIN", BuildingReviewResultAction.ReReview, null);
			AddEmployee("tester");

			Review first = NewReview(application, type);
			first.IsRelevantReview = true;
			first.ReviewTypeNumber = 1;
			Ok(first.Add());
			ReviewProblemCollection problems = ProblemsOf(first);
			problems.Add(NewProblem(first, "No vent"));
			ReviewProblem closed = NewProblem(first, "Old leak");
			// This problem is saved already resolved as FIXED, so it is not open and should not
			// move to the next review.
			closed.Resolution = fixedCode;
			problems.Add(closed);
			Ok(problems.ManageBulkAddReviewProblems());

			// The review is reloaded so the result is recorded against its stored state, including
			// the problems just added.
			first = LoadReview(first.ReviewKey);
			first.ReviewResult = again;
			first.CompletedDateTime = ServerApplication.GetDateNow();
			Ok(first.RecordReviewResult());

			IReviewCollection reviews = New<IReviewCollection>("ReviewCollection");
			reviews.BuildingApplication = application.BuildingApplicationKey;
			Ok(reviews.Load());
			Review second = (Review)reviews.Cast<IReview>().Single(r => r.ReviewKey != first.ReviewKey);
			// The generated review is number 2, marked as generated from a result, and relevant,
			// while the first review stops being relevant.
			Assert.Equal(2, second.ReviewTypeNumber);
			Assert.True(second.IsGeneratedBasedOnResult && second.IsRelevantReview);
			Assert.False(LoadReview(first.ReviewKey).IsRelevantReview);
			// Only the open problem is copied to the new review. On the first review, it is closed
			// as Transfer, and the one already fixed keeps FIXED.
			Assert.Equal(new[] { "No vent" }, ProblemsOf(second).Cast<IReviewProblem>().Select(p => p.Comments).ToArray());
			Assert.Equal(new[] { "FIXED", "Transfer" }, ProblemsOf(first).Cast<IReviewProblem>().Select(p => p.Resolution.Code.Trim()).OrderBy(c => c).ToArray());
		}

		[Fact]
		public void AReReviewResultWhoseProblemsCannotBeTransferredIsNotRecorded()
		{
			IBuildingApplication application = AddApplication("B-1");
			IReviewType type = AddReviewType("PLUMB", 0, 0);
			IReviewResult again = AddResult("AGAIN", BuildingReviewResultAction.ReReview, null);
			AddEmployee("tester");

			Review first = NewReview(application, type);
			first.IsRelevantReview = true;
			Ok(first.Add());
			ReviewProblemCollection problems = ProblemsOf(first);
			problems.Add(NewProblem(first, "No vent"));
			Ok(problems.ManageBulkAddReviewProblems());

			// No "Transfer" resolution is set up, so the open problem cannot be closed.
			first = LoadReview(first.ReviewKey);
			first.ReviewResult = again;
			first.CompletedDateTime = ServerApplication.GetDateNow();
			// Recording fails and no second review is saved, so the application still has exactly
			// one review.
			Assert.False(first.RecordReviewResult().IsSuccess);
			IReviewCollection reviews = New<IReviewCollection>("ReviewCollection");
			reviews.BuildingApplication = application.BuildingApplicationKey;
			Ok(reviews.Load());
			Assert.Single(reviews.Cast<IReview>());
		}

		[Fact]
		public void AProblemResultResolvesTheOpenProblems()
		{
			IBuildingApplication application = AddApplication("B-1");
			IReviewType type = AddReviewType("PLUMB", 0, 0);
			IProblemResolution fixedCode = AddCode<IProblemResolution>("ProblemResolution", "FIXED");
			// This result's action resolves problems, using FIXED as its automatic resolution.
			IReviewResult problemResult = AddResult("PROB", BuildingReviewResultAction.Problem, fixedCode);
			AddEmployee("tester");

			Review review = NewReview(application, type);
			Ok(review.Add());
			ReviewProblemCollection problems = ProblemsOf(review);
			problems.Add(NewProblem(review, "No vent"));
			problems.Add(NewProblem(review, "No trap"));
			Ok(problems.ManageBulkAddReviewProblems());
			// The problems are reloaded so the bulk update works on saved rows. The added "
			// (seen)" suffix must survive resolution.
			problems = ProblemsOf(review);
			foreach (IReviewProblem problem in problems)
				problem.Comments += " (seen)";
			Ok(problems.ManageBulkUpdateReviewProblems());
			Assert.Equal(2u, LoadReview(review.ReviewKey).GetOpenProblemCount());

			review = LoadReview(review.ReviewKey);
			review.ReviewResult = problemResult;
			review.CompletedDateTime = new DateTime(2026, 12, 14);
			// Recording the result resolves both open problems with FIXED, dated with the review's
			// completed date, and leaves their comments as updated.
			Ok(review.RecordReviewResult());

			Assert.Equal(0u, LoadReview(review.ReviewKey).GetOpenProblemCount());
			Assert.All(ProblemsOf(review).Cast<IReviewProblem>(), p =>
			{
				Assert.Equal("FIXED", p.Resolution.Code.Trim());
				Assert.EndsWith("(seen)", p.Comments);
				Assert.Equal(new DateTime(2026, 12, 14), p.ResolutionDate);
			});
		}

		/// <summary>
		/// Saves a copy through CreateCopy with the given number and status. A null reviewer leaves
		/// the reviewer unset.
		/// </summary>
		private PlanCopy AddPlanCopy(IBuildingApplication application, int number, CopyStatus status, Welririx.Resources.IEmployee reviewer)
		{
			PlanCopy copy = New<PlanCopy>("PlanCopy");
			copy.BuildingApplication = application;
			copy.CopyNumber = number;
			copy.CopyStatus = status;
			if (reviewer != null)
				copy.Reviewer = reviewer;
			Ok(copy.CreateCopy());
			return copy;
		}

		private PlanCopy LoadCopy(int key)
		{
			PlanCopy copy = New<PlanCopy>("PlanCopy");
			copy.PlanCopyKey = key;
			Ok(copy.LoadByKey());
			return copy;
		}

		[Fact]
		public void APlanCopyFollowsTheReviewersOfItsReview()
		{
			IBuildingApplication application = AddApplication("B-1");
			IReviewType type = AddReviewType("PLUMB", 0, 0);
			Welririx.Resources.IEmployee ann = AddEmployee("ANN");
			Welririx.Resources.IEmployee bob = AddEmployee("BOB");
			Review review = NewReview(application, type);
			review.AssignedTo = ann;
			Ok(review.Add());
			// The copy starts in Assigned status with no reviewer. Linking it to the review gives
			// it the review's reviewer.
			PlanCopy copy = AddPlanCopy(application, 1, CopyStatus.Assigned, null);

			PlanCopyReview link = New<PlanCopyReview>("PlanCopyReview");
			link.Review = review;
			link.PlanCopy = copy;
			Ok(link.AssignReview());
			Assert.Equal("ANN", LoadCopy(copy.PlanCopyKey).Reviewer.EmployeeID);
			// While the copy is linked to a review, deleting it is refused with a code.
			Result refused = copy.Delete();
			Assert.False(refused.IsSuccess);
			Assert.Equal(6523999L, refused.Code);

			link.Review.AssignedTo = bob;
			// Reassigning through the link updates both the review's assignee and the copy's
			// reviewer to the second employee.
			Ok(link.ReassignReviewer());
			Assert.Equal("BOB", LoadReview(review.ReviewKey).AssignedTo.EmployeeID);
			Assert.Equal("BOB", LoadCopy(copy.PlanCopyKey).Reviewer.EmployeeID);

			PlanCopy spare = AddPlanCopy(application, 2, CopyStatus.Assigned, null);
			IPlanCopyLocation shelf = AddCode<IPlanCopyLocation>("PlanCopyLocation", "SHELF");
			// The link moves from the old copy to the spare. The old copy is checked in at the
			// given location, and the spare goes into review with the review's reviewer.
			Ok(link.ReassignReviewPlanCopy(LoadCopy(copy.PlanCopyKey), LoadCopy(spare.PlanCopyKey), shelf));
			PlanCopy old = LoadCopy(copy.PlanCopyKey);
			Assert.Equal("SHELF", old.CurrentLocation.Code.Trim());
			Assert.Equal(CopyStatus.CheckedIn, old.CopyStatus);
			Assert.Equal(CopyStatus.InReview, LoadCopy(spare.PlanCopyKey).CopyStatus);
			Assert.Equal("BOB", LoadCopy(spare.PlanCopyKey).Reviewer.EmployeeID);
			IPlanCopyReviewCollection links = New<IPlanCopyReviewCollection>("PlanCopyReviewCollection");
			links.Review = review.ReviewKey;
			Ok(links.Load());
			Assert.Equal(spare.PlanCopyKey, links.Cast<IPlanCopyReview>().Single().PlanCopy.PlanCopyKey);
			// With its review link gone, the old copy can now be deleted.
			Ok(LoadCopy(copy.PlanCopyKey).Delete());
		}

		/// <summary>The plan copies of an application, read from the database: id/number/version/type/location/status.</summary>
		private string[] CopiesOf(IBuildingApplication application)
		{
			IBuildingApplication read = New<IBuildingApplication>("BuildingApplication");
			read.BuildingApplicationKey = application.BuildingApplicationKey;
			Ok(read.LoadByKey());
			// Status is read from the raw COPYSTATUS value and cast to CopyStatus. A missing
			// location leaves an empty segment, as in "FULL//Received".
			return read.Application.PlanCopies.Cast<Welririx.CDR.PlanCopy>().Select(c => c.CopyId + "/" + c.CopyNumber + "/" + c.Version + "/"
				+ (string)c.PlanCopyType.Code + "/" + (string)c.CurrentLocation.Code + "/" + (CopyStatus)c.GetDataValue("COPYSTATUS")).OrderBy(s => s).ToArray();
		}

		[Fact]
		public void GroupAddPlanCopiesCopiesTheSourceCopiesButNotASinglePlanLocation()
		{
			IBuildingApplication source = AddApplication("B-1");
			IPlanCopyType full = AddCode<IPlanCopyType>("PlanCopyType", "FULL");
			Welririx.CDR.PlanCopyLocation shelf = AddCode<Welririx.CDR.PlanCopyLocation>("Welririx.CDR.PlanCopyLocation", "SHELF");
			foreach (int number in new[] { 1, 2 })
			{
				Welririx.CDR.PlanCopy common = (Welririx.CDR.PlanCopy)ServerApplication.NewComponent("Welririx.CDR.PlanCopy", null, m_user);
				common.Application = source.Application.ApplicationKey;
				common.CopyId = "S-" + number;
				// Copy number and version both take the loop number, so each source copy reads
				// back as "S-n/n/n".
				common.CopyNumber = common.Version = number;
				common.PlanCopyType = full;
				common.CurrentLocation = shelf;
				common.CopyStatus = CopyStatus.CheckedIn;
				Ok(common.Add());
			}
			BuildingApplication target = (BuildingApplication)NewApplication(source.ApplicationType);
			BuildingApplication other = (BuildingApplication)NewApplication(source.ApplicationType);

			// Copies keep their ID, number, version, type and location but are stored as Received,
			// and the source copies stay CheckedIn. Copying from an application with no copies
			// adds nothing.
			Ok(target.GroupAddPlanCopies(source));
			Ok(target.GroupAddPlanCopies(other));
			Assert.Equal(new[] { "S-1/1/1/FULL/SHELF/Received", "S-2/2/2/FULL/SHELF/Received" }, CopiesOf(target));
			Assert.Equal(new[] { "S-1/1/1/FULL/SHELF/CheckedIn", "S-2/2/2/FULL/SHELF/CheckedIn" }, CopiesOf(source));
			Assert.Empty(CopiesOf(other));

			// Once the shelf location is flagged SINGLEPLAN, copies made from the source carry no
			// location.
			Ok(shelf.SetDataValue("SINGLEPLAN", true));
			Ok(shelf.Update());
			Ok(other.GroupAddPlanCopies(source));
			Assert.Equal(new[] { "S-1/1/1/FULL//Received", "S-2/2/2/FULL//Received" }, CopiesOf(other));
		}

		[Fact]
		public void DeletingAReviewTakesItsAttachmentsPlanCopyLinksAndProblems()
		{
			IBuildingApplication application = AddApplication("B-1");
			// Plan copy number 1 matches the common copy numbered 1, so adding the review links it
			// to that copy.
			IReviewType type = AddReviewType("PLUMB", 0, 1);
			Welririx.CDR.PlanCopy common = (Welririx.CDR.PlanCopy)ServerApplication.NewComponent("Welririx.CDR.PlanCopy", null, m_user);
			common.Application = application.Application.ApplicationKey;
			common.CopyNumber = 1;
			Ok(common.Add());
			Review review = NewReview(application, type);
			Ok(review.Add());
			ReviewProblemCollection problems = ProblemsOf(review);
			problems.Add(NewProblem(review, "No vent"));
			Ok(problems.ManageBulkAddReviewProblems());
			Welririx.Core.Attachments.IAttachment file = (Welririx.Core.Attachments.IAttachment)ServerApplication.NewComponent("Welririx.Core.Attachments.Attachment", null, m_user);
			Ok(file.Add());
			ReviewAttachment attachment = New<ReviewAttachment>("ReviewAttachment");
			attachment.Review = review;
			attachment.Attachment = file;
			Ok(attachment.Add());

			// Deleting the review is expected to remove its problems, attachment links and plan
			// copy links, and the checks below read each of them back empty.
			Ok(review.Delete());

			Review gone = New<Review>("Review");
			gone.ReviewKey = review.ReviewKey;
			Assert.True(gone.LoadByKey().IsNoDataFound);
			Assert.Empty(ProblemsOf(review));
			IReviewAttachmentCollection attachments = New<IReviewAttachmentCollection>("ReviewAttachmentCollection");
			attachments.Review = review.ReviewKey;
			Ok(attachments.Load());
			Assert.Equal(0, attachments.Count);
			Welririx.CDR.PlanCopyReviewCollection links = (Welririx.CDR.PlanCopyReviewCollection)ServerApplication.NewComponent("Welririx.CDR.PlanCopyReviewCollection", null, m_user);
			links.BuildingReview = review.ReviewKey;
			Ok(links.Load());
			Assert.Empty(links.Cast<Welririx.CDR.IPlanCopyReview>());
		}
	}
}
