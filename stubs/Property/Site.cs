// Stand-in for the absent framework: what the sites of Welririx.Property share (addresses, parcels, properties): map coordinates and expiry, and for addresses and parcels subdivision, lot and block.
using System;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.Property
{
	/// <summary>A site on the map (columns GPSX, GPSY, GPSZ) that is current until its expiry date (EXPDATE).</summary>
	[Serializable]
	public abstract class PropertySite : StoredComponent
	{
		protected PropertySite(SchemaTable table) : base(table) { }

		public double GPSXCoordinate { get { return Number<double>("GPSX"); } }

		public double GPSYCoordinate { get { return Number<double>("GPSY"); } }

		public double GPSZCoordinate { get { return Number<double>("GPSZ"); } }

		public DateTime ExpireDate { get { return Get<DateTime>("EXPDATE"); } set { Set("EXPDATE", value); } }

		/// <summary>Not expired: no expiry date, or one that has not passed.</summary>
		public bool IsCurrent
		{
			get { return NotExpired; }
		}
	}

	/// <summary>A site laid out in a subdivision by lot and block (an address or a parcel).</summary>
	[Serializable]
	public abstract class PlattedSite : PropertySite
	{
		protected PlattedSite(SchemaTable table) : base(table) { }

		public ISubDivision SubDivisionCode
		{
			get { return Linked<ISubDivision>("SUBDIVISION", "Welririx.Property.SubDivision"); }
			set { Link("SUBDIVISION", value); }
		}

		public string Lot { get { return Get<string>("LOT"); } set { Set("LOT", value); } }

		public string Block { get { return Get<string>("BLOCK"); } set { Set("BLOCK", value); } }
	}
}
