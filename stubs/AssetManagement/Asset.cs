// Stand-in for the absent framework: Welririx.AssetManagement.Asset, AssetType, AssetAddress and AssetProperty (tables AssetManagement.COMP, COMPTYPE, COMPADDR, COMPPROP).
using System;
using System.Globalization;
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
		internal static readonly SchemaTable Table = StoredSchema.Table("AssetManagement", "COMP", "Asset", "Welririx.AssetManagement.Asset",
			"COMPKEY:I:AssetKey", "ASSETID:V:AssetID", "COMPTYPE:I:AssetType:AssetManagement.COMPTYPE.COMPTYPE", "ADDRKEY:I:Address:Property.ADDRESS.ADDRKEY", "PRCLKEY:I:Parcel:Property.PARCEL.PRCLKEY", "EFFDATE:T:EffectiveDate", "EXPDATE:T:ExpireDate");

		public Asset() : base(Table) { }

		public int AssetKey { get { return Get<int>("COMPKEY"); } set { Set("COMPKEY", value); } }

		public string AssetID { get { return Get<string>("ASSETID"); } set { Set("ASSETID", value); } }

		public IAssetType AssetType
		{
			get { return Linked<IAssetType>("COMPTYPE", "Welririx.AssetManagement.AssetType"); }
			set { Link("COMPTYPE", value); }
		}

		public IAddress Address
		{
			get { return Linked<IAddress>("ADDRKEY", "Welririx.Property.Address"); }
			set { Link("ADDRKEY", value); }
		}

		public IParcel Parcel
		{
			get { return Linked<IParcel>("PRCLKEY", "Welririx.Property.Parcel"); }
			set { Link("PRCLKEY", value); }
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
		internal static readonly SchemaTable Table = StoredSchema.Table("AssetManagement", "COMPTYPE", "AssetType", "Welririx.AssetManagement.AssetType",
			"COMPTYPE:I:AssetType", "DESCRIPT:V:Description");

		public AssetType() : base(Table) { }

		public string Description { get { return Get<string>("DESCRIPT"); } set { Set("DESCRIPT", value); } }
	}

	/// <summary>An asset linked to an address.</summary>
	[Serializable]
	public class AssetAddress : StoredComponent, IAssetAddress
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("AssetManagement", "COMPADDR", "AssetAddress", "Welririx.AssetManagement.AssetAddress",
			"COMPADDRKEY:I:AssetAddressKey", "COMPKEY:I:Asset:AssetManagement.COMP.COMPKEY", "ADDRKEY:I:Address:Property.ADDRESS.ADDRKEY");

		public AssetAddress() : base(Table) { }

		public IAsset Asset
		{
			get { return Linked<IAsset>("COMPKEY", "Welririx.AssetManagement.Asset"); }
			set { Link("COMPKEY", value); }
		}

		public IAddress Address
		{
			get { return Linked<IAddress>("ADDRKEY", "Welririx.Property.Address"); }
			set { Link("ADDRKEY", value); }
		}
	}

	[Serializable]
	public class AssetAddressCollection : StoredCollection, IAssetAddressCollection
	{
		public AssetAddressCollection() : base(AssetAddress.Table, "Welririx.AssetManagement.AssetAddress") { }

		/// <summary>Loads only the rows of this address.</summary>
		public int Address { get { return (int)GetDataValue("ADDRKEY"); } set { SetDataValue("ADDRKEY", value); } }
	}

	/// <summary>An asset linked to a property.</summary>
	[Serializable]
	public class AssetProperty : StoredComponent, IAssetProperty
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("AssetManagement", "COMPPROP", "AssetProperty", "Welririx.AssetManagement.AssetProperty",
			"COMPPROPKEY:I:AssetPropertyKey", "COMPKEY:I:AssetKey:AssetManagement.COMP.COMPKEY", "PROPKEY:I:PropertyKey:Property.PROPERTYINFORMATION.PROPKEY");

		public AssetProperty() : base(Table) { }

		public IAsset AssetKey
		{
			get { return Linked<IAsset>("COMPKEY", "Welririx.AssetManagement.Asset"); }
			set { Link("COMPKEY", value); }
		}

		public IPropertyInformation PropertyKey
		{
			get { return Linked<IPropertyInformation>("PROPKEY", "Welririx.Property.PropertyInformation"); }
			set { Link("PROPKEY", value); }
		}
	}

	[Serializable]
	public class AssetPropertyCollection : StoredCollection, IAssetPropertyCollection
	{
		public AssetPropertyCollection() : base(AssetProperty.Table, "Welririx.AssetManagement.AssetProperty") { }

		/// <summary>Loads only the rows of this property.</summary>
		public int PropertyKey { get { return (int)GetDataValue("PROPKEY"); } set { SetDataValue("PROPKEY", value); } }
	}
}
