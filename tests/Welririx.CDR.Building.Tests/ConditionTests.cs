using System;
using System.Data;
using Welririx.Core;
using Xunit;

namespace Welririx.CDR.Building.Tests
{
	public class ConditionTests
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

		private ConditionType NewConditionType(IApplicationType appType, string code, string description)
		{
			ConditionType condType = New<ConditionType>("Welririx.CDR.Building.ConditionType");
			condType.ApplicationType = appType;
			condType.Code = code;
			condType.Description = description;
			return condType;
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
			Ok(setback.GetDistinctConditionTypes(out found, "BACK", 0));
			Assert.Equal(1, found.Tables[0].Rows.Count);
			Assert.Equal("SETBACK", found.Tables[0].Rows[0]["CONDTYPE"]);

			ConditionType byCode = New<ConditionType>("Welririx.CDR.Building.ConditionType");
			byCode.Code = "height";
			Ok(byCode.ValidateConditionType(0));
			Assert.Equal(height.ConditionTypeKey, byCode.ConditionTypeKey);

			ConditionType byOperatives = New<ConditionType>("Welririx.CDR.Building.ConditionType");
			byOperatives.ApplicationType = deck;
			byOperatives.Code = "SETBACK";
			Ok(byOperatives.ValidateConditionType());
			Assert.Equal(setback.ConditionTypeKey, byOperatives.ConditionTypeKey);

			Result repeat = NewConditionType(deck, "SETBACK", "Setback").Add();
			Assert.Equal(2967998, repeat.Code);
			height.ApplicationType = deck;
			height.Code = "SETBACK";
			height.Description = "Setback";
			Assert.Equal(2967998, height.Update().Code);
		}
	}
}
