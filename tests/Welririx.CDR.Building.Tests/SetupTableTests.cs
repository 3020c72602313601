using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;
using Xunit;

namespace Welririx.CDR.Building.Tests
{
	public class SetupTableTests
	{
		// Each test gets its own in-memory database: a new UserInfo opens a new one.
		private readonly UserInfo m_user = new UserInfo("tester");

		private T New<T>(string className)
		{
			return (T)ServerApplication.NewComponent("Welririx.CDR.Building." + className, null, m_user);
		}

		private T NewCode<T>(string className, string code) where T : IComponentCode
		{
			T item = New<T>(className);
			item.Code = code;
			return item;
		}

		[Fact]
		public void MaintainStatusCodeTable()
		{
			IStatusCode status = NewCode<IStatusCode>("StatusCode", "Open");
			status.Description = "Open";
			Assert.True(status.Add().IsSuccess);

			IStatusCode loaded = NewCode<IStatusCode>("StatusCode", "Open");
			Result result = loaded.LoadByKey();
			Assert.True(result.IsSuccess && !result.IsNoDataFound);
			loaded.Description = "Open for review";
			Assert.True(loaded.Update().IsSuccess);
			Assert.Equal("Open for review", NewCode<IStatusCode>("StatusCode", "Open").Description);

			IStatusCodeCollection all = New<IStatusCodeCollection>("StatusCodeCollection");
			Assert.True(all.Load().IsSuccess);
			Assert.Contains("Open", all.Cast<IStatusCode>().Select(s => s.Code));

			loaded.EffectiveDate = DateTime.Today.AddDays(1);
			Assert.False(loaded.IsEffective);

			Assert.True(loaded.Delete().IsSuccess);
			Assert.True(NewCode<IStatusCode>("StatusCode", "Open").LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void MaintainKeyedApplicationTypeCategory()
		{
			ApplicationTypeCategory category = New<ApplicationTypeCategory>("ApplicationTypeCategory");
			category.CategoryName = "Residential";
			Assert.True(category.Add().IsSuccess);
			Assert.True(category.ApplicationTypeCategoryKey > 1);

			ApplicationTypeCategory loaded = New<ApplicationTypeCategory>("ApplicationTypeCategory");
			loaded.ApplicationTypeCategoryKey = category.ApplicationTypeCategoryKey;
			Assert.False(loaded.LoadByKey().IsNoDataFound);
			Assert.Equal("Residential", loaded.CategoryName);
			Assert.True(loaded.Delete().IsSuccess);
		}

		[Fact]
		public void TransferCodeCannotBeDeleted()
		{
			foreach (string table in new[] { "CodeViolationStatus", "ProblemResolution" })
			{
				IComponentCode transfer = NewCode<IComponentCode>(table, "Transfer");
				Assert.True(transfer.Add().IsSuccess);
				Assert.False(transfer.Delete().IsSuccess);
				Assert.False(NewCode<IComponentCode>(table, "Transfer").LoadByKey().IsNoDataFound);

				IComponentCode other = NewCode<IComponentCode>(table, "Closed");
				Assert.True(other.Add().IsSuccess);
				Assert.True(other.Delete().IsSuccess);
			}
		}
				[Fact]
		public void LicenseGroupListsItsItems()
		{
			LicenseGroup group = New<LicenseGroup>("LicenseGroup");
			group.Description = "Trades";
			Assert.True(group.Add().IsSuccess);
			foreach (string code in new[] { "EL", "PL" })
			{
				IContractorLicenseType licenseType = (IContractorLicenseType)ServerApplication.NewComponent("Welririx.Resources.ContractorLicenseType", null, m_user);
				licenseType.Code = code;
				Assert.True(licenseType.Add().IsSuccess);
				ILicenseGroupType item = New<ILicenseGroupType>("LicenseGroupType");
				item.ContractorLicenseType = licenseType;
				item.GroupNumber = (short)(code == "EL" ? 2 : 5);
				((LicenseGroupType)item).LicenseGroup = group;
				Assert.True(item.Add().IsSuccess);
			}

			LicenseGroup loaded = New<LicenseGroup>("LicenseGroup");
			loaded.LicenseGroupKey = group.LicenseGroupKey;
			Assert.True(loaded.LoadByKey().IsSuccess);
			Assert.Equal("( EL # 2 ) - ( PL # 5 )", loaded.Items);
		}
	}
}
