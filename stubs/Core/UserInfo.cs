// Stand-in for the absent framework: Welririx.Core.UserInfo (the signed-in user and the database the user works on).
using System;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>
	/// The user a component works for: the user's name and the provider of the user's database. The
	/// connection string is the setting (see <see cref="DBProvider.DefaultConnectionString"/>); each
	/// UserInfo made without a provider opens its own database.
	/// </summary>
	[Serializable]
	public class UserInfo
	{
		[NonSerialized]
		private DBProvider m_provider;

		public string UserName { get; set; }

		public UserInfo(string userName) : this(userName, (string)null)
		{
		}

		public UserInfo(string userName, string connectionString)
		{
			UserName = userName;
			m_provider = new DBProvider(connectionString);
		}

		/// <summary>Another user on the same database.</summary>
		public UserInfo(string userName, DBProvider provider)
		{
			UserName = userName;
			m_provider = provider;
		}

		public DBProvider UsersDefaultProvider { get { return m_provider; } }

		public DBProvider GetProvider()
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
