/*
 * Exposes a building application's lookup, child-collection and scalar properties on top of a
 * shared data record, _buildingApplicationBaseData. Each key value lives in that record under a
 * field name such as "PROPERTYFACADE", while the related object is held as a named child through
 * GetChild, SetChild and RemoveChild. Every lookup and scalar accessor first calls LoadByKey when
 * CanAutoLoad allows it for its field, so reads and writes act on loaded data. Setters flag the
 * field dirty only when the key or value differs, and raise InternalOnPropertyChanged only in that
 * case. CheckAllRequired gathers required-field errors into one Result after the base checks.
 */
namespace Welririx.CDR.Building
{
    using System;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.Core.Attributes;
    using Welririx.Core.Configuration;
	
	/// <summary>
	/// This is the abstract base class for BuildingApplication
	/// </summary>
	public abstract partial class BuildingApplicationBase: Welririx.Core.Business.Component, IBuildingApplicationBase
	{			
		#region // Properties go here
		/// <summary>
		/// Lookup accessor that keeps an integer key in the record's PROPERTYEQUIPMENT field in
		/// step with a child component named "PropertyEquipment". The getter either pushes the
		/// record's key into the child or pulls the child's key back into the record, depending on
		/// the first result code from GetChild. The setter stores the key and attaches or detaches
		/// the child. The Facade, Material, Occupancy and Vessel properties below follow the same
		/// steps with their own field and child names.
		/// </summary>
		public virtual Welririx.Property.IPropertyEquipment PropertyEquipment
		{
			get {
				// The auto-load comes before the key is read so that a record not yet fetched has
				// its stored key in place for the sync below.
				if (CanAutoLoad("PROPERTYEQUIPMENT"))
				{
					LoadByKey();
				}
				Result lResult = null;
				Welririx.Core.Business.IComponent lComponent = null;
				// A key still holding the IntDefault sentinel is replaced by 1 and flagged
				// not-null, so GetChild and the child always see a concrete key rather than the
				// sentinel.
				if (_buildingApplicationBaseData.PROPERTYEQUIPMENT == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_buildingApplicationBaseData.PROPERTYEQUIPMENT = 1;
					_buildingApplicationBaseData.SetNotNull("PROPERTYEQUIPMENT");
				}
				// The result is indexed at [0] without a length check, so GetChild is relied on to
				// return at least one entry.
				lResult = GetChild("Welririx.Property.PropertyEquipment", "PropertyEquipment", out lComponent);
				// With result code 30 the child takes its key from the record; with any other code
				// and a child present, the record takes the key from the child.
				if (lResult[0].Code == 30)
				{
					((Welririx.Property.IPropertyEquipmentBase)lComponent).PropertyEquipmentKey = _buildingApplicationBaseData.PROPERTYEQUIPMENT;
				}			
				else if (lComponent != null)
				{
					// Copying the child's key back keeps the record matching the child. The change
					// notification on the next line is raised on each such read, whether or not
					// the key differed.
					_buildingApplicationBaseData.PROPERTYEQUIPMENT = ((Welririx.Property.IPropertyEquipmentBase)lComponent).PropertyEquipmentKey;					
					InternalOnPropertyChanged("PROPERTYEQUIPMENT", _buildingApplicationBaseData.PROPERTYEQUIPMENT);
				}
				// The cast result is null when GetChild supplied no component.
				return (Welririx.Property.IPropertyEquipment)lComponent;
			}
			// The dirty test runs before any field is written, so it compares against the key held
			// before this call.
			set {
				if (CanAutoLoad("PROPERTYEQUIPMENT"))
				{
					LoadByKey();
				}
				bool dirty = false;
				// A null value counts as a change unless the field holds the IntDefault sentinel;
				// a non-null value counts as a change when its key differs from the stored one.
				if ((value == null && _buildingApplicationBaseData.PROPERTYEQUIPMENT != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _buildingApplicationBaseData.PROPERTYEQUIPMENT != ((Welririx.Property.IPropertyEquipmentBase)value).PropertyEquipmentKey))
				{
					_buildingApplicationBaseData.SetDirty("PROPERTYEQUIPMENT");
					dirty = true;
				}
				// A null value or one whose key is 0 detaches the child and stores 1. Example:
				// stored key 5 and a value with key 0 give 5 != 0, so the field is flagged dirty,
				// the child is removed, 1 is stored and the notification carries 1.
				if (value == null || ((Welririx.Property.IPropertyEquipmentBase)value).PropertyEquipmentKey == 0)
				{
					RemoveChild("Welririx.Property.PropertyEquipment", "PropertyEquipment");
					_buildingApplicationBaseData.PROPERTYEQUIPMENT = 1;
				}
				else 
				{
					// The child is registered before its key is copied into the record, so the
					// record and the child name agree once the setter ends.
					SetChild("Welririx.Property.PropertyEquipment", "PropertyEquipment", (Welririx.Core.Business.IComponent)value);
					_buildingApplicationBaseData.PROPERTYEQUIPMENT = ((Welririx.Property.IPropertyEquipmentBase)value).PropertyEquipmentKey;
				}
				// After any assignment, null included, the field is flagged not-null, because the
				// record always ends holding either 1 or a real key.
				_buildingApplicationBaseData.SetNotNull("PROPERTYEQUIPMENT");

				
				// The notification is raised only for a detected change, so assigning the same key
				// again stays silent.
				if (dirty)
				{
					InternalOnPropertyChanged("PROPERTYEQUIPMENT", _buildingApplicationBaseData.PROPERTYEQUIPMENT);
				}
			}
		}

		/// <summary>
		/// Same key-and-child sync as PropertyEquipment, using the PROPERTYFACADE field and the
		/// "PropertyFacade" child with PropertyFacadeKey as the key.
		/// </summary>
		public virtual Welririx.Property.IPropertyFacade PropertyFacade
		{
			get {
				if (CanAutoLoad("PROPERTYFACADE"))
				{
					LoadByKey();
				}
				Result lResult = null;
				Welririx.Core.Business.IComponent lComponent = null;
				if (_buildingApplicationBaseData.PROPERTYFACADE == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_buildingApplicationBaseData.PROPERTYFACADE = 1;
					_buildingApplicationBaseData.SetNotNull("PROPERTYFACADE");
				}
				lResult = GetChild("Welririx.Property.PropertyFacade", "PropertyFacade", out lComponent);
				// Code 30 pushes the record's key into the child; any other code with a child
				// present copies the child's key into the record and notifies.
				if (lResult[0].Code == 30)
				{
					((Welririx.Property.IPropertyFacadeBase)lComponent).PropertyFacadeKey = _buildingApplicationBaseData.PROPERTYFACADE;
				}			
				else if (lComponent != null)
				{
					_buildingApplicationBaseData.PROPERTYFACADE = ((Welririx.Property.IPropertyFacadeBase)lComponent).PropertyFacadeKey;					
					InternalOnPropertyChanged("PROPERTYFACADE", _buildingApplicationBaseData.PROPERTYFACADE);
				}
				return (Welririx.Property.IPropertyFacade)lComponent;
			}
			set {
				if (CanAutoLoad("PROPERTYFACADE"))
				{
					LoadByKey();
				}
				bool dirty = false;
				// A change is detected the same way as in PropertyEquipment: null versus a
				// non-sentinel key, or a non-null value whose key differs.
				if ((value == null && _buildingApplicationBaseData.PROPERTYFACADE != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _buildingApplicationBaseData.PROPERTYFACADE != ((Welririx.Property.IPropertyFacadeBase)value).PropertyFacadeKey))
				{
					_buildingApplicationBaseData.SetDirty("PROPERTYFACADE");
					dirty = true;
				}
				if (value == null || ((Welririx.Property.IPropertyFacadeBase)value).PropertyFacadeKey == 0)
				{
					RemoveChild("Welririx.Property.PropertyFacade", "PropertyFacade");
					_buildingApplicationBaseData.PROPERTYFACADE = 1;
				}
				else 
				{
					SetChild("Welririx.Property.PropertyFacade", "PropertyFacade", (Welririx.Core.Business.IComponent)value);
					_buildingApplicationBaseData.PROPERTYFACADE = ((Welririx.Property.IPropertyFacadeBase)value).PropertyFacadeKey;
				}
				_buildingApplicationBaseData.SetNotNull("PROPERTYFACADE");

				
				if (dirty)
				{
					InternalOnPropertyChanged("PROPERTYFACADE", _buildingApplicationBaseData.PROPERTYFACADE);
				}
			}
		}

		/// <summary>
		/// Same sync as PropertyEquipment for the PROPERTYMATERIAL field and the "PropertyMaterial"
		/// child, keyed by PropertyMaterialKey.
		/// </summary>
		public virtual Welririx.Property.IPropertyMaterial PropertyMaterial
		{
			get {
				if (CanAutoLoad("PROPERTYMATERIAL"))
				{
					LoadByKey();
				}
				Result lResult = null;
				Welririx.Core.Business.IComponent lComponent = null;
				if (_buildingApplicationBaseData.PROPERTYMATERIAL == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_buildingApplicationBaseData.PROPERTYMATERIAL = 1;
					_buildingApplicationBaseData.SetNotNull("PROPERTYMATERIAL");
				}
				lResult = GetChild("Welririx.Property.PropertyMaterial", "PropertyMaterial", out lComponent);
				if (lResult[0].Code == 30)
				{
					((Welririx.Property.IPropertyMaterialBase)lComponent).PropertyMaterialKey = _buildingApplicationBaseData.PROPERTYMATERIAL;
				}			
				else if (lComponent != null)
				{
					_buildingApplicationBaseData.PROPERTYMATERIAL = ((Welririx.Property.IPropertyMaterialBase)lComponent).PropertyMaterialKey;					
					InternalOnPropertyChanged("PROPERTYMATERIAL", _buildingApplicationBaseData.PROPERTYMATERIAL);
				}
				return (Welririx.Property.IPropertyMaterial)lComponent;
			}
			set {
				if (CanAutoLoad("PROPERTYMATERIAL"))
				{
					LoadByKey();
				}
				bool dirty = false;
				if ((value == null && _buildingApplicationBaseData.PROPERTYMATERIAL != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _buildingApplicationBaseData.PROPERTYMATERIAL != ((Welririx.Property.IPropertyMaterialBase)value).PropertyMaterialKey))
				{
					_buildingApplicationBaseData.SetDirty("PROPERTYMATERIAL");
					dirty = true;
				}
				// A key of 0 is treated like null: the child is removed and the field is reset to
				// 1.
				if (value == null || ((Welririx.Property.IPropertyMaterialBase)value).PropertyMaterialKey == 0)
				{
					RemoveChild("Welririx.Property.PropertyMaterial", "PropertyMaterial");
					_buildingApplicationBaseData.PROPERTYMATERIAL = 1;
				}
				else 
				{
					SetChild("Welririx.Property.PropertyMaterial", "PropertyMaterial", (Welririx.Core.Business.IComponent)value);
					_buildingApplicationBaseData.PROPERTYMATERIAL = ((Welririx.Property.IPropertyMaterialBase)value).PropertyMaterialKey;
				}
				_buildingApplicationBaseData.SetNotNull("PROPERTYMATERIAL");

				
				if (dirty)
				{
					InternalOnPropertyChanged("PROPERTYMATERIAL", _buildingApplicationBaseData.PROPERTYMATERIAL);
				}
			}
		}

		/// <summary>
		/// Returns the occupancy object, not a key, despite the property name. The record field is
		/// PROPOCCUPKEY, and the child is registered under "PropertyOccupancyKey", so that exact
		/// name has to be used in GetChild, SetChild and RemoveChild.
		/// </summary>
		public virtual Welririx.Property.IPropertyOccupancy PropertyOccupancyKey
		{
			get {
				if (CanAutoLoad("PROPOCCUPKEY"))
				{
					LoadByKey();
				}
				Result lResult = null;
				Welririx.Core.Business.IComponent lComponent = null;
				if (_buildingApplicationBaseData.PROPOCCUPKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_buildingApplicationBaseData.PROPOCCUPKEY = 1;
					_buildingApplicationBaseData.SetNotNull("PROPOCCUPKEY");
				}
				lResult = GetChild("Welririx.Property.PropertyOccupancy", "PropertyOccupancyKey", out lComponent);
				if (lResult[0].Code == 30)
				{
					((Welririx.Property.IPropertyOccupancyBase)lComponent).PropertyOccupancyKey = _buildingApplicationBaseData.PROPOCCUPKEY;
				}			
				else if (lComponent != null)
				{
					_buildingApplicationBaseData.PROPOCCUPKEY = ((Welririx.Property.IPropertyOccupancyBase)lComponent).PropertyOccupancyKey;					
					InternalOnPropertyChanged("PROPOCCUPKEY", _buildingApplicationBaseData.PROPOCCUPKEY);
				}
				return (Welririx.Property.IPropertyOccupancy)lComponent;
			}
			set {
				if (CanAutoLoad("PROPOCCUPKEY"))
				{
					LoadByKey();
				}
				bool dirty = false;
				if ((value == null && _buildingApplicationBaseData.PROPOCCUPKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _buildingApplicationBaseData.PROPOCCUPKEY != ((Welririx.Property.IPropertyOccupancyBase)value).PropertyOccupancyKey))
				{
					_buildingApplicationBaseData.SetDirty("PROPOCCUPKEY");
					dirty = true;
				}
				// A zero PropertyOccupancyKey detaches the child the same way a null value does.
				if (value == null || ((Welririx.Property.IPropertyOccupancyBase)value).PropertyOccupancyKey == 0)
				{
					RemoveChild("Welririx.Property.PropertyOccupancy", "PropertyOccupancyKey");
					_buildingApplicationBaseData.PROPOCCUPKEY = 1;
				}
				else 
				{
					SetChild("Welririx.Property.PropertyOccupancy", "PropertyOccupancyKey", (Welririx.Core.Business.IComponent)value);
					_buildingApplicationBaseData.PROPOCCUPKEY = ((Welririx.Property.IPropertyOccupancyBase)value).PropertyOccupancyKey;
				}
				_buildingApplicationBaseData.SetNotNull("PROPOCCUPKEY");

				
				if (dirty)
				{
					InternalOnPropertyChanged("PROPOCCUPKEY", _buildingApplicationBaseData.PROPOCCUPKEY);
				}
			}
		}

		/// <summary>
		/// The property name is singular while the child type is
		/// "Welririx.Property.PropertyVessels"; the key is read and written through
		/// IPropertyVesselsBase.PropertyVesselKey and kept in PROPERTYVESSEL.
		/// </summary>
		public virtual Welririx.Property.IPropertyVessels PropertyVessel
		{
			get {
				if (CanAutoLoad("PROPERTYVESSEL"))
				{
					LoadByKey();
				}
				Result lResult = null;
				Welririx.Core.Business.IComponent lComponent = null;
				if (_buildingApplicationBaseData.PROPERTYVESSEL == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_buildingApplicationBaseData.PROPERTYVESSEL = 1;
					_buildingApplicationBaseData.SetNotNull("PROPERTYVESSEL");
				}
				lResult = GetChild("Welririx.Property.PropertyVessels", "PropertyVessel", out lComponent);
				if (lResult[0].Code == 30)
				{
					((Welririx.Property.IPropertyVesselsBase)lComponent).PropertyVesselKey = _buildingApplicationBaseData.PROPERTYVESSEL;
				}			
				else if (lComponent != null)
				{
					_buildingApplicationBaseData.PROPERTYVESSEL = ((Welririx.Property.IPropertyVesselsBase)lComponent).PropertyVesselKey;					
					InternalOnPropertyChanged("PROPERTYVESSEL", _buildingApplicationBaseData.PROPERTYVESSEL);
				}
				return (Welririx.Property.IPropertyVessels)lComponent;
			}
			set {
				if (CanAutoLoad("PROPERTYVESSEL"))
				{
					LoadByKey();
				}
				bool dirty = false;
				if ((value == null && _buildingApplicationBaseData.PROPERTYVESSEL != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _buildingApplicationBaseData.PROPERTYVESSEL != ((Welririx.Property.IPropertyVesselsBase)value).PropertyVesselKey))
				{
					_buildingApplicationBaseData.SetDirty("PROPERTYVESSEL");
					dirty = true;
				}
				// A null value or a zero PropertyVesselKey removes the "PropertyVessel" child and
				// stores 1 in the field.
				if (value == null || ((Welririx.Property.IPropertyVesselsBase)value).PropertyVesselKey == 0)
				{
					RemoveChild("Welririx.Property.PropertyVessels", "PropertyVessel");
					_buildingApplicationBaseData.PROPERTYVESSEL = 1;
				}
				else 
				{
					SetChild("Welririx.Property.PropertyVessels", "PropertyVessel", (Welririx.Core.Business.IComponent)value);
					_buildingApplicationBaseData.PROPERTYVESSEL = ((Welririx.Property.IPropertyVesselsBase)value).PropertyVesselKey;
				}
				_buildingApplicationBaseData.SetNotNull("PROPERTYVESSEL");

				
				if (dirty)
				{
					InternalOnPropertyChanged("PROPERTYVESSEL", _buildingApplicationBaseData.PROPERTYVESSEL);
				}
			}
		}

		/// <summary>
		/// Read-only child collection fetched by name, with no auto-load step. When GetChild
		/// reports code 30, the collection is linked to this application by setting its
		/// BuildingApplication to the record's APBLDGKEY.
		/// </summary>
		public virtual IRequiredLicenseCollection RequiredLicenses
		{
			get {
				Result lResult = null;
				Welririx.Core.Business.IComponent lComponent;
				lResult = GetChild("Welririx.CDR.Building.RequiredLicenseCollection", "RequiredLicenses", out lComponent);
				// Only the code-30 case sets the link; with any other code the collection is
				// returned as GetChild gave it.
				if (lResult[0].Code == 30)
				{
					((IRequiredLicenseCollectionBase)lComponent).BuildingApplication = _buildingApplicationBaseData.APBLDGKEY;
				}
				return (IRequiredLicenseCollection)lComponent;
			}
		}

		/// <summary>
		/// Same collection pattern as RequiredLicenses for the "Reviews" child, linked through
		/// APBLDGKEY when the code is 30.
		/// </summary>
		public virtual IReviewCollection Reviews
		{
			get {
				Result lResult = null;
				Welririx.Core.Business.IComponent lComponent;
				lResult = GetChild("Welririx.CDR.Building.ReviewCollection", "Reviews", out lComponent);
				if (lResult[0].Code == 30)
				{
					((IReviewCollectionBase)lComponent).BuildingApplication = _buildingApplicationBaseData.APBLDGKEY;
				}
				return (IReviewCollection)lComponent;
			}
		}

		/// <summary>
		/// Same collection pattern for the "StatusLog" child; the BuildingApplication link is set
		/// only on code 30.
		/// </summary>
		public virtual IStatusLogCollection StatusLog
		{
			get {
				Result lResult = null;
				Welririx.Core.Business.IComponent lComponent;
				lResult = GetChild("Welririx.CDR.Building.StatusLogCollection", "StatusLog", out lComponent);
				if (lResult[0].Code == 30)
				{
					((IStatusLogCollectionBase)lComponent).BuildingApplication = _buildingApplicationBaseData.APBLDGKEY;
				}
				return (IStatusLogCollection)lComponent;
			}
		}

		/// <summary>
		/// Same collection pattern for the "SupervisorApprovals" child, linked by APBLDGKEY on code
		/// 30.
		/// </summary>
		public virtual ISupervisorApprovalCollection SupervisorApprovals
		{
			get {
				Result lResult = null;
				Welririx.Core.Business.IComponent lComponent;
				lResult = GetChild("Welririx.CDR.Building.SupervisorApprovalCollection", "SupervisorApprovals", out lComponent);
				if (lResult[0].Code == 30)
				{
					((ISupervisorApprovalCollectionBase)lComponent).BuildingApplication = _buildingApplicationBaseData.APBLDGKEY;
				}
				return (ISupervisorApprovalCollection)lComponent;
			}
		}

		/// <summary>
		/// String-keyed lookup: the TMPCOOBY field holds an EmployeeID, kept in step with the
		/// "TemporaryCOOIssuedBy" Employee child in the same way as the integer lookups above.
		/// </summary>
		public virtual Welririx.Resources.IEmployee TemporaryCOOIssuedBy
		{
			get {
				if (CanAutoLoad("TMPCOOBY"))
				{
					LoadByKey();
				}
				Result lResult = null;
				Welririx.Core.Business.IComponent lComponent = null;
				// The StringDefault sentinel is replaced by a single space and flagged not-null
				// before the child lookup.
				if (_buildingApplicationBaseData.TMPCOOBY == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_buildingApplicationBaseData.TMPCOOBY = " ";
					_buildingApplicationBaseData.SetNotNull("TMPCOOBY");
				}
				lResult = GetChild("Welririx.Resources.Employee", "TemporaryCOOIssuedBy", out lComponent);
				if (lResult[0].Code == 30)
				{
					((Welririx.Resources.IEmployeeBase)lComponent).EmployeeID = _buildingApplicationBaseData.TMPCOOBY;
				}			
				else if (lComponent != null)
				{
					_buildingApplicationBaseData.TMPCOOBY = ((Welririx.Resources.IEmployeeBase)lComponent).EmployeeID;					
					InternalOnPropertyChanged("TMPCOOBY", _buildingApplicationBaseData.TMPCOOBY);
				}
				return (Welririx.Resources.IEmployee)lComponent;
			}
			set {
				if (CanAutoLoad("TMPCOOBY"))
				{
					LoadByKey();
				}
				bool dirty = false;
				// String comparison uses the != operator, so it compares values and is
				// case-sensitive.
				if ((value == null && _buildingApplicationBaseData.TMPCOOBY != Welririx.Core.Business.NullDefault.StringDefault) || (value != null && _buildingApplicationBaseData.TMPCOOBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
				{
					_buildingApplicationBaseData.SetDirty("TMPCOOBY");
					dirty = true;
				}
				// Only an empty EmployeeID or a null value detaches the child, and the field then
				// holds a single space. Example: stored " " and a value with EmployeeID "" give "
				// " != "", so the field is flagged dirty, the child is removed and " " is stored
				// again.
				if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "TemporaryCOOIssuedBy");
					_buildingApplicationBaseData.TMPCOOBY = " ";
				}
				else 
				{
					SetChild("Welririx.Resources.Employee", "TemporaryCOOIssuedBy", (Welririx.Core.Business.IComponent)value);
					_buildingApplicationBaseData.TMPCOOBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_buildingApplicationBaseData.SetNotNull("TMPCOOBY");

				
				if (dirty)
				{
					InternalOnPropertyChanged("TMPCOOBY", _buildingApplicationBaseData.TMPCOOBY);
				}
			}
		}

		/// <summary>
		/// Plain scalar stored directly in TMPCOODTTM, with no child component involved.
		/// </summary>
		public virtual System.DateTime TemporaryCOOIssuedDateTime
		{
			get {
				if (CanAutoLoad("TMPCOODTTM"))
				{
					LoadByKey();
				}
				return _buildingApplicationBaseData.TMPCOODTTM;
			}
			set {
				if (CanAutoLoad("TMPCOODTTM"))
				{
					LoadByKey();
				}
				bool dirty = false;
				// Any difference from the stored timestamp flags the field dirty before the value
				// is normalised.
				if (_buildingApplicationBaseData.TMPCOODTTM != value)
				{
					_buildingApplicationBaseData.SetDirty("TMPCOODTTM");
					dirty = true;
				}
				// When IsEmptyValue reports the value empty, the field is flagged null and holds
				// DateTimeDefault; otherwise it is flagged not-null and holds the value as given.
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_buildingApplicationBaseData.SetNull("TMPCOODTTM");
					_buildingApplicationBaseData.TMPCOODTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("TMPCOODTTM");
					_buildingApplicationBaseData.TMPCOODTTM = value;
				}

				
				if (dirty)
				{
					InternalOnPropertyChanged("TMPCOODTTM", _buildingApplicationBaseData.TMPCOODTTM);
				}
			}
		}

		/// <summary>
		/// Collection accessor for the "Valuations" child, linked to this application by APBLDGKEY
		/// when GetChild returns code 30.
		/// </summary>
		public virtual IValuationCollection Valuations
		{
			get {
				Result lResult = null;
				Welririx.Core.Business.IComponent lComponent;
				lResult = GetChild("Welririx.CDR.Building.ValuationCollection", "Valuations", out lComponent);
				if (lResult[0].Code == 30)
				{
					((IValuationCollectionBase)lComponent).BuildingApplication = _buildingApplicationBaseData.APBLDGKEY;
				}
				return (IValuationCollection)lComponent;
			}
		}

		/// <summary>
		/// Code-table lookup: the WORKTYPE field holds a string code matched against
		/// IComponentCode.Code on the "WorkType" child, rather than a typed key property.
		/// </summary>
		public virtual IWorkType WorkType
		{
			get {
				if (CanAutoLoad("WORKTYPE"))
				{
					LoadByKey();
				}
				Result lResult = null;
				Welririx.Core.Business.IComponent lComponent = null;
				// The string sentinel becomes a single space so that the code pushed into a
				// code-30 child is never the sentinel.
				if (_buildingApplicationBaseData.WORKTYPE == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_buildingApplicationBaseData.WORKTYPE = " ";
					_buildingApplicationBaseData.SetNotNull("WORKTYPE");
				}
				lResult = GetChild("Welririx.CDR.Building.WorkType", "WorkType", out lComponent);
				if (lResult[0].Code == 30)
				{
					((Welririx.Core.Business.IComponentCode)lComponent).Code = _buildingApplicationBaseData.WORKTYPE;
				}			
				else if (lComponent != null)
				{
					_buildingApplicationBaseData.WORKTYPE = ((Welririx.Core.Business.IComponentCode)lComponent).Code;					
					InternalOnPropertyChanged("WORKTYPE", _buildingApplicationBaseData.WORKTYPE);
				}
				return (IWorkType)lComponent;
			}
			set {
				if (CanAutoLoad("WORKTYPE"))
				{
					LoadByKey();
				}
				bool dirty = false;
				if ((value == null && _buildingApplicationBaseData.WORKTYPE != Welririx.Core.Business.NullDefault.StringDefault) || (value != null && _buildingApplicationBaseData.WORKTYPE != ((Welririx.Core.Business.IComponentCode)value).Code))
				{
					_buildingApplicationBaseData.SetDirty("WORKTYPE");
					dirty = true;
				}
				// An empty Code is handled like null: the child is removed and the field is set to
				// a single space.
				if (value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CDR.Building.WorkType", "WorkType");
					_buildingApplicationBaseData.WORKTYPE = " ";
				}
				else 
				{
					SetChild("Welririx.CDR.Building.WorkType", "WorkType", (Welririx.Core.Business.IComponent)value);
					_buildingApplicationBaseData.WORKTYPE = ((Welririx.Core.Business.IComponentCode)value).Code;
				}
				_buildingApplicationBaseData.SetNotNull("WORKTYPE");

				
				if (dirty)
				{
					InternalOnPropertyChanged("WORKTYPE", _buildingApplicationBaseData.WORKTYPE);
				}
			}
		}

		/// <summary>
		/// Double scalar kept in XCOORDINATE. A value that IsEmptyValue reports empty is stored as
		/// DoubleDefault with the field flagged null.
		/// </summary>
		public virtual System.Double XCoordinate
		{
			get {
				if (CanAutoLoad("XCOORDINATE"))
				{
					LoadByKey();
				}
				return _buildingApplicationBaseData.XCOORDINATE;
			}
			set {
				if (CanAutoLoad("XCOORDINATE"))
				{
					LoadByKey();
				}
				bool dirty = false;
				// The dirty check compares the incoming value before it is normalised, so an empty
				// value flags dirty whenever the stored number differs from it.
				if (_buildingApplicationBaseData.XCOORDINATE != value)
				{
					_buildingApplicationBaseData.SetDirty("XCOORDINATE");
					dirty = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_buildingApplicationBaseData.SetNull("XCOORDINATE");
					_buildingApplicationBaseData.XCOORDINATE = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("XCOORDINATE");
					_buildingApplicationBaseData.XCOORDINATE = value;
				}

				
				if (dirty)
				{
					InternalOnPropertyChanged("XCOORDINATE", _buildingApplicationBaseData.XCOORDINATE);
				}
			}
		}

		/// <summary>
		/// Same scalar handling as XCoordinate, applied to the YCOORDINATE field.
		/// </summary>
		public virtual System.Double YCoordinate
		{
			get {
				if (CanAutoLoad("YCOORDINATE"))
				{
					LoadByKey();
				}
				return _buildingApplicationBaseData.YCOORDINATE;
			}
			set {
				if (CanAutoLoad("YCOORDINATE"))
				{
					LoadByKey();
				}
				bool dirty = false;
				if (_buildingApplicationBaseData.YCOORDINATE != value)
				{
					_buildingApplicationBaseData.SetDirty("YCOORDINATE");
					dirty = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_buildingApplicationBaseData.SetNull("YCOORDINATE");
					_buildingApplicationBaseData.YCOORDINATE = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("YCOORDINATE");
					_buildingApplicationBaseData.YCOORDINATE = value;
				}

				
				if (dirty)
				{
					InternalOnPropertyChanged("YCOORDINATE", _buildingApplicationBaseData.YCOORDINATE);
				}
			}
		}

		/// <summary>
		/// Same scalar handling as XCoordinate, applied to the ZCOORDINATE field.
		/// </summary>
		public virtual System.Double ZCoordinate
		{
			get {
				if (CanAutoLoad("ZCOORDINATE"))
				{
					LoadByKey();
				}
				return _buildingApplicationBaseData.ZCOORDINATE;
			}
			set {
				if (CanAutoLoad("ZCOORDINATE"))
				{
					LoadByKey();
				}
				bool dirty = false;
				if (_buildingApplicationBaseData.ZCOORDINATE != value)
				{
					_buildingApplicationBaseData.SetDirty("ZCOORDINATE");
					dirty = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_buildingApplicationBaseData.SetNull("ZCOORDINATE");
					_buildingApplicationBaseData.ZCOORDINATE = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("ZCOORDINATE");
					_buildingApplicationBaseData.ZCOORDINATE = value;
				}

				
				if (dirty)
				{
					InternalOnPropertyChanged("ZCOORDINATE", _buildingApplicationBaseData.ZCOORDINATE);
				}
			}
		}

		/// <summary>
		/// Override that returns a fixed license name for this component type.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}
		/// <summary>
		/// Hands the shared data record itself to callers rather than a copy. The attribute limits
		/// client visibility to the Internal level.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _buildingApplicationBaseData;
			}
		}
		#endregion

		#region // Methods go here
		#region CheckRequired
		/// <summary>
		/// Checks that all Required Fields are not null.
        /// </summary>
        /// <returns>Result Collection</returns>
        protected override Welririx.Core.Result CheckAllRequired()
		{ 
			// Errors are collected in rootLevelResults through Add, and the collected result is
			// returned rather than stopping at the first failure.
			Welririx.Core.Result rootLevelResults = Welririx.Core.Result.Success;
			Result nestedResult = Result.Success;
            // The base checks run first, so their results come before the field-specific errors
            // added below.
            rootLevelResults = base.CheckAllRequired();
            if (Application != null)
            {
                // CheckRequiredIDs is called only when Application exists. Otherwise nestedResult
                // keeps its last value, which at this point is Success.
                nestedResult = Application.CheckRequiredIDs();
            }
            // Application is reported missing if it is null, is a null record, has APKEY null, or
            // fails its own ID check. The nested result is added too, so its details appear next
            // to the error.
            if (Application == null || Application.IsNullRec || IsNull("APKEY") || !nestedResult.IsSuccess) 
			{
                rootLevelResults = rootLevelResults.Add(nestedResult);
				rootLevelResults = rootLevelResults.Add(new Welririx.Core.Result(241113734715142L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Application", "BuildingApplication")));
			}
			// APNO needs only a null check, because there is no child object to validate.
			if (IsNull("APNO")) 
			{
				rootLevelResults = rootLevelResults.Add(new Welririx.Core.Result(241113734715143L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ApplicationNumber", "BuildingApplication")));
			}
            if (this.ApplicationType != null)
            {
                // The application type check reuses nestedResult, overwriting it only when
                // ApplicationType is present.
                nestedResult = ApplicationType.CheckRequiredIDs();
            }
            // ApplicationType counts as missing under the same four conditions as Application,
            // with APBLDGDEFNKEY as the key checked.
            if (ApplicationType == null || ApplicationType.IsNullRec || IsNull("APBLDGDEFNKEY") || !nestedResult.IsSuccess) 
			{
                rootLevelResults = rootLevelResults.Add(nestedResult);
				rootLevelResults = rootLevelResults.Add(new Welririx.Core.Result(241113734715144L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ApplicationType", "BuildingApplication")));
			}
			// APBLDGKEY is required only for records that are not new, which lets a new record
			// pass this check before its key is assigned.
			if (IsNull("APBLDGKEY") && ComponentStatus != ComponentProcessStatus.NewRecord) 
			{
				rootLevelResults = rootLevelResults.Add(new Welririx.Core.Result(241113734715145L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "BuildingApplicationKey", "BuildingApplication")));
			} 
        
			// The combined result holds every failed check along with the base results.
			return rootLevelResults;
		} // CheckAllRequired	
		#endregion
		#endregion
	}
}
