using System.Linq;
using Welririx.Core;
using Xunit;

namespace Welririx.CDR.Building.Tests
{
	/// <summary>What every test class shares: its own database and the component maker.</summary>
	public abstract class TestBase
	{
		// Each test gets its own in-memory database: a new UserInfo opens a new one.
		protected readonly UserInfo m_user = new UserInfo("tester");

		protected static void Ok(Result result)
		{
			Assert.True(result.IsSuccess, string.Join("; ", result.Items.Select(i => i.ToString() + (i.Exception != null ? " " + i.Exception : ""))));
		}

		/// <summary>Creates a component by its moniker, or by the class name of one of this module.</summary>
		protected T New<T>(string moniker)
		{
			return (T)ServerApplication.NewComponent(moniker.Contains(".") ? moniker : "Welririx.CDR.Building." + moniker, null, m_user);
		}

		private int m_nextApplicationTypeKey = 2;

		protected IApplicationType NewApplicationType(string code)
		{
			IApplicationType appType = New<IApplicationType>("Welririx.CDR.Building.ApplicationType");
			appType.ApplicationTypeKey = m_nextApplicationTypeKey++;
			appType.ApplicationType = code;
			appType.Description = code;
			Ok(appType.Add());
			return appType;
		}

		protected IBuildingApplication NewApplication(IApplicationType appType)
		{
			IBuildingApplication application = New<IBuildingApplication>("Welririx.CDR.Building.BuildingApplication");
			application.ApplicationType = appType;
			Ok(application.Add());
			return application;
		}
	}
}
