/*
 * Builds a list of location entries for one subdivision from three kinds of property records, and
 * runs this batch's add, update and delete inside named transactions. LoadPrimaryLocations reads
 * SubDivisionCode, clears the lazily created Locations collection, and loads address, parcel and
 * property-information collections through Core.ServerApplication. It filters all three by the
 * subdivision code, and filters addresses and parcels also by lot and block. It then appends one
 * location per record, with addresses first, then parcels, then properties. Add, Update and Delete
 * each open a transaction, call the base class's internal operation, and commit on success. On
 * failure or an exception they roll back under the same transaction name.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

using Welririx.CDR.Building;
using Welririx.Property;

namespace Welririx.CDR.Building
{
  [Serializable]
  public class ModelHomeBatch : ModelHomeBatchBase, IModelHomeBatch
  {
    /// <summary>
    /// Backing store for Locations; it stays null until the property getter first runs.
    /// </summary>
    private ILocationCollection m_Locations;
    /// <summary>
    /// Type labels written into each location's Type, one per record kind loaded below.
    /// </summary>
    private const string PROPERTY = "Property" ;
    private const string ADDRESS  = "Address" ;
    private const string PARCEL   = "Parcel" ;

    public ModelHomeBatch( SerializationInfo info, StreamingContext context ) : base( info, context )
    {
    }

    public ModelHomeBatch()
    {}

    #region ILocationAware Members

    public ILocationCollection Locations 
    {
      get
      {
        // Lazy creation means Locations never returns null, so LoadPrimaryLocations can call Clear
        // and Add on it directly.
        if( m_Locations == null )
        {
          m_Locations = new LocationCollection();
        }

        return m_Locations;
      }
    }

    public ILocation CreateLocation()
    {
      return new Location();
    }

    /// <summary>
    /// Both lot and block must be non-null because their Length is read; an empty string means that
    /// field adds no filter. The returned Result is the one from the property-information load,
    /// since each later Load replaces the earlier result.
    /// </summary>
    public Result LoadPrimaryLocations( String lot, String block )
    {
      Result result = Result.Success;
      
      // With no subdivision code, Success is returned before Clear, so any locations from an
      // earlier call are kept.
      if( SubDivisionCode.Code.Length == 0 )
        return result;

      // Clearing first stops repeated calls from piling up duplicate entries.
      Locations.Clear();

      DBOperativeCollection propInfoFilters   = new DBOperativeCollection();
      DBOperativeCollection propAddressFilters    = new DBOperativeCollection();
      DBOperativeCollection parcelFilters     = new DBOperativeCollection();
      DBOperativeCollection propInfoSortBy    = new DBOperativeCollection();
      DBOperativeCollection propAddressSortBy     = new DBOperativeCollection();
      DBOperativeCollection parcelSortBy      = new DBOperativeCollection();
  
      IAddressCollection propAddressCollection =
        ( IAddressCollection ) Core.ServerApplication.NewComponent( "Welririx.Property.AddressCollection", null, UserInfo );

      IPropertyInformationCollection propInfoCollection = 
        ( IPropertyInformationCollection ) Core.ServerApplication.NewComponent( "Welririx.Property.PropertyInformationCollection", null, UserInfo );

      IParcelCollection propParcelCollection = 
        ( IParcelCollection ) Core.ServerApplication.NewComponent("Welririx.Property.ParcelCollection", null, UserInfo );

      if( propAddressCollection != null && 
        propInfoCollection != null &&
        propParcelCollection != null &&
        propInfoFilters != null && 
        propInfoSortBy != null && 
        propAddressFilters != null && 
        propAddressSortBy != null && 
        parcelFilters != null && 
        parcelSortBy != null )
      {
        // All three filter sets start with the subdivision match; only address and parcel filters
        // get lot and block below.
        propAddressFilters.Add( new IDOperativeByCommonID( "Property",
          "Address.SubDivisionCode.Code" ,
          ComparisonOperator.Equal,
          SubDivisionCode.Code ) );

        propInfoFilters.Add( new IDOperativeByCommonID( "Property",
          "PropertyInformation.SubDivision.Code",
          ComparisonOperator.Equal,
          SubDivisionCode.Code ) );

        parcelFilters.Add( new IDOperativeByCommonID( "Property",
          "Parcel.SubDivisionCode.Code",
          ComparisonOperator.Equal,
          SubDivisionCode.Code ) );

        // Example: lot "12" and block "" give address and parcel filters for subdivision plus lot,
        // while property information is filtered by subdivision alone.
        if( lot.Length > 0 )
        {
          propAddressFilters.Add( new IDOperativeByCommonID( "Property",
            "Address.Lot",
            ComparisonOperator.Equal,
            lot ) );

          parcelFilters.Add( new IDOperativeByCommonID( "Property",
            "Parcel.Lot",
            ComparisonOperator.Equal,
            lot ) );
        }

        if( block.Length > 0 )
        {
          propAddressFilters.Add( new IDOperativeByCommonID( "Property",
            "Address.Block",
            ComparisonOperator.Equal,
            block ) );

          parcelFilters.Add( new IDOperativeByCommonID( "Property",
            "Parcel.Block",
            ComparisonOperator.Equal,
            block ) );
        }

        result = propAddressCollection.Load( propAddressFilters );
        
        // A successful load that found no rows skips the loop, so no address entries are added.
        if( result.IsSuccess && !result.IsNoDataFound )
        {
          foreach( IAddress propAddress in propAddressCollection )
          {
            ILocation location = new Location();

            if( location != null )
            {
              String description = "";

              location.Key = propAddress.AddressKey;

              // US and AU addresses that are not of the Primary type get "Address - " followed by
              // the enum name of their type. Primary addresses and all other address kinds get the
              // plain "Address" label.
              if( propAddress is IUSAddress )
              {
                IUSAddress usAddress = ( IUSAddress )propAddress;

                if( usAddress.Type != AddressType.Primary )
                {
                  location.Type = "Address - " + usAddress.Type.ToString();
                }
                else
                {
                  location.Type = ADDRESS;
                }
              }
              else if( propAddress is IAUAddress )
              {
                IAUAddress auAddress = ( IAUAddress )propAddress;

                if( auAddress.Type != AddressType.Primary )
                {
                  location.Type = "Address - " + auAddress.Type.ToString();
                }
                else
                {
                  location.Type = ADDRESS;
                }
              }
              else
              {
                location.Type = ADDRESS;
              }

              // AsString fills description through the ref parameter, which starts as an empty
              // string.
              propAddress.AsString( ref description );

              location.Description = description;
              // EnumeratedType carries the record kind as an integer, next to the text label in
              // Type.
              location.EnumeratedType = ( int )LocationEnumType.PRIMARYADDRESS;

              Locations.Add( location );                
            }
          }
        }

        result = propParcelCollection.Load( parcelFilters );

        if( result.IsSuccess && !result.IsNoDataFound )
        {
          foreach( IParcel propParcel in propParcelCollection )
          {
            ILocation location = new Location();

            if( location != null )
            {
              location.Key    = propParcel.ParcelKey;
              location.Type   = PARCEL;

              // Example: ID "P1" with name "North" gives "P1 - North"; an empty name gives just
              // "P1".
              if( propParcel.ParcelName.Length > 0 )
              {
                location.Description = propParcel.ParcelID + " - " + propParcel.ParcelName;
              }
              else
              {
                location.Description = propParcel.ParcelID;
              }

              location.EnumeratedType = ( int )LocationEnumType.PRIMARYPARCEL;

              Locations.Add( location );
            }
          }
        }

        result = propInfoCollection.Load( propInfoFilters );

        if( result.IsSuccess && !result.IsNoDataFound )
        {
          foreach( IPropertyInformation propInfo in propInfoCollection )
          {
            ILocation location = new Location();

            if( location != null )
            {
              location.Key    = propInfo.PropertyKey;
              location.Type   = PROPERTY;

              // Same description rule as parcels: ID, then " - " and the name only when a name is
              // present.
              if( propInfo.PropertyName.Length > 0 )
              {
                location.Description = propInfo.PropertyID + " - " + propInfo.PropertyName;
              }
              else
              {
                location.Description = propInfo.PropertyID;
              }

              location.EnumeratedType = ( int )LocationEnumType.PRIMARYPROPERTY;

              Locations.Add( location );
            }
          }
        }
      }

      return result;
    }

    #endregion

    #region Transaction Support
    /// <summary>
    /// Add turns off recursive collection processing, while Update and Delete turn it on before
    /// their transactions. Begin, commit and rollback must all use the same transaction name.
    /// </summary>
    public override Result Add()
    {
      Result dataResult = Result.Success;

      ProcessCollectionsRecursively = false;
      dataResult = BeginTransaction("A_1037_1598");

      if (dataResult.IsSuccess)
      {
        try
        {
          dataResult = AddInternal();

          if (dataResult.IsSuccess)
          {
            dataResult = CommitTransaction("A_1037_1598");
          }
          else
          {
            // Using += keeps the failure from AddInternal and adds the rollback outcome to it.
            dataResult += RollBackTransaction("A_1037_1598");
          }
        }
        catch (Exception e)
        {
          // The exception propagates after the rollback, so callers see it instead of a Result.
          dataResult += RollBackTransaction("A_1037_1598");

          throw e;
        }
      }

      return dataResult;
    }

    public override  Result Update()
    {
      Result dataResult = Result.Success;
      
      ProcessCollectionsRecursively = true;

      dataResult = BeginTransaction( "U_1037_1598" );
      
      if( dataResult.IsSuccess )
      {
        try
        {
          // Unlike Add and Delete, Update uses +=, so the begin and commit results are combined
          // with the update result.
          dataResult += UpdateInternal();
          
          if( dataResult.IsSuccess )
          {
            dataResult += CommitTransaction( "U_1037_1598" );
          }
          else
          {
            dataResult += RollBackTransaction( "U_1037_1598" );
          }
        }
        catch( Exception e )
        {
          dataResult += RollBackTransaction( "U_1037_1598");
          
          throw e;
        }
      }
      
      return dataResult;
    }
    
    
    public override Result Delete()
    {
      Result dataResult = Result.Success;
      
      ProcessCollectionsRecursively = true;

      // The delete transaction's name must match in the begin, commit and both rollback calls.
      dataResult = BeginTransaction("D_1037_1598");
      
      if( dataResult.IsSuccess )
      {
        try
        {
          dataResult = DeleteInternal();
          
          if( dataResult.IsSuccess )
          {
            dataResult = CommitTransaction( "D_1037_1598" );
          }
          else
          {
            dataResult += RollBackTransaction( "D_1037_1598" );
          }
        }
        catch( Exception e )
        {
          dataResult += RollBackTransaction( "D_1037_1598" );
          
          throw e;
        }
      }
      
      return dataResult;
    }
    
    #endregion
  }
}
