/*
 * Tests building fee types and the records around them: fee types that join a library fee type to
 * an application type, fee groups reached through those fee types, and surcharge calculation. It
 * also covers estimated and plain valuations, and links between at-cost fees and inspection or
 * review types. Helpers create and save a library fee type that runs from yesterday for a year, a
 * building fee type joining it to an application type, and an inspection type. The valuation tests
 * first build a modifier and a setup, and every amount they expect equals building area times
 * multiplier times modifier.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Data.Paging;
using Xunit;

namespace Welririx.CDR.Building.Tests
{
	public class FeeTypeTests : TestBase
	{
		/// <summary>
		/// The dates run from yesterday to a year from today, so the library fee type is current
		/// whenever a test runs.
		/// </summary>
		private Welririx.CDR.IFeeType NewLibraryType(string code, ApplicationFeeType feeClass)
		{
			Welririx.CDR.IFeeType library = New<Welririx.CDR.IFeeType>("Welririx.CDR.FeeType");
			library.FeeCode = code;
			library.FeeDescription = code + " fee";
			library.FeeClass = feeClass;
			library.EffectiveDate = DateTime.Today.AddDays(-1);
			library.ExpireDate = DateTime.Today.AddYears(1);
			Ok(library.Add());
			return library;
		}

		/// <summary>
		/// The building fee type holds only the pairing of an application type with a library fee
		/// type; the tests read its code and class through FeeLibraryType.
		/// </summary>
		private FeeType NewFeeType(IApplicationType appType, Welririx.CDR.IFeeType library)
		{
			FeeType feeType = New<FeeType>("Welririx.CDR.Building.FeeType");
			feeType.ApplicationType = appType;
			feeType.FeeLibraryType = library;
			Ok(feeType.Add());
			return feeType;
		}

		private IInspectionType NewInspectionType(IApplicationType appType, string code)
		{
			IInspectionType inspType = New<IInspectionType>("Welririx.CDR.Building.InspectionType");
			inspType.ApplicationType = appType;
			inspType.Code = code;
			inspType.Description = code + " inspection";
			Ok(inspType.Add());
			return inspType;
		}

		[Fact]
		public void SetUpAFeeTypeOnItsLibraryType()
		{
			IApplicationType deck = NewApplicationType("DECK");
			Welririx.CDR.IFeeType library = NewLibraryType("BP01", ApplicationFeeType.Regular);
			FeeType feeType = NewFeeType(deck, library);
			Assert.True(feeType.FeeTypeKey > 1);
			feeType.IsInternalOnly = true;
			Ok(feeType.Update());

			FeeType found = New<FeeType>("Welririx.CDR.Building.FeeType");
			found.ApplicationType = deck;
			found.FeeLibraryType = library;
			// Inquire finds the stored fee type from the application type and library pair alone
			// and returns its key and its IsInternalOnly flag.
			Ok(found.Inquire(false));
			Assert.Equal(feeType.FeeTypeKey, found.FeeTypeKey);
			Assert.True(found.IsInternalOnly);
			Assert.Equal("BP01", found.FeeCode);

			FeeType search = New<FeeType>("Welririx.CDR.Building.FeeType");
			// BP matches BP01 as part of the code, and together with the Regular class it narrows
			// the page to the one fee type, whose key sits in the APBLDGFEETYPEKEY column.
			search.FeeCode = "BP";
			search.FeeLibraryType.FeeClass = ApplicationFeeType.Regular;
			DataSetPager pager;
			Ok(search.GetFeeTypes(out pager));
			Assert.Equal(1, pager.Tables[0].Rows.Count);
			Assert.Equal(feeType.FeeTypeKey, Convert.ToInt32(pager.Tables[0].Rows[0]["APBLDGFEETYPEKEY"]));
		}

		[Fact]
		public void FeeGroupsOfAnApplicationTypeComeFromItsFeeTypes()
		{
			foreach (string code in new[] { "STRUCT", "OLD" })
			{
				IFeeGroup group = New<IFeeGroup>("FeeGroup");
				group.Code = code;
				group.Description = code + " fees";
				// OLD expired yesterday, so only STRUCT is still current.
				if (code == "OLD")
					group.ExpireDate = DateTime.Today.AddDays(-1);
				Ok(group.Add());
			}
			IApplicationType deck = NewApplicationType("DECK");
			foreach (string code in new[] { "STRUCT", "OLD" })
			{
				Welririx.CDR.IFeeType library = NewLibraryType("F" + code, ApplicationFeeType.Regular);
				// Each group is tied to its library fee type by writing the group code into the
				// FEEGROUP column.
				Ok(((Welririx.Core.Business.IComponent)library).SetDataValue("FEEGROUP", code));
				NewFeeType(deck, library);
			}
			// A fee type on another application type, with no group, must not affect the DECK
			// result.
			NewFeeType(NewApplicationType("POOL"), NewLibraryType("FNONE", ApplicationFeeType.Regular));

			DataSet groups;
			Ok(New<FeeGroup>("FeeGroup").GetFeeGroupsByApplicationType(out groups, deck.ApplicationTypeKey.ToString()));
			// Only STRUCT is expected: OLD has expired, and the POOL fee type belongs to another
			// application type.
			Assert.Equal(new[] { "STRUCT" }, groups.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["CODE"]));
		}

		[Fact]
		public void CalculateSurchargeFeeSumsTheFeesIntoTheQuantity()
		{
			Welririx.CDR.IFeeType library = NewLibraryType("SUR", ApplicationFeeType.Regular);
			library.CalculationOrder = 3;
			Ok(library.Update());
			IFeeTypeVersion version = New<IFeeTypeVersion>("Welririx.CDR.FeeTypeVersion");
			version.FeeType = library;
			version.EffectiveDate = DateTime.Today.AddDays(-1);
			Ok(version.Add());
			FeeType surcharge = NewFeeType(NewApplicationType("DECK"), library);

			ArrayList fees = new ArrayList();
			// Each tuple gives a fee's calculation order, amount and surcharge flag.
			foreach (var (order, amount, isSurcharge) in new[] { (1, 100m, false), (3, 40m, false), (3, 10m, true) })
			{
				IFee fee = New<IFee>("Welririx.CDR.Fee");
				fee.CalculationOrder = (short)order;
				fee.TotalAmount = amount;
				fee.IsSurchargeFee = isSurcharge;
				fees.Add(fee);
			}
			// With 5 the expected quantity 140 is 100 plus 40, leaving out the surcharge fee of
			// 10; with 3 it is 40, the order-3 fee that is not a surcharge. The quantity is read
			// from the library's current version, the one added above as effective yesterday.
			Ok(surcharge.CalculateSurchargeFee(fees, 5));
			Assert.Equal(140.0, surcharge.FeeLibraryType.CurrentFeeTypeVersion.Quantity);
			Ok(surcharge.CalculateSurchargeFee(fees, 3));
			Assert.Equal(40.0, surcharge.FeeLibraryType.CurrentFeeTypeVersion.Quantity);
		}

		[Fact]
		public void EstimatedValuationDetailsAreValuedByTheirSetUp()
		{
			IValuationModifier modifier = New<IValuationModifier>("Welririx.CDR.ValuationModifier");
			modifier.ValuationModifier = 1.5;
			Ok(modifier.Add());
			IValuationSetup setup = New<IValuationSetup>("Welririx.CDR.ValuationSetup");
			setup.Multiplier = 120;
			setup.ValuationModifier = modifier;
			Ok(setup.Add());

			EstimatedValuation estimate = New<EstimatedValuation>("Welririx.CDR.Building.EstimatedValuation");
			estimate.ApplicationType = NewApplicationType("DECK");
			estimate.Name = "Deck estimate";
			estimate.DeclaredValuation = 1000m;

			IEstimatedValuationDetail detail = New<IEstimatedValuationDetail>("Welririx.CDR.Building.EstimatedValuationDetail");
			detail.ValuationSetup = setup;
			detail.BuildingArea = 10;
			// With area 10, multiplier 120 and modifier 1.5, the detail is valued at 10 × 120 ×
			// 1.5 = 1800.
			Ok(estimate.AddEstimatedValuationDetail(true, detail));
			Assert.Equal(1800m, detail.CalculatedValuation);
			// Saving the estimate saves the details of its collection.
			Ok(estimate.AddEstimatedValuationDetail(false, null));

			IEstimatedValuationDetail saved = New<IEstimatedValuationDetail>("Welririx.CDR.Building.EstimatedValuationDetail");
			saved.EstimatedValuationDetailKey = detail.EstimatedValuationDetailKey;
			Ok(saved.LoadByKey());
			Assert.Equal(1800m, saved.CalculatedValuation);

			// Raising the area to 20 gives 20 × 120 × 1.5 = 3600 on Update.
			saved.BuildingArea = 20;
			Ok(saved.Update());
			Assert.Equal(3600m, saved.CalculatedValuation);

			IBuildingApplication application = New<IBuildingApplication>("Welririx.CDR.Building.BuildingApplication");
			// The application takes the estimate's declared valuation, its name and one valuation.
			// That valuation's 1800 matches the detail held in the estimate's collection, not the
			// 3600 saved through the separate component.
			Ok(estimate.CopyEstimatedValuationDetails(application));
			Assert.Equal(1000m, application.DeclaredValuation);
			Assert.Equal("Deck estimate", application.ApplicationName);
			Assert.Equal(1, application.Valuations.Count);
			Assert.Equal(1800m, ((IValuation)application.Valuations[0]).CalculatedValuation);

			IEstimatedValuationDetail changed = New<IEstimatedValuationDetail>("Welririx.CDR.Building.EstimatedValuationDetail");
			changed.ValuationSetup = setup;
			changed.BuildingArea = 5;
			// The detail under the given key is replaced by one of area 5, valued at 5 × 120 × 1.5
			// = 900; deleting it by key leaves the estimate with no details.
			Ok(estimate.UpdateEstimatedValuationDetail(true, detail.EstimatedValuationDetailKey, changed));
			Assert.Equal(900m, changed.CalculatedValuation);
			Ok(estimate.DeleteEstimatedValuationDetail(true, changed.EstimatedValuationDetailKey));
			Assert.Equal(0, estimate.EstimatedValuationDetails.Count);
		}

		[Fact]
		public void AnEstimatedValuationDetailWithoutASetUpIsRefusedAndLeavesNoTransactionOpen()
		{
			IEstimatedValuationDetail detail = New<IEstimatedValuationDetail>("Welririx.CDR.Building.EstimatedValuationDetail");
			detail.BuildingArea = 10;
			// No ValuationSetup is attached, and the Add is expected to fail.
			Assert.False(detail.Add().IsSuccess);
			// The refused Add ended its transaction, so none is left open to end.
			Assert.False(detail.RollBackTransaction("AddEstimatedValuationDtl").IsSuccess);
		}

		[Fact]
		public void AtCostFeeLinksRefuseARepeatAndFollowAClonedApplicationType()
		{
			IApplicationType deck = NewApplicationType("DECK");
			FeeType atCost = NewFeeType(deck, NewLibraryType("AC01", ApplicationFeeType.AtCost));
			IInspectionType framing = NewInspectionType(deck, "FRAME");

			FeeInspectionTypeLink link = New<FeeInspectionTypeLink>("Welririx.CDR.Building.FeeInspectionTypeLink");
			link.FeeType = atCost;
			link.InspectionType = framing;
			// CheckForDuplicates returns false before the pair is stored and true for a second
			// link of the same fee type and inspection type.
			Assert.False(link.CheckForDuplicates());
			Ok(link.Add());
			FeeInspectionTypeLink repeat = New<FeeInspectionTypeLink>("Welririx.CDR.Building.FeeInspectionTypeLink");
			repeat.FeeType = atCost;
			repeat.InspectionType = framing;
			Assert.True(repeat.CheckForDuplicates());

			// A copy of the application type with the same fee and inspection type gets its own link.
			IApplicationType copy = NewApplicationType("DECK2");
			// The copy gets its own fee type on the same library fee type and its own FRAME
			// inspection type, but no link yet.
			FeeType copiedFee = NewFeeType(copy, atCost.FeeLibraryType);
			IInspectionType copiedFraming = NewInspectionType(copy, "FRAME");
			IFeeTypeCollection atCostFees = New<IFeeTypeCollection>("Welririx.CDR.Building.FeeTypeCollection");
			atCostFees.ApplicationType = deck.ApplicationTypeKey;
			Ok(atCostFees.Load());
			FeeInspectionTypeLinkCollection links = New<FeeInspectionTypeLinkCollection>("Welririx.CDR.Building.FeeInspectionTypeLinkCollection");
			// The at-cost fee types of the original DECK type are passed in. Cloning for the
			// copy's key must create the link that CheckForDuplicates then finds between the
			// copied fee type and inspection type.
			Ok(links.CloneAtCostFeeInspType(copy.ApplicationTypeKey, atCostFees));

			FeeInspectionTypeLink cloned = New<FeeInspectionTypeLink>("Welririx.CDR.Building.FeeInspectionTypeLink");
			cloned.FeeType = copiedFee;
			cloned.InspectionType = copiedFraming;
			Assert.True(cloned.CheckForDuplicates());

			FeeReviewTypeLinkCollection reviewLinks = New<FeeReviewTypeLinkCollection>("Welririx.CDR.Building.FeeReviewTypeLinkCollection");
			// The review-type clone is checked only for success; no review types are set up in
			// this test.
			Ok(reviewLinks.CloneAtCostFeeReviewType(copy.ApplicationTypeKey, atCostFees));
		}

		[Fact]
		public void AValuationIsValuedByItsSetUp()
		{
			IValuationModifier modifier = New<IValuationModifier>("Welririx.CDR.ValuationModifier");
			modifier.ValuationModifier = 2;
			Ok(modifier.Add());
			IValuationSetup setup = New<IValuationSetup>("Welririx.CDR.ValuationSetup");
			setup.Multiplier = 50;
			setup.ValuationModifier = modifier;
			Ok(setup.Add());

			Valuation valuation = New<Valuation>("Welririx.CDR.Building.Valuation");
			valuation.BuildingApplication = NewApplication(NewApplicationType("DECK"));
			valuation.ValuationSetup = setup;
			valuation.Multiplier = 50;
			valuation.BuildingArea = 10;
			Ok(valuation.Add());
			// The valuation's multiplier of 50 matches the setup's, so area 10 with modifier 2
			// gives 10 × 50 × 2 = 1000, and area 30 gives 3000 after Update.
			Assert.Equal(1000m, valuation.CalculatedValuation);
			valuation.BuildingArea = 30;
			Ok(valuation.Update());
			Assert.Equal(3000m, valuation.CalculatedValuation);
		}
	}
}
