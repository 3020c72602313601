// Stand-in for the absent framework: Welririx.Core.AccessControl.AccessItem, IAccessItem and IAccessItemBase
// (a right that set-up rows name by access id, table CORE_ACCESSCONTROL.ACCESSITEMS).
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.AccessControl
{
	public interface IAccessItemBase : IComponent
	{
		int AccessId { get; set; }
	}

	public interface IAccessItem : IAccessItemBase
	{
	}

	/// <summary>A row of ACCESSITEMS: a right, by its id; a virtual item names by SOURCEID the item it stands for.</summary>
	[Serializable]
	public class AccessItem : CoreRowComponent, IAccessItem
	{
		public const string SCOMPONENTMONIKER = "Welririx.Core.AccessControl.AccessItem";

		internal static readonly CoreTable Table = new CoreTable("CORE_ACCESSCONTROL", "Core.AccessControl", "ACCESSITEMS", "AccessItem", SCOMPONENTMONIKER,
			"ACCESSID", "AccessId", typeof(int),
			"SOURCEID", "SourceId", typeof(int));

		public AccessItem() : base(Table)
		{
		}

		public AccessItem(SerializationInfo info, StreamingContext context) : base(Table)
		{
		}

		public int AccessId
		{
			get { return Get<int>("ACCESSID"); }
			set { Set("ACCESSID", value); }
		}
	}
}
