/*
 * Tests the set-up of building application types: a type with its constraints and status code
 * links, its process states and their status checks, and what a state brings in. They also cover
 * cascading deletes, lookups that leave out rows no longer in effect, cloning, and a status link
 * kept while an application uses it. Each test adds its rows through helpers that fail the test
 * when an Add does not succeed. It then checks the result by reloading a row by key or by counting
 * the rows of a newly loaded collection under a filter.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.CDR.Building.Tests
{
	public class ApplicationTypeTests : TestBase
	{
		/// <summary>
		/// Adds a status code with the given code and returns it, so a test can hand it to an
		/// application.
		/// </summary>
		private IStatusCode AddStatus(string code)
		{
			IStatusCode status = New<IStatusCode>("StatusCode");
			status.Code = code;
			Assert.True(status.Add().IsSuccess);
			return status;
		}

		/// <summary>
		/// The description is the name plus " permit", e.g. "NEWRES permit" for "NEWRES".
		/// </summary>
		private ApplicationType AddType(string name)
		{
			ApplicationType type = New<ApplicationType>("ApplicationType");
			type.ApplicationType = name;
			type.Description = name + " permit";
			Assert.True(type.Add().IsSuccess);
			return type;
		}

		/// <summary>
		/// Adds a process state of the type with its initial and completed flags; on failure the
		/// assertion message carries the result's text.
		/// </summary>
		private ApplicationProcessState AddState(IApplicationType type, string code, bool initial, bool completed)
		{
			ApplicationProcessState state = New<ApplicationProcessState>("ApplicationProcessState");
			state.ApplicationType = type;
			state.Code = code;
			state.IsInitialProcessState = initial;
			state.IsCompletedProcessState = completed;
			Result added = state.Add();
			Assert.True(added.IsSuccess, added.ToString());
			return state;
		}

		/// <summary>
		/// Makes a collection of the named class, lets the caller set its filter, loads it and
		/// returns the number of rows found. For example, setting ApplicationTypeKey = key counts
		/// only that type's rows. A failed load fails the test.
		/// </summary>
		private int Count(string collectionClass, Action<IComponentCollection> filter)
		{
			IComponentCollection collection = New<IComponentCollection>(collectionClass);
			filter(collection);
			Assert.True(collection.Load().IsSuccess);
			return collection.Count;
		}

		/// <summary>
		/// Defines a type with its constraints, status links and one state, checks the stored
		/// counts, then deletes the type and checks that its constraints, status links and states
		/// are all gone.
		/// </summary>
		[Fact]
		public void DefineAnApplicationType()
		{
			AddStatus(TheBuildingStatus.Open);
			AddStatus(TheBuildingStatus.Deleted);
			ApplicationType type = AddType("NEWRES");
			Assert.True(type.AddConstraints().IsSuccess);
			Assert.True(type.AddStatusCodes().IsSuccess);
			// The counts below come from newly loaded collections, so they see only what these two
			// Update calls saved.
			Assert.True(type.Constraints.Update().IsSuccess);
			Assert.True(type.StatusCodes.Update().IsSuccess);
			type.Description = "New residence";
			Assert.True(type.Update().IsSuccess);
			// The state gives the delete below something to remove, which the last count checks.
			AddState(type, "INTAKE", true, false);

			int key = type.ApplicationTypeKey;
			// The test expects 14 constraint rows for a type, and two status links, as many as the
			// status codes added at the start.
			Assert.Equal(14, Count("ConstraintCollection", c => ((IConstraintCollection)c).ApplicationTypeKey = key));
			Assert.Equal(2, Count("StatusCodeLinkCollection", c => ((IStatusCodeLinkCollection)c).BuildingTypeKey = key));
			// With its constraints added, the type reports Single for the application name
			// setting; NavigateTheStatesOfAType adds none and expects Null.
			Assert.Equal(CDRConstraintsEnum.Single, type.GetConstraintSetting(CDRConstraintControlEnum.ApplicationName));

			Result deleted = type.Delete();
			Assert.True(deleted.IsSuccess, deleted.ToString());
			Assert.Equal(0, Count("ConstraintCollection", c => ((IConstraintCollection)c).ApplicationTypeKey = key));
			Assert.Equal(0, Count("StatusCodeLinkCollection", c => ((IStatusCodeLinkCollection)c).BuildingTypeKey = key));
			Assert.Equal(0, Count("ApplicationProcessStateCollection", c => ((IApplicationProcessStateCollection)c).ApplicationType = key));
		}

		[Fact]
		public void NavigateTheStatesOfAType()
		{
			AddStatus(TheBuildingStatus.Open);
			ApplicationType type = AddType("NEWRES");
			Assert.True(type.AddStatusCodes().IsSuccess);
			Assert.True(type.StatusCodes.Update().IsSuccess);
			// No state exists yet, so no initial state is found.
			Assert.False(type.CheckInitialState(out int noKey));
			ApplicationProcessState intake = AddState(type, "INTAKE", true, false);
			AddState(type, "FINAL", false, true);

			// The type is read again by key, so the lookups below start from a loaded row while
			// the states are already stored.
			ApplicationType loaded = New<ApplicationType>("ApplicationType");
			loaded.ApplicationTypeKey = type.ApplicationTypeKey;
			Assert.True(loaded.LoadByKey().IsSuccess);
			Assert.True(loaded.CheckInitialState(out int initialKey));
			Assert.Equal(intake.ProcessStateKey, initialKey);
			// The string overload gives the initial state's code instead of its key.
			Assert.True(loaded.CheckInitialState(out string initialCode));
			Assert.Equal("INTAKE", initialCode);
			// Only the state added with the completed flag counts as completed.
			Assert.True(loaded.CheckCompletedState("FINAL"));
			Assert.False(loaded.CheckCompletedState("INTAKE"));

			IStatusCode open = New<IStatusCode>("StatusCode");
			open.Code = TheBuildingStatus.Open;
			Assert.True(loaded.ValidateStatusCode(open).IsSuccess);
			// "Void" was never linked to the type, so validation fails, with a message naming both
			// the status and the type.
			IStatusCode other = New<IStatusCode>("StatusCode");
			other.Code = "Void";
			Result invalid = loaded.ValidateStatusCode(other);
			Assert.False(invalid.IsSuccess);
			Assert.Equal("Application Status Void isn't defined for NEWRES", invalid.Message);
			Assert.Equal(CDRConstraintsEnum.Null, loaded.GetConstraintSetting(CDRConstraintControlEnum.ApplicationName));
		}

		/// <summary>
		/// Adds two status checks to one state: a review check with two review type and result
		/// pairs, and an open-case check. The first is reloaded to read its summary; the second is
		/// deleted to see its case checks go with it.
		/// </summary>
		[Fact]
		public void SetUpTheStatusChecksOfAState()
		{
			ApplicationProcessState state = AddState(AddType("NEWRES"), "REVIEW", false, false);
			IReviewResult approved = New<IReviewResult>("ReviewResult");
			approved.Code = "OK";
			Assert.True(approved.Add().IsSuccess);

			ProcessStateStatusCheck reviews = New<ProcessStateStatusCheck>("ProcessStateStatusCheck");
			reviews.ProcessState = state;
			reviews.CheckType = BuildingProcessStateCheckType.Review;
			reviews.CheckTitle = "Reviews done";
			// Each pass adds a review type and a check that pairs it with the approved result,
			// held in the status check's child collection until reviews.Add runs.
			foreach (string code in new[] { "PLAN", "FIRE" })
			{
				IReviewType reviewType = New<IReviewType>("ReviewType");
				reviewType.Code = code;
				reviewType.Description = code + " review";
				Assert.True(reviewType.Add().IsSuccess);
				IProcessStateReviewStatusCheck check = New<IProcessStateReviewStatusCheck>("ProcessStateReviewStatusCheck");
				check.ReviewType = reviewType;
				check.ReviewResult = approved;
				reviews.ProcessStateReviewStatusChecks.Add(check);
			}
			// The reload below finds both pairs, so adding the status check also saved the child
			// checks.
			Result added = reviews.Add();
			Assert.True(added.IsSuccess, added.ToString());

			ProcessStateStatusCheck cases = New<ProcessStateStatusCheck>("ProcessStateStatusCheck");
			cases.ProcessState = state;
			cases.CheckType = BuildingProcessStateCheckType.OpenCase;
			cases.CheckTitle = "No open case";
			IProcessStateCaseStatusCheck open = New<IProcessStateCaseStatusCheck>("ProcessStateCaseStatusCheck");
			open.CaseInfoStatus = "OPEN";
			cases.ProcessStateCaseStatusChecks.Add(open);
			Result casesAdded = cases.Add();
			Assert.True(casesAdded.IsSuccess, casesAdded.ToString());

			ProcessStateStatusCheck loaded = New<ProcessStateStatusCheck>("ProcessStateStatusCheck");
			loaded.ProcessStateStatusCheckKey = reviews.ProcessStateStatusCheckKey;
			Assert.True(loaded.LoadByKey().IsSuccess);
			// The summary puts each pair as "( type - result )" and joins the pairs with " or ",
			// here in the order they were added.
			Assert.Equal("( PLAN - OK ) or ( FIRE - OK )", loaded.CheckTypeResults);

			int casesKey = cases.ProcessStateStatusCheckKey;
			// Deleting the case check leaves none of its case checks, as the count after it shows.
			Result casesDeleted = cases.Delete();
			Assert.True(casesDeleted.IsSuccess, casesDeleted.ToString());
			Assert.Equal(0, Count("ProcessStateCaseStatusCheckCollection", c => ((IProcessStateCaseStatusCheckCollection)c).ProcessStateStatusCheckKey = casesKey));
		}

		/// <summary>
		/// The delete runs on a copy loaded by key, not on the instance whose collection held the
		/// review check. The count shows that the review check is removed all the same.
		/// </summary>
		[Fact]
		public void DeleteAStatusCheckLoadedByKeyWithItsChecks()
		{
			ProcessStateStatusCheck reviews = New<ProcessStateStatusCheck>("ProcessStateStatusCheck");
			reviews.ProcessState = AddState(AddType("NEWRES"), "REVIEW", false, false);
			reviews.CheckType = BuildingProcessStateCheckType.Review;
			reviews.CheckTitle = "Plan review done";
			IReviewType plan = New<IReviewType>("ReviewType");
			plan.Code = "PLAN";
			plan.Description = "Plan review";
			Assert.True(plan.Add().IsSuccess);
			// Unlike the checks in the test above, this review check has no review result.
			IProcessStateReviewStatusCheck check = New<IProcessStateReviewStatusCheck>("ProcessStateReviewStatusCheck");
			check.ReviewType = plan;
			reviews.ProcessStateReviewStatusChecks.Add(check);
			Assert.True(reviews.Add().IsSuccess);

			ProcessStateStatusCheck loaded = New<ProcessStateStatusCheck>("ProcessStateStatusCheck");
			loaded.ProcessStateStatusCheckKey = reviews.ProcessStateStatusCheckKey;
			Assert.True(loaded.LoadByKey().IsSuccess);
			Result deleted = loaded.Delete();
			Assert.True(deleted.IsSuccess, deleted.ToString());
			Assert.Equal(0, Count("ProcessStateReviewStatusCheckCollection", c => ((IProcessStateReviewStatusCheckCollection)c).ProcessStateStatusCheck = loaded.ProcessStateStatusCheckKey));
		}

		/// <summary>
		/// A state with its constraints, plus a review type and a detail type added on it; deleting
		/// the state leaves none of them.
		/// </summary>
		[Fact]
		public void DeleteAProcessStateWithWhatItBrings()
		{
			ApplicationProcessState state = AddState(AddType("NEWRES"), "PLANCHECK", false, false);
			Assert.True(state.AddConstraints().IsSuccess);
			Assert.True(state.Constraints.Update().IsSuccess);
			int key = state.ProcessStateKey;
			// A state gets 13 constraint rows, one fewer than the 14 a type gets in
			// DefineAnApplicationType.
			Assert.Equal(13, Count("ConstraintCollection", c => ((IConstraintCollection)c).Milestone = key));

			ReviewType review = New<ReviewType>("ReviewType");
			review.Code = "PLAN";
			review.Description = "Plan review";
			review.AddOnProcessState = state;
			Assert.True(review.Add().IsSuccess);
			IApplicationDetailType detail = New<IApplicationDetailType>("ApplicationDetailType");
			detail.ClassName = "Lot size";
			detail.AddOnProcessState = state;
			Result added = detail.Add();
			Assert.True(added.IsSuccess, added.ToString());

			Result deleted = state.Delete();
			Assert.True(deleted.IsSuccess, deleted.ToString());
			Assert.Equal(0, Count("ConstraintCollection", c => ((IConstraintCollection)c).Milestone = key));
			Assert.Equal(0, Count("ReviewTypeCollection", c => ((IReviewTypeCollection)c).AddOnProcessState = key));
			Assert.Equal(0, Count("ApplicationDetailTypeCollection", c => ((IApplicationDetailTypeCollection)c).AddOnProcessState = key));
		}

		// A set-up row of the type and state, in effect or expired since yesterday.
		private void Brought(string className, IApplicationType type, IApplicationProcessState state, bool inEffect, Action<dynamic> fill)
		{
			// Through dynamic, one helper sets the same property names on several classes; a class
			// that lacks one of them fails at run time, not at compile time. The fill action then
			// sets the class's own fields.
			dynamic item = New<IComponent>(className);
			item.ApplicationType = type;
			item.AddOnProcessState = state;
			// Expiring yesterday puts the row out of effect today, so the lookups in
			// ListWhatAProcessStateBrings must leave it out.
			if (!inEffect)
				item.ExpireDate = DateTime.Today.AddDays(-1);
			fill(item);
			Result added = item.Add();
			Assert.True(added.IsSuccess, className + ": " + added);
		}

		private static string[] Codes(ComponentList list, Func<IComponent, string> code)
		{
			// The list is read as DictionaryEntry pairs; each entry's Value is the component,
			// which the caller maps to a text, in list order.
			return list.Cast<System.Collections.DictionaryEntry>().Select(e => code((IComponent)e.Value)).ToArray();
		}

		/// <summary>
		/// For each of five classes, adds one row in effect ("NOW") and one expired ("OLD"); each
		/// lookup for the state must return "NOW" alone.
		/// </summary>
		[Fact]
		public void ListWhatAProcessStateBrings()
		{
			ApplicationType type = AddType("NEWRES");
			ApplicationProcessState state = AddState(type, "INTAKE", true, false);
			foreach (bool inEffect in new[] { true, false })
			{
				string code = inEffect ? "NOW" : "OLD";
				Brought("ConditionType", type, state, inEffect, c => { c.Code = code; c.Description = code; });
				Brought("InspectionType", type, state, inEffect, i => { i.Code = code; i.Description = code; });
				Brought("ReviewType", type, state, inEffect, r => { r.Code = code; r.Description = code; });
				// Only the row in effect is shown in start application, so
				// StartApplicationDetailTypes at the end must also give "NOW" alone.
				Brought("ApplicationDetailType", type, state, inEffect, d => { d.ClassName = code; d.IsShownInStartApplication = inEffect; });
				Brought("LicenseGroup", type, state, inEffect, l => l.Description = code);
			}
			// Adds one library fee of each of four fee classes, each brought in by a fee type in
			// effect. This gives four fees in all and one in each class's list.
			foreach (ApplicationFeeType feeClass in new[] { ApplicationFeeType.Regular, ApplicationFeeType.Deposit, ApplicationFeeType.AdditionalDeposit, ApplicationFeeType.AtCost })
			{
				// "FeeType" in Brought makes the building fee type, so the library fee is made
				// from its full moniker and then linked to through FeeLibraryType.
				Welririx.CDR.IFeeType library = (Welririx.CDR.IFeeType)ServerApplication.NewComponent("Welririx.CDR.FeeType", null, m_user);
				library.FeeCode = feeClass.ToString();
				library.FeeDescription = feeClass.ToString();
				library.FeeClass = feeClass;
				Assert.True(library.Add().IsSuccess);
				Brought("FeeType", type, state, true, f => f.FeeLibraryType = library);
			}

			ApplicationType loaded = New<ApplicationType>("ApplicationType");
			loaded.ApplicationTypeKey = type.ApplicationTypeKey;
			Assert.True(loaded.LoadByKey().IsSuccess);
			int key = state.ProcessStateKey;
			ComponentList list;
			Assert.True(loaded.GetProcessStateConditionTypes(key, out list).IsSuccess);
			Assert.Equal(new[] { "NOW" }, Codes(list, c => ((IConditionType)c).Code));
			Assert.True(loaded.GetProcessStateInspectionTypes(key, out list).IsSuccess);
			Assert.Equal(new[] { "NOW" }, Codes(list, c => ((IInspectionType)c).Code));
			Assert.True(loaded.GetProcessStateReviewTypes(key, out list).IsSuccess);
			Assert.Equal(new[] { "NOW" }, Codes(list, c => ((IReviewType)c).Code));
			Assert.True(loaded.GetProcessStateApplicationDetails(key, out list).IsSuccess);
			Assert.Equal(new[] { "NOW" }, Codes(list, c => ((IApplicationDetailType)c).ClassName));
			// The overload taking true also gives "NOW" alone, because the "OLD" row is both
			// expired and not shown in start application; this case does not tell the two
			// conditions apart.
			Assert.True(loaded.GetProcessStateApplicationDetails(key, true, out list).IsSuccess);
			Assert.Equal(new[] { "NOW" }, Codes(list, c => ((IApplicationDetailType)c).ClassName));
			Assert.True(loaded.GetProcessStateRequiredLicenses(key, out list).IsSuccess);
			Assert.Equal(new[] { "NOW" }, Codes(list, c => ((LicenseGroup)c).Description));
			Result fees = loaded.GetProcessStateFeeTypes(key, out list);
			Assert.True(fees.IsSuccess, fees.ToString());
			Assert.Equal(4, list.Count);

			// Each fee class list holds its one fee type.
			Assert.Equal(1, loaded.AdditionalDeposit.Count);
			Assert.Equal(1, loaded.DepositFeeTypes.Count);
			Assert.Equal(1, loaded.AtCostFeeTypes.Count);
			Assert.Equal(1, loaded.RegularFeeTypes.Count);
			Assert.Equal(new[] { "NOW" }, loaded.StartApplicationDetailTypes.Cast<IApplicationDetailType>().Select(d => d.ClassName));
		}

		/// <summary>
		/// Clones a type that has a status link and a review type linked to a code violation group.
		/// The copy must get a new key, its own status link and a copy of the review type's group
		/// link.
		/// </summary>
		[Fact]
		public void CloneAnApplicationType()
		{
			AddStatus(TheBuildingStatus.Open);
			ApplicationType type = AddType("NEWRES");
			Assert.True(type.AddStatusCodes().IsSuccess);
			Assert.True(type.StatusCodes.Update().IsSuccess);
			IReviewType review = New<IReviewType>("ReviewType");
			review.Code = "PLAN";
			review.Description = "Plan review";
			review.ApplicationType = type;
			Assert.True(review.Add().IsSuccess);
			ICodeViolationGroup group = New<ICodeViolationGroup>("CodeViolationGroup");
			group.Code = "STRUCT";
			Assert.True(group.Add().IsSuccess);
			ReviewTypeCodeViolationGroup link = New<ReviewTypeCodeViolationGroup>("ReviewTypeCodeViolationGroup");
			link.ReviewType = review;
			link.CodeViolationGroup = group;
			Assert.True(link.Add().IsSuccess);

			CloningRule rule = new CloningRule("Welririx.CDR.Building.ApplicationType");
			// The replacement rule gives the copy the name NEWRES2 in its ApplicationType field.
			rule.m_oReplacementRules.Add("ApplicationType", "NEWRES2", false);
			IComponent copy;
			Result cloned = type.CloneApplicationType(rule, out copy);
			Assert.True(cloned.IsSuccess, cloned.ToString());
			int copyKey = ((IApplicationType)copy).ApplicationTypeKey;
			Assert.NotEqual(type.ApplicationTypeKey, copyKey);
			Assert.Equal(1, Count("StatusCodeLinkCollection", c => ((IStatusCodeLinkCollection)c).BuildingTypeKey = copyKey));
			// The links are loaded without a filter; Single fails the test unless exactly one of
			// them has a review type that belongs to the copy.
			IComponentCollection links = New<IComponentCollection>("ReviewTypeCodeViolationGroupCollection");
			Assert.True(links.Load().IsSuccess);
			ReviewTypeCodeViolationGroup copied = links.Cast<ReviewTypeCodeViolationGroup>().Single(l => l.ReviewType.ApplicationType.ApplicationTypeKey == copyKey);
			Assert.Equal("PLAN", copied.ReviewType.Code);
			Assert.Equal("STRUCT", copied.CodeViolationGroup.Code);
		}

		/// <summary>
		/// An application holding the Open status keeps the type's link to that status from being
		/// deleted. The delete returns code 7110999, and the link is still counted afterward.
		/// </summary>
		[Fact]
		public void AStatusLinkInUseIsNotDeleted()
		{
			IStatusCode open = AddStatus(TheBuildingStatus.Open);
			ApplicationType type = AddType("NEWRES");
			Assert.True(type.AddStatusCodes().IsSuccess);
			Assert.True(type.StatusCodes.Update().IsSuccess);
			IBuildingApplication application = New<IBuildingApplication>("BuildingApplication");
			application.ApplicationType = type;
			application.BuildingApplicationStatus = open;
			Assert.True(application.Add().IsSuccess);

			Result kept = ((IStatusCodeLink)type.StatusCodes[0]).Delete();
			Assert.Equal(7110999, kept.Code);
			Assert.Equal(1, Count("StatusCodeLinkCollection", c => ((IStatusCodeLinkCollection)c).BuildingTypeKey = type.ApplicationTypeKey));
		}

		/// <summary>
		/// By contrast, deleting the whole type succeeds even though an application holds one of
		/// its statuses.
		/// </summary>
		[Fact]
		public void DeleteATypeWhoseStatusAnApplicationHolds()
		{
			IStatusCode open = AddStatus(TheBuildingStatus.Open);
			ApplicationType type = AddType("NEWRES");
			Assert.True(type.AddStatusCodes().IsSuccess);
			Assert.True(type.StatusCodes.Update().IsSuccess);
			IBuildingApplication application = NewApplication(type);
			application.BuildingApplicationStatus = open;
			Ok(application.Update());

			Ok(type.Delete());
			// A second type, with no status links or applications, deletes as well.
			Ok(AddType("NEWCOM").Delete());
		}

		/// <summary>
		/// A type set to account and site with no constraints added can still be updated; the
		/// reload confirms that the new description was saved.
		/// </summary>
		[Fact]
		public void UpdateAnAccountAndSiteTypeWithoutConstraints()
		{
			ApplicationType type = AddType("NEWRES");
			type.AccountTypeConfiguration = CDRAccountTypeConfiguration.AccountAndSite;
			type.Description = "New residence";
			Ok(type.Update());

			ApplicationType loaded = New<ApplicationType>("ApplicationType");
			loaded.ApplicationTypeKey = type.ApplicationTypeKey;
			Ok(loaded.LoadByKey());
			Assert.Equal("New residence", loaded.Description);
		}
	}
}
