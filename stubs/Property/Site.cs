// Stand-in for the absent framework: what the sites of Welririx.Property share (addresses, parcels, properties): map coordinates and expiry.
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
}
