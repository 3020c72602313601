/*
 * Exercises the records that hang off a building application: applicants, sites, details, staff
 * hours, time logs, supervisor approvals and models. Each test builds its own records through the
 * helpers at the top, changes them, and checks what a fresh load returns. The helpers create an
 * application type and application, a contact with its identity, or an unsaved applicant, and load
 * an application's applicant collection by key. Calls expected to succeed go through Ok, while
 * calls expected to fail keep their Result and assert on it.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;
using Welririx.Resources;
using Xunit;

namespace Welririx.CDR.Building.Tests
{
	public class ApplicantTests : TestBase
	{
		/// <summary>
		/// Creates and saves an application type with a fixed key of 2, then an application of that
		/// type. The holder argument decides whether the type ties the account holder to the
		/// primary applicant. A test needing a second application builds it by hand on the first
		/// one's type rather than calling this again, which would add another type with key 2.
		/// </summary>
		private IBuildingApplication AddApplication(string number, Welririx.CDR.CDRRespAccountHolder holder)
		{
			ApplicationType type = New<ApplicationType>("ApplicationType");
			type.ApplicationTypeKey = 2;
			type.ApplicationType = "RES";
			type.Description = "Residential";
			type.RespAccountHolder = holder;
			Ok(type.Add());
			IBuildingApplication application = New<IBuildingApplication>("BuildingApplication");
			application.Application = New<Welririx.CDR.IApplication>("Welririx.CDR.Application");
			application.ApplicationType = type;
			application.ApplicationNumber = number;
			Ok(application.Add());
			return application;
		}

		/// <summary>
		/// The contractor ID is what the portal lookup searches by: tests pass an empty string for
		/// contacts that are not contractors and a single space to check the refusal.
		/// </summary>
		private IContact AddContact(string first, string contractorId)
		{
			IContactIdentity identity = New<IContactIdentity>("Welririx.Resources.ContactIdentity");
			identity.FirstName = first;
			identity.ContractorId = contractorId;
			Ok(identity.Add());
			IContact contact = New<IContact>("Welririx.Resources.Contact");
			contact.Identity = identity;
			Ok(contact.Add());
			return contact;
		}

		/// <summary>
		/// Returns an applicant that is not yet saved, so callers can set flags on it or hand it to
		/// a collection's Add instead of calling Add on it.
		/// </summary>
		private Applicant NewApplicant(IBuildingApplication application, IContact contact, BuildingApplicantType type)
		{
			Applicant applicant = New<Applicant>("Applicant");
			applicant.BuildingApplication = application;
			applicant.Contact = contact;
			applicant.ApplicantType = type;
			return applicant;
		}

		/// <summary>
		/// Loads a fresh collection filtered by the application's key; tests call it again after
		/// each change so that assertions read stored rows rather than in-memory objects.
		/// </summary>
		private ApplicantCollection ApplicantsOf(IBuildingApplication application)
		{
			ApplicantCollection applicants = New<ApplicantCollection>("ApplicantCollection");
			applicants.BuildingApplication = application.BuildingApplicationKey;
			Ok(applicants.Load());
			return applicants;
		}

		[Fact]
		public void ApplicantsKeepOnePrimaryAndOneAccountHolder()
		{
			// The type is created with IsPrimary, so whoever is primary applicant is also the
			// account holder.
			IBuildingApplication application = AddApplication("B-1", Welririx.CDR.CDRRespAccountHolder.IsPrimary);
			IContact ann = AddContact("Ann", "");
			IContact bob = AddContact("Bob", "");

			Applicant owner = NewApplicant(application, ann, BuildingApplicantType.Applicant);
			owner.IsPrimaryApplicant = true;
			// Under this type, setting the primary flag already marks the applicant as account
			// holder before anything is saved.
			Assert.True(owner.IsRespAccountHolder);
			Ok(owner.Add());
			Applicant builder = NewApplicant(application, bob, BuildingApplicantType.CONTRACTOR);
			Ok(builder.Add());

			ApplicantCollection applicants = ApplicantsOf(application);
			// Adding the same contact again with the same applicant type through the collection is
			// refused with the code asserted below, as a Result rather than an exception.
			Result duplicate = applicants.Add(NewApplicant(application, ann, BuildingApplicantType.Applicant));
			Assert.Equal(3510995L, duplicate.Code);
			// The second-holder refusal stands behind the CDR Billing licence, which stays closed.
			Applicant secondHolder = NewApplicant(application, bob, BuildingApplicantType.Applicant);
			secondHolder.IsRespAccountHolder = true;
			// The collection accepts this second applicant flagged as holder, yet the reload below
			// still shows the owner as holder.
			Ok(applicants.Add(secondHolder));

			applicants = ApplicantsOf(application);
			IApplicant found;
			// Lookups on the collection return their finding through an out parameter alongside a
			// Result.
			Ok(applicants.GetPrimaryApplicant(out found));
			Assert.Equal(owner.ApplicantKey, found.ApplicantKey);
			Ok(applicants.GetRespAccountHolder(out found));
			Assert.Equal(owner.ApplicantKey, found.ApplicantKey);
			// An unsaved applicant with the same contact and type as the contractor finds the
			// stored contractor row.
			Ok(applicants.GetDuplicateApplicant(NewApplicant(application, bob, BuildingApplicantType.CONTRACTOR), out found));
			Assert.Equal(builder.ApplicantKey, found.ApplicantKey);

			// With a type that does not tie the holder to the primary applicant, the holder can move.
			ApplicationType type = (ApplicationType)application.ApplicationType;
			// Switching the type to Default unties the holder from the primary applicant; the type
			// is saved before the collection is reloaded so that SetRespAccountHolder works under
			// the new rule.
			type.RespAccountHolder = Welririx.CDR.CDRRespAccountHolder.Default;
			Ok(type.Update());
			applicants = ApplicantsOf(application);
			// The applicant passed in is taken from the reloaded collection by matching its key,
			// not from the builder object itself.
			Ok(applicants.SetRespAccountHolder(applicants.Cast<IApplicant>().Single(a => a.ApplicantKey == builder.ApplicantKey)));
			applicants = ApplicantsOf(application);
			Ok(applicants.GetRespAccountHolder(out found));
			Assert.Equal(builder.ApplicantKey, found.ApplicantKey);

			// The holder is deleted through the object the lookup returned rather than a freshly
			// loaded copy.
			Ok(found.Delete());
			Assert.Single(ApplicantsOf(application).Cast<IApplicant>());
		}

		[Fact]
		public void DeletingTheApplicantsFailsOnAnApplicantAlreadyGone()
		{
			IBuildingApplication application = AddApplication("B-1", Welririx.CDR.CDRRespAccountHolder.Default);
			Applicant ann = NewApplicant(application, AddContact("Ann", ""), BuildingApplicantType.Applicant);
			Ok(ann.Add());
			// A second object for the same application is loaded and its applicant list filled
			// before the delete, so it still holds the applicant removed next.
			BuildingApplication listed = New<BuildingApplication>("BuildingApplication");
			listed.BuildingApplicationKey = application.BuildingApplicationKey;
			Ok(listed.LoadByKey());
			Ok(listed.Applicants.Load());
			// Another session removes the applicant after this one listed it.
			Ok(ann.Delete());
			// DeleteApplicants works from the list loaded earlier and reports failure for an
			// applicant no longer stored, rather than skipping it.
			Assert.False(listed.DeleteApplicants().IsSuccess);
		}

		[Fact]
		public void AContractorSeesTheApplicationsItIsAnApplicantOn()
		{
			// Two applications share one type; only the second has the contractor contact as an
			// applicant, while the first has a contact without a contractor ID.
			IBuildingApplication first = AddApplication("B-1", Welririx.CDR.CDRRespAccountHolder.Default);
			IBuildingApplication second = New<IBuildingApplication>("BuildingApplication");
			second.Application = New<Welririx.CDR.IApplication>("Welririx.CDR.Application");
			second.ApplicationType = first.ApplicationType;
			second.ApplicationNumber = "B-2";
			Ok(second.Add());
			IContact builder = AddContact("Bob", "C-77");
			Ok(NewApplicant(second, builder, BuildingApplicantType.CONTRACTOR).Add());
			Ok(NewApplicant(first, AddContact("Ann", ""), BuildingApplicantType.Applicant).Add());

			// The lookup needs only a contact on an otherwise empty applicant and lists by that
			// contact's contractor ID.
			Applicant portal = New<Applicant>("Applicant");
			portal.Contact = builder;
			Welririx.Core.Data.Paging.DataSetPager list;
			Ok(portal.LoadAPInfoByContractorID(out list));
			// The first column of the first table holds the application number, and only the
			// application the contractor is on appears.
			Assert.Equal(new[] { "B-2" }, list.Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToArray());
		}

		[Fact]
		public void AContactWithoutAContractorIdIsRefusedThePortalList()
		{
			Ok(NewApplicant(AddApplication("B-1", Welririx.CDR.CDRRespAccountHolder.Default), AddContact("Ann", ""), BuildingApplicantType.Applicant).Add());
			Applicant portal = New<Applicant>("Applicant");
			// A contractor ID of a single space counts as missing: the call fails and leaves the
			// out parameter null.
			portal.Contact = AddContact("Bob", " ");
			Welririx.Core.Data.Paging.DataSetPager list;
			Assert.False(portal.LoadAPInfoByContractorID(out list).IsSuccess);
			Assert.Null(list);
		}

		[Fact]
		public void TheSameLicenceIsCheckedOnceForACapacity()
		{
			IBuildingApplication application = AddApplication("B-1", Welririx.CDR.CDRRespAccountHolder.Default);
			IContact builder = AddContact("Bob", "C-77");
			Ok(NewApplicant(application, builder, BuildingApplicantType.CONTRACTOR).Add());
			IContractorsLicense licence = New<IContractorsLicense>("Welririx.Resources.ContractorsLicense");
			licence.Licensee = builder.Identity;
			Ok(licence.Add());

			// A check records that an application requires a given licence; a second check for the
			// same application and licence is refused with the code asserted below, and only one
			// row is stored.
			ApplicantLicenseCheck check = New<ApplicantLicenseCheck>("ApplicantLicenseCheck");
			check.BuildingApplication = application;
			check.RequiredContractorLicense = licence;
			Ok(check.Add());
			ApplicantLicenseCheck again = New<ApplicantLicenseCheck>("ApplicantLicenseCheck");
			again.BuildingApplication = application;
			again.RequiredContractorLicense = licence;
			Result refused = again.Add();
			Assert.Equal(4201999L, refused.Code);
			Ok(application.ApplicantLicenseChecks.Load());
			Assert.Equal(1, application.ApplicantLicenseChecks.Count);
		}

		/// <summary>
		/// Returns an unsaved site of the given kind; callers set the parcel or address before Add.
		/// </summary>
		private AssociatedProperty NewSite(IBuildingApplication application, ApplicationSiteOption type)
		{
			AssociatedProperty site = New<AssociatedProperty>("AssociatedProperty");
			site.BuildingApplication = application;
			site.Type = type;
			return site;
		}

		[Fact]
		public void AssociatedSitesAreKeptWhileTheirSitesAreCurrent()
		{
			IBuildingApplication application = AddApplication("B-1", Welririx.CDR.CDRRespAccountHolder.Default);
			Parcel parcel = New<Parcel>("Welririx.Property.Parcel");
			parcel.ParcelID = "P-7";
			parcel.ParcelName = "Lot 7";
			Ok(parcel.Add());
			Address address = New<Address>("Welririx.Property.Address");
			address.SetProperty("AddressText", "7 Oak Lane");
			Ok(address.Add());
			// This address expired yesterday, so a site built on it is not kept.
			Address gone = New<Address>("Welririx.Property.Address");
			gone.ExpireDate = DateTime.Today.AddDays(-1);
			Ok(gone.Add());

			AssociatedProperty parcelSite = NewSite(application, ApplicationSiteOption.Parcel);
			parcelSite.Parcel = parcel;
			Ok(parcelSite.Add());
			AssociatedProperty addressSite = NewSite(application, ApplicationSiteOption.Address);
			addressSite.Address = address;
			Ok(addressSite.Add());
			AssociatedProperty expired = NewSite(application, ApplicationSiteOption.Address);
			expired.Address = gone;
			Ok(expired.Add());
			// Add reports success for the expired address, but the site never reaches the
			// database, which is why the later load counts only two sites.
			Assert.False(expired.IsInDatabase);

			// A parcel site describes itself as its parcel ID and name joined by a dash, and an
			// address site as its address text.
			Assert.Equal("P-7 - Lot 7", parcelSite.Description);
			Assert.Equal("7 Oak Lane", addressSite.Description);
			Assert.Equal("Parcel", parcelSite.TypeForGridDisplay);
			Assert.Equal("Address", addressSite.TypeForGridDisplay);
			Address main = New<Address>("Welririx.Property.Address");
			Ok(main.Add());
			// The application's own address is set without saving. CanChange then refuses moving
			// the site onto that address but allows moving it onto another one, even the expired
			// one.
			application.Address = main;
			Assert.False(addressSite.CanChange(typeof(IAddress), "ADDRKEY", address.AddressKey, main.AddressKey));
			Assert.True(addressSite.CanChange(typeof(IAddress), "ADDRKEY", address.AddressKey, gone.AddressKey));

			addressSite.Comments = "front door";
			Ok(addressSite.Update());
			AssociatedPropertyCollection sites = New<AssociatedPropertyCollection>("AssociatedPropertyCollection");
			sites.BuildingApplication = application.BuildingApplicationKey;
			Ok(sites.Load());
			Assert.Equal(2, sites.Count);
			// The next key is one past the largest stored site key; with site keys 4 and 5 it
			// would be 6.
			Assert.Equal(Math.Max(parcelSite.AssociatedPropertyKey, addressSite.AssociatedPropertyKey) + 1, sites.NextAvailableKey);
			Ok(parcelSite.Delete());
			Ok(sites.Load());
			// After the parcel site is deleted, the only site left is the address site, and its
			// comment shows the earlier Update was stored.
			Assert.Equal("front door", sites.Cast<IAssociatedProperty>().Single().Comments);
		}

		/// <summary>
		/// Detail types get an explicit key and a display order used for sorting; the tests below
		/// pass orders that run opposite to the keys.
		/// </summary>
		private ApplicationDetailType AddDetailType(int key, string name, int order)
		{
			ApplicationDetailType type = New<ApplicationDetailType>("ApplicationDetailType");
			type.ApplicationDetailTypeKey = key;
			type.Description = name;
			type.DisplayOrder = order;
			Ok(type.Add());
			return type;
		}

		private ApplicationDetailLogCollection LogsOf(ApplicationDetail detail)
		{
			ApplicationDetailLogCollection logs = New<ApplicationDetailLogCollection>("ApplicationDetailLogCollection");
			logs.ApplicationDetail = detail.ApplicationDetailKey;
			Ok(logs.Load());
			return logs;
		}

		[Fact]
		public void ApplicationDetailsKeepAnAuditLog()
		{
			IBuildingApplication application = AddApplication("B-1", Welririx.CDR.CDRRespAccountHolder.Default);
			// Energy sorts after Zoning: its display order is 2 against 1, though its key is the
			// lower one.
			ApplicationDetailType energy = AddDetailType(2, "Energy", 2);
			ApplicationDetailType zoning = AddDetailType(3, "Zoning", 1);

			ApplicationDetail detail = New<ApplicationDetail>("ApplicationDetail");
			detail.BuildingApplication = application;
			detail.ApplicationDetailType = energy;
			Ok(detail.Add());
			detail.Comments = "R-38 attic";
			Ok(detail.Update());
			// One Add and one Update produce two log rows, each stamped with the modifying user
			// and a set time.
			ApplicationDetailLog[] logs = LogsOf(detail).Cast<ApplicationDetailLog>().ToArray();
			Assert.Equal(2, logs.Length);
			Assert.All(logs, l => Assert.Equal("tester", l.DetailLastModifiedBy));
			Assert.All(logs, l => Assert.NotEqual(DateTime.MinValue, l.DetailLastModifiedDateTime));

			ApplicationDetail other = New<ApplicationDetail>("ApplicationDetail");
			other.BuildingApplication = application;
			other.ApplicationDetailType = zoning;
			Ok(other.Add());
			ApplicationDetailCollection details = New<ApplicationDetailCollection>("ApplicationDetailCollection");
			details.BuildingApplication = application.BuildingApplicationKey;
			Ok(details.Load());
			ApplicationDetail sameType = New<ApplicationDetail>("ApplicationDetail");
			sameType.ApplicationDetailType = energy;
			// Adding a second detail of a type the application already has is accepted without
			// error, but the collection's count stays at two.
			Ok(details.Add(sameType));
			Assert.Equal(2, details.Count);
			IApplicationDetailCollection sorted;
			// The sorted copy comes back through an out parameter ordered by each detail type's
			// display order, not by key or insertion order.
			Ok(details.GetSortedListByDisplayOrder(out sorted));
			Assert.Equal(new[] { "Zoning", "Energy" }, sorted.Cast<IApplicationDetail>().Select(d => ((ApplicationDetailType)d.ApplicationDetailType).Description).ToArray());

			Ok(detail.Delete());
			// Deleting a detail also removes its log rows, so its key now loads an empty log
			// collection.
			Assert.Empty(LogsOf(detail).Cast<IApplicationDetailLog>());
			Ok(details.Load());
			Assert.Single(details.Cast<IApplicationDetail>());
		}

		[Fact]
		public void StaffAndTimeAreKeptOnAnApplication()
		{
			IBuildingApplication application = AddApplication("B-1", Welririx.CDR.CDRRespAccountHolder.Default);
			IEmployee ann = New<IEmployee>("Welririx.Resources.Employee");
			ann.EmployeeID = "ANN";
			Ok(ann.Add());

			// Hours are fractional; the update from 2.5 to 4 is checked on a reloaded list.
			ApplicationEmployee staff = New<ApplicationEmployee>("ApplicationEmployee");
			staff.BuildingApplication = application;
			staff.Employee = ann;
			staff.TotalHours = 2.5;
			Ok(staff.Add());
			staff.TotalHours = 4;
			Ok(staff.Update());
			ApplicationEmployeeCollection staffList = New<ApplicationEmployeeCollection>("ApplicationEmployeeCollection");
			staffList.BuildingApplication = application.BuildingApplicationKey;
			Ok(staffList.Load());
			Assert.Equal(4, ((ApplicationEmployee)staffList.Cast<IApplicationEmployee>().Single()).TotalHours);

			// A time log records who started it and when; the stop time is set by a later update
			// and checked after a reload.
			Log log = New<Log>("Log");
			log.BuildingApplication = application;
			log.StartedBy = ann;
			log.StartDateTime = new DateTime(2026, 12, 14, 8, 0, 0);
			log.Comments = "Site visit";
			Ok(log.Add());
			log.StopDateTime = new DateTime(2026, 12, 14, 9, 30, 0);
			Ok(log.Update());
			LogCollection logs = New<LogCollection>("LogCollection");
			logs.BuildingApplication = application.BuildingApplicationKey;
			Ok(logs.Load());
			Assert.Equal(new DateTime(2026, 12, 14, 9, 30, 0), ((Log)logs.Cast<ILog>().Single()).StopDateTime);

			// Both records are deleted and both collections reloaded, and a summed count of zero
			// checks the two at once.
			Ok(log.Delete());
			Ok(staff.Delete());
			Ok(logs.Load());
			Ok(staffList.Load());
			Assert.Equal(0, logs.Count + staffList.Count);
		}

		[Fact]
		public void ASupervisorApprovalKeepsItsLinks()
		{
			IBuildingApplication application = AddApplication("B-1", Welririx.CDR.CDRRespAccountHolder.Default);
			Welririx.Core.AccessControl.IAccessUser boss = New<Welririx.Core.AccessControl.IAccessUser>("Welririx.Core.AccessControl.AccessUser");
			boss.UserName = "boss";
			Ok(boss.Add());

			SupervisorApproval approval = New<SupervisorApproval>("SupervisorApproval");
			approval.BuildingApplication = application;
			// The approval stores the application type separately from the application, copied
			// here from it.
			approval.ApplicationType = application.ApplicationType;
			approval.Supervisor = boss;
			approval.ApprovalType = SupervisorOverType.Authorization;
			approval.Comments = "Early start";
			Ok(approval.Add());
			approval.Comments = "Early start agreed";
			Ok(approval.Update());

			// A separate object loaded by key checks that the updated comment and the links to
			// application and supervisor survive a reload.
			SupervisorApproval stored = New<SupervisorApproval>("SupervisorApproval");
			stored.SupervisorApprovalKey = approval.SupervisorApprovalKey;
			Ok(stored.LoadByKey());
			Assert.Equal("Early start agreed", stored.Comments);
			Assert.Equal("B-1", stored.BuildingApplication.ApplicationNumber);
			Assert.Equal("boss", stored.Supervisor.UserName);
			Assert.Equal(SupervisorOverType.Authorization, stored.ApprovalType);
			SupervisorApprovalCollection approvals = New<SupervisorApprovalCollection>("SupervisorApprovalCollection");
			approvals.BuildingApplication = application.BuildingApplicationKey;
			Ok(approvals.Load());
			Assert.Single(approvals.Cast<ISupervisorApproval>());

			Ok(stored.Delete());
			Ok(approvals.Load());
			Assert.Empty(approvals.Cast<ISupervisorApproval>());
		}

		[Fact]
		public void AnApplicationsModelsAreListedByTypeAndRemoved()
		{
			IBuildingApplication application = AddApplication("B-1", Welririx.CDR.CDRRespAccountHolder.Default);
			// Three project models are made, one Building and two Option, each linked to the
			// application through its own Model record.
			foreach (Welririx.CDR.ModelType kind in new[] { Welririx.CDR.ModelType.Building, Welririx.CDR.ModelType.Option, Welririx.CDR.ModelType.Option })
			{
				Welririx.CDR.Project.IProjectModel projectModel = New<Welririx.CDR.Project.IProjectModel>("Welririx.CDR.Project.ProjectModel");
				projectModel.ModelType = kind;
				projectModel.ModelTitle = kind.ToString();
				Ok(projectModel.Add());
				Model model = New<Model>("Model");
				model.BuildingApplication = application;
				model.ProjectModel = projectModel;
				Ok(model.Add());
			}

			ModelCollection models = New<ModelCollection>("ModelCollection");
			models.BuildingApplication = application.BuildingApplicationKey;
			// Passing true loads only the Building model and false only the Option models, so the
			// flag splits the two kinds.
			Ok(models.LoadByModelType(true));
			Assert.Equal(new[] { "Building" }, models.Cast<IModel>().Select(m => m.ProjectModel.ModelTitle).ToArray());
			Ok(models.LoadByModelType(false));
			Assert.Equal(new[] { "Option", "Option" }, models.Cast<IModel>().Select(m => m.ProjectModel.ModelTitle).ToArray());

			// RemoveModels acts on the collection as last loaded; after it, a fresh full load
			// finds a single model left of the three.
			Ok(models.RemoveModels());
			models = New<ModelCollection>("ModelCollection");
			models.BuildingApplication = application.BuildingApplicationKey;
			Ok(models.Load());
			Assert.Single(models.Cast<IModel>());
		}

		[Fact]
		public void AModelHomeLotListsTheSubdivisionsAddressesParcelsAndProperties()
		{
			// One subdivision holds two addresses on lots 7 and 8, a parcel on lot 7, and a
			// property with no lot of its own.
			ISubDivision oaks = New<ISubDivision>("Welririx.Property.SubDivision");
			oaks.Code = "OAKS";
			oaks.Description = "The Oaks";
			Ok(oaks.Add());

			Address onLot = New<Address>("Welririx.Property.Address");
			onLot.SubDivisionCode = oaks;
			onLot.Lot = "7";
			onLot.SetProperty("AddressText", "7 Oak Lane");
			Ok(onLot.Add());
			Address otherLot = New<Address>("Welririx.Property.Address");
			otherLot.SubDivisionCode = oaks;
			otherLot.Lot = "8";
			Ok(otherLot.Add());

			Parcel parcel = New<Parcel>("Welririx.Property.Parcel");
			parcel.ParcelID = "P-7";
			parcel.ParcelName = "Lot 7";
			parcel.SubDivisionCode = oaks;
			parcel.Lot = "7";
			Ok(parcel.Add());

			PropertyInformation property = New<PropertyInformation>("Welririx.Property.PropertyInformation");
			property.PropertyID = "R-1";
			property.SubDivision = oaks;
			Ok(property.Add());

			ModelHomeBatch batch = New<ModelHomeBatch>("Welririx.CDR.Building.ModelHomeBatch");
			batch.SubDivisionCode = oaks;
			// Loading lot 7 with an empty second argument returns the lot 7 address, the lot 7
			// parcel and the subdivision's property, in that order; the lot 8 address is left out.
			Ok(batch.LoadPrimaryLocations("7", ""));

			Assert.Equal(new[] { "Address:7 Oak Lane", "Parcel:P-7 - Lot 7", "Property:R-1" },
				((LocationCollection)batch.Locations).Cast<ILocation>().Select(l => l.Type + ":" + l.Description).ToArray());
			// Each location also carries a numeric kind, one per source, which the test compares
			// as ints.
			Assert.Equal(new[] { (int)LocationEnumType.PRIMARYADDRESS, (int)LocationEnumType.PRIMARYPARCEL, (int)LocationEnumType.PRIMARYPROPERTY },
				((LocationCollection)batch.Locations).Cast<ILocation>().Select(l => l.EnumeratedType).ToArray());
			// A location's key is the key of the record it came from, here the address key.
			Assert.Equal(onLot.AddressKey, ((LocationCollection)batch.Locations).Cast<ILocation>().First().Key);
		}
	}
}
