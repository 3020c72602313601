using System;
using System.Data;
using Welririx.CDR;
using Welririx.Core;
using Xunit;

namespace Welririx.CDR.Building.Tests
{
	public class InspectionTests
	{
		// Each test gets its own in-memory database: a new UserInfo opens a new one.
		private readonly UserInfo m_user = new UserInfo("tester");
		private int m_nextApplicationTypeKey = 2;

		private static void Ok(Result result)
		{
			Assert.True(result.IsSuccess, result.Message);
		}

		private T New<T>(string moniker)
		{
			return (T)ServerApplication.NewComponent(moniker, null, m_user);
		}

		private IApplicationType NewApplicationType(string code)
		{
			IApplicationType appType = New<IApplicationType>("Welririx.CDR.Building.ApplicationType");
			appType.ApplicationTypeKey = m_nextApplicationTypeKey++;
			appType.ApplicationType = code;
			appType.Description = code;
			Ok(appType.Add());
			return appType;
		}

		private InspectionType NewInspectionType(IApplicationType appType, string code)
		{
			InspectionType inspType = New<InspectionType>("Welririx.CDR.Building.InspectionType");
			inspType.ApplicationType = appType;
			inspType.Code = code;
			inspType.Description = code + " inspection";
			Ok(inspType.Add());
			return inspType;
		}

		[Fact]
		public void InspectionTypesAreFoundAndKeptWhileLinked()
		{
			IApplicationType deck = NewApplicationType("DECK");
			InspectionType framing = NewInspectionType(deck, "FRAME");
			InspectionType footing = NewInspectionType(NewApplicationType("SHED"), "FOOTING");

			DataSet found;
			Ok(framing.GetDistinctInspectionTypes(out found, "AME", 0));
			Assert.Equal(1, found.Tables[0].Rows.Count);
			Assert.Equal("FRAME", found.Tables[0].Rows[0]["INSPTYPE"]);

			InspectionType byCode = New<InspectionType>("Welririx.CDR.Building.InspectionType");
			byCode.Code = "footing";
			Ok(byCode.ValidateInspectionType(0));
			Assert.Equal(footing.InspectionTypeKey, byCode.InspectionTypeKey);

			InspectionType byOperatives = New<InspectionType>("Welririx.CDR.Building.InspectionType");
			byOperatives.ApplicationType = deck;
			byOperatives.Code = "FRAME";
			Ok(byOperatives.ValidateInspectionType());
			Assert.Equal(framing.InspectionTypeKey, byOperatives.InspectionTypeKey);

			Assert.Equal("", framing.CheckCollectionConstraints());
			Welririx.CDR.IFeeType library = New<Welririx.CDR.IFeeType>("Welririx.CDR.FeeType");
			library.FeeCode = "REINSP";
			library.FeeClass = ApplicationFeeType.AtCost;
			Ok(library.Add());
			IFeeType fee = New<IFeeType>("Welririx.CDR.Building.FeeType");
			fee.ApplicationType = deck;
			fee.FeeLibraryType = library;
			Ok(fee.Add());
			IFeeInspectionTypeLink link = New<IFeeInspectionTypeLink>("Welririx.CDR.Building.FeeInspectionTypeLink");
			link.FeeType = fee;
			link.InspectionType = framing;
			Ok(link.Add());
			Assert.Equal("Unable to delete Inspection Type. Must first delete associated Inspection fee types.", framing.CheckCollectionConstraints());
		}
	}
}
