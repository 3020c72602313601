/*
 * Finds the one primary site the building application points at (parcel, address, property or
 * asset), removes the existing associated-property row that matches it, then adds that site's
 * related locations as linked associated properties. Keys 0 and 1 count as unset, and more than
 * one set site ends the method with a failure before anything changes. Each candidate gets its key
 * and type with AutoLoad off, then either becomes a new row or goes to
 * ConvertDuplicateToLinkedSite if isAssocPropADuplicate finds a match. A single result value
 * threads through every load, so a failed step stops the later steps that test it, and the last
 * load's result is what the caller gets back.
 */
using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Data;
using Welririx.CDR;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Building;
using Welririx.Property;

namespace Welririx.CDR.Building
{
  public partial class BuildingApplication : BuildingApplicationBase
  {
    /// <summary>
    /// Returns Success untouched when no primary site is set, a Fail result when more than one is
    /// set, and otherwise the result of the last load that ran.
    /// </summary>
    public Welririx.Core.Result FillLinkedProperties()
    {
      Result result = Result.Success;
      int countLinks = 0;
      // Each later match overwrites this, but it is only read when exactly one site is set, so it
      // then names that site.
      string SiteType = "";

      // The address is loaded before any key is tested, so the address check below reads the key
      // as loaded.
      Address.Load();
      // Keys 0 and 1 both mean no site. For example, with ParcelKey 1, AddressKey 57 and the other
      // two keys at 0, only the address test passes, so countLinks is 1 and SiteType is "address".
      if (Parcel.ParcelKey != 0 && Parcel.ParcelKey != 1)
      {
        countLinks++;
        SiteType = "parcel";
      }
      if (Address.AddressKey != 0 && Address.AddressKey != 1)
      {
        countLinks++;
        SiteType = "address";
      }
      if (Property.PropertyKey != 0 && Property.PropertyKey != 1)
      {
        countLinks++;
        SiteType = "property";
      }
      if (Asset.AssetKey != 0 && Asset.AssetKey != 1)
      {
        countLinks++;
        SiteType = "asset";
      }
      // With two or more sites set, the method returns here before AssociatedProperties is
      // touched.
      if (countLinks > 1)
      {
        return new Welririx.Core.Result(3536001, ResultSeverity.Fail,
            "More than one primary site found. Unable to load linked sites.");
      }
      // When countLinks is 0, this whole block is skipped and the initial Success is returned.
      if (countLinks == 1)
      {
        // -1 marks that no existing row matched. If several rows match, each match overwrites
        // this, so only the last one found is removed.
        int excludedKey = -1;

        foreach (IAssociatedProperty ap in AssociatedProperties)
        {
          // Each site kind matches on its own key, so a parcel row with the same number as the
          // address key is not treated as a match.
          switch (ap.Type)
          {
            case ApplicationSiteOption.Address:
              if (ap.Address.AddressKey == Address.AddressKey)
              {
                excludedKey = ap.AssociatedPropertyKey;
              }
              break;
            case ApplicationSiteOption.Parcel:
              if (ap.Parcel.ParcelKey == Parcel.ParcelKey)
              {
                excludedKey = ap.AssociatedPropertyKey;
              }
              break;
            case ApplicationSiteOption.Property:
              if (ap.Property.PropertyKey == Property.PropertyKey)
              {
                excludedKey = ap.AssociatedPropertyKey;
              }
              break;
            case ApplicationSiteOption.Asset:

              // An asset row matches only if its floor, room and all four linear measures also
              // agree. The measures are rounded to 4 decimals first, so 12.34561 and 12.34564 both
              // become 12.3456 and count as equal.
              if (ap.Asset.AssetKey == Asset.AssetKey
                  && ap.BuildingFloor.FloorDetailKey == BuildingFloor.FloorDetailKey
                  && ap.BuildingRoom.RoomDetailKey == BuildingRoom.RoomDetailKey
                  && Math.Round(ap.LinearFromFeet, 4) == Math.Round(LinearFromFeet, 4)
                  && Math.Round(ap.LinearFromMeters, 4) == Math.Round(LinearFromMeters, 4)
                  && Math.Round(ap.LinearToFeet, 4) == Math.Round(LinearToFeet, 4)
                  && Math.Round(ap.LinearToMeters, 4) == Math.Round(LinearToMeters, 4))
              {
                excludedKey = ap.AssociatedPropertyKey;
              }
              break;
          }
        }

        // The primary's own row is removed before any linked rows are added, so NextAvailableKey
        // and the duplicate checks below work on the list without it.
        AssociatedProperties.RemoveByKey(excludedKey);

        ITemplateSetup ts = ServerApplication.NewComponent<ITemplateSetup>();

        ts.CDRProductFamily = CDRProductFamily.Building;
        // This load's result gates every site branch that follows, because each branch first tests
        // result.IsSuccess.
        result = ts.LoadByKey();

        // Parcel branch: the parcel's current addresses come first, then its current properties,
        // then its effective buildings if the asset module is available. Each step runs only if
        // the load before it succeeded.
        if (result.IsSuccess && SiteType.Equals("parcel"))
        {

          result = Parcel.AddressParcelLinks.Load();

          if (result.IsSuccess)
          {

            foreach (IAddressParcelLink q in Parcel.AddressParcelLinks)
            {
              // Property Location Switch Non current propeties do not need to be added (not load) into new assoc prop
              if (q.Address.IsCurrent)
              {
                // The same build-and-insert pattern repeats for every kind of link in this method:
                // create the component, turn AutoLoad off, set the one key, the type and the
                // linked flag.
                IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                  
                ap.AutoLoad = false;
                ap.Address.AddressKey = q.Address.AddressKey;
                ap.Type = ApplicationSiteOption.Address;
                ap.isLinkedLocation = true;

                // Only a NoDataFound result from the duplicate check creates a new row. Any other
                // result, including an error, sends the candidate to ConvertDuplicateToLinkedSite
                // instead.
                if (isAssocPropADuplicate(ap).IsNoDataFound)
                {
                  // NextAvailableKey is read just before each Add, so successive new rows get
                  // their own keys.
                  ap.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                  AssociatedProperties.Add(ap);
                }
                else
                {
                  ConvertDuplicateToLinkedSite(ap);
                }
              }
            }

            // This overwrites the address-link result. A failure here skips both the property loop
            // and the building lookup.
            result = Parcel.Property_Parcels.Load();

            if (result.IsSuccess)
            {
              // Property Location Switch Non current propeties do not need to be added (not load) into new assoc prop
              foreach (IProperty_Parcel q in Parcel.Property_Parcels)
              {
                if (q.PropertyKey.IsCurrent)
                {
                  IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                  
                  ap.AutoLoad = false;
                  ap.Property.PropertyKey = q.PropertyKey.PropertyKey;
                  ap.Type = ApplicationSiteOption.Property;
                  ap.isLinkedLocation = true;

                  if (isAssocPropADuplicate(ap).IsNoDataFound)
                  {
                    ap.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                    AssociatedProperties.Add(ap);
                  }
                  else
                  {
                    ConvertDuplicateToLinkedSite(ap);
                  }
                }
              }

              // Building assets are added only when the application has an asset and the "Asset
              // Building" server license is purchased.
              if (HasAsset && UserInfo.HasPurchasedServerLicense("Asset Building"))
              {
                // A parcel set here is already not 0 or 1. This test also keeps out negative keys
                // before they are used as a collection filter.
                if (Parcel.ParcelKey > 1)
                {
                  IBuildingCollection bldgs = ServerApplication.NewComponent<IBuildingCollection>();
                  bldgs.Parcel = Parcel.ParcelKey;
                  result = bldgs.Load();
                  // A NoDataFound load counts as success but skips the loop, and it still becomes
                  // the returned result.
                  if (result.IsSuccess && !result.IsNoDataFound)
                  {
                    foreach (IBuilding b in bldgs)
                    {
                      // Buildings are filtered on IsEffective rather than IsCurrent, which is the
                      // test used for the other asset candidates here as well.
                      if (b.IsEffective)
                      {
                        IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                        ap.AutoLoad = false;
                        ap.Asset.AssetKey = b.AssetKey;
                        ap.Type = ApplicationSiteOption.Asset;
                        ap.isLinkedLocation = true;

                        if (isAssocPropADuplicate(ap).IsNoDataFound)
                        {
                          ap.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                          AssociatedProperties.Add(ap);
                        }
                        else
                        {
                          ConvertDuplicateToLinkedSite(ap);
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }

        // Address branch: it mirrors the parcel branch, adding the address's current parcels, then
        // its current properties, then asset links and buildings when the asset module is
        // available.
        if (result.IsSuccess && SiteType.Equals("address"))
        {
          result = Address.AddressParcelLinks.Load();

          if (result.IsSuccess)
          {
            foreach (IAddressParcelLink o in Address.AddressParcelLinks)
            {
              // Property Location Switch Non current propeties do not need to be added (not load) into new assoc prop
              if (o.Parcel.IsCurrent)
              {
                IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                
                ap.AutoLoad = false;
                ap.Parcel.ParcelKey = o.Parcel.ParcelKey;
                ap.Type = ApplicationSiteOption.Parcel;
                ap.isLinkedLocation = true;

                if (isAssocPropADuplicate(ap).IsNoDataFound)
                {
                  ap.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                  AssociatedProperties.Add(ap);
                }
                else
                {
                  ConvertDuplicateToLinkedSite(ap);
                }
              }
            }

            // This overwrites the parcel-link result, so a failure here skips the property and
            // asset steps.
            result = Address.PropertyAddressLinks.Load();

            if (result.IsSuccess)
            {
              // Property Location Switch Non current propeties do not need to be added (not load) into new assoc prop
              foreach (IPropertyAddressLink o in Address.PropertyAddressLinks)
              {
                if (o.PropertyKey.IsCurrent)
                {
                  IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                  
                  ap.AutoLoad = false;
                  ap.Property.PropertyKey = o.PropertyKey.PropertyKey;
                  ap.Type = ApplicationSiteOption.Property;
                  ap.isLinkedLocation = true;

                  if (isAssocPropADuplicate(ap).IsNoDataFound)
                  {
                    ap.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                    AssociatedProperties.Add(ap);
                  }
                  else
                  {
                    ConvertDuplicateToLinkedSite(ap);
                  }
                }
              }
              // Property Location Switch
              //Added asset link handling for address screen

              if (HasAsset && UserInfo.HasPurchasedServerLicense("Asset Building"))
              {
                // Asset-address rows are fetched through the collection's address key together
                // with a filter collection.
                IAssetAddressCollection assetAddresses = ServerApplication.NewComponent<IAssetAddressCollection>();
                assetAddresses.Address = Address.AddressKey;
                DBOperativeCollection jdoc = new DBOperativeCollection();
                // The filter holds two equality conditions: asset type equal to 96, and the asset
                // address's key equal to the primary address key. Load receives both.
                jdoc.Add(new IDOperativeByCommonID("AssetManagement", "AssetAddress.Asset.AssetType.AssetType",
                    ComparisonOperator.Equal, 96));
                jdoc.Add(new IDOperativeByCommonID("AssetManagement", "AssetAddress.Address.AddressKey",
                    ComparisonOperator.Equal, Address.AddressKey));
                result = assetAddresses.Load(jdoc);
                if (result.IsSuccess)
                {
                  foreach (IAssetAddress aa in assetAddresses)
                  {
                    if (aa.Asset.IsEffective)
                    {
                      IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                      ap.AutoLoad = false;
                      ap.Asset.AssetKey = aa.Asset.AssetKey;
                      ap.Type = ApplicationSiteOption.Asset;
                      ap.isLinkedLocation = true;

                      if (isAssocPropADuplicate(ap).IsNoDataFound)
                      {
                        ap.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                        AssociatedProperties.Add(ap);
                      }
                      else
                      {
                        ConvertDuplicateToLinkedSite(ap);
                      }
                    }
                  }
                  // The building lookup by address runs only after the asset-address load
                  // succeeded. Its result then replaces that load's result.
                  if (Address.AddressKey > 1)
                  {
                    IBuildingCollection bldgs = ServerApplication.NewComponent<IBuildingCollection>();
                    bldgs.Address = Address.AddressKey;
                    result = bldgs.Load();
                    if (result.IsSuccess && !result.IsNoDataFound)
                    {
                      foreach (IBuilding b in bldgs)
                      {
                        if (b.IsEffective)
                        {
                          IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                          ap.AutoLoad = false;
                          ap.Asset.AssetKey = b.AssetKey;
                          ap.Type = ApplicationSiteOption.Asset;
                          ap.isLinkedLocation = true;

                          if (isAssocPropADuplicate(ap).IsNoDataFound)
                          {
                            ap.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                            AssociatedProperties.Add(ap);
                          }
                          else
                          {
                            ConvertDuplicateToLinkedSite(ap);
                          }
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }

        // Property branch: it adds current parcels, current addresses, current parent and child
        // properties, and then type-filtered assets.
        if (result.IsSuccess && SiteType.Equals("property"))
        {
          // Only the parcel load's result is kept. It becomes the branch's result unless the asset
          // step replaces it.
          result = this.Property.Property_Parcels.Load();
          // These loads' results are not captured, and the parcel load's result is not checked before
          // the loops run, so a failed load shows only in the returned result.
          this.Property.PropertyAddressLinks.Load();
          this.Property.PropertyParents.Load();
          this.Property.PropertyChildren.Load();

          // Each iteration variable here is a link row, and its ParcelKey member is the parcel
          // object, so the key is read as ParcelKey.ParcelKey.
          foreach (IProperty_Parcel p in this.Property.Property_Parcels)
          {
            // Property Location Switch Non current parcel propeties do not need to be added (not load) into new assoc prop
            if (p.ParcelKey.IsCurrent)
            {
              IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
              
              ap.AutoLoad = false;
              ap.Parcel.ParcelKey = p.ParcelKey.ParcelKey;
              ap.Type = ApplicationSiteOption.Parcel;
              ap.isLinkedLocation = true;

              if (isAssocPropADuplicate(ap).IsNoDataFound)
              {
                ap.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                AssociatedProperties.Add(ap);
              }
              else
              {
                ConvertDuplicateToLinkedSite(ap);
              }
            }
          }

          // Property Location Switch Non current address propeties do not need to be added (not load) into new assoc prop
          foreach (IPropertyAddressLink p in this.Property.PropertyAddressLinks)
          {
            if (p.AddressKey.IsCurrent)
            {
              IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
              
              ap.AutoLoad = false;
              ap.Address.AddressKey = p.AddressKey.AddressKey;
              ap.Type = ApplicationSiteOption.Address;
              ap.isLinkedLocation = true;

              if (isAssocPropADuplicate(ap).IsNoDataFound)
              {
                ap.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                AssociatedProperties.Add(ap);
              }
              else
              {
                ConvertDuplicateToLinkedSite(ap);
              }
            }
          }

          // Each parent row is checked from the child side. Only rows whose child is this property
          // copy the parent's key into the candidate.
          foreach (IPropertyHierarchy p in this.Property.PropertyParents)
          {
            if (p.ParentProperty.IsCurrent)
            {
              IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
              ap.AutoLoad = false;

              if (p.ChildProperty.PropertyKey == this.Property.PropertyKey)
              {
                ap.Property.PropertyKey = p.ParentProperty.PropertyKey;
              }

              // The > 1 test keeps out rows where no key was copied, along with keys 0, 1 and
              // negatives, so those never reach the duplicate check.
              if (ap.Property.PropertyKey > 1)
              {
                ap.Type = ApplicationSiteOption.Property;
                ap.isLinkedLocation = true;

                if (isAssocPropADuplicate(ap).IsNoDataFound)
                {
                  ap.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                  AssociatedProperties.Add(ap);
                }
                else
                {
                  ConvertDuplicateToLinkedSite(ap);
                }
              }
            }
          }

          // The child rows mirror the parent rows: only rows whose parent is this property copy
          // the child's key.
          foreach (IPropertyHierarchy p in this.Property.PropertyChildren)
          {
            if (p.ChildProperty.IsCurrent)
            {
              IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
              ap.AutoLoad = false;

              if (p.ParentProperty.PropertyKey == this.Property.PropertyKey)
              {
                ap.Property.PropertyKey = p.ChildProperty.PropertyKey;
              }

              if (ap.Property.PropertyKey > 1)
              {
                ap.Type = ApplicationSiteOption.Property;
                ap.isLinkedLocation = true;

                if (isAssocPropADuplicate(ap).IsNoDataFound)
                {
                  ap.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                  AssociatedProperties.Add(ap);
                }
                else
                {
                  ConvertDuplicateToLinkedSite(ap);
                }
              }
            }
          }

          // Property Location Switch
          //Added asset link handling for property screen

          if (HasAsset && UserInfo.HasPurchasedServerLicense("Asset Building"))
          {
            // This uses the same type-96 filter pattern as the address branch, applied to
            // asset-property rows for this property key.
            IAssetPropertyCollection assetPropertys = ServerApplication.NewComponent<IAssetPropertyCollection>();
            assetPropertys.PropertyKey = this.Property.PropertyKey;
            DBOperativeCollection jdoc = new DBOperativeCollection();
            jdoc.Add(new IDOperativeByCommonID("AssetManagement", "AssetProperty.AssetKey.AssetType.AssetType",
                ComparisonOperator.Equal, 96));
            jdoc.Add(new IDOperativeByCommonID("AssetManagement", "AssetProperty.PropertyKey.PropertyKey",
                ComparisonOperator.Equal, this.Property.PropertyKey));
            result = assetPropertys.Load(jdoc);
            if (result.IsSuccess)
            {
              // The loop variable is an asset-property link, so the new associated property is
              // held in ap2. Its asset key is read through ap.AssetKey.AssetKey.
              foreach (IAssetProperty ap in assetPropertys)
              {
                if (ap.AssetKey.IsEffective)
                {
                  IAssociatedProperty ap2 = ServerApplication.NewComponent<IAssociatedProperty>();
                  ap2.AutoLoad = false;
                  ap2.Asset.AssetKey = ap.AssetKey.AssetKey;
                  ap2.Type = ApplicationSiteOption.Asset;
                  ap2.isLinkedLocation = true;

                  if (isAssocPropADuplicate(ap2).IsNoDataFound)
                  {
                    ap2.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                    AssociatedProperties.Add(ap2);
                  }
                  else
                  {
                    ConvertDuplicateToLinkedSite(ap2);
                  }
                }
              }
            }
          }
        }

        // Property Location Switch 
        //Added property and address link handing for asset screen
        if (result.IsSuccess && SiteType.Equals("asset"))
        {
          // The asset reload and the address-link load are combined with +=, and the address loop
          // runs only when the combined result is success.
          result = Asset.LoadByKey();
          result += Asset.AssetAddresses.Load();
          if (result.IsSuccess)
          {
            foreach (IAssetAddress aa in Asset.AssetAddresses)
            {
              if (aa.Address.IsCurrent)
              {
                IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                ap.AutoLoad = false;
                ap.Address.AddressKey = aa.Address.AddressKey;
                ap.Type = ApplicationSiteOption.Address;
                ap.isLinkedLocation = true;

                if (isAssocPropADuplicate(ap).IsNoDataFound)
                {
                  ap.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                  AssociatedProperties.Add(ap);
                }
                else
                {
                  ConvertDuplicateToLinkedSite(ap);
                }
              }
            }
            // The asset's own address is loaded by key and added only if it exists and is current.
            // It goes through the same duplicate check as the address links above.
            if (Asset.Address.AddressKey > 1)
            {
              result = Asset.Address.LoadByKey();
              if (result.IsSuccess && !result.IsNoDataFound && Asset.Address.IsCurrent)
              {
                IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                ap.AutoLoad = false;
                ap.Address.AddressKey = Asset.Address.AddressKey;
                ap.Type = ApplicationSiteOption.Address;
                ap.isLinkedLocation = true;

                if (isAssocPropADuplicate(ap).IsNoDataFound)
                {
                  ap.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                  AssociatedProperties.Add(ap);
                }
                else
                {
                  ConvertDuplicateToLinkedSite(ap);
                }
              }
            }
            // The parcel step needs the result left by the address step. If the address key was 1
            // or less, that is still the combined load result.
            if (result.IsSuccess && Asset.Parcel.ParcelKey > 1)
            {
              result = Asset.Parcel.LoadByKey();
              if (result.IsSuccess && !result.IsNoDataFound && Asset.Parcel.IsCurrent)
              {
                IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                ap.AutoLoad = false;
                ap.Parcel.ParcelKey = Asset.Parcel.ParcelKey;
                ap.Type = ApplicationSiteOption.Parcel;
                ap.isLinkedLocation = true;

                if (isAssocPropADuplicate(ap).IsNoDataFound)
                {
                  ap.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                  AssociatedProperties.Add(ap);
                }
                else
                {
                  ConvertDuplicateToLinkedSite(ap);
                }
              }
            }

            // Property links are loaded only when every earlier asset step left a successful
            // result. A NoDataFound load skips the loop.
            if (result.IsSuccess)
            {
              result = Asset.AssetProperties.Load();
              if (result.IsSuccess && !result.IsNoDataFound)
              {
                foreach (IAssetProperty pp in Asset.AssetProperties)
                {
                  if (pp.PropertyKey.IsCurrent)
                  {
                    IAssociatedProperty ap = ServerApplication.NewComponent<IAssociatedProperty>();
                    ap.AutoLoad = false;
                    ap.Property.PropertyKey = pp.PropertyKey.PropertyKey;
                    ap.Type = ApplicationSiteOption.Property;
                    ap.isLinkedLocation = true;

                    if (isAssocPropADuplicate(ap).IsNoDataFound)
                    {
                      ap.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                      AssociatedProperties.Add(ap);
                    }
                    else
                    {
                      ConvertDuplicateToLinkedSite(ap);
                    }
                  }
                }
              }
            }
          }
        }
      }
      // This is the last result assigned along the path taken. For example, when only the template
      // load ran, it is that load's result.
      return result;
    }
  }
}
