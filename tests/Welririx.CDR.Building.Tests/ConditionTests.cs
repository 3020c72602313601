/*
 * Tests building conditions and planning conditions. It covers plain conditions tied to a
 * condition type and an approval code, status changes of planning conditions and the logs they
 * leave, and the copying of planning conditions onto other applications. Helpers at the top create
 * and save the shared records the tests need, such as statuses, conditions, inheritance rules,
 * planning applications and building-to-planning links. Copies appear when a
 * ParentChildRelationship or BuildingPlanningApplication link is added. The tests read them back
 * by loading a PlanningConditionCollection for the receiving building application.
 */
using System;
using System.Data;
using Welririx.CDR.Planning;
using Welririx.Core;
using Xunit;

namespace Welririx.CDR.Building.Tests
{
	public class ConditionTests : TestBase
	{
		/// <summary>
		/// Returns the condition type unsaved, so a caller can Add it itself or, as the repeat
		/// check does, inspect the Result of a failing Add.
		/// </summary>
		private ConditionType NewConditionType(IApplicationType appType, string code, string description)
		{
			ConditionType condType = New<ConditionType>("Welririx.CDR.Building.ConditionType");
			condType.ApplicationType = appType;
			condType.Code = code;
			condType.Description = description;
			return condType;
		}

		/// <summary>
		/// Adds a status with only a code; tests create OPEN, MET and WAIVED this way and use their
		/// keys for status moves and approval checks.
		/// </summary>
		private IPlanningConditionStatus NewStatus(string code)
		{
			IPlanningConditionStatus status = New<IPlanningConditionStatus>("Welririx.CDR.Planning.PlanningConditionStatus");
			status.Code = code;
			Ok(status.Add());
			return status;
		}

		/// <summary>
		/// Always saves the condition as number 1, so two calls with the same title give an
		/// application conditions that share both title and number.
		/// </summary>
		private PlanningCondition NewPlanningCondition(IBuildingApplication application, string title, IPlanningConditionStatus status)
		{
			PlanningCondition condition = New<PlanningCondition>("Welririx.CDR.Building.PlanningCondition");
			condition.BuildingApplication = application;
			condition.ConditionTitle = title;
			condition.Status = status;
			condition.PlanningConditionNumber = 1;
			Ok(condition.Add());
			return condition;
		}

		/// <summary>A Drainage condition of the parent that every child inherits.</summary>
		private PlanningCondition NewInheritedCondition(IBuildingApplication parent, IPlanningConditionStatus status)
		{
			// The All rule is added first so that its key exists; the condition itself is added
			// without a rule and gets this one through the following Update.
			IPlanningConditionInheritanceRule all = New<IPlanningConditionInheritanceRule>("Welririx.CDR.Planning.PlanningConditionInheritanceRule");
			all.InheritanceRuleType = InheritanceRuleTypeEnum.All;
			Ok(all.Add());
			PlanningCondition drainage = NewPlanningCondition(parent, "Drainage", status);
			drainage.InheritanceRule = all;
			Ok(drainage.Update());
			return drainage;
		}

		private IPlanningApplication NewPlanningApplication()
		{
			// The planning record is keyed to a common application record, which is added first so
			// that its ApplicationKey can be written into the APKEY column before the planning
			// Add.
			IApplication common = New<IApplication>("Welririx.CDR.Application");
			Ok(common.Add());
			IPlanningApplication planning = New<IPlanningApplication>("Welririx.CDR.Planning.PlanningApplication");
			planning.SetDataValue("APKEY", common.ApplicationKey);
			Ok(planning.Add());
			return planning;
		}

		private BuildingPlanningApplication LinkToPlanning(IBuildingApplication building, IPlanningApplication planning)
		{
			// Adding this link is what brings the planning application's conditions onto the
			// building application in the tests below.
			BuildingPlanningApplication link = New<BuildingPlanningApplication>("Welririx.CDR.Building.BuildingPlanningApplication");
			link.BuildingApplication = building;
			link.PlanningApplication = planning;
			Ok(link.Add());
			return link;
		}

		[Fact]
		public void ConditionsOnAnApplication()
		{
			IApplicationType deck = NewApplicationType("DECK");
			ConditionType setback = NewConditionType(deck, "SETBACK", "Setback");
			Ok(setback.Add());
			IConditionApproval approved = New<IConditionApproval>("Welririx.CDR.Building.ConditionApproval");
			approved.Code = "OK";
			approved.Description = "Approved";
			Ok(approved.Add());

			Condition condition = New<Condition>("Welririx.CDR.Building.Condition");
			condition.BuildingApplication = NewApplication(deck);
			condition.ConditionType = setback;
			// The condition is added unapproved; the approval code and flag are stored only by the
			// following Update.
			Ok(condition.Add());
			condition.ApprovalCode = approved;
			condition.IsApproved = true;
			Ok(condition.Update());
			// A separate component loaded by key shows that the approval code and flag were
			// persisted, not just kept on the in-memory object.
			Condition loaded = New<Condition>("Welririx.CDR.Building.Condition");
			loaded.ConditionKey = condition.ConditionKey;
			Ok(loaded.LoadByKey());
			Assert.Equal("OK", loaded.ApprovalCode.Code);
			Assert.True(loaded.IsApproved);
			Ok(loaded.Delete());
			// After Delete the same key yields the no-data result rather than a failure.
			Assert.True(loaded.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void ChangeAPlanningConditionStatus()
		{
			IApplicationType deck = NewApplicationType("DECK");
			IBuildingApplication application = NewApplication(deck);
			IPlanningConditionStatus open = NewStatus("OPEN");
			IPlanningConditionStatus met = NewStatus("MET");
			IPlanningConditionStatus waived = NewStatus("WAIVED");
			// The status order records MET as the next status after OPEN; WAIVED is not listed.
			PlanningConditionStatusOrder order = New<PlanningConditionStatusOrder>("Welririx.CDR.Planning.PlanningConditionStatusOrder");
			order.PlanningConditionStatusKey = open.PlanningConditionStatusKey;
			order.NextPlanningConditionStatus = met;
			Ok(order.Add());
			PlanningCondition condition = NewPlanningCondition(application, "Drainage", open);
			// Moving to MET follows the recorded order and needs no approval, while moving to
			// WAIVED, which the order does not list, does.
			Assert.False(condition.DoesStatusNeedApproval(met.PlanningConditionStatusKey));
			Assert.True(condition.DoesStatusNeedApproval(waived.PlanningConditionStatusKey));

			// UpdateStatus takes the current and the new status keys; afterwards the condition is
			// expected to hold MET and to have written exactly one log entry of type StatusUpdate.
			Ok(condition.UpdateStatus(open.PlanningConditionStatusKey, met.PlanningConditionStatusKey));
			Assert.Equal("MET", condition.Status.Code);
			IPlanningConditionLogCollection logs = New<IPlanningConditionLogCollection>("Welririx.CDR.Building.PlanningConditionLogCollection");
			logs.PlanningCondition = condition.PlanningConditionKey;
			Ok(logs.Load());
			Assert.Equal(1, logs.Count);
			Assert.Equal(PlanningConditionChangeType.StatusUpdate, ((IPlanningConditionLog)logs[0]).ChangeType);

			// A formula rule decides the inheritance.
			IEventHandler always;
			// The handler ignores its arguments and sets the returned value to true through the
			// ref parameter, so every application passes the formula.
			Ok(ServerApplication.RegisterEventHandler(m_user, "Always", "System.Boolean Always(Welririx.CDR.Building.IBuildingApplication)",
				delegate(UserInfo user, ref object value, object[] args) { value = true; return Result.Success; }, out always));
			IPlanningConditionInheritanceRule rule = New<IPlanningConditionInheritanceRule>("Welririx.CDR.Planning.PlanningConditionInheritanceRule");
			rule.InheritanceRuleType = InheritanceRuleTypeEnum.Formula;
			// The rule refers to the handler by storing its HandlerKey in the BLDGFORMULA column.
			rule.SetDataValue("BLDGFORMULA", always.HandlerKey);
			Ok(rule.Add());
			condition.InheritanceRule = rule;
			// CheckInheritance is asked about the Building family and this application's key, and
			// it returns true because the formula handler always yields true.
			Assert.True(condition.CheckInheritance(CDRProductFamily.Building, application.BuildingApplicationKey));
		}

		[Fact]
		public void InheritPlanningConditionsToAChildApplication()
		{
			IApplicationType deck = NewApplicationType("DECK");
			IBuildingApplication parent = NewApplication(deck);
			IBuildingApplication child = NewApplication(deck);
			NewInheritedCondition(parent, NewStatus("OPEN"));

			// Adding the parent-child link is what copies the parent's Drainage condition onto the
			// child.
			ParentChildRelationship link = New<ParentChildRelationship>("Welririx.CDR.Building.ParentChildRelationship");
			link.ParentApplication = parent;
			link.ChildApplication = child;
			Ok(link.Add());
			Assert.Equal(1, link.GetInheritedPlanningConditionCount());
			IPlanningConditionCollection inherited = New<IPlanningConditionCollection>("Welririx.CDR.Building.PlanningConditionCollection");
			inherited.BuildingApplication = child.BuildingApplicationKey;
			Ok(inherited.Load());
			// The copy keeps the title and number of its source and has StatusBy set to Inherited.
			IPlanningCondition copy = (IPlanningCondition)inherited[0];
			Assert.Equal("Inherited", copy.StatusBy);
			Assert.Equal("Drainage", copy.ConditionTitle);
			Assert.Equal(1, copy.PlanningConditionNumber);

			// Deleting the link alone is expected to remove the copies from the child, leaving an
			// empty collection.
			Ok(link.Delete());
			IPlanningConditionCollection left = New<IPlanningConditionCollection>("Welririx.CDR.Building.PlanningConditionCollection");
			left.BuildingApplication = child.BuildingApplicationKey;
			Ok(left.Load());
			Assert.Equal(0, left.Count);
		}

		[Fact]
		public void AParentReloadedAfterItsConditionsWereReadPassesThemOn()
		{
			IApplicationType deck = NewApplicationType("DECK");
			IBuildingApplication parent = NewApplication(deck);
			// Reading PlanningConditions here, before any condition exists, leaves the parent
			// holding an empty collection.
			Assert.Equal(0, parent.PlanningConditions.Count);
			NewInheritedCondition(parent, NewStatus("OPEN"));

			// The parent is reloaded after the condition was added, and the link added next must
			// then count the Drainage condition rather than the empty collection read earlier.
			Ok(parent.LoadByKey());
			ParentChildRelationship link = New<ParentChildRelationship>("Welririx.CDR.Building.ParentChildRelationship");
			link.ParentApplication = parent;
			link.ChildApplication = NewApplication(deck);
			Ok(link.Add());
			Assert.Equal(1, link.GetInheritedPlanningConditionCount());
		}

		[Fact]
		public void AnInheritedCopyFollowsTheStatusOfItsParentCondition()
		{
			IApplicationType deck = NewApplicationType("DECK");
			IBuildingApplication parent = NewApplication(deck);
			IPlanningConditionStatus open = NewStatus("OPEN");
			IPlanningConditionStatus met = NewStatus("MET");
			PlanningCondition drainage = NewInheritedCondition(parent, open);
			ParentChildRelationship link = New<ParentChildRelationship>("Welririx.CDR.Building.ParentChildRelationship");
			link.ParentApplication = parent;
			link.ChildApplication = NewApplication(deck);
			Ok(link.Add());

			// Only the parent's condition moves from OPEN to MET; the child's copy is expected to
			// follow with status MET and a StatusUpdate log of its own.
			Ok(drainage.UpdateStatus(open.PlanningConditionStatusKey, met.PlanningConditionStatusKey));
			IPlanningConditionCollection inherited = New<IPlanningConditionCollection>("Welririx.CDR.Building.PlanningConditionCollection");
			inherited.BuildingApplication = link.ChildApplication.BuildingApplicationKey;
			Ok(inherited.Load());
			IPlanningCondition copy = (IPlanningCondition)inherited[0];
			Assert.Equal("MET", copy.Status.Code);
			IPlanningConditionLogCollection logs = New<IPlanningConditionLogCollection>("Welririx.CDR.Building.PlanningConditionLogCollection");
			logs.PlanningCondition = copy.PlanningConditionKey;
			Ok(logs.Load());
			Assert.Equal(PlanningConditionChangeType.StatusUpdate, ((IPlanningConditionLog)logs[0]).ChangeType);
		}

		[Fact]
		public void LinkABuildingApplicationToAPlanningApplication()
		{
			IApplicationType deck = NewApplicationType("DECK");
			IBuildingApplication building = NewApplication(deck);
			IApplication common = New<IApplication>("Welririx.CDR.Application");
			Ok(common.Add());
			IPlanningApplication planning = New<IPlanningApplication>("Welririx.CDR.Planning.PlanningApplication");
			planning.SetDataValue("APKEY", common.ApplicationKey);
			Ok(planning.Add());
			// An All rule lets the planning condition pass to any linked building application.
			IPlanningConditionInheritanceRule all = New<IPlanningConditionInheritanceRule>("Welririx.CDR.Planning.PlanningConditionInheritanceRule");
			all.InheritanceRuleType = InheritanceRuleTypeEnum.All;
			Ok(all.Add());
			Welririx.CDR.Planning.IPlanningCondition landscaping = New<Welririx.CDR.Planning.IPlanningCondition>("Welririx.CDR.Planning.PlanningCondition");
			// The planning condition's keys are set by column name: its planning application, its
			// inheritance rule and its status.
			landscaping.SetDataValue("APPLANKEY", planning.PlanningApplicationKey);
			landscaping.SetDataValue("APPLANPLCONDINHERITRULEKEY", all.PlanningConditionInheritanceRuleKey);
			landscaping.SetDataValue("APPLANPLCONDSTATUSKEY", NewStatus("OPEN").PlanningConditionStatusKey);
			landscaping.ConditionTitle = "Landscaping";
			Ok(landscaping.Add());

			BuildingPlanningApplication link = New<BuildingPlanningApplication>("Welririx.CDR.Building.BuildingPlanningApplication");
			link.BuildingApplication = building;
			link.PlanningApplication = planning;
			// Adding the link is expected to copy Landscaping onto the building application with
			// ParentCDRType set to Planning. It should also record a related link between the two
			// common application records.
			Ok(link.Add());
			IPlanningConditionCollection inherited = New<IPlanningConditionCollection>("Welririx.CDR.Building.PlanningConditionCollection");
			inherited.BuildingApplication = building.BuildingApplicationKey;
			Ok(inherited.Load());
			Assert.Equal("Landscaping", ((IPlanningCondition)inherited[0]).ConditionTitle);
			Assert.Equal(CDRProductFamily.Planning, ((IPlanningCondition)inherited[0]).ParentCDRType);
			IApplicationRelatedLink related = New<IApplicationRelatedLink>("Welririx.CDR.ApplicationRelatedLink");
			// The related link is looked up with the building's common application as Application1
			// and the planning one as Application2.
			related.Application1.ApplicationKey = building.Application.ApplicationKey;
			related.Application2.ApplicationKey = common.ApplicationKey;
			Result found = related.Load();
			Assert.True(found.IsSuccess && !found.IsNoDataFound);

			// Here the copies are removed with DeleteInheritedPlanningConditions before the link
			// itself is deleted; afterwards neither the copies nor the related link remain.
			Ok(link.DeleteInheritedPlanningConditions());
			Ok(link.Delete());
			IPlanningConditionCollection left = New<IPlanningConditionCollection>("Welririx.CDR.Building.PlanningConditionCollection");
			left.BuildingApplication = building.BuildingApplicationKey;
			Ok(left.Load());
			Assert.Equal(0, left.Count);
			Assert.True(related.Load().IsNoDataFound);
		}

		[Fact]
		public void AnApplicationHoldingTwoConditionsOfOneTitleCanBeLinked()
		{
			IApplicationType deck = NewApplicationType("DECK");
			IBuildingApplication child = NewApplication(deck);
			IPlanningConditionStatus open = NewStatus("OPEN");
			// Two conditions titled Drainage, both numbered 1 by the helper, are placed on the
			// child before it is linked.
			NewPlanningCondition(child, "Drainage", open);
			NewPlanningCondition(child, "Drainage", open);

			ParentChildRelationship link = New<ParentChildRelationship>("Welririx.CDR.Building.ParentChildRelationship");
			link.ParentApplication = NewApplication(deck);
			link.ChildApplication = child;
			// Both the parent link and the planning link must succeed despite the repeated title
			// and number on the child.
			Ok(link.Add());
			LinkToPlanning(child, NewPlanningApplication());
		}

		[Fact]
		public void APlanningConditionPassedOnByTheParentIsCountedAndKeepsItsSource()
		{
			IApplicationType deck = NewApplicationType("DECK");
			IBuildingApplication parent = NewApplication(deck);
			IPlanningApplication planning = NewPlanningApplication();
			LinkToPlanning(parent, planning);
			// Added after the parent's link, so the parent holds no copy and passes on the planning one.
			IPlanningConditionInheritanceRule all = New<IPlanningConditionInheritanceRule>("Welririx.CDR.Planning.PlanningConditionInheritanceRule");
			all.InheritanceRuleType = InheritanceRuleTypeEnum.All;
			Ok(all.Add());
			Welririx.CDR.Planning.IPlanningCondition landscaping = New<Welririx.CDR.Planning.IPlanningCondition>("Welririx.CDR.Planning.PlanningCondition");
			landscaping.SetDataValue("APPLANKEY", planning.PlanningApplicationKey);
			landscaping.SetDataValue("APPLANPLCONDINHERITRULEKEY", all.PlanningConditionInheritanceRuleKey);
			// Unlike the planning condition in the earlier linking test, this one gets no status
			// key.
			landscaping.ConditionTitle = "Landscaping";
			Ok(landscaping.Add());

			ParentChildRelationship link = New<ParentChildRelationship>("Welririx.CDR.Building.ParentChildRelationship");
			link.ParentApplication = parent;
			link.ChildApplication = NewApplication(deck);
			Ok(link.Add());
			// The child receives one copy, whose source is recorded as the planning application
			// rather than the parent building application.
			Assert.Equal(1, link.GetInheritedPlanningConditionCount());
			IPlanningConditionCollection inherited = New<IPlanningConditionCollection>("Welririx.CDR.Building.PlanningConditionCollection");
			inherited.BuildingApplication = link.ChildApplication.BuildingApplicationKey;
			Ok(inherited.Load());
			Assert.Equal(CDRProductFamily.Planning, ((IPlanningCondition)inherited[0]).ParentCDRType);
			Assert.Equal(planning.PlanningApplicationKey, ((IPlanningCondition)inherited[0]).ParentApplicationKey);
		}

		[Fact]
		public void DeletingALinkRemovesARelationshipRecordStoredPlanningFirst()
		{
			IBuildingApplication building = NewApplication(NewApplicationType("DECK"));
			IPlanningApplication planning = NewPlanningApplication();
			IApplicationRelatedLink related = New<IApplicationRelatedLink>("Welririx.CDR.ApplicationRelatedLink");
			// The related link is stored with the planning side as Application1, the reverse of
			// the order looked up in LinkABuildingApplicationToAPlanningApplication.
			related.Application1.ApplicationKey = planning.Application.ApplicationKey;
			related.Application2.ApplicationKey = building.Application.ApplicationKey;
			Ok(related.AddLink());

			// Deleting the building-to-planning link is still expected to remove this reversed
			// record.
			Ok(LinkToPlanning(building, planning).Delete());
			Assert.True(related.Load().IsNoDataFound);
		}

		[Fact]
		public void ConditionTypesAreFoundAndNotRepeated()
		{
			IApplicationType deck = NewApplicationType("DECK");
			ConditionType setback = NewConditionType(deck, "SETBACK", "Setback");
			Ok(setback.Add());
			ConditionType height = NewConditionType(NewApplicationType("SHED"), "HEIGHT", "Height limit");
			Ok(height.Add());

			DataSet found;
			// Searching with the text BACK returns SETBACK exactly once, although two condition
			// types exist; the CONDTYPE column holds the code.
			Ok(setback.GetDistinctConditionTypes(out found, "BACK", 0));
			Assert.Equal(1, found.Tables[0].Rows.Count);
			Assert.Equal("SETBACK", found.Tables[0].Rows[0]["CONDTYPE"]);

			ConditionType byCode = New<ConditionType>("Welririx.CDR.Building.ConditionType");
			// A lowercase code with no application type set still resolves to the key of the
			// HEIGHT type.
			byCode.Code = "height";
			Ok(byCode.ValidateConditionType(0));
			Assert.Equal(height.ConditionTypeKey, byCode.ConditionTypeKey);

			ConditionType byOperatives = New<ConditionType>("Welririx.CDR.Building.ConditionType");
			// Given both the application type and the code, ValidateConditionType resolves to the
			// key of the matching SETBACK type.
			byOperatives.ApplicationType = deck;
			byOperatives.Code = "SETBACK";
			Ok(byOperatives.ValidateConditionType());
			Assert.Equal(setback.ConditionTypeKey, byOperatives.ConditionTypeKey);

			// A second SETBACK on DECK is refused with result code 2967998. Updating HEIGHT into
			// that same type and code is refused with the same code.
			Result repeat = NewConditionType(deck, "SETBACK", "Setback").Add();
			Assert.Equal(2967998, repeat.Code);
			height.ApplicationType = deck;
			height.Code = "SETBACK";
			height.Description = "Setback";
			Assert.Equal(2967998, height.Update().Code);
		}
	}
}
