// Stand-in for the absent framework: Welririx.Core.AccessControl.AccessUser, IAccessUser and IAccessUserBase
// (a user of the system, table Core.AccessControl.ZACCUSR).
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.AccessControl
{
	public interface IAccessUserBase : IComponent
	{
		int UserKey { get; set; }
	}

	public interface IAccessUser : IAccessUserBase
	{
		string UserName { get; set; }
		string EmployeeID { get; set; }
		Welririx.Resources.IEmployee Employee { get; }
	}

	/// <summary>A row of ZACCUSR: the key, the user name and the id of the user's employee record.</summary>
	[Serializable]
	public class AccessUser : CoreRowComponent, IAccessUser
	{
		public const string SCOMPONENTMONIKER = "Welririx.Core.AccessControl.AccessUser";

		internal static readonly CoreTable Table = new CoreTable("CORE_ACCESSCONTROL", "Core.AccessControl", "ZACCUSR", "AccessUser", SCOMPONENTMONIKER,
			"USERKEY", "UserKey", typeof(int),
			"USERNAME", "UserName", typeof(string),
			"EMPLOYEEID", "EmployeeID", typeof(string));

		public AccessUser() : base(Table)
		{
		}

		public AccessUser(SerializationInfo info, StreamingContext context) : base(Table)
		{
		}

		public int UserKey
		{
			get { return Get<int>("USERKEY"); }
			set { Set("USERKEY", value); }
		}

		public string UserName
		{
			get { return Get<string>("USERNAME"); }
			set { Set("USERNAME", value); }
		}

		public string EmployeeID
		{
			get { return Get<string>("EMPLOYEEID"); }
			set { Set("EMPLOYEEID", value); }
		}

		/// <summary>The employee record of the user (by the user's employee id).</summary>
		public Welririx.Resources.IEmployee Employee
		{
			get { return UserInfo.EmployeeNamed(EmployeeID, UserInfo); }
		}
	}
}
