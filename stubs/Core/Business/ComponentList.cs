// Stand-in for the absent framework: Welririx.Core.Business.ComponentList.
using System;
using System.Collections.Generic;

namespace Welririx.Core.Business
{
	/// <summary>A plain list of components of one user, not tied to a table.</summary>
	[Serializable]
	public class ComponentList : List<IComponent>
	{
		public UserInfo UserInfo { get; set; }

		public ComponentList()
		{
		}

		public ComponentList(UserInfo userInfo)
		{
			UserInfo = userInfo;
		}
	}
}
