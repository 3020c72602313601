using System;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.CDR.Building.Tests
{
	public class ReviewTests
	{
		// Each test gets its own in-memory database: a new UserInfo opens a new one.
		private readonly UserInfo m_user = new UserInfo("tester");

		private static void Ok(Result result)
		{
			Assert.True(result.IsSuccess, string.Join("; ", result.Items.Select(i => i.ToString() + (i.Exception != null ? " " + i.Exception : ""))));
		}

		private T New<T>(string name) where T : class
		{
			return (T)ServerApplication.NewComponent("Welririx.CDR.Building." + name, null, m_user);
		}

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
			Ok(((ReviewType)byCode).ValidateReviewType());
			Assert.Equal(plumbing.ReviewTypeKey, byCode.ReviewTypeKey);

			IReviewType bySql = New<IReviewType>("ReviewType");
			bySql.Code = "plumb";
			Ok(((ReviewType)bySql).ValidateReviewType(0));
			Assert.Equal(plumbing.ReviewTypeKey, bySql.ReviewTypeKey);

			DataSet distinct;
			Ok(((ReviewType)plumbing).GetDistinctReviewTypes(out distinct, "UMB", 0));
			Assert.Equal(new[] { "PLUMB" }, distinct.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["REVIEWTYPE"]).ToArray());
			Ok(((ReviewType)plumbing).GetDistinctReviewTypes(out distinct, "ELEC", 0));
			Assert.Empty(distinct.Tables[0].Rows);

			Assert.Equal("", ((ReviewType)plumbing).CheckCollectionConstraints());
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
			Ok(copy.CreateCopy());
			Ok(copy.StartLog());

			copy.Reviewer = ann;
			Ok(copy.CheckOutToReviewer());
			Ok(copy.CheckInCopy());
			Ok(copy.CheckOutToApplicant());
			Ok(copy.CheckInCopy());
			Ok(copy.CheckOutToOutsource());
			Ok(copy.CheckInCopy());
			Ok(copy.ReassignAndCheckOutToReviewer(bob));
			Assert.Equal(CopyStatus.InReview, copy.CopyStatus);

			PlanCopy second = New<PlanCopy>("PlanCopy");
			second.CopyNumber = 2;
			second.CopyStatus = CopyStatus.CheckedIn;
			second.Reviewer = ann;
			Ok(second.Add());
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

			Ok(copy.Delete());
			Assert.Empty(LogTrail(copy));
		}
	}
}
