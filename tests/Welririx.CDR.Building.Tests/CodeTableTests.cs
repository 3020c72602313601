/*
 * Exercises the Priority code table through the server component factory, passing m_user to every
 * component it creates. The tests cover a full add, load, update, list and delete round trip keyed
 * by code, the refusal of repeated and empty codes, and how IsEffective reacts to effective and
 * expire dates.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.CDR.Building.Tests
{
	public class CodeTableTests : TestBase
	{
		/// <summary>
		/// Each caller gets a fresh, unsaved component with only Code set, and the tests rely on
		/// that code alone to identify the row for LoadByKey, Add and the duplicate check.
		/// </summary>
		private IPriority NewPriority(string code)
		{
			IPriority priority = (IPriority)ServerApplication.NewComponent("Welririx.CDR.Building.Priority", null, m_user);
			priority.Code = code;
			return priority;
		}

		[Fact]
		public void MaintainPriorityCodeTable()
		{
			IPriority priority = NewPriority("HIGH");
			priority.Description = "High";
			Assert.True(priority.Add().IsSuccess);

			IPriority loaded = NewPriority("HIGH");
			Result result = loaded.LoadByKey();
			Assert.True(result.IsSuccess && !result.IsNoDataFound);
			Assert.Equal("High", loaded.Description);
			Assert.Equal("tester", ((Priority)loaded).AddedBy);

			loaded.Description = "Urgent";
			Assert.True(loaded.Update().IsSuccess);
			// A new component given only the code is expected to report the updated description
			// without an explicit LoadByKey.
			Assert.Equal("Urgent", NewPriority("HIGH").Description);

			IPriorityCollection all = (IPriorityCollection)ServerApplication.NewComponent("Welririx.CDR.Building.PriorityCollection", null, m_user);
			Assert.True(all.Load().IsSuccess);
			Assert.Contains("HIGH", all.Cast<IPriority>().Select(p => p.Code));

			Assert.True(loaded.Delete().IsSuccess);
			Assert.True(NewPriority("HIGH").LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void AddingADuplicateOrCodelessPriorityFails()
		{
			Assert.True(NewPriority("LOW").Add().IsSuccess);
			Assert.False(NewPriority("LOW").Add().IsSuccess);
			Assert.False(NewPriority("").Add().IsSuccess);
		}

		[Fact]
		public void IsEffectiveFollowsTheDates()
		{
			IPriority priority = NewPriority("MID");
			Assert.True(priority.IsEffective);
			priority.EffectiveDate = DateTime.Today.AddDays(1);
			Assert.False(priority.IsEffective);
			priority.EffectiveDate = DateTime.Today.AddDays(-10);
			priority.ExpireDate = DateTime.Today.AddDays(-1);
			Assert.False(priority.IsEffective);
			// An expire date of today still counts as effective, so the expire day itself is
			// included.
			priority.ExpireDate = DateTime.Today;
			Assert.True(priority.IsEffective);
		}
	}
}
