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
	}
}
