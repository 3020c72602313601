// Stand-in for the absent framework: Welririx.Property.Parcel and ParcelCollection (table Property.PARCEL).
using System;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Property
{
	/// <summary>A parcel of land: its ID and name, subdivision, lot and block, map coordinates and expiry.</summary>
	[Serializable]
	public class Parcel : PlattedSite, IParcel
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Property", "PARCEL", "Parcel", "Welririx.Property.Parcel",
			"PRCLKEY:I:ParcelKey", "PRCLID:V:ParcelID", "PRCLNAME:V:ParcelName", "SUBDIVISION:V:SubDivisionCode:Property.SUBDIVISION.CODE",
			"LOT:V:Lot", "BLOCK:V:Block", "GPSX:F:GPSXCoordinate", "GPSY:F:GPSYCoordinate", "GPSZ:F:GPSZCoordinate",
			"EXPDATE:T:ExpireDate", "ADDBY:V:AddedBy", "ADDDTTM:T:AddedDateTime", "MODBY:V:LastModifiedBy", "MODDTTM:T:LastModifiedDateTime");

		public Parcel() : base(Table) { }

		public int ParcelKey { get { return Get<int>("PRCLKEY"); } set { Set("PRCLKEY", value); } }

		public string ParcelID { get { return Get<string>("PRCLID"); } set { Set("PRCLID", value); } }

		public string ParcelName { get { return Get<string>("PRCLNAME"); } set { Set("PRCLNAME", value); } }

		/// <summary>The addresses linked to the parcel.</summary>
		public IAddressParcelLinkCollection AddressParcelLinks
		{
			get { return ChildCollection<IAddressParcelLinkCollection>("Welririx.Property.AddressParcelLinkCollection", "AddressParcelLinks", "PRCLKEY", ParcelKey); }
		}

		/// <summary>The properties linked to the parcel.</summary>
		public IProperty_ParcelCollection Property_Parcels
		{
			get { return ChildCollection<IProperty_ParcelCollection>("Welririx.Property.Property_ParcelCollection", "Property_Parcels", "PRCLKEY", ParcelKey); }
		}
	}

	[Serializable]
	public class ParcelCollection : StoredCollection, IParcelCollection
	{
		public ParcelCollection() : base(Parcel.Table, "Welririx.Property.Parcel") { }
	}
}
