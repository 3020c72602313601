// Stand-in for the absent framework: Welririx.AssetManagement.IAsset and the asset interfaces.
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;

namespace Welririx.AssetManagement
{
	public interface IAssetBase : IComponent
	{
		int AssetKey { get; set; }
	}

	public interface IAsset : IAssetBase
	{
		IAssetType AssetType { get; set; }
		IAddress Address { get; set; }
		IParcel Parcel { get; set; }
		IAssetAddressCollection AssetAddresses { get; }
		IAssetPropertyCollection AssetProperties { get; }
		string GetFormattedAssetID();
		string GetFormattedAssetID(string floorID, string roomID);
		string GetFormattedAssetID(double fromFeet, double toFeet);
	}

	public interface IAssetType : IComponent
	{
		string Description { get; set; }
	}

	public interface IAssetAddress : IComponent
	{
		IAsset Asset { get; set; }
		IAddress Address { get; set; }
	}

	public interface IAssetAddressCollection : IComponentCollection
	{
		int Address { get; set; }
		Result Load(DBOperativeCollection whereFields);
	}

	public interface IAssetProperty : IComponent
	{
		IAsset AssetKey { get; set; }
		IPropertyInformation PropertyKey { get; set; }
	}

	public interface IAssetPropertyCollection : IComponentCollection
	{
		int PropertyKey { get; set; }
		Result Load(DBOperativeCollection whereFields);
	}
}
