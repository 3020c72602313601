// Stand-in for the absent framework: Welririx.AssetManagement.Asset, AssetType, AssetAddress and AssetProperty (tables AssetManagement.COMP, COMPTYPE, COMPADDR, COMPPROP).
using System;
using System.Globalization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;
using Welririx.Stubs;

namespace Welririx.AssetManagement
{
	/// <summary>An asset: its ID and type, where it stands, and when it is in effect.</summary>
	[Serializable]
	public class Asset : StoredComponent, IAsset
	{
		private static readonly SchemaTable s_table = StoredSchema.Table("AssetManagement", "COMP", "Asset", "Welririx.AssetManagement.Asset",
			"COMPKEY:I:AssetKey:key", "ASSETID:V:AssetID", "COMPTYPE:I:AssetType:AssetManagement.COMPTYPE.COMPTYPE", "ADDRKEY:I:Address:Property.ADDRESS.ADDRKEY", "PRCLKEY:I:Parcel:Property.PARCEL.PRCLKEY", "EFFDATE:T:EffectiveDate", "EXPDATE:T:ExpireDate");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int AssetKey { get { return GetInt("COMPKEY"); } set { Set("COMPKEY", value); } }

		public string AssetID { get { return GetString("ASSETID"); } set { Set("ASSETID", value); } }

		public IAssetType AssetType
		{
			get { return Child<IAssetType>("Welririx.AssetManagement.AssetType", "AssetType", "COMPTYPE", "COMPTYPE"); }
			set { SetChildKey("Welririx.AssetManagement.AssetType", "AssetType", "COMPTYPE", value, "COMPTYPE"); }
		}

		public IAddress Address
		{
			get { return Child<IAddress>("Welririx.Property.Address", "Address", "ADDRKEY", "ADDRKEY"); }
			set { SetChildKey("Welririx.Property.Address", "Address", "ADDRKEY", value, "ADDRKEY"); }
		}

		public IParcel Parcel
		{
			get { return Child<IParcel>("Welririx.Property.Parcel", "Parcel", "PRCLKEY", "PRCLKEY"); }
			set { SetChildKey("Welririx.Property.Parcel", "Parcel", "PRCLKEY", value, "PRCLKEY"); }
		}

		/// <summary>In effect from the effective date (when set) through the expiry date (when set).</summary>
		public override bool IsEffective
		{
			get
			{
				DateTime today = ServerApplication.GetDateNow().Date;
				DateTime expires = GetDate("EXPDATE");
				DateTime starts = GetDate("EFFDATE");
				return (expires == DateTime.MinValue || expires.Date >= today) && (starts == DateTime.MinValue || starts.Date <= today);
			}
		}

		/// <summary>The addresses linked to the asset.</summary>
		public IAssetAddressCollection AssetAddresses
		{
			get { return ChildCollection<IAssetAddressCollection>("Welririx.AssetManagement.AssetAddressCollection", "AssetAddresses", "COMPKEY", AssetKey); }
		}

		/// <summary>The properties linked to the asset.</summary>
		public IAssetPropertyCollection AssetProperties
		{
			get { return ChildCollection<IAssetPropertyCollection>("Welririx.AssetManagement.AssetPropertyCollection", "AssetProperties", "COMPKEY", AssetKey); }
		}

		/// <summary>The asset's ID.</summary>
		public string GetFormattedAssetID()
		{
			return AssetID.Trim();
		}

		/// <summary>The asset's ID with the floor and the room, those that are given.</summary>
		public string GetFormattedAssetID(string floorID, string roomID)
		{
			string text = GetFormattedAssetID();
			if (floorID != null && floorID.Trim().Length > 0)
				text += " / " + floorID.Trim();
			if (roomID != null && roomID.Trim().Length > 0)
				text += " / " + roomID.Trim();
			return text;
		}

		/// <summary>The asset's ID with the stretch of it from one distance to another.</summary>
		public string GetFormattedAssetID(double fromFeet, double toFeet)
		{
			return GetFormattedAssetID() + " (" + fromFeet.ToString(CultureInfo.InvariantCulture) + " - " + toFeet.ToString(CultureInfo.InvariantCulture) + ")";
		}
	}

	/// <summary>A type of asset.</summary>
	[Serializable]
	public class AssetType : StoredComponent, IAssetType
	{
		private static readonly SchemaTable s_table = StoredSchema.Table("AssetManagement", "COMPTYPE", "AssetType", "Welririx.AssetManagement.AssetType",
			"COMPTYPE:I:AssetType:key", "DESCRIPT:V:Description");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public string Description { get { return GetString("DESCRIPT"); } set { Set("DESCRIPT", value); } }
	}

	/// <summary>An asset linked to an address.</summary>
	[Serializable]
	public class AssetAddress : StoredComponent, IAssetAddress
	{
		private static readonly SchemaTable s_table = StoredSchema.Table("AssetManagement", "COMPADDR", "AssetAddress", "Welririx.AssetManagement.AssetAddress",
			"COMPADDRKEY:I:AssetAddressKey:key", "COMPKEY:I:Asset:AssetManagement.COMP.COMPKEY", "ADDRKEY:I:Address:Property.ADDRESS.ADDRKEY");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public IAsset Asset
		{
			get { return Child<IAsset>("Welririx.AssetManagement.Asset", "Asset", "COMPKEY", "COMPKEY"); }
			set { SetChildKey("Welririx.AssetManagement.Asset", "Asset", "COMPKEY", value, "COMPKEY"); }
		}

		public IAddress Address
		{
			get { return Child<IAddress>("Welririx.Property.Address", "Address", "ADDRKEY", "ADDRKEY"); }
			set { SetChildKey("Welririx.Property.Address", "Address", "ADDRKEY", value, "ADDRKEY"); }
		}
	}

	[Serializable]
	public class AssetAddressCollection : StoredCollection, IAssetAddressCollection
	{
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return AssetAddress.GetSchemaTable(out oTable);
		}

		protected override string ChildMoniker { get { return "Welririx.AssetManagement.AssetAddress"; } }

		/// <summary>Loads only the rows of this address.</summary>
		public int Address { get { return (int)GetDataValue("ADDRKEY"); } set { SetDataValue("ADDRKEY", value); } }
	}

	/// <summary>An asset linked to a property.</summary>
	[Serializable]
	public class AssetProperty : StoredComponent, IAssetProperty
	{
		private static readonly SchemaTable s_table = StoredSchema.Table("AssetManagement", "COMPPROP", "AssetProperty", "Welririx.AssetManagement.AssetProperty",
			"COMPPROPKEY:I:AssetPropertyKey:key", "COMPKEY:I:AssetKey:AssetManagement.COMP.COMPKEY", "PROPKEY:I:PropertyKey:Property.PROPERTYINFORMATION.PROPKEY");

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public IAsset AssetKey
		{
			get { return Child<IAsset>("Welririx.AssetManagement.Asset", "AssetKey", "COMPKEY", "COMPKEY"); }
			set { SetChildKey("Welririx.AssetManagement.Asset", "AssetKey", "COMPKEY", value, "COMPKEY"); }
		}

		public IPropertyInformation PropertyKey
		{
			get { return Child<IPropertyInformation>("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY", "PROPKEY"); }
			set { SetChildKey("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY", value, "PROPKEY"); }
		}
	}

	[Serializable]
	public class AssetPropertyCollection : StoredCollection, IAssetPropertyCollection
	{
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return AssetProperty.GetSchemaTable(out oTable);
		}

		protected override string ChildMoniker { get { return "Welririx.AssetManagement.AssetProperty"; } }

		/// <summary>Loads only the rows of this property.</summary>
		public int PropertyKey { get { return (int)GetDataValue("PROPKEY"); } set { SetDataValue("PROPKEY", value); } }
	}
}
