/*
 * Wraps a site record (address, parcel, property or facility asset) that is attached to a building
 * application, and turns it into display text, map and GIS lookups, expiry checks and
 * transactional saves. The Type value picks which component the map, description and grid-label
 * properties read. LocateProperty and IsSiteExpired ignore Type and use the first of Address,
 * Parcel or Property whose key is above 1. Add, Update and Delete each wrap the base class's
 * internal operation in a named transaction that is committed on success and rolled back on
 * failure or exception.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;
using Welririx.AssetManagement.Building;
using Welririx.AssetManagement;

namespace Welririx.CDR.Building
{
    /// <summary>
    /// This class is used to make Address, parcel, property and levels asset as associate property.
    /// </summary>
    [Serializable]
    public class AssociatedProperty : AssociatedPropertyBase, IAssociatedProperty
    {
        #region Constructors
        /// <summary>
        /// Sets up object state/property values from existing serialization info.
        /// </summary>
        /// <param name="info">Serialization data.</param>
        /// <param name="context">Context for the deserialization.</param>
        public AssociatedProperty(
            System.Runtime.Serialization.SerializationInfo info
            , System.Runtime.Serialization.StreamingContext context
        )
            : base(info, context)
        { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public AssociatedProperty()
            : base()
        {
        }

        #endregion Constructors

        #region Public Methods
        /// <summary>
        /// This Property resolves to the correct component to send to map locate.
        /// </summary>
        public IComponent MapLocateComponent
        {
            // Returns null for any Type other than the four listed, so callers sending the result
            // to map locate must handle a missing component.
            get
            {
                IComponent mapComponent = null;
                if (Type == ApplicationSiteOption.Address)
                {
                    mapComponent = Address;
                }
                else if (Type == ApplicationSiteOption.Parcel)
                {
                    mapComponent = Parcel;
                }
                else if (Type == ApplicationSiteOption.Property)
                {
                    mapComponent = Property;
                }
                else if (Type == ApplicationSiteOption.FacilitySite)
                {
                    mapComponent = Asset;
                }

                return mapComponent;
            }
        }

        /// <summary>
        /// This Property forms a description of the site associated with the Building Application.
        /// </summary>
        public string Description
        {
            // Parcel and property text is the ID, followed by " - " and the name only when the
            // name is non-empty, e.g. ID "P1" with name "North" gives "P1 - North" and an empty
            // name gives "P1". Address text is filled by AsString through the ref argument, so it
            // starts from the empty string.
            get
            {
                string locationDescription = "";
                switch (Type)
                {
                    case ApplicationSiteOption.Address:
                        Address.AsString(ref locationDescription);
                        break;
                    case ApplicationSiteOption.Parcel:
                        if (Parcel.ParcelName.Length > 0)
                            locationDescription = Parcel.ParcelID + " - " + Parcel.ParcelName;
                        else
                            locationDescription = Parcel.ParcelID;

                        break;
                    case ApplicationSiteOption.Property:
                        if (Property.PropertyName.Length > 0)
                            locationDescription = Property.PropertyID + " - " + Property.PropertyName;
                        else
                            locationDescription = Property.PropertyID;
                        break;
                    case ApplicationSiteOption.FacilitySite:
                        // A floor or room key above 1 is treated as set and takes priority over
                        // the linear range. The from/to feet are used only when neither is set,
                        // and the plain asset ID only when neither floor/room nor any positive
                        // foot value applies.
                        if (BuildingFloor.FloorDetailKey > 1 || BuildingRoom.RoomDetailKey > 1)
                            locationDescription = Asset.GetFormattedAssetID(BuildingFloor.FloorID, BuildingRoom.RoomID);
                        else if (LinearFromFeet > 0 || LinearToFeet > 0)
                            locationDescription = Asset.GetFormattedAssetID(LinearFromFeet, LinearToFeet);
                        else
                            locationDescription = Asset.GetFormattedAssetID();
                        break;

                    default:
                        // Any Type outside the four handled cases yields this fixed message
                        // instead of throwing.
                        locationDescription = "There was an error determining the description of this property.";
                        break;

                }
                return locationDescription;
            }

        }        

        /// <summary>
        /// This property is used by Grids to get a display string for the type property of the class.
        /// since type is an enum the toString method will return the enum but it is displayed in grids
        /// as something more meaning full.
        /// </summary>
        public string TypeForGridDisplay
        {

            get
            {

                // This text survives only if the switch changes nothing, but every case, including
                // default, assigns a value, so it is always replaced.
                string displayType = "There was an error getting the Type of property.";
                switch (Type)
                {
                    case ApplicationSiteOption.Parcel:
                        displayType = "Parcel";
                        break;
                    case ApplicationSiteOption.Property:
                        displayType = "Property";
                        break;
                    case ApplicationSiteOption.Address:
                        // US and AU addresses are tested in that order and handled the same way: a
                        // non-primary address type is appended by its enum name, giving "Address -
                        // " plus that name, while a primary one gives plain "Address".
                        if (Address is IUSAddress)
                        {
                            IUSAddress usAddr = (IUSAddress)Address;
                            if (usAddr.Type != AddressType.Primary)
                            {
                                displayType = "Address - " + usAddr.Type.ToString();
                            }
                            else
                            {
                                displayType = "Address";
                            }
                        }
                        else if (Address is IAUAddress)
                        {
                            IAUAddress usAddr = (IAUAddress)Address;
                            if (usAddr.Type != AddressType.Primary)
                            {
                                displayType = "Address - " + usAddr.Type.ToString();
                            }
                            else
                            {
                                displayType = "Address";
                            }
                        }

                        else
                        {
                            // Addresses that implement neither interface carry no type information
                            // and fall back to the plain label.
                            displayType = "Address";
                        }
                        break;
                    case ApplicationSiteOption.FacilitySite:
                        // Facility sites show the asset type's own description rather than a fixed
                        // label.
                        displayType = Asset.AssetType.Description;
                        break;
                    default:
                        // Unrecognised types are labelled as addresses, unlike Description, which
                        // returns an error text for them.
                        displayType = "Address";
                        break;

                }
                return displayType;
            }
        }

        /// <summary>
        /// Method to add the AssociatedProperty.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddAssociatedProperty()
        {
            // The initial Success value is overwritten by Add, so the wrapper returns exactly what
            // Add returns.
            Result result = Result.Success;

            result = Add();
            return result;
        }

        /// <summary>
        /// Method to update the AssociatedProperty.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateAssociatedProperty()
        {
            Result result = Result.Success;

            result = this.Update();
            return result;
        }

        /// <summary>
        /// Method to delete the AssociatedProperty.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteAssociatedProperty()
        {
            Result result = Result.Success;

            result = Delete();
            return result;
        }

        #endregion Public Methods

        #region IGISComponent Members

        /// <summary>
        /// All three coordinates come from Address whatever Type is set, so parcel, property and
        /// facility sites report the address's position.
        /// </summary>
        public double GPSXCoordinate
        {
            get { return Address.GPSXCoordinate; }
        }

        public double GPSYCoordinate
        {
            get { return Address.GPSYCoordinate; }
        }

        public double GPSZCoordinate
        {
            get { return Address.GPSZCoordinate; }
        }

        public double GPSFromDistance
        {
            // Returns a fixed constant that does not depend on the site's state; GPSToDistance and
            // GPSOffset below return its negative.
            get { return 8.988465674311579e+307; }
        }

        public double GPSToDistance
        {
            get { return -8.988465674311579e+307; }
        }

        public double GPSOffset
        {
            get { return -8.988465674311579e+307; }
        }

        public string GISToString(string FormatID)
        {
            // FormatID is not used; the GIS text is always the grid label with an "Assoc: "
            // prefix.
            return "Assoc: " + TypeForGridDisplay;
        }

        /// <summary>
        /// This Property resolves to the correct component to locate based on the site set.
        /// </summary>
        public string LocateProperty
        {
            get
            {

                // A key above 1 counts as set, and the checks run in Address, Parcel, Property
                // order, so only the first set component is reported even if several are set. Null
                // is returned when none is set, which includes facility sites.
                if (this.Address.AddressKey > 1)
                {
                    return "Address";
                }
                else if (this.Parcel.ParcelKey > 1)
                {
                    return "Parcel";
                }
                else if (this.Property.PropertyKey > 1)
                {
                    return "Property";
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Excluded from XML serialization; the getter builds a new array on each call, listing the
        /// same three names LocateProperty can return.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string[] LocatingProperties
        {
            get
            {
                return new string[] { "Address", "Parcel", "Property" };
            }
        }
        #endregion IGISComponent Members

        /// <summary>
        /// Method to check whether the particular associated site is expired or not.
        /// </summary>
        public bool IsSiteExpired
        {
            get
            {
                // Uses the same priority as LocateProperty, so only the first component with a key
                // above 1 is checked. A site with none set, such as a facility asset alone, is
                // never expired.
                bool siteExpired = false;
                if (this.Address.AddressKey > 1)
                {
                    // DateTime.MinValue marks a missing expiry date, so only a real date earlier
                    // than now counts; for example, an expiry of yesterday returns true.
                    if (this.Address.ExpireDate < System.DateTime.Now
                        && this.Address.ExpireDate != System.DateTime.MinValue)
                        siteExpired = true;
                }
                else if (this.Parcel.ParcelKey > 1)
                {
                    if (this.Parcel.ExpireDate < System.DateTime.Now
                        && this.Parcel.ExpireDate != System.DateTime.MinValue)
                        siteExpired = true;
                }
                else if (this.Property.PropertyKey > 1)
                {
                    if (this.Property.ExpireDate < System.DateTime.Now
                        && this.Property.ExpireDate != System.DateTime.MinValue)
                        siteExpired = true;
                }
                return siteExpired;
            }
        }

        #region IReferenceChangeable Members

        /// <summary>
        /// Only a change to the ADDRKEY column of a type whose Name is exactly "IAddress" is
        /// examined; the namespace is not compared, and every other type or column is allowed.
        /// </summary>
        public bool CanChange(Type type, string columnName, int oldFK, int newFK)
        {
            bool result = true;
            if (String.Compare(type.Name, "IAddress") == 0 && columnName == "ADDRKEY")
            {
                // The new key may not be the building application's own main address.
                if (BuildingApplication.Address.AddressKey == newFK)
                {
                    result = false;
                }
                else
                {
                    // A linked location is checked against the associated sites and an unlinked
                    // one against the linked sites; a match on either list blocks the change.
                    if (this.isLinkedLocation)
                    {
                        if (BuildingApplication.AssociatedSites.Cast<IAssociatedProperty>().Any(p => p.Address.AddressKey == newFK))
                        {
                            result = false;
                        }
                    }
                    if (!this.isLinkedLocation)
                    {
                        if (BuildingApplication.LinkedSites.Cast<IAssociatedProperty>().Any(p => p.Address.AddressKey == newFK))
                        {
                            result = false;
                        }
                    }
                }
            }
            return result;
        }

        #endregion

        #region ITransactable Members
        /// <summary>
        /// Method to inserts into the associated listing
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;
            // Each step uses the same transaction name so commit and rollback refer to the
            // transaction begun here. A failed begin is returned as is, without attempting the
            // insert.
            result = BeginTransaction("AddAssoicatedProperty");
            if (result.IsSuccess)
            {
                try
                {
                    // An expired site is not inserted, yet the result still holds the successful
                    // begin result, so the transaction is committed and success is returned.
                    if (!IsSiteExpired)
                        result = this.AddInternal();

                    // Here the commit result replaces the insert result, whereas Update appends it
                    // with +=.
                    if (result.IsSuccess)
                        result = this.CommitTransaction("AddAssoicatedProperty");
                    else
                        result += this.RollBackTransaction("AddAssoicatedProperty");
                }
                catch (Exception ex)
                {
                    // Rollback runs before the error entry is appended, and the rollback's own
                    // result is kept alongside code 2031.
                    result += this.RollBackTransaction("AddAssoicatedProperty");
                    result += new Result(2031, ResultSeverity.Critical, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Method to save the Associated Site.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;
            result = BeginTransaction("UpdateAssoicatedProperty");
            if (result.IsSuccess)
            {
                try
                {
                    // As in Add, an expired site skips UpdateInternal and the empty transaction is
                    // still committed.
                    if (!IsSiteExpired)
                        result = this.UpdateInternal();

                    if (result.IsSuccess)
                        result += this.CommitTransaction("UpdateAssoicatedProperty");
                    else
                        result += this.RollBackTransaction("UpdateAssoicatedProperty");
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("UpdateAssoicatedProperty");
                    // Code 2032 marks an exception during update, appended after the rollback
                    // result.
                    result += new Result(2032, ResultSeverity.Critical, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Method to delete the Associated Properties.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;
            // Unlike Add and Update, Delete runs regardless of expiry.
            result = BeginTransaction("D_1037_3950");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("D_1037_3950");
                    }
                    else
                    {
                        result += this.RollBackTransaction("D_1037_3950");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("D_1037_3950");
                    // Code 2033 marks an exception during delete, appended after the rollback
                    // result.
                    result += new Result(2033, ResultSeverity.Critical, ex);
                }
            }
            return result;
        }
        #endregion ITransactable Members
    }
}
