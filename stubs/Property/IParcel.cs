// Stand-in for the absent framework: Welririx.Property.IParcel and the parcel interfaces.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.GISLib;

namespace Welririx.Property
{
	public interface IParcelBase : IComponent
	{
		int ParcelKey { get; set; }
	}

	public interface IParcel : IParcelBase, IGISComponent
	{
		string ParcelID { get; set; }
		string ParcelName { get; set; }
		DateTime ExpireDate { get; set; }
		bool IsCurrent { get; }
		bool ProcessCollectionsRecursively { get; set; }
		IAddressParcelLinkCollection AddressParcelLinks { get; }
		IProperty_ParcelCollection Property_Parcels { get; }
	}

	public interface IParcelCollection : IComponentCollection
	{
		Result Load(Welririx.Core.Data.DBOperativeCollection whereFields);
	}
}
