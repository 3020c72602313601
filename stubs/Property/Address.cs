// Stand-in for the absent framework: Welririx.Property.Address and AddressCollection (table Property.ADDRESS).
using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Property
{
	/// <summary>An address: its text, subdivision, lot and block, map coordinates and expiry.</summary>
	[Serializable]
	public class Address : PlattedSite, IUSAddress
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("Property", "ADDRESS", "Address", "Welririx.Property.Address",
			"ADDRKEY:I:AddressKey", "ADDRTYPE:I:Type", "ADDRESS:V:AddressText", "SUBDIVISION:V:SubDivisionCode:Property.SUBDIVISION.CODE",
			"LOT:V:Lot", "BLOCK:V:Block", "GPSX:F:GPSXCoordinate", "GPSY:F:GPSYCoordinate", "GPSZ:F:GPSZCoordinate",
			"EXPDATE:T:ExpireDate", "ADDBY:V:AddedBy", "ADDDTTM:T:AddedDateTime", "MODBY:V:LastModifiedBy", "MODDTTM:T:LastModifiedDateTime");

		public Address() : base(Table) { }

		public int AddressKey { get { return Get<int>("ADDRKEY"); } set { Set("ADDRKEY", value); } }

		public AddressType Type { get { return (AddressType)Math.Max(0, Get<int>("ADDRTYPE")); } set { Set("ADDRTYPE", (int)value); } }

		/// <summary>The parcels linked to the address.</summary>
		public IAddressParcelLinkCollection AddressParcelLinks
		{
			get { return ChildCollection<IAddressParcelLinkCollection>("Welririx.Property.AddressParcelLinkCollection", "AddressParcelLinks", "ADDRKEY", AddressKey); }
		}

		/// <summary>The properties linked to the address.</summary>
		public IPropertyAddressLinkCollection PropertyAddressLinks
		{
			get { return ChildCollection<IPropertyAddressLinkCollection>("Welririx.Property.PropertyAddressLinkCollection", "PropertyAddressLinks", "ADDRKEY", AddressKey); }
		}

		/// <summary>The address as one line of text.</summary>
		public Result AsString(ref string text)
		{
			text = Get<string>("ADDRESS").Trim();
			return Result.Success;
		}
	}

	[Serializable]
	public class AddressCollection : StoredCollection, IAddressCollection
	{
		public AddressCollection() : base(Address.Table, "Welririx.Property.Address") { }
	}
}
