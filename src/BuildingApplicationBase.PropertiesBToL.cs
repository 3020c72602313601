using System;
using System.Data.OleDb;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
	/// <summary>
	/// Provides access to writing data in the BuildingApplication table.
	/// This is a generated base class.
	/// </summary>
	/// <remarks>
	/// The BuildingApplicationBase class is intended to encapsulate all the code
	/// that relates to manipulating and retrieving data in the BuildingApplication table.
	/// </remarks>
	public abstract partial class BuildingApplicationBase : Welririx.Core.Business.Component, IBuildingApplicationBase
	{

		/// <summary>
		/// Floor for this building.
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual Welririx.AssetManagement.Building.IBuildingFloor BuildingFloor
		{
			get
			{
				if (base.CanAutoLoad("BLDGFLOOR"))
				{
					base.LoadByKey();
				}

                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent component = null;

				if (_buildingApplicationBaseData.BLDGFLOOR == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_buildingApplicationBaseData.BLDGFLOOR = 1;
					
					_buildingApplicationBaseData.SetNotNull("BLDGFLOOR");
				}

				result = GetChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", ref component, true);
				
				if (result[0].Code == 30)
				{
					((Welririx.AssetManagement.Building.IBuildingFloorBase)((Welririx.AssetManagement.Building.IBuildingFloor)component)).FloorDetailKey = _buildingApplicationBaseData.BLDGFLOOR;
				}
				else if (component != null)
				{
					_buildingApplicationBaseData.BLDGFLOOR = ((Welririx.AssetManagement.Building.IBuildingFloorBase)((Welririx.AssetManagement.Building.IBuildingFloor)component)).FloorDetailKey;
					InternalOnPropertyChanged("BLDGFLOOR", _buildingApplicationBaseData.BLDGFLOOR);
				}

				// Since the component can now have instance data
				// we need to cast it before sending it back.
				return (Welririx.AssetManagement.Building.IBuildingFloor)component;
			}

			set
			{
				if (base.CanAutoLoad("BLDGFLOOR"))
				{
					base.LoadByKey();
				}

                bool updatedState = false;

				if ( ( value == null && _buildingApplicationBaseData.BLDGFLOOR != Welririx.Core.Business.NullDefault.IntDefault ) || ( value != null && _buildingApplicationBaseData.BLDGFLOOR != value.FloorDetailKey ) )
				{
					_buildingApplicationBaseData.SetDirty("BLDGFLOOR");
					updatedState = true;
				}

				// set whole component and its corresponding key field
				if ( value == null || value.FloorDetailKey == 0 )
				{
					RemoveChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor");
					_buildingApplicationBaseData.BLDGFLOOR = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", value);
					_buildingApplicationBaseData.BLDGFLOOR = value.FloorDetailKey;
				}
				_buildingApplicationBaseData.SetNotNull("BLDGFLOOR");
				
				if (updatedState == true)
				{
					InternalOnPropertyChanged("BLDGFLOOR", _buildingApplicationBaseData.BLDGFLOOR);
				}

			}
		}

		/// <summary>
		/// Child collection of Models.
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual IModelCollection BuildingModels
		{
			get
			{
                Welririx.Core.Business.IComponent childComponent;

				Welririx.Core.Result result = GetChild("Welririx.CDR.Building.ModelCollection", "BuildingModels", out childComponent);

				if (result[0].Code == 30)
				{
					((IModelCollectionBase)((IModelCollection)childComponent)).BuildingApplication = _buildingApplicationBaseData.APBLDGKEY;
				}

				// Since the component can now have instance data
				// we need to cast it before sending it back.
				return (IModelCollection)childComponent;
			}
		}

		/// <summary>
		/// Room for this building.
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual Welririx.AssetManagement.Building.IBuildingRoom BuildingRoom
		{
			get
			{
				if (base.CanAutoLoad("BLDGROOM"))
				{
					base.LoadByKey();
				}

                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent component = null;

				if (_buildingApplicationBaseData.BLDGROOM == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_buildingApplicationBaseData.BLDGROOM = 1;
					
					_buildingApplicationBaseData.SetNotNull("BLDGROOM");
				}

				result = GetChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", ref component, true);
				
				if (result[0].Code == 30)
				{
					((Welririx.AssetManagement.Building.IBuildingRoomBase)((Welririx.AssetManagement.Building.IBuildingRoom)component)).RoomDetailKey = _buildingApplicationBaseData.BLDGROOM;
				}
				else if (component != null)
				{
					_buildingApplicationBaseData.BLDGROOM = ((Welririx.AssetManagement.Building.IBuildingRoomBase)((Welririx.AssetManagement.Building.IBuildingRoom)component)).RoomDetailKey;
					InternalOnPropertyChanged("BLDGROOM", _buildingApplicationBaseData.BLDGROOM);
				}

				// Since the component can now have instance data
				// we need to cast it before sending it back.
				return (Welririx.AssetManagement.Building.IBuildingRoom)component;
			}

			set
			{
				if (base.CanAutoLoad("BLDGROOM"))
				{
					base.LoadByKey();
				}

                bool updatedState = false;

				if ( ( value == null && _buildingApplicationBaseData.BLDGROOM != Welririx.Core.Business.NullDefault.IntDefault ) || ( value != null && _buildingApplicationBaseData.BLDGROOM != value.RoomDetailKey ) )
				{
					_buildingApplicationBaseData.SetDirty("BLDGROOM");
					updatedState = true;
				}

				// set whole component and its corresponding key field
				if ( value == null || value.RoomDetailKey == 0 )
				{
					RemoveChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom");
					_buildingApplicationBaseData.BLDGROOM = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", value);
					_buildingApplicationBaseData.BLDGROOM = value.RoomDetailKey;
				}
				_buildingApplicationBaseData.SetNotNull("BLDGROOM");
				
				if (updatedState == true)
				{
					InternalOnPropertyChanged("BLDGROOM", _buildingApplicationBaseData.BLDGROOM);
				}

			}
		}

		/// <summary>
		/// Calculated Valuation.
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual decimal CalculatedValuation
		{
			get
			{
				if (base.CanAutoLoad("CALCVLTN"))
				{
					base.LoadByKey();
				}
				return _buildingApplicationBaseData.CALCVLTN;

			}

			set
			{
				if (base.CanAutoLoad("CALCVLTN"))
				{
					base.LoadByKey();
				}

				bool updatedState = false;
				
				if (_buildingApplicationBaseData.CALCVLTN != value)
				{
					_buildingApplicationBaseData.SetDirty("CALCVLTN");
					updatedState = true;
				}
				
				if (IsEmptyValue( value ))
				{
					_buildingApplicationBaseData.SetNull("CALCVLTN");
					_buildingApplicationBaseData.CALCVLTN = Welririx.Core.Business.NullDefault.DecimalDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("CALCVLTN");
					_buildingApplicationBaseData.CALCVLTN = Math.Round(value, 4);
				}
				
				if (updatedState == true)
				{
					InternalOnPropertyChanged("CALCVLTN", _buildingApplicationBaseData.CALCVLTN);
				}
			}
		} 

		/// <summary>
		/// The building's relation to parcel capacity.
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual Welririx.CDR.IRelationCapacity Capacity
		{
			get
			{
				if (base.CanAutoLoad("CAPACITY"))
				{
					base.LoadByKey();
				}

                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent component = null;

				if (_buildingApplicationBaseData.CAPACITY == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_buildingApplicationBaseData.CAPACITY = " ";
					
					_buildingApplicationBaseData.SetNotNull("CAPACITY");
				}

				result = GetChild("Welririx.CDR.RelationCapacity", "Capacity", ref component, true);
				
				if (result[0].Code == 30)
				{
					((Welririx.Core.Business.IComponentCode)((Welririx.CDR.IRelationCapacity)component)).Code = _buildingApplicationBaseData.CAPACITY;
				}
				else if (component != null)
				{
					_buildingApplicationBaseData.CAPACITY = ((Welririx.Core.Business.IComponentCode)((Welririx.CDR.IRelationCapacity)component)).Code;
					InternalOnPropertyChanged("CAPACITY", _buildingApplicationBaseData.CAPACITY);
				}

				// Since the component can now have instance data
				// we need to cast it before sending it back.
				return (Welririx.CDR.IRelationCapacity)component;
			}

			set
			{
				if (base.CanAutoLoad("CAPACITY"))
				{
					base.LoadByKey();
				}

                bool updatedState = false;

				if ( ( value == null && _buildingApplicationBaseData.CAPACITY != Welririx.Core.Business.NullDefault.StringDefault ) || ( value != null && _buildingApplicationBaseData.CAPACITY != value.Code ) )
				{
					_buildingApplicationBaseData.SetDirty("CAPACITY");
					updatedState = true;
				}

				// set whole component and its corresponding string key field
				if ( value == null || value.Code == "" )
				{
					RemoveChild("Welririx.CDR.RelationCapacity", "Capacity");
					_buildingApplicationBaseData.CAPACITY = " ";
				}
				else
				{
					SetChild("Welririx.CDR.RelationCapacity", "Capacity", value);
					_buildingApplicationBaseData.CAPACITY = value.Code;
				}
				_buildingApplicationBaseData.SetNotNull("CAPACITY");
				
				if (updatedState == true)
				{
					InternalOnPropertyChanged("CAPACITY", _buildingApplicationBaseData.CAPACITY);
				}

			}
		}

		/// <summary>
		/// Child collection of ParentChildRelationship.
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual IParentChildRelationshipCollection ChildrenRelationships
		{
			get
			{
                Welririx.Core.Business.IComponent childComponent;

				Welririx.Core.Result result = GetChild("Welririx.CDR.Building.ParentChildRelationshipCollection", "ChildrenRelationships", out childComponent);

				if (result[0].Code == 30)
				{
					((IParentChildRelationshipCollectionBase)((IParentChildRelationshipCollection)childComponent)).ParentApplication = _buildingApplicationBaseData.APBLDGKEY;
				}

				// Since the component can now have instance data
				// we need to cast it before sending it back.
				return (IParentChildRelationshipCollection)childComponent;
			}
		}

		/// <summary>
		/// Building Comments.
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual string Comments
		{
			get
			{
				if (base.CanAutoLoad("COMMENTS"))
				{
					base.LoadByKey();
				}
				return _buildingApplicationBaseData.COMMENTS;

			}

			set
			{
				if (base.CanAutoLoad("COMMENTS"))
				{
					base.LoadByKey();
				}

				bool updatedState = false;
				
				if (_buildingApplicationBaseData.COMMENTS != value)
				{
					_buildingApplicationBaseData.SetDirty("COMMENTS");
					updatedState = true;
				}
				
				if (IsEmptyValue( value ))
				{
					_buildingApplicationBaseData.SetNull("COMMENTS");
					_buildingApplicationBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("COMMENTS");
					_buildingApplicationBaseData.COMMENTS = value;
				}
				
				if (updatedState == true)
				{
					InternalOnPropertyChanged("COMMENTS", _buildingApplicationBaseData.COMMENTS);
				}
			}
		} 

		/// <summary>
		/// Child collection of Condition.
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual IConditionCollection Conditions
		{
			get
			{
                Welririx.Core.Business.IComponent childComponent;

				Welririx.Core.Result result = GetChild("Welririx.CDR.Building.ConditionCollection", "Conditions", out childComponent);

				if (result[0].Code == 30)
				{
					((IConditionCollectionBase)((IConditionCollection)childComponent)).BuildingApplication = _buildingApplicationBaseData.APBLDGKEY;
				}

				// Since the component can now have instance data
				// we need to cast it before sending it back.
				return (IConditionCollection)childComponent;
			}
		}

		/// <summary>
		/// Employee who issued Certificate of Occupancy.
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual Welririx.Resources.IEmployee COOIssuedBy
		{
			get
			{
				if (base.CanAutoLoad("COOBY"))
				{
					base.LoadByKey();
				}

                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent component = null;

				if (_buildingApplicationBaseData.COOBY == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_buildingApplicationBaseData.COOBY = " ";
					
					_buildingApplicationBaseData.SetNotNull("COOBY");
				}

				result = GetChild("Welririx.Resources.Employee", "COOIssuedBy", ref component, true);
				
				if (result[0].Code == 30)
				{
					((Welririx.Resources.IEmployeeBase)((Welririx.Resources.IEmployee)component)).EmployeeID = _buildingApplicationBaseData.COOBY;
				}
				else if (component != null)
				{
					_buildingApplicationBaseData.COOBY = ((Welririx.Resources.IEmployeeBase)((Welririx.Resources.IEmployee)component)).EmployeeID;
					InternalOnPropertyChanged("COOBY", _buildingApplicationBaseData.COOBY);
				}

				// Since the component can now have instance data
				// we need to cast it before sending it back.
				return (Welririx.Resources.IEmployee)component;
			}

			set
			{
				if (base.CanAutoLoad("COOBY"))
				{
					base.LoadByKey();
				}

                bool updatedState = false;

				if ( ( value == null && _buildingApplicationBaseData.COOBY != Welririx.Core.Business.NullDefault.StringDefault ) || ( value != null && _buildingApplicationBaseData.COOBY != value.EmployeeID ) )
				{
					_buildingApplicationBaseData.SetDirty("COOBY");
					updatedState = true;
				}

				// set whole component and its corresponding string key field
				if ( value == null || value.EmployeeID == "" )
				{
					RemoveChild("Welririx.Resources.Employee", "COOIssuedBy");
					_buildingApplicationBaseData.COOBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "COOIssuedBy", value);
					_buildingApplicationBaseData.COOBY = value.EmployeeID;
				}
				_buildingApplicationBaseData.SetNotNull("COOBY");
				
				if (updatedState == true)
				{
					InternalOnPropertyChanged("COOBY", _buildingApplicationBaseData.COOBY);
				}

			}
		}

		/// <summary>
		/// Date Certificate of Occupancy was issued.
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual System.DateTime COOIssuedDateTime
		{
			get
			{
				if (base.CanAutoLoad("COODTTM"))
				{
					base.LoadByKey();
				}
				return _buildingApplicationBaseData.COODTTM;

			}

			set
			{
				if (base.CanAutoLoad("COODTTM"))
				{
					base.LoadByKey();
				}

				bool updatedState = false;
				
				if (_buildingApplicationBaseData.COODTTM != value)
				{
					_buildingApplicationBaseData.SetDirty("COODTTM");
					updatedState = true;
				}
				
				if (IsEmptyValue( value ))
				{
					_buildingApplicationBaseData.SetNull("COODTTM");
					_buildingApplicationBaseData.COODTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("COODTTM");
					_buildingApplicationBaseData.COODTTM = value;
				}
				
				if (updatedState == true)
				{
					InternalOnPropertyChanged("COODTTM", _buildingApplicationBaseData.COODTTM);
				}
			}
		} 

		/// <summary>
		/// Estimated Construction Value of Work as declared by Client.
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual decimal DeclaredValuation
		{
			get
			{
				if (base.CanAutoLoad("DECLVLTN"))
				{
					base.LoadByKey();
				}
				return _buildingApplicationBaseData.DECLVLTN;

			}

			set
			{
				if (base.CanAutoLoad("DECLVLTN"))
				{
					base.LoadByKey();
				}

				bool updatedState = false;
				
				if (_buildingApplicationBaseData.DECLVLTN != value)
				{
					_buildingApplicationBaseData.SetDirty("DECLVLTN");
					updatedState = true;
				}
				
				if (IsEmptyValue( value ))
				{
					_buildingApplicationBaseData.SetNull("DECLVLTN");
					_buildingApplicationBaseData.DECLVLTN = Welririx.Core.Business.NullDefault.DecimalDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("DECLVLTN");
					_buildingApplicationBaseData.DECLVLTN = Math.Round(value, 4);
				}
				
				if (updatedState == true)
				{
					InternalOnPropertyChanged("DECLVLTN", _buildingApplicationBaseData.DECLVLTN);
				}
			}
		} 

		/// <summary>
		/// Building Permit Expiration Date.
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual System.DateTime ExpireDateTime
		{
			get
			{
				if (base.CanAutoLoad("EXPDTTM"))
				{
					base.LoadByKey();
				}
				return _buildingApplicationBaseData.EXPDTTM;

			}

			set
			{
				if (base.CanAutoLoad("EXPDTTM"))
				{
					base.LoadByKey();
				}

				bool updatedState = false;
				
				if (_buildingApplicationBaseData.EXPDTTM != value)
				{
					_buildingApplicationBaseData.SetDirty("EXPDTTM");
					updatedState = true;
				}
				
				if (IsEmptyValue( value ))
				{
					_buildingApplicationBaseData.SetNull("EXPDTTM");
					_buildingApplicationBaseData.EXPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("EXPDTTM");
					_buildingApplicationBaseData.EXPDTTM = value;
				}
				
				if (updatedState == true)
				{
					InternalOnPropertyChanged("EXPDTTM", _buildingApplicationBaseData.EXPDTTM);
				}
			}
		} 

		/// <summary>
		/// Employee who finalized building.
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual Welririx.Resources.IEmployee FinalizedBy
		{
			get
			{
				if (base.CanAutoLoad("FINBY"))
				{
					base.LoadByKey();
				}

                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent component = null;

				if (_buildingApplicationBaseData.FINBY == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_buildingApplicationBaseData.FINBY = " ";
					
					_buildingApplicationBaseData.SetNotNull("FINBY");
				}

				result = GetChild("Welririx.Resources.Employee", "FinalizedBy", ref component, true);
				
				if (result[0].Code == 30)
				{
					((Welririx.Resources.IEmployeeBase)((Welririx.Resources.IEmployee)component)).EmployeeID = _buildingApplicationBaseData.FINBY;
				}
				else if (component != null)
				{
					_buildingApplicationBaseData.FINBY = ((Welririx.Resources.IEmployeeBase)((Welririx.Resources.IEmployee)component)).EmployeeID;
					InternalOnPropertyChanged("FINBY", _buildingApplicationBaseData.FINBY);
				}

				// Since the component can now have instance data
				// we need to cast it before sending it back.
				return (Welririx.Resources.IEmployee)component;
			}

			set
			{
				if (base.CanAutoLoad("FINBY"))
				{
					base.LoadByKey();
				}

                bool updatedState = false;

				if ( ( value == null && _buildingApplicationBaseData.FINBY != Welririx.Core.Business.NullDefault.StringDefault ) || ( value != null && _buildingApplicationBaseData.FINBY != value.EmployeeID ) )
				{
					_buildingApplicationBaseData.SetDirty("FINBY");
					updatedState = true;
				}

				// set whole component and its corresponding string key field
				if ( value == null || value.EmployeeID == "" )
				{
					RemoveChild("Welririx.Resources.Employee", "FinalizedBy");
					_buildingApplicationBaseData.FINBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "FinalizedBy", value);
					_buildingApplicationBaseData.FINBY = value.EmployeeID;
				}
				_buildingApplicationBaseData.SetNotNull("FINBY");
				
				if (updatedState == true)
				{
					InternalOnPropertyChanged("FINBY", _buildingApplicationBaseData.FINBY);
				}

			}
		}

		/// <summary>
		/// Date and Time Building was Finalized.
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual System.DateTime FinalizedDateTime
		{
			get
			{
				if (base.CanAutoLoad("FINDTTM"))
				{
					base.LoadByKey();
				}
				return _buildingApplicationBaseData.FINDTTM;

			}

			set
			{
				if (base.CanAutoLoad("FINDTTM"))
				{
					base.LoadByKey();
				}

				bool updatedState = false;
				
				if (_buildingApplicationBaseData.FINDTTM != value)
				{
					_buildingApplicationBaseData.SetDirty("FINDTTM");
					updatedState = true;
				}
				
				if (IsEmptyValue( value ))
				{
					_buildingApplicationBaseData.SetNull("FINDTTM");
					_buildingApplicationBaseData.FINDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("FINDTTM");
					_buildingApplicationBaseData.FINDTTM = value;
				}
				
				if (updatedState == true)
				{
					InternalOnPropertyChanged("FINDTTM", _buildingApplicationBaseData.FINDTTM);
				}
			}
		} 

		/// <summary>
		/// Building Group.
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual Welririx.Property.IPropertyGroup GroupKey
		{
			get
			{
				if (base.CanAutoLoad("GROUPKEY"))
				{
					base.LoadByKey();
				}

                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent component = null;

				if (_buildingApplicationBaseData.GROUPKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_buildingApplicationBaseData.GROUPKEY = 1;
					
					_buildingApplicationBaseData.SetNotNull("GROUPKEY");
				}

				result = GetChild("Welririx.Property.PropertyGroup", "GroupKey", ref component, true);
				
				if (result[0].Code == 30)
				{
					((Welririx.Property.IPropertyGroupBase)((Welririx.Property.IPropertyGroup)component)).GroupKey = _buildingApplicationBaseData.GROUPKEY;
				}
				else if (component != null)
				{
					_buildingApplicationBaseData.GROUPKEY = ((Welririx.Property.IPropertyGroupBase)((Welririx.Property.IPropertyGroup)component)).GroupKey;
					InternalOnPropertyChanged("GROUPKEY", _buildingApplicationBaseData.GROUPKEY);
				}

				// Since the component can now have instance data
				// we need to cast it before sending it back.
				return (Welririx.Property.IPropertyGroup)component;
			}

			set
			{
				if (base.CanAutoLoad("GROUPKEY"))
				{
					base.LoadByKey();
				}

                bool updatedState = false;

				if ( ( value == null && _buildingApplicationBaseData.GROUPKEY != Welririx.Core.Business.NullDefault.IntDefault ) || ( value != null && _buildingApplicationBaseData.GROUPKEY != value.GroupKey ) )
				{
					_buildingApplicationBaseData.SetDirty("GROUPKEY");
					updatedState = true;
				}

				// set whole component and its corresponding key field
				if ( value == null || value.GroupKey == 0 )
				{
					RemoveChild("Welririx.Property.PropertyGroup", "GroupKey");
					_buildingApplicationBaseData.GROUPKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.PropertyGroup", "GroupKey", value);
					_buildingApplicationBaseData.GROUPKEY = value.GroupKey;
				}
				_buildingApplicationBaseData.SetNotNull("GROUPKEY");
				
				if (updatedState == true)
				{
					InternalOnPropertyChanged("GROUPKEY", _buildingApplicationBaseData.GROUPKEY);
				}

			}
		}

		/// <summary>
		/// Child collection of Inspection.
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual IInspectionCollection Inspections
		{
			get
			{
                Welririx.Core.Business.IComponent childComponent;

				Welririx.Core.Result result = GetChild("Welririx.CDR.Building.InspectionCollection", "Inspections", out childComponent);

				if (result[0].Code == 30)
				{
					((IInspectionCollectionBase)((IInspectionCollection)childComponent)).BuildingApplication = _buildingApplicationBaseData.APBLDGKEY;
				}

				// Since the component can now have instance data
				// we need to cast it before sending it back.
				return (IInspectionCollection)childComponent;
			}
		}

		/// <summary>
		/// Last Activity Date/Time.
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual System.DateTime LastActivityDateTime
		{
			get
			{
				if (base.CanAutoLoad("LSTACTDTTM"))
				{
					base.LoadByKey();
				}
				return _buildingApplicationBaseData.LSTACTDTTM;

			}

			set
			{
				if (base.CanAutoLoad("LSTACTDTTM"))
				{
					base.LoadByKey();
				}

				bool updatedState = false;
				
				if (_buildingApplicationBaseData.LSTACTDTTM != value)
				{
					_buildingApplicationBaseData.SetDirty("LSTACTDTTM");
					updatedState = true;
				}
				
				if (IsEmptyValue( value ))
				{
					_buildingApplicationBaseData.SetNull("LSTACTDTTM");
					_buildingApplicationBaseData.LSTACTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("LSTACTDTTM");
					_buildingApplicationBaseData.LSTACTDTTM = value;
				}
				
				if (updatedState == true)
				{
					InternalOnPropertyChanged("LSTACTDTTM", _buildingApplicationBaseData.LSTACTDTTM);
				}
			}
		} 

		/// <summary>
		/// The building's linear feet from the parcel's road facing line.
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual double LinearFromFeet
		{
			get
			{
				if (base.CanAutoLoad("LINEARFROMFT"))
				{
					base.LoadByKey();
				}
				return _buildingApplicationBaseData.LINEARFROMFT;

			}

			set
			{
				if (base.CanAutoLoad("LINEARFROMFT"))
				{
					base.LoadByKey();
				}

				bool updatedState = false;
				
				if (_buildingApplicationBaseData.LINEARFROMFT != value)
				{
					_buildingApplicationBaseData.SetDirty("LINEARFROMFT");
					updatedState = true;
				}
				
				if (IsEmptyValue( value ))
				{
					_buildingApplicationBaseData.SetNull("LINEARFROMFT");
					_buildingApplicationBaseData.LINEARFROMFT = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("LINEARFROMFT");
					_buildingApplicationBaseData.LINEARFROMFT = value;
				}
				
				if (updatedState == true)
				{
					InternalOnPropertyChanged("LINEARFROMFT", _buildingApplicationBaseData.LINEARFROMFT);
				}
			}
		} 

		/// <summary>
		/// The building's linear meters from the parcel's road facing line.
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual double LinearFromMeters
		{
			get
			{
				if (base.CanAutoLoad("LINEARFROMM"))
				{
					base.LoadByKey();
				}
				return _buildingApplicationBaseData.LINEARFROMM;

			}

			set
			{
				if (base.CanAutoLoad("LINEARFROMM"))
				{
					base.LoadByKey();
				}

				bool updatedState = false;
				
				if (_buildingApplicationBaseData.LINEARFROMM != value)
				{
					_buildingApplicationBaseData.SetDirty("LINEARFROMM");
					updatedState = true;
				}
				
				if (IsEmptyValue( value ))
				{
					_buildingApplicationBaseData.SetNull("LINEARFROMM");
					_buildingApplicationBaseData.LINEARFROMM = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("LINEARFROMM");
					_buildingApplicationBaseData.LINEARFROMM = value;
				}
				
				if (updatedState == true)
				{
					InternalOnPropertyChanged("LINEARFROMM", _buildingApplicationBaseData.LINEARFROMM);
				}
			}
		} 

		/// <summary>
		/// The building's linear feet to the parcel's road facing side
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual double LinearToFeet
		{
			get
			{
				if (base.CanAutoLoad("LINEARTOFT"))
				{
					base.LoadByKey();
				}
				return _buildingApplicationBaseData.LINEARTOFT;

			}

			set
			{
				if (base.CanAutoLoad("LINEARTOFT"))
				{
					base.LoadByKey();
				}

				bool updatedState = false;
				
				if (_buildingApplicationBaseData.LINEARTOFT != value)
				{
					_buildingApplicationBaseData.SetDirty("LINEARTOFT");
					updatedState = true;
				}
				
				if (IsEmptyValue( value ))
				{
					_buildingApplicationBaseData.SetNull("LINEARTOFT");
					_buildingApplicationBaseData.LINEARTOFT = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("LINEARTOFT");
					_buildingApplicationBaseData.LINEARTOFT = value;
				}
				
				if (updatedState == true)
				{
					InternalOnPropertyChanged("LINEARTOFT", _buildingApplicationBaseData.LINEARTOFT);
				}
			}
		} 

		/// <summary>
		/// The building's linear meters to the parcel's road facing side.
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual double LinearToMeters
		{
			get
			{
				if (base.CanAutoLoad("LINEARTOM"))
				{
					base.LoadByKey();
				}
				return _buildingApplicationBaseData.LINEARTOM;

			}

			set
			{
				if (base.CanAutoLoad("LINEARTOM"))
				{
					base.LoadByKey();
				}

				bool updatedState = false;
				
				if (_buildingApplicationBaseData.LINEARTOM != value)
				{
					_buildingApplicationBaseData.SetDirty("LINEARTOM");
					updatedState = true;
				}
				
				if (IsEmptyValue( value ))
				{
					_buildingApplicationBaseData.SetNull("LINEARTOM");
					_buildingApplicationBaseData.LINEARTOM = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("LINEARTOM");
					_buildingApplicationBaseData.LINEARTOM = value;
				}
				
				if (updatedState == true)
				{
					InternalOnPropertyChanged("LINEARTOM", _buildingApplicationBaseData.LINEARTOM);
				}
			}
		} 

		/// <summary>
		/// Building Location.
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual string Location
		{
			get
			{
				if (base.CanAutoLoad("LOC"))
				{
					base.LoadByKey();
				}
				return _buildingApplicationBaseData.LOC;

			}

			set
			{
				if (base.CanAutoLoad("LOC"))
				{
					base.LoadByKey();
				}

				bool updatedState = false;
				
				if (_buildingApplicationBaseData.LOC != value)
				{
					_buildingApplicationBaseData.SetDirty("LOC");
					updatedState = true;
				}
				
				if (IsEmptyValue( value ))
				{
					_buildingApplicationBaseData.SetNull("LOC");
					_buildingApplicationBaseData.LOC = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_buildingApplicationBaseData.SetNotNull("LOC");
					_buildingApplicationBaseData.LOC = value;
				}
				
				if (updatedState == true)
				{
					InternalOnPropertyChanged("LOC", _buildingApplicationBaseData.LOC);
				}
			}
		} 

		/// <summary>
		/// Child collection of Log.
		/// </summary>

		 [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public virtual ILogCollection Log
		{
			get
			{
                Welririx.Core.Business.IComponent childComponent;

				Welririx.Core.Result result = GetChild("Welririx.CDR.Building.LogCollection", "Log", out childComponent);

				if (result[0].Code == 30)
				{
					((ILogCollectionBase)((ILogCollection)childComponent)).BuildingApplication = _buildingApplicationBaseData.APBLDGKEY;
				}

				// Since the component can now have instance data
				// we need to cast it before sending it back.
				return (ILogCollection)childComponent;
			}
		}

	} // end of BuildingApplicationBase
} // end of namespace
