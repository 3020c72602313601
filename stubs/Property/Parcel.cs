// Stand-in for the absent framework: Welririx.Property.Parcel and ParcelCollection (table Property.PARCEL).
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Property
{
	/// <summary>A parcel of land: its ID and name, subdivision, lot and block, map coordinates and expiry.</summary>
	[Serializable]
	public class Parcel : StoredComponent, IParcel
	{
		private static readonly SchemaTable s_table = StoredSchema.Table("Property", "PARCEL", "Parcel", "Welririx.Property.Parcel",
			"PRCLKEY:I:ParcelKey:key", "PRCLID:V:ParcelID", "PRCLNAME:V:ParcelName", "SUBDIVISION:V:SubDivisionCode:Property.SUBDIVISION.CODE",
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

		public int ParcelKey { get { return GetInt("PRCLKEY"); } set { Set("PRCLKEY", value); } }

		public string ParcelID { get { return GetString("PRCLID"); } set { Set("PRCLID", value); } }

		public string ParcelName { get { return GetString("PRCLNAME"); } set { Set("PRCLNAME", value); } }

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
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return Parcel.GetSchemaTable(out oTable);
		}

		protected override string ChildMoniker { get { return "Welririx.Property.Parcel"; } }
	}
}
