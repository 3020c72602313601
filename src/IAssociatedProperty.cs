/*
 * Declares the contracts for a site associated with a building application, and for its
 * collection. A site can name an address, parcel, property, asset, or building floor or room. It
 * can also give a linear range, start and end times, a relationship, and a status. The derived
 * interface adds an expiry test and a delete.
 */
namespace Welririx.CDR.Building
{
	using System;

	using Welririx.Core;
	using Welririx.Core.Business;

	public interface IAssociatedPropertyBase : IComponent
	{
		Welririx.Property.IAddress Address { get; set; }
		Welririx.AssetManagement.IAsset Asset { get; set; }
		int AssociatedPropertyKey { get; set; }
		Welririx.AssetManagement.Building.IBuildingFloor BuildingFloor { get; set; }
		Welririx.AssetManagement.Building.IBuildingRoom BuildingRoom { get; set; }
		string Comments { get; set; }
		DateTime EndDateTime { get; set; }
		/// <summary>
		/// The range is held both in feet and in meters, in four separate setters. The interface
		/// does not show whether setting one updates the other.
		/// </summary>
		double LinearFromFeet { get; set; }
		double LinearFromMeters { get; set; }
		double LinearToFeet { get; set; }
		double LinearToMeters { get; set; }
		Welririx.Property.IParcel Parcel { get; set; }
		Welririx.Property.IPropertyInformation Property { get; set; }
		Welririx.CDR.ISiteRelationship SiteRelationship { get; set; }
		Welririx.CDR.ISiteStatus SiteStatus { get; set; }
		DateTime StartDateTime { get; set; }
		/// <summary>
		/// Typed as ApplicationSiteOption, which is not declared in this file.
		/// </summary>
		ApplicationSiteOption Type { get; set; }
		/// <summary>
		/// Lower-case first letter, unlike the other members; callers must use this exact name.
		/// </summary>
		bool isLinkedLocation { get; set; }
	}

	public interface IAssociatedProperty : IAssociatedPropertyBase
	{
		bool IsSiteExpired { get; }
		Result DeleteAssociatedProperty();
	}

	public interface IAssociatedPropertyCollectionBase : IComponentCollection
	{
		int BuildingApplication { get; set; }
	}

	public interface IAssociatedPropertyCollection : IAssociatedPropertyCollectionBase
	{
		/// <summary>
		/// Offered by the collection, so a caller can take a key from it before adding a new site.
		/// </summary>
		int NextAvailableKey { get; }
	}
}
