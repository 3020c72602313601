// Stand-in for the absent framework: Welririx.Core.UserInfo (the signed-in user and the database the user works on).
using System;
using System.Collections.Generic;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>
	/// The user a component works for: the user's name and the provider of the user's database. The
	/// connection string is the setting (see <see cref="CDBProvider.DefaultConnectionString"/>); each
	/// UserInfo made without a provider opens its own database.
	/// </summary>
	[Serializable]
	public class UserInfo
	{
		[NonSerialized]
		private CDBProvider m_provider;
		private readonly HashSet<string> m_rights = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private string m_employeeID;

		public string UserName { get; set; }

		/// <summary>The id of the user's employee record (the user name unless the host names another).</summary>
		public string EmployeeID
		{
			get { return string.IsNullOrEmpty(m_employeeID) ? UserName : m_employeeID; }
			set { m_employeeID = value; }
		}

		/// <summary>The user's employee record, read from the user's database by the employee id.</summary>
		public Welririx.Resources.IEmployee Employee
		{
			get { return EmployeeNamed(EmployeeID, this); }
		}

		/// <summary>The employee record of the given id, for the given user (null when no employee class is loaded).</summary>
		public static Welririx.Resources.IEmployee EmployeeNamed(string employeeID, UserInfo user)
		{
			IComponent employee = ServerApplication.NewComponent("Welririx.Resources.Employee", null, user);
			if (employee == null)
				return null;
			employee.SetProperty("EmployeeID", employeeID ?? "");
			return employee as Welririx.Resources.IEmployee;
		}

		/// <summary>Reads the user's row (Core.AccessControl.ZACCUSR, by user name): the user's employee id comes from it.</summary>
		public Result Load()
		{
			IComponent user = ServerApplication.NewComponent(Welririx.Core.AccessControl.AccessUser.SCOMPONENTMONIKER, null, this);
			DBOperativeCollection where = new DBOperativeCollection();
			where.Add(new IDOperativeByCommonID("Core.AccessControl", "AccessUser.UserName", ComparisonOperator.Equal, UserName));
			Result result = user.Load(where);
			if (result.IsSuccess && !result.IsNoDataFound)
			{
				string employeeID = ((Welririx.Core.AccessControl.IAccessUser)user).EmployeeID;
				if (!string.IsNullOrEmpty(employeeID))
					EmployeeID = employeeID;
			}
			return result;
		}

		/// <summary>Gives the user an access right (the host does this when the user signs in).</summary>
		public void GrantAccRight(string accessPath)
		{
			m_rights.Add(accessPath);
		}

		/// <summary>True when the user holds every one of the access rights named.</summary>
		public bool HaveAccRight(params string[] accessPaths)
		{
			if (accessPaths == null || accessPaths.Length == 0)
				return false;
			foreach (string path in accessPaths)
			{
				if (path == null || !m_rights.Contains(path))
					return false;
			}
			return true;
		}

		public UserInfo(string userName) : this(userName, (string)null)
		{
		}

		public UserInfo(string userName, string connectionString)
		{
			UserName = userName;
			m_provider = new CDBProvider(connectionString);
		}

		public CDBProvider UsersDefaultProvider { get { return m_provider; } }

		public CDBProvider GetProvider()
		{
			return m_provider;
		}

		/// <summary>The licence check for a server product: nothing here is purchased.</summary>
		public bool HasPurchasedServerLicense(string product)
		{
			return false;
		}
	}
}
