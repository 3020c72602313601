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
	public class Address : StoredComponent, IUSAddress
	{
		private static readonly SchemaTable s_table = StoredSchema.Table("Property", "ADDRESS", "Address", "Welririx.Property.Address",
			"ADDRKEY:I:AddressKey:key", "ADDRTYPE:I:Type", "ADDRESS:V:AddressText", "SUBDIVISION:V:SubDivisionCode:Property.SUBDIVISION.CODE",
			"LOT:V:Lot", "BLOCK:V:Block", "GPSX:F:GPSXCoordinate", "GPSY:F:GPSYCoordinate", "GPSZ:F:GPSZCoordinate",
			"EXPDATE:T:ExpireDate", "ADDBY:V:AddedBy", "ADDDTTM:T:AddedDateTime", "MODBY:V:LastModifiedBy", "MODDTTM:T:LastModifiedDateTime");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int AddressKey { get { return GetInt("ADDRKEY"); } set { Set("ADDRKEY", value); } }

		public AddressType Type { get { return (AddressType)Math.Max(0, GetInt("ADDRTYPE")); } set { Set("ADDRTYPE", (int)value); } }

		public ISubDivision SubDivisionCode
		{
			get { return Child<ISubDivision>("Welririx.Property.SubDivision", "SubDivisionCode", "SUBDIVISION", "CODE"); }
			set { SetChildKey("Welririx.Property.SubDivision", "SubDivisionCode", "SUBDIVISION", value, "CODE"); }
		}

		public string Lot { get { return GetString("LOT"); } set { Set("LOT", value); } }

		public string Block { get { return GetString("BLOCK"); } set { Set("BLOCK", value); } }

		public double GPSXCoordinate { get { return GetDouble("GPSX"); } }

		public double GPSYCoordinate { get { return GetDouble("GPSY"); } }

		public double GPSZCoordinate { get { return GetDouble("GPSZ"); } }

		public DateTime ExpireDate { get { return GetDate("EXPDATE"); } set { Set("EXPDATE", value); } }

		/// <summary>Not expired: no expiry date, or one that has not passed.</summary>
		public bool IsCurrent
		{
			get { return ExpireDate == DateTime.MinValue || ExpireDate >= ServerApplication.GetDateNow(); }
		}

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
			text = GetString("ADDRESS").Trim();
			return Result.Success;
		}
	}

	[Serializable]
	public class AddressCollection : StoredCollection, IAddressCollection
	{
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return Address.GetSchemaTable(out oTable);
		}

		protected override string ChildMoniker { get { return "Welririx.Property.Address"; } }
	}
}
