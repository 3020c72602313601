// Stand-in for the absent framework: Welririx.AssetManagement.Building: buildings, their floors and rooms (tables AssetManagement.BLDG, BLDGFLOR, BLDGROOM).
using System;
using System.Globalization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Stubs;

namespace Welririx.AssetManagement.Building
{
	public interface IBuilding : IComponent
	{
		int AssetKey { get; set; }
	}

	public interface IBuildingCollection : IComponentCollection
	{
		int Address { get; set; }
		int Parcel { get; set; }
	}

	public interface IBuildingFloorBase : IComponent
	{
		int FloorDetailKey { get; set; }
	}

	public interface IBuildingFloor : IBuildingFloorBase
	{
		string FloorID { get; set; }
	}

	public interface IBuildingRoomBase : IComponent
	{
		int RoomDetailKey { get; set; }
	}

	public interface IBuildingRoom : IBuildingRoomBase
	{
		string RoomID { get; set; }
	}

	/// <summary>A building: the asset it is, where it stands, and when it is in effect.</summary>
	[Serializable]
	public class Building : StoredComponent, IBuilding
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("AssetManagement", "BLDG", "Building", "Welririx.AssetManagement.Building.Building",
			"COMPKEY:I:AssetKey", "ADDRKEY:I:Address:Property.ADDRESS.ADDRKEY", "PRCLKEY:I:Parcel:Property.PARCEL.PRCLKEY", "EFFDATE:T:EffectiveDate", "EXPDATE:T:ExpireDate");

		public Building() : base(Table) { }

		public int AssetKey { get { return Get<int>("COMPKEY"); } set { Set("COMPKEY", value); } }
	}

	[Serializable]
	public class BuildingCollection : StoredCollection, IBuildingCollection
	{
		public BuildingCollection() : base(Building.Table, "Welririx.AssetManagement.Building.Building") { }

		/// <summary>Loads only the rows of this address.</summary>
		public int Address { get { return (int)GetDataValue("ADDRKEY"); } set { SetDataValue("ADDRKEY", value); } }

		/// <summary>Loads only the rows of this parcel.</summary>
		public int Parcel { get { return (int)GetDataValue("PRCLKEY"); } set { SetDataValue("PRCLKEY", value); } }
	}

	/// <summary>A floor of a building.</summary>
	[Serializable]
	public class BuildingFloor : StoredComponent, IBuildingFloor
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("AssetManagement.Building", "BLDGFLOR", "BuildingFloor", "Welririx.AssetManagement.Building.BuildingFloor",
			"BLDGDTLKEY:I:FloorDetailKey", "COMPKEY:I:Building:AssetManagement.BLDG.COMPKEY", "FLOORID:V:FloorID");

		public BuildingFloor() : base(Table) { }

		public int FloorDetailKey { get { return Get<int>("BLDGDTLKEY"); } set { Set("BLDGDTLKEY", value); } }

		public string FloorID { get { return Get<string>("FLOORID"); } set { Set("FLOORID", value); } }
	}

	/// <summary>A room of a building.</summary>
	[Serializable]
	public class BuildingRoom : StoredComponent, IBuildingRoom
	{
		internal static readonly SchemaTable Table = StoredSchema.Table("AssetManagement.Building", "BLDGROOM", "BuildingRoom", "Welririx.AssetManagement.Building.BuildingRoom",
			"BLDGDTLKEY:I:RoomDetailKey", "COMPKEY:I:Building:AssetManagement.BLDG.COMPKEY", "ROOMID:V:RoomID");

		public BuildingRoom() : base(Table) { }

		public int RoomDetailKey { get { return Get<int>("BLDGDTLKEY"); } set { Set("BLDGDTLKEY", value); } }

		public string RoomID { get { return Get<string>("ROOMID"); } set { Set("ROOMID", value); } }
	}
}
