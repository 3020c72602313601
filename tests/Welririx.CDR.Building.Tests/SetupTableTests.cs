/*
 * Exercises the building module's setup-table components against the database that the base class
 * gives each test through m_user. Each test makes components with New, which prefixes a bare class
 * name with the module namespace, fills their fields, then calls Add, LoadByKey, Update or Delete
 * and checks the Result each returns. Reads go through a fresh instance given only its key, so a
 * passing check shows the value came back from storage, not from the object that saved it. Linked
 * rows are saved after the row they point to, and the parent's key is then used to load it with
 * its links.
 */
using System;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Xunit;

namespace Welririx.CDR.Building.Tests
{
	public class SetupTableTests : TestBase
	{
		/// <summary>
		/// Code is the only field set, and it alone is enough for LoadByKey to find the row again.
		/// </summary>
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

			// A second instance with only the code set; LoadByKey fills its other fields from the
			// stored row.
			IStatusCode loaded = NewCode<IStatusCode>("StatusCode", "Open");
			Result result = loaded.LoadByKey();
			// LoadByKey can succeed while reporting no data, so both flags are checked.
			Assert.True(result.IsSuccess && !result.IsNoDataFound);
			loaded.Description = "Open for review";
			Assert.True(loaded.Update().IsSuccess);
			// The assertion expects a fresh instance with only its code set to show the updated
			// description without an explicit LoadByKey call.
			Assert.Equal("Open for review", NewCode<IStatusCode>("StatusCode", "Open").Description);

			IStatusCodeCollection all = New<IStatusCodeCollection>("StatusCodeCollection");
			Assert.True(all.Load().IsSuccess);
			Assert.Contains("Open", all.Cast<IStatusCode>().Select(s => s.Code));

			// A date of tomorrow makes the code not yet effective; this change is never saved,
			// only IsEffective is read.
			loaded.EffectiveDate = DateTime.Today.AddDays(1);
			Assert.False(loaded.IsEffective);

			Assert.True(loaded.Delete().IsSuccess);
			// After the delete, loading the same code reports no data rather than failing.
			Assert.True(NewCode<IStatusCode>("StatusCode", "Open").LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void MaintainKeyedApplicationTypeCategory()
		{
			ApplicationTypeCategory category = New<ApplicationTypeCategory>("ApplicationTypeCategory");
			category.CategoryName = "Residential";
			Assert.True(category.Add().IsSuccess);
			// The test never sets the key; Add assigns it, and the check expects a value above 1.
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
			// The same rule is checked for both tables: a row coded "Transfer" is refused
			// deletion, while another code in the same table deletes normally.
			foreach (string table in new[] { "CodeViolationStatus", "ProblemResolution" })
			{
				IComponentCode transfer = NewCode<IComponentCode>(table, "Transfer");
				Assert.True(transfer.Add().IsSuccess);
				Assert.False(transfer.Delete().IsSuccess);
				// The refused delete leaves the row in place.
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
				// License types come from the Resources namespace, so they are made by their full
				// moniker.
				IContractorLicenseType licenseType = (IContractorLicenseType)ServerApplication.NewComponent("Welririx.Resources.ContractorLicenseType", null, m_user);
				licenseType.Code = code;
				Assert.True(licenseType.Add().IsSuccess);
				ILicenseGroupType item = New<ILicenseGroupType>("LicenseGroupType");
				item.ContractorLicenseType = licenseType;
				// EL gets group number 2 and PL gets 5, the numbers expected in the Items text.
				item.GroupNumber = (short)(code == "EL" ? 2 : 5);
				((LicenseGroupType)item).LicenseGroup = group;
				Assert.True(item.Add().IsSuccess);
			}

			LicenseGroup loaded = New<LicenseGroup>("LicenseGroup");
			loaded.LicenseGroupKey = group.LicenseGroupKey;
			Assert.True(loaded.LoadByKey().IsSuccess);
			// Items is expected to join each linked license type as "( code # number )" with " - "
			// between them, EL before PL.
			Assert.Equal("( EL # 2 ) - ( PL # 5 )", loaded.Items);
		}

		[Fact]
		public void RemoveVirtualItemsDeletesTheAccessItemsOfItsStatus()
		{
			// The access item is saved first so that the status can link to it by its AccessId.
			IAccessItem own = (IAccessItem)ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessItem", null, m_user);
			Assert.True(own.Add().IsSuccess);
			StatusCode status = NewCode<StatusCode>("StatusCode", "Open");
			status.AccessItem = own;
			Assert.True(status.Add().IsSuccess);
			// Virtual items stand for a source item: two for this status's item, one for another.
			foreach (int source in new[] { own.AccessId, own.AccessId, own.AccessId + 1 })
			{
				// Rows are inserted with raw SQL, each pointing at a source through SOURCEID.
				DBParameterCollection parameters = new DBParameterCollection();
				parameters.Add(new DBParameter("@source", source));
				Assert.True(DataServices.ExecSQLNonSelect(m_user.UsersDefaultProvider, "INSERT INTO CORE_ACCESSCONTROL.ACCESSITEMS (SOURCEID) VALUES (@source)", parameters).IsSuccess);
			}

			Assert.True(status.RemoveVirtualItems().IsSuccess);
			DataSet left = null;
			DataServices.ExecSQL(m_user.UsersDefaultProvider, "SELECT SOURCEID FROM CORE_ACCESSCONTROL.ACCESSITEMS WHERE SOURCEID IS NOT NULL", null, ref left);
			// Only the row pointing at own.AccessId + 1 should remain; the two pointing at the
			// status's own item are removed, and rows with no SOURCEID are left out of the check.
			Assert.Equal(new[] { own.AccessId + 1 }, left.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
		}

		/// <summary>
		/// Fails the test with the class name and the Result text if Add fails, and returns the
		/// saved item so it can be linked.
		/// </summary>
		private T Saved<T>(string className, Action<T> fill) where T : IComponent
		{
			T item = New<T>(className);
			fill(item);
			Result added = item.Add();
			Assert.True(added.IsSuccess, className + ": " + added);
			return item;
		}

		[Fact]
		public void FilterGroupKeepsItsTypeLinks()
		{
			FilterGroup group = Saved<FilterGroup>("FilterGroup", g => g.Name = "Residential");
			IApplicationType applicationType = Saved<IApplicationType>("ApplicationType", t => { t.ApplicationType = "NEWRES"; t.Description = "New residence"; });
			Saved<ApplTypeGroupLink>("ApplTypeGroupLink", l => { l.FilterGroup = group; l.ApplicationType = applicationType; });
			// The inner Saved call stores the work type before the link that refers to it is
			// added.
			Saved<WorkTypeGroupLink>("WorkTypeGroupLink", l => { l.FilterGroup = group; l.WorkType = Saved<IWorkType>("WorkType", w => w.Code = "ADD"); });
			Saved<OccupancyTypeGroupLink>("OccupancyTypeGroupLink", l => { l.FilterGroup = group; l.OccupancyType = Saved<IOccupancyType>("OccupancyType", o => o.Code = "R3"); });
			Saved<InspectionTypeGroupLink>("InspectionTypeGroupLink", l => { l.FilterGroup = group; l.InspectionType = Saved<IInspectionType>("InspectionType", i => { i.Code = "FOOT"; i.Description = "Footing"; }); });
			Saved<ReviewTypeGroupLink>("ReviewTypeGroupLink", l => { l.FilterGroup = group; l.ReviewType = Saved<IReviewType>("ReviewType", r => { r.Code = "PLAN"; r.Description = "Plan review"; }); });
			Saved<InspectionResultGroupLink>("InspectionResultGroupLink", l => { l.FilterGroup = group; l.InspectionResult = Saved<IInspectionResult>("InspectionResult", r => r.Code = "PASS"); });
			Saved<ReviewResultGroupLink>("ReviewResultGroupLink", l => { l.FilterGroup = group; l.ReviewResult = Saved<IReviewResult>("ReviewResult", r => r.Code = "OK"); });

			FilterGroup loaded = New<FilterGroup>("FilterGroup");
			loaded.FilterGroupKey = group.FilterGroupKey;
			Assert.True(loaded.LoadByKey().IsSuccess);
			IComponentCollection[] links = { loaded.ApplicationTypeLinks, loaded.WorkTypeLinks, loaded.OccupancyTypeLinks, loaded.InspectionTypeLinks,
				loaded.ReviewTypeLinks, loaded.InspectionResultLinks, loaded.ReviewResultLinks };
			// Each of the seven link collections holds exactly one link.
			Assert.All(links, l => Assert.Equal(1, l.Count));
			Assert.Equal("NEWRES", loaded.ApplicationTypeLinks.Cast<ApplTypeGroupLink>().Single().ApplicationType.ApplicationType);

			foreach (IComponentCollection collection in links)
			{
				foreach (IComponent link in collection)
					Assert.True(link.Delete().IsSuccess);
				// Once its links are deleted, reloading a collection reports no data.
				Assert.True(collection.Load().IsNoDataFound);
			}
		}

		[Fact]
		public void FilterGroupListsAndDeletesItsInspectionResultLinks()
		{
			FilterGroup group = Saved<FilterGroup>("FilterGroup", g => g.Name = "Residential");
			foreach (string code in new[] { "FAIL", "PASS" })
				Saved<InspectionResultGroupLink>("InspectionResultGroupLink", l => { l.FilterGroup = group; l.InspectionResult = Saved<IInspectionResult>("InspectionResult", r => r.Code = code); });

			FilterGroup loaded = New<FilterGroup>("FilterGroup");
			loaded.FilterGroupKey = group.FilterGroupKey;
			Assert.True(loaded.LoadByKey().IsSuccess);
			// Links are sorted by code because the order they load in is not part of the check.
			InspectionResultGroupLink[] links = loaded.InspectionResultLinks.Cast<InspectionResultGroupLink>().OrderBy(l => l.InspectionResult.Code).ToArray();
			Assert.Equal(new[] { "FAIL", "PASS" }, links.Select(l => l.InspectionResult.Code));
			Ok(links[0].Delete());
			// The collection is reloaded in place on the same loaded group, so the deleted FAIL
			// link drops out.
			Assert.True(loaded.InspectionResultLinks.Load().IsSuccess);
			Assert.Equal("PASS", loaded.InspectionResultLinks.Cast<InspectionResultGroupLink>().Single().InspectionResult.Code);
		}
	}
}
