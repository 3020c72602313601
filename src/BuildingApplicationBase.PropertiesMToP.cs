/*
 * Maps one group of building-application fields, held in the shared _buildingApplicationBaseData
 * object, to typed properties. Ten reference properties keep a numeric key or a string code in
 * that object and turn it into a child component through GetChild, SetChild and RemoveChild. The
 * getter copies the key between the record and the child in whichever direction applies.
 * NumberOfPages, NumberOfPlans and PermitIssuedDateTime store plain values and switch the field's
 * null flag when the value is empty. Every accessor except the three collection getters first
 * calls LoadByKey when CanAutoLoad allows it. Every setter calls SetDirty and
 * InternalOnPropertyChanged only when the stored value actually changes.
 */
namespace Welririx.CDR.Building
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data.SqlTypes;
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Reflection;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Security.AccessControl;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attachments;
    using Welririx.Core.Business;
    using Assembly = System.Reflection.Assembly;

    /// <summary>
    /// Provides access to properties and methods for manipulating BuildingApplication objects.
    /// </summary>
    public abstract partial class BuildingApplicationBase : Welririx.Core.Business.Component, Welririx.CDR.Building.IBuildingApplicationBase
    {
        /// <summary>Gets or sets the ModelHomeBatch property of this BuildingApplicationBase. The ModelHomeBatch property of this BuildingApplicationBase is of type <see cref="Welririx.CDR.Building.IModelHomeBatch" />.</summary>
        public virtual Welririx.CDR.Building.IModelHomeBatch ModelHomeBatch
        {
            // Resolves the batch child from the APBLDGKEY field. Reading can rewrite that field
            // and raise a change event when an existing child carries a different key, yet the
            // getter never calls SetDirty for it.
            get
            {
                // Auto-load runs before any read of the backing field, so the sentinel test and
                // the child lookup below work on whatever LoadByKey has put into the data object.
                if (CanAutoLoad("APBLDGBATCHKEY"))
                {
                    LoadByKey();
                }

                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent child = null;

                // An unset key, the IntDefault sentinel, is replaced with 1 and flagged non-null
                // before the lookup. A child that GetChild initializes below is therefore seeded
                // with 1, never with the sentinel. This write is not marked dirty.
                if (_buildingApplicationBaseData.APBLDGBATCHKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _buildingApplicationBaseData.APBLDGBATCHKEY = 1;
                    _buildingApplicationBaseData.SetNotNull("APBLDGBATCHKEY");
                }

                // GetChild fills child by reference. The setter passes the same type name and
                // child name "ModelHomeBatch" to SetChild and RemoveChild, so all three calls
                // address the same child.
                result = GetChild("Welririx.CDR.Building.ModelHomeBatch", "ModelHomeBatch", ref child, true);
                // The sync runs in two directions. A child that GetChild has just initialized
                // takes this record's key, while any other non-null child is treated as the source
                // and its key is copied back. Example: the field holds 1 but the existing child
                // reports 57, so the field becomes 57 and a change for APBLDGKEY is raised with
                // 57.
                if (result[0].Code == Welririx.Core.Result.StateCode.ResultChildInitialized)
                {
                    ((Welririx.CDR.Building.IModelHomeBatchBase)((Welririx.CDR.Building.IModelHomeBatch)(child))).ModelHomeBatchKey = _buildingApplicationBaseData.APBLDGBATCHKEY;
                }
                else if (child != null)
                {
                    _buildingApplicationBaseData.APBLDGBATCHKEY = ((Welririx.CDR.Building.IModelHomeBatchBase)((Welririx.CDR.Building.IModelHomeBatch)(child))).ModelHomeBatchKey;
                    InternalOnPropertyChanged("APBLDGBATCHKEY", _buildingApplicationBaseData.APBLDGBATCHKEY);
                }

                // Casting a null child yields null, so a failed lookup reaches the caller as null
                // rather than as an exception from this line.
                return (Welririx.CDR.Building.IModelHomeBatch)child;
            }
            // Stores the child's ModelHomeBatchKey in APBLDGKEY and attaches or detaches the
            // child. A non-null value must implement IModelHomeBatchBase, or the casts below throw
            // InvalidCastException.
            set
            {
                if (CanAutoLoad("APBLDGBATCHKEY"))
                {
                    LoadByKey();
                }

                bool fireChangedEvent = false;

                // Change detection compares the old stored key before anything below overwrites
                // it. Done after the assignments, it would always find the values equal and never
                // fire. Null counts as a change whenever the stored key differs from the
                // IntDefault sentinel.
                if ((value == null && _buildingApplicationBaseData.APBLDGBATCHKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && (_buildingApplicationBaseData.APBLDGBATCHKEY != ((Welririx.CDR.Building.IModelHomeBatchBase)value).ModelHomeBatchKey)))
                {
                    _buildingApplicationBaseData.SetDirty("APBLDGBATCHKEY");
                    fireChangedEvent = true;
                }

                // Null and a key of 0 are handled alike: the child is removed and the key is
                // stored as 1, the value the getter writes for an unset key. Example: the field
                // holds 42 and the value's key is 0, so the field is dirtied, set to 1, and the
                // event carries 1.
                if (value == null || ((Welririx.CDR.Building.IModelHomeBatchBase)value).ModelHomeBatchKey == 0)
                {
                    RemoveChild("Welririx.CDR.Building.ModelHomeBatch", "ModelHomeBatch");
                    _buildingApplicationBaseData.APBLDGBATCHKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Building.ModelHomeBatch", "ModelHomeBatch", value);
                    _buildingApplicationBaseData.APBLDGBATCHKEY = ((Welririx.CDR.Building.IModelHomeBatchBase)value).ModelHomeBatchKey;
                }

                // The key field is marked non-null on both branches, so clearing this link never
                // sets the null flag. NumberOfPages, by contrast, calls SetNull for empty input.
                _buildingApplicationBaseData.SetNotNull("APBLDGBATCHKEY");

                // The event is raised last so handlers see the key already stored. Assigning an
                // equal key still calls SetChild and SetNotNull but raises nothing.
                if (fireChangedEvent)
                {
                    InternalOnPropertyChanged("APBLDGBATCHKEY", _buildingApplicationBaseData.APBLDGBATCHKEY);
                }
            }
        }

        /// <summary>Gets or sets the ModelHomeProject property of this BuildingApplicationBase. The ModelHomeProject property of this BuildingApplicationBase is of type <see cref="Welririx.CDR.Project.IProjectApplication" />.</summary>
        public virtual Welririx.CDR.Project.IProjectApplication ModelHomeProject
        {
            // Follows the same resolve-and-sync scheme as ModelHomeBatch, keyed by APMODELPROJKEY
            // and read through ProjectApplicationKey on IProjectApplicationBase from the Project
            // namespace.
            get
            {
                if (CanAutoLoad("APMODELPROJKEY"))
                {
                    LoadByKey();
                }

                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent child = null;

                // The IntDefault sentinel becomes 1 here too, so a freshly initialized
                // ProjectApplication child below receives 1 as its ProjectApplicationKey.
                if (_buildingApplicationBaseData.APMODELPROJKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _buildingApplicationBaseData.APMODELPROJKEY = 1;
                    _buildingApplicationBaseData.SetNotNull("APMODELPROJKEY");
                }

                result = GetChild("Welririx.CDR.Project.ProjectApplication", "ModelHomeProject", ref child, true);
                // Example: the stored key is 8 and GetChild returns an existing child whose
                // ProjectApplicationKey is 8. The field is rewritten with the same 8, and a change
                // event for APMODELPROJKEY is still raised, since this branch does not compare the
                // two values.
                if (result[0].Code == Welririx.Core.Result.StateCode.ResultChildInitialized)
                {
                    ((Welririx.CDR.Project.IProjectApplicationBase)((Welririx.CDR.Project.IProjectApplication)(child))).ProjectApplicationKey = _buildingApplicationBaseData.APMODELPROJKEY;
                }
                else if (child != null)
                {
                    _buildingApplicationBaseData.APMODELPROJKEY = ((Welririx.CDR.Project.IProjectApplicationBase)((Welririx.CDR.Project.IProjectApplication)(child))).ProjectApplicationKey;
                    InternalOnPropertyChanged("APMODELPROJKEY", _buildingApplicationBaseData.APMODELPROJKEY);
                }

                return (Welririx.CDR.Project.IProjectApplication)child;
            }
            // A value whose ProjectApplicationKey is 0 detaches the child just as null does. The
            // comparison against the old key must stay ahead of the writes below.
            set
            {
                if (CanAutoLoad("APMODELPROJKEY"))
                {
                    LoadByKey();
                }

                bool fireChangedEvent = false;

                if ((value == null && _buildingApplicationBaseData.APMODELPROJKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && (_buildingApplicationBaseData.APMODELPROJKEY != ((Welririx.CDR.Project.IProjectApplicationBase)value).ProjectApplicationKey)))
                {
                    _buildingApplicationBaseData.SetDirty("APMODELPROJKEY");
                    fireChangedEvent = true;
                }

                // After this branch the field holds either 1 or the assigned key, never
                // IntDefault, because nothing in this setter writes the sentinel back.
                if (value == null || ((Welririx.CDR.Project.IProjectApplicationBase)value).ProjectApplicationKey == 0)
                {
                    RemoveChild("Welririx.CDR.Project.ProjectApplication", "ModelHomeProject");
                    _buildingApplicationBaseData.APMODELPROJKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Project.ProjectApplication", "ModelHomeProject", value);
                    _buildingApplicationBaseData.APMODELPROJKEY = ((Welririx.CDR.Project.IProjectApplicationBase)value).ProjectApplicationKey;
                }

                _buildingApplicationBaseData.SetNotNull("APMODELPROJKEY");

                if (fireChangedEvent)
                {
                    InternalOnPropertyChanged("APMODELPROJKEY", _buildingApplicationBaseData.APMODELPROJKEY);
                }
            }
        }

        /// <summary>Gets or sets the NumberOfPages property of this BuildingApplicationBase. The NumberOfPages property of this BuildingApplicationBase is of type <see cref="System.Int16" />.</summary>
        public virtual short NumberOfPages
        {
            // Returns the raw field. An empty value comes back as NullDefault.ShortDefault, not as
            // null, and the null flag set by the setter cannot be read through this getter.
            get
            {
                if (CanAutoLoad("NOPAGES"))
                {
                    LoadByKey();
                }

                return _buildingApplicationBaseData.NOPAGES;
            }
            set
            {
                if (CanAutoLoad("NOPAGES"))
                {
                    LoadByKey();
                }

                bool fireChangedEvent = false;

                // Dirty state and the event depend on comparing the incoming value with the stored
                // one before it is normalized. Example: stored 3, value 12 gives SetDirty,
                // SetNotNull, a stored 12 and an event with 12. Setting 12 again gives no dirty
                // flag and no event, though SetNotNull still runs.
                if (_buildingApplicationBaseData.NOPAGES != value)
                {
                    _buildingApplicationBaseData.SetDirty("NOPAGES");
                    fireChangedEvent = true;
                }

                // A value that IsEmptyValue accepts is stored as ShortDefault with the null flag
                // set. The event then carries ShortDefault rather than the value that was passed
                // in.
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _buildingApplicationBaseData.SetNull("NOPAGES");
                    _buildingApplicationBaseData.NOPAGES = Welririx.Core.Business.NullDefault.ShortDefault;
                }
                else
                {
                    _buildingApplicationBaseData.SetNotNull("NOPAGES");
                    _buildingApplicationBaseData.NOPAGES = value;
                }

                if (fireChangedEvent)
                {
                    InternalOnPropertyChanged("NOPAGES", _buildingApplicationBaseData.NOPAGES);
                }
            }
        }

        /// <summary>Gets or sets the NumberOfPlans property of this BuildingApplicationBase. The NumberOfPlans property of this BuildingApplicationBase is of type <see cref="System.Int16" />.</summary>
        public virtual short NumberOfPlans
        {
            // Mirrors NumberOfPages for the NOPLANS field. It returns ShortDefault when the setter
            // last received an empty value.
            get
            {
                if (CanAutoLoad("NOPLANS"))
                {
                    LoadByKey();
                }

                return _buildingApplicationBaseData.NOPLANS;
            }
            set
            {
                if (CanAutoLoad("NOPLANS"))
                {
                    LoadByKey();
                }

                bool fireChangedEvent = false;

                // The old value is compared before the write below replaces it. Moving the write
                // first would make the comparison always equal and suppress both SetDirty and the
                // event.
                if (_buildingApplicationBaseData.NOPLANS != value)
                {
                    _buildingApplicationBaseData.SetDirty("NOPLANS");
                    fireChangedEvent = true;
                }

                // SetNull and SetNotNull are called on every assignment, so the null flag follows
                // the latest value even when no change event is raised.
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _buildingApplicationBaseData.SetNull("NOPLANS");
                    _buildingApplicationBaseData.NOPLANS = Welririx.Core.Business.NullDefault.ShortDefault;
                }
                else
                {
                    _buildingApplicationBaseData.SetNotNull("NOPLANS");
                    _buildingApplicationBaseData.NOPLANS = value;
                }

                if (fireChangedEvent)
                {
                    InternalOnPropertyChanged("NOPLANS", _buildingApplicationBaseData.NOPLANS);
                }
            }
        }

        /// <summary>Gets or sets the OccupancyType property of this BuildingApplicationBase. The OccupancyType property of this BuildingApplicationBase is of type <see cref="Welririx.CDR.Building.IOccupancyType" />.</summary>
        public virtual Welririx.CDR.Building.IOccupancyType OccupancyType
        {
            // Works like the key-based properties, except the link is a string code in
            // OCCUPANCYTYPE, reached through IComponentCode.Code instead of a numeric key.
            get
            {
                if (CanAutoLoad("OCCUPANCYTYPE"))
                {
                    LoadByKey();
                }

                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent child = null;

                // An unset code, the StringDefault sentinel, becomes a single space and is flagged
                // non-null. This is the string counterpart of the 1 written for integer keys.
                if (_buildingApplicationBaseData.OCCUPANCYTYPE == Welririx.Core.Business.NullDefault.StringDefault)
                {
                    _buildingApplicationBaseData.OCCUPANCYTYPE = " ";
                    _buildingApplicationBaseData.SetNotNull("OCCUPANCYTYPE");
                }

                result = GetChild("Welririx.CDR.Building.OccupancyType", "OccupancyType", ref child, true);
                // A newly initialized OccupancyType child is given the stored code. An existing
                // child instead overwrites OCCUPANCYTYPE with its own Code, and a change event
                // follows.
                if (result[0].Code == Welririx.Core.Result.StateCode.ResultChildInitialized)
                {
                    ((Welririx.Core.Business.IComponentCode)((Welririx.CDR.Building.IOccupancyType)(child))).Code = _buildingApplicationBaseData.OCCUPANCYTYPE;
                }
                else if (child != null)
                {
                    _buildingApplicationBaseData.OCCUPANCYTYPE = ((Welririx.Core.Business.IComponentCode)((Welririx.CDR.Building.IOccupancyType)(child))).Code;
                    InternalOnPropertyChanged("OCCUPANCYTYPE", _buildingApplicationBaseData.OCCUPANCYTYPE);
                }

                return (Welririx.CDR.Building.IOccupancyType)child;
            }
            set
            {
                if (CanAutoLoad("OCCUPANCYTYPE"))
                {
                    LoadByKey();
                }

                bool fireChangedEvent = false;

                // The setter reads value.Code directly, while the getter reaches the same member
                // through an IComponentCode cast. The old code is compared before it is
                // overwritten.
                if ((value == null && _buildingApplicationBaseData.OCCUPANCYTYPE != Welririx.Core.Business.NullDefault.StringDefault) || (value != null && (_buildingApplicationBaseData.OCCUPANCYTYPE != value.Code)))
                {
                    _buildingApplicationBaseData.SetDirty("OCCUPANCYTYPE");
                    fireChangedEvent = true;
                }

                // Only the exact empty string clears the link. A code made of one space or other
                // whitespace is treated as a real code and attached with SetChild. Example: stored
                // "A", value.Code "", so the field is dirtied, the child removed, the field set to
                // " ", and the event raised with " ".
                if (value == null || value.Code == "")
                {
                    RemoveChild("Welririx.CDR.Building.OccupancyType", "OccupancyType");
                    _buildingApplicationBaseData.OCCUPANCYTYPE = " ";
                }
                else
                {
                    SetChild("Welririx.CDR.Building.OccupancyType", "OccupancyType", value);
                    _buildingApplicationBaseData.OCCUPANCYTYPE = value.Code;
                }

                _buildingApplicationBaseData.SetNotNull("OCCUPANCYTYPE");

                if (fireChangedEvent)
                {
                    InternalOnPropertyChanged("OCCUPANCYTYPE", _buildingApplicationBaseData.OCCUPANCYTYPE);
                }
            }
        }

        /// <summary>Gets or sets the Parcel property of this BuildingApplicationBase. The Parcel property of this BuildingApplicationBase is of type <see cref="Welririx.Property.IParcel" />.</summary>
        public virtual Welririx.Property.IParcel Parcel
        {
            // Links the Parcel child through PRCLKEY and ParcelKey on IParcelBase, using the same
            // sentinel-to-1 and two-way sync rules as ModelHomeBatch.
            get
            {
                if (CanAutoLoad("PRCLKEY"))
                {
                    LoadByKey();
                }

                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent child = null;

                // Writing 1 here happens on a read, so merely reading Parcel can change PRCLKEY's
                // stored value and null flag without SetDirty being called.
                if (_buildingApplicationBaseData.PRCLKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _buildingApplicationBaseData.PRCLKEY = 1;
                    _buildingApplicationBaseData.SetNotNull("PRCLKEY");
                }

                result = GetChild("Welririx.Property.Parcel", "Parcel", ref child, true);
                // The init branch pushes PRCLKEY into the new child. The else branch pulls
                // ParcelKey out of an existing child and raises a PRCLKEY change.
                if (result[0].Code == Welririx.Core.Result.StateCode.ResultChildInitialized)
                {
                    ((Welririx.Property.IParcelBase)((Welririx.Property.IParcel)(child))).ParcelKey = _buildingApplicationBaseData.PRCLKEY;
                }
                else if (child != null)
                {
                    _buildingApplicationBaseData.PRCLKEY = ((Welririx.Property.IParcelBase)((Welririx.Property.IParcel)(child))).ParcelKey;
                    InternalOnPropertyChanged("PRCLKEY", _buildingApplicationBaseData.PRCLKEY);
                }

                return (Welririx.Property.IParcel)child;
            }
            set
            {
                if (CanAutoLoad("PRCLKEY"))
                {
                    LoadByKey();
                }

                bool fireChangedEvent = false;

                // Example: stored PRCLKEY 15, value with ParcelKey 15, so nothing is marked dirty
                // and no event fires. The child is still re-set through SetChild below.
                if ((value == null && _buildingApplicationBaseData.PRCLKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && (_buildingApplicationBaseData.PRCLKEY != ((Welririx.Property.IParcelBase)value).ParcelKey)))
                {
                    _buildingApplicationBaseData.SetDirty("PRCLKEY");
                    fireChangedEvent = true;
                }

                // A ParcelKey of 0 and a null value both remove the child and leave 1 in PRCLKEY.
                if (value == null || ((Welririx.Property.IParcelBase)value).ParcelKey == 0)
                {
                    RemoveChild("Welririx.Property.Parcel", "Parcel");
                    _buildingApplicationBaseData.PRCLKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Property.Parcel", "Parcel", value);
                    _buildingApplicationBaseData.PRCLKEY = ((Welririx.Property.IParcelBase)value).ParcelKey;
                }

                _buildingApplicationBaseData.SetNotNull("PRCLKEY");

                if (fireChangedEvent)
                {
                    InternalOnPropertyChanged("PRCLKEY", _buildingApplicationBaseData.PRCLKEY);
                }
            }
        }

        /// <summary>Gets the ParentRelationships property of this BuildingApplicationBase. The ParentRelationships property of this BuildingApplicationBase is of type <see cref="Welririx.CDR.Building.IParentChildRelationshipCollection" />.</summary>
        public virtual Welririx.CDR.Building.IParentChildRelationshipCollection ParentRelationships
        {
            // This collection getter has no auto-load check, no key normalization and no setter.
            // On first creation the collection's ChildApplication is set to this record's
            // APBLDGKEY, and an existing collection is returned without re-checking that value.
            get
            {
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent child = null;
                // Uses the out overload of GetChild, unlike the reference properties, which pass
                // child by ref with a true flag.
                result = GetChild("Welririx.CDR.Building.ParentChildRelationshipCollection", "ParentRelationships", out child);
                if (result[0].Code == Welririx.Core.Result.StateCode.ResultChildInitialized)
                {
                    ((Welririx.CDR.Building.IParentChildRelationshipCollectionBase)((Welririx.CDR.Building.IParentChildRelationshipCollection)(child))).ChildApplication = _buildingApplicationBaseData.APBLDGKEY;
                }

                return (Welririx.CDR.Building.IParentChildRelationshipCollection)child;
            }
        }

        /// <summary>Gets or sets the PermitIssuedBy property of this BuildingApplicationBase. The PermitIssuedBy property of this BuildingApplicationBase is of type <see cref="Welririx.Resources.IEmployee" />.</summary>
        public virtual Welririx.Resources.IEmployee PermitIssuedBy
        {
            // Employee link stored as the string EmployeeID in ISSBY. It is read through the
            // IEmployeeBase cast rather than through IComponentCode as OccupancyType and Priority
            // are.
            get
            {
                if (CanAutoLoad("ISSBY"))
                {
                    LoadByKey();
                }

                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent child = null;

                // The StringDefault sentinel becomes a single space before the lookup, so a newly
                // initialized Employee child gets " " as its EmployeeID.
                if (_buildingApplicationBaseData.ISSBY == Welririx.Core.Business.NullDefault.StringDefault)
                {
                    _buildingApplicationBaseData.ISSBY = " ";
                    _buildingApplicationBaseData.SetNotNull("ISSBY");
                }

                result = GetChild("Welririx.Resources.Employee", "PermitIssuedBy", ref child, true);
                // An existing child's EmployeeID replaces ISSBY and raises a change event, even
                // when the two strings already match.
                if (result[0].Code == Welririx.Core.Result.StateCode.ResultChildInitialized)
                {
                    ((Welririx.Resources.IEmployeeBase)((Welririx.Resources.IEmployee)(child))).EmployeeID = _buildingApplicationBaseData.ISSBY;
                }
                else if (child != null)
                {
                    _buildingApplicationBaseData.ISSBY = ((Welririx.Resources.IEmployeeBase)((Welririx.Resources.IEmployee)(child))).EmployeeID;
                    InternalOnPropertyChanged("ISSBY", _buildingApplicationBaseData.ISSBY);
                }

                return (Welririx.Resources.IEmployee)child;
            }
            set
            {
                if (CanAutoLoad("ISSBY"))
                {
                    LoadByKey();
                }

                bool fireChangedEvent = false;

                // The string comparison is ordinal and case-sensitive, so an EmployeeID differing
                // from the stored one only by letter case still marks ISSBY dirty.
                if ((value == null && _buildingApplicationBaseData.ISSBY != Welririx.Core.Business.NullDefault.StringDefault) || (value != null && (_buildingApplicationBaseData.ISSBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID)))
                {
                    _buildingApplicationBaseData.SetDirty("ISSBY");
                    fireChangedEvent = true;
                }

                // An empty EmployeeID counts as no employee: the child is removed and ISSBY is set
                // to a single space, not to StringDefault.
                if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee", "PermitIssuedBy");
                    _buildingApplicationBaseData.ISSBY = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "PermitIssuedBy", value);
                    _buildingApplicationBaseData.ISSBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
                }

                _buildingApplicationBaseData.SetNotNull("ISSBY");

                if (fireChangedEvent)
                {
                    InternalOnPropertyChanged("ISSBY", _buildingApplicationBaseData.ISSBY);
                }
            }
        }

        /// <summary>Gets or sets the PermitIssuedDateTime property of this BuildingApplicationBase. The PermitIssuedDateTime property of this BuildingApplicationBase is of type <see cref="System.DateTime" />.</summary>
        public virtual System.DateTime PermitIssuedDateTime
        {
            // Returns the raw ISSDTTM field, which holds NullDefault.DateTimeDefault after an
            // empty value was assigned.
            get
            {
                if (CanAutoLoad("ISSDTTM"))
                {
                    LoadByKey();
                }

                return _buildingApplicationBaseData.ISSDTTM;
            }
            set
            {
                if (CanAutoLoad("ISSDTTM"))
                {
                    LoadByKey();
                }

                bool fireChangedEvent = false;

                // DateTime equality compares ticks only, so two values with the same instant but
                // different Kind count as equal and raise no event.
                if (_buildingApplicationBaseData.ISSDTTM != value)
                {
                    _buildingApplicationBaseData.SetDirty("ISSDTTM");
                    fireChangedEvent = true;
                }

                // An empty date is stored as DateTimeDefault with the null flag set, and the event
                // then reports DateTimeDefault.
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _buildingApplicationBaseData.SetNull("ISSDTTM");
                    _buildingApplicationBaseData.ISSDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
                }
                else
                {
                    _buildingApplicationBaseData.SetNotNull("ISSDTTM");
                    _buildingApplicationBaseData.ISSDTTM = value;
                }

                if (fireChangedEvent)
                {
                    InternalOnPropertyChanged("ISSDTTM", _buildingApplicationBaseData.ISSDTTM);
                }
            }
        }

        /// <summary>Gets the PlanCopies property of this BuildingApplicationBase. The PlanCopies property of this BuildingApplicationBase is of type <see cref="Welririx.CDR.Building.IPlanCopyCollection" />.</summary>
        public virtual Welririx.CDR.Building.IPlanCopyCollection PlanCopies
        {
            // Created on demand like ParentRelationships. A new collection is bound to this
            // application through its BuildingApplication property, set from APBLDGKEY.
            get
            {
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent child = null;
                result = GetChild("Welririx.CDR.Building.PlanCopyCollection", "PlanCopies", out child);
                // APBLDGKEY is copied only at initialization, so a collection created while that
                // key still held an earlier value keeps the earlier value.
                if (result[0].Code == Welririx.Core.Result.StateCode.ResultChildInitialized)
                {
                    ((Welririx.CDR.Building.IPlanCopyCollectionBase)((Welririx.CDR.Building.IPlanCopyCollection)(child))).BuildingApplication = _buildingApplicationBaseData.APBLDGKEY;
                }

                return (Welririx.CDR.Building.IPlanCopyCollection)child;
            }
        }

        /// <summary>Gets the PlanningConditions property of this BuildingApplicationBase. The PlanningConditions property of this BuildingApplicationBase is of type <see cref="Welririx.CDR.Building.IPlanningConditionCollection" />.</summary>
        public virtual Welririx.CDR.Building.IPlanningConditionCollection PlanningConditions
        {
            // Same on-demand pattern as PlanCopies: no auto-load, no setter, and
            // BuildingApplication is set from APBLDGKEY only when GetChild reports a freshly
            // initialized collection.
            get
            {
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent child = null;
                result = GetChild("Welririx.CDR.Building.PlanningConditionCollection", "PlanningConditions", out child);
                if (result[0].Code == Welririx.Core.Result.StateCode.ResultChildInitialized)
                {
                    ((Welririx.CDR.Building.IPlanningConditionCollectionBase)((Welririx.CDR.Building.IPlanningConditionCollection)(child))).BuildingApplication = _buildingApplicationBaseData.APBLDGKEY;
                }

                return (Welririx.CDR.Building.IPlanningConditionCollection)child;
            }
        }

        /// <summary>Gets or sets the Priority property of this BuildingApplicationBase. The Priority property of this BuildingApplicationBase is of type <see cref="Welririx.CDR.Building.IPriority" />.</summary>
        public virtual Welririx.CDR.Building.IPriority Priority
        {
            // Code-keyed link stored in PRI, resolved like OccupancyType through
            // IComponentCode.Code.
            get
            {
                if (CanAutoLoad("PRI"))
                {
                    LoadByKey();
                }

                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent child = null;

                // The StringDefault sentinel is turned into a single space so the Priority child
                // is never seeded with the sentinel itself.
                if (_buildingApplicationBaseData.PRI == Welririx.Core.Business.NullDefault.StringDefault)
                {
                    _buildingApplicationBaseData.PRI = " ";
                    _buildingApplicationBaseData.SetNotNull("PRI");
                }

                result = GetChild("Welririx.CDR.Building.Priority", "Priority", ref child, true);
                if (result[0].Code == Welririx.Core.Result.StateCode.ResultChildInitialized)
                {
                    ((Welririx.Core.Business.IComponentCode)((Welririx.CDR.Building.IPriority)(child))).Code = _buildingApplicationBaseData.PRI;
                }
                else if (child != null)
                {
                    _buildingApplicationBaseData.PRI = ((Welririx.Core.Business.IComponentCode)((Welririx.CDR.Building.IPriority)(child))).Code;
                    InternalOnPropertyChanged("PRI", _buildingApplicationBaseData.PRI);
                }

                return (Welririx.CDR.Building.IPriority)child;
            }
            set
            {
                if (CanAutoLoad("PRI"))
                {
                    LoadByKey();
                }

                bool fireChangedEvent = false;

                // The old PRI is compared with value.Code before it is overwritten. Null counts as
                // a change unless PRI still holds StringDefault.
                if ((value == null && _buildingApplicationBaseData.PRI != Welririx.Core.Business.NullDefault.StringDefault) || (value != null && (_buildingApplicationBaseData.PRI != value.Code)))
                {
                    _buildingApplicationBaseData.SetDirty("PRI");
                    fireChangedEvent = true;
                }

                // Example: stored "H", value.Code "" detaches the child, stores " " and raises the
                // event with " ". A value whose Code is " " instead attaches that child with a
                // space code.
                if (value == null || value.Code == "")
                {
                    RemoveChild("Welririx.CDR.Building.Priority", "Priority");
                    _buildingApplicationBaseData.PRI = " ";
                }
                else
                {
                    SetChild("Welririx.CDR.Building.Priority", "Priority", value);
                    _buildingApplicationBaseData.PRI = value.Code;
                }

                _buildingApplicationBaseData.SetNotNull("PRI");

                if (fireChangedEvent)
                {
                    InternalOnPropertyChanged("PRI", _buildingApplicationBaseData.PRI);
                }
            }
        }

        /// <summary>Gets or sets the ProcessState property of this BuildingApplicationBase. The ProcessState property of this BuildingApplicationBase is of type <see cref="Welririx.CDR.Building.IApplicationProcessState" />.</summary>
        public virtual Welririx.CDR.Building.IApplicationProcessState ProcessState
        {
            // Links the process-state child through APBLDGPROCESSSTATEKEY and ProcessStateKey,
            // using the integer-key pattern of ModelHomeBatch.
            get
            {
                if (CanAutoLoad("APBLDGPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }

                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent child = null;

                // An unset process-state key becomes 1 on read and is flagged non-null, without
                // SetDirty.
                if (_buildingApplicationBaseData.APBLDGPROCESSSTATEKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _buildingApplicationBaseData.APBLDGPROCESSSTATEKEY = 1;
                    _buildingApplicationBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
                }

                result = GetChild("Welririx.CDR.Building.ApplicationProcessState", "ProcessState", ref child, true);
                // A newly initialized state child takes the stored key. An existing one overwrites
                // APBLDGPROCESSSTATEKEY with its ProcessStateKey and raises a change.
                if (result[0].Code == Welririx.Core.Result.StateCode.ResultChildInitialized)
                {
                    ((Welririx.CDR.Building.IApplicationProcessStateBase)((Welririx.CDR.Building.IApplicationProcessState)(child))).ProcessStateKey = _buildingApplicationBaseData.APBLDGPROCESSSTATEKEY;
                }
                else if (child != null)
                {
                    _buildingApplicationBaseData.APBLDGPROCESSSTATEKEY = ((Welririx.CDR.Building.IApplicationProcessStateBase)((Welririx.CDR.Building.IApplicationProcessState)(child))).ProcessStateKey;
                    InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _buildingApplicationBaseData.APBLDGPROCESSSTATEKEY);
                }

                return (Welririx.CDR.Building.IApplicationProcessState)child;
            }
            set
            {
                if (CanAutoLoad("APBLDGPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }

                bool fireChangedEvent = false;

                // Change detection runs against the old key before the writes below. A state whose
                // ProcessStateKey equals the stored key raises nothing.
                if ((value == null && _buildingApplicationBaseData.APBLDGPROCESSSTATEKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && (_buildingApplicationBaseData.APBLDGPROCESSSTATEKEY != ((Welririx.CDR.Building.IApplicationProcessStateBase)value).ProcessStateKey)))
                {
                    _buildingApplicationBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
                    fireChangedEvent = true;
                }

                // A ProcessStateKey of 0 is treated like null: the child is removed and the key
                // field is set to 1.
                if (value == null || ((Welririx.CDR.Building.IApplicationProcessStateBase)value).ProcessStateKey == 0)
                {
                    RemoveChild("Welririx.CDR.Building.ApplicationProcessState", "ProcessState");
                    _buildingApplicationBaseData.APBLDGPROCESSSTATEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Building.ApplicationProcessState", "ProcessState", value);
                    _buildingApplicationBaseData.APBLDGPROCESSSTATEKEY = ((Welririx.CDR.Building.IApplicationProcessStateBase)value).ProcessStateKey;
                }

                _buildingApplicationBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");

                if (fireChangedEvent)
                {
                    InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _buildingApplicationBaseData.APBLDGPROCESSSTATEKEY);
                }
            }
        }

        /// <summary>Gets or sets the Property property of this BuildingApplicationBase. The Property property of this BuildingApplicationBase is of type <see cref="Welririx.Property.IPropertyInformation" />.</summary>
        public virtual Welririx.Property.IPropertyInformation Property
        {
            // Links PropertyInformation through PROPKEY and PropertyKey on
            // IPropertyInformationBase, with the same read-time normalization and two-way sync.
            get
            {
                if (CanAutoLoad("PROPKEY"))
                {
                    LoadByKey();
                }

                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent child = null;

                // Reading Property with an unset PROPKEY writes 1 and clears the null flag for
                // that field as a side effect.
                if (_buildingApplicationBaseData.PROPKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _buildingApplicationBaseData.PROPKEY = 1;
                    _buildingApplicationBaseData.SetNotNull("PROPKEY");
                }

                result = GetChild("Welririx.Property.PropertyInformation", "Property", ref child, true);
                if (result[0].Code == Welririx.Core.Result.StateCode.ResultChildInitialized)
                {
                    ((Welririx.Property.IPropertyInformationBase)((Welririx.Property.IPropertyInformation)(child))).PropertyKey = _buildingApplicationBaseData.PROPKEY;
                }
                else if (child != null)
                {
                    _buildingApplicationBaseData.PROPKEY = ((Welririx.Property.IPropertyInformationBase)((Welririx.Property.IPropertyInformation)(child))).PropertyKey;
                    InternalOnPropertyChanged("PROPKEY", _buildingApplicationBaseData.PROPKEY);
                }

                return (Welririx.Property.IPropertyInformation)child;
            }
            set
            {
                if (CanAutoLoad("PROPKEY"))
                {
                    LoadByKey();
                }

                bool fireChangedEvent = false;

                if ((value == null && _buildingApplicationBaseData.PROPKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && (_buildingApplicationBaseData.PROPKEY != ((Welririx.Property.IPropertyInformationBase)value).PropertyKey)))
                {
                    _buildingApplicationBaseData.SetDirty("PROPKEY");
                    fireChangedEvent = true;
                }

                // Example: stored PROPKEY 30, value with PropertyKey 0, so the field is dirtied,
                // the child removed, PROPKEY set to 1, and the event raised with 1.
                if (value == null || ((Welririx.Property.IPropertyInformationBase)value).PropertyKey == 0)
                {
                    RemoveChild("Welririx.Property.PropertyInformation", "Property");
                    _buildingApplicationBaseData.PROPKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Property.PropertyInformation", "Property", value);
                    _buildingApplicationBaseData.PROPKEY = ((Welririx.Property.IPropertyInformationBase)value).PropertyKey;
                }

                _buildingApplicationBaseData.SetNotNull("PROPKEY");

                if (fireChangedEvent)
                {
                    InternalOnPropertyChanged("PROPKEY", _buildingApplicationBaseData.PROPKEY);
                }
            }
        }

        /// <summary>Gets or sets the PropertyConveyance property of this BuildingApplicationBase. The PropertyConveyance property of this BuildingApplicationBase is of type <see cref="Welririx.Property.IPropertyConveyance" />.</summary>
        public virtual Welririx.Property.IPropertyConveyance PropertyConveyance
        {
            // The PROPERTYCONVEYANCE field holds the numeric PropertyConveyanceKey of the linked
            // child, not the child itself, and is handled exactly like PROPKEY.
            get
            {
                if (CanAutoLoad("PROPERTYCONVEYANCE"))
                {
                    LoadByKey();
                }

                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent child = null;

                // The IntDefault sentinel becomes 1 before GetChild, so a freshly initialized
                // conveyance child is seeded with 1.
                if (_buildingApplicationBaseData.PROPERTYCONVEYANCE == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _buildingApplicationBaseData.PROPERTYCONVEYANCE = 1;
                    _buildingApplicationBaseData.SetNotNull("PROPERTYCONVEYANCE");
                }

                result = GetChild("Welririx.Property.PropertyConveyance", "PropertyConveyance", ref child, true);
                if (result[0].Code == Welririx.Core.Result.StateCode.ResultChildInitialized)
                {
                    ((Welririx.Property.IPropertyConveyanceBase)((Welririx.Property.IPropertyConveyance)(child))).PropertyConveyanceKey = _buildingApplicationBaseData.PROPERTYCONVEYANCE;
                }
                else if (child != null)
                {
                    _buildingApplicationBaseData.PROPERTYCONVEYANCE = ((Welririx.Property.IPropertyConveyanceBase)((Welririx.Property.IPropertyConveyance)(child))).PropertyConveyanceKey;
                    InternalOnPropertyChanged("PROPERTYCONVEYANCE", _buildingApplicationBaseData.PROPERTYCONVEYANCE);
                }

                return (Welririx.Property.IPropertyConveyance)child;
            }
            set
            {
                if (CanAutoLoad("PROPERTYCONVEYANCE"))
                {
                    LoadByKey();
                }

                bool fireChangedEvent = false;

                if ((value == null && _buildingApplicationBaseData.PROPERTYCONVEYANCE != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && (_buildingApplicationBaseData.PROPERTYCONVEYANCE != ((Welririx.Property.IPropertyConveyanceBase)value).PropertyConveyanceKey)))
                {
                    _buildingApplicationBaseData.SetDirty("PROPERTYCONVEYANCE");
                    fireChangedEvent = true;
                }

                // Null or a PropertyConveyanceKey of 0 removes the child and leaves 1 in the
                // field. Any other key attaches the value through SetChild.
                if (value == null || ((Welririx.Property.IPropertyConveyanceBase)value).PropertyConveyanceKey == 0)
                {
                    RemoveChild("Welririx.Property.PropertyConveyance", "PropertyConveyance");
                    _buildingApplicationBaseData.PROPERTYCONVEYANCE = 1;
                }
                else
                {
                    SetChild("Welririx.Property.PropertyConveyance", "PropertyConveyance", value);
                    _buildingApplicationBaseData.PROPERTYCONVEYANCE = ((Welririx.Property.IPropertyConveyanceBase)value).PropertyConveyanceKey;
                }

                _buildingApplicationBaseData.SetNotNull("PROPERTYCONVEYANCE");

                if (fireChangedEvent)
                {
                    InternalOnPropertyChanged("PROPERTYCONVEYANCE", _buildingApplicationBaseData.PROPERTYCONVEYANCE);
                }
            }
        }

        /// <summary>Gets or sets the PropertyCraneDerrick property of this BuildingApplicationBase. The PropertyCraneDerrick property of this BuildingApplicationBase is of type <see cref="Welririx.Property.IPropertyCraneDerrick" />.</summary>
        public virtual Welririx.Property.IPropertyCraneDerrick PropertyCraneDerrick
        {
            // The crane/derrick link is kept as an integer in PROPERTYCRANEDERRICK and resolved
            // through PropertyCraneDerrickKey, following the ModelHomeBatch pattern.
            get
            {
                if (CanAutoLoad("PROPERTYCRANEDERRICK"))
                {
                    LoadByKey();
                }

                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent child = null;

                // The sentinel is replaced with 1 and flagged non-null during the read, before the
                // child is fetched.
                if (_buildingApplicationBaseData.PROPERTYCRANEDERRICK == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _buildingApplicationBaseData.PROPERTYCRANEDERRICK = 1;
                    _buildingApplicationBaseData.SetNotNull("PROPERTYCRANEDERRICK");
                }

                result = GetChild("Welririx.Property.PropertyCraneDerrick", "PropertyCraneDerrick", ref child, true);
                // The init branch pushes the stored key into the new child. The else branch copies
                // an existing child's key back and raises a PROPERTYCRANEDERRICK change.
                if (result[0].Code == Welririx.Core.Result.StateCode.ResultChildInitialized)
                {
                    ((Welririx.Property.IPropertyCraneDerrickBase)((Welririx.Property.IPropertyCraneDerrick)(child))).PropertyCraneDerrickKey = _buildingApplicationBaseData.PROPERTYCRANEDERRICK;
                }
                else if (child != null)
                {
                    _buildingApplicationBaseData.PROPERTYCRANEDERRICK = ((Welririx.Property.IPropertyCraneDerrickBase)((Welririx.Property.IPropertyCraneDerrick)(child))).PropertyCraneDerrickKey;
                    InternalOnPropertyChanged("PROPERTYCRANEDERRICK", _buildingApplicationBaseData.PROPERTYCRANEDERRICK);
                }

                return (Welririx.Property.IPropertyCraneDerrick)child;
            }
            set
            {
                if (CanAutoLoad("PROPERTYCRANEDERRICK"))
                {
                    LoadByKey();
                }

                bool fireChangedEvent = false;

                if ((value == null && _buildingApplicationBaseData.PROPERTYCRANEDERRICK != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && (_buildingApplicationBaseData.PROPERTYCRANEDERRICK != ((Welririx.Property.IPropertyCraneDerrickBase)value).PropertyCraneDerrickKey)))
                {
                    _buildingApplicationBaseData.SetDirty("PROPERTYCRANEDERRICK");
                    fireChangedEvent = true;
                }

                // Only a null value or a key of exactly 0 detaches the child. Negative keys are
                // attached like any other.
                if (value == null || ((Welririx.Property.IPropertyCraneDerrickBase)value).PropertyCraneDerrickKey == 0)
                {
                    RemoveChild("Welririx.Property.PropertyCraneDerrick", "PropertyCraneDerrick");
                    _buildingApplicationBaseData.PROPERTYCRANEDERRICK = 1;
                }
                else
                {
                    SetChild("Welririx.Property.PropertyCraneDerrick", "PropertyCraneDerrick", value);
                    _buildingApplicationBaseData.PROPERTYCRANEDERRICK = ((Welririx.Property.IPropertyCraneDerrickBase)value).PropertyCraneDerrickKey;
                }

                // SetNotNull runs on both branches, so after any assignment this field is flagged
                // non-null, even when the link was cleared.
                _buildingApplicationBaseData.SetNotNull("PROPERTYCRANEDERRICK");

                // The event carries the stored key after normalization, which is 1 whenever the
                // link was cleared.
                if (fireChangedEvent)
                {
                    InternalOnPropertyChanged("PROPERTYCRANEDERRICK", _buildingApplicationBaseData.PROPERTYCRANEDERRICK);
                }
            }
        }
    }
}
