using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
	[GeneratedCode("Schema Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AssociatedPropertyBase : Welririx.Core.Business.Component, IAssociatedPropertyBase
	{
		#region Constructors

		public AssociatedPropertyBase() : base()
		{
			m_sTableName = "BLDGASSOCPROP";
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGASSOCPROPKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
			SetDefaultValues();
		}

		public AssociatedPropertyBase(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
			m_sTableName = "BLDGASSOCPROP";
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGASSOCPROPKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
			SetDefaultValues();
		}

		#endregion	// Constructors

		#region Properties

		private AssociatedPropertyBaseData _associatedPropertyBaseData = new AssociatedPropertyBaseData();

		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// The Address associated with the AssociatedProperty.
		/// </summary>
		public virtual Welririx.Property.IAddress Address
		{
			get
			{
				if( CanAutoLoad("ADDRKEY") )
				{
					LoadByKey();
				}
				Result theResult = null;
				Welririx.Core.Business.IComponent theComponent = null;
		
				if ( _associatedPropertyBaseData.ADDRKEY == NullDefault.IntDefault )
				{
					_associatedPropertyBaseData.ADDRKEY = 1;
					_associatedPropertyBaseData.SetNotNull( "ADDRKEY" );
				}
					theResult = GetChild("Welririx.Property.Address","Address",ref theComponent, true);
					if( theResult[0].Code == ResultCode.ComponentNotFound )
					{
						(theComponent as Welririx.Property.IAddress).AddressKey = _associatedPropertyBaseData.ADDRKEY;
					}
					else
					if ( theComponent != null )
					{
						_associatedPropertyBaseData.ADDRKEY = (theComponent as Welririx.Property.IAddress).AddressKey;
					this.InternalOnPropertyChanged( "ADDRKEY", _associatedPropertyBaseData.ADDRKEY);
					}
					return theComponent as Welririx.Property.IAddress;
				}
		
			set
			{
				if( CanAutoLoad("ADDRKEY") )
				{
					LoadByKey();
				}
				bool theValueChanged = false;
				if ((( value == null ) &&
					( _associatedPropertyBaseData.ADDRKEY != NullDefault.IntDefault )) || 
					(( value != null) &&
					( _associatedPropertyBaseData.ADDRKEY != value.AddressKey )))
				{
					_associatedPropertyBaseData.SetDirty( "ADDRKEY" );
					theValueChanged = true;
				}
		
				if ((value == null) 
					|| (value.AddressKey == 0))
				{
						RemoveChild("Welririx.Property.Address","Address");
						_associatedPropertyBaseData.ADDRKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.Address","Address", value);
					_associatedPropertyBaseData.ADDRKEY = value.AddressKey;
				}
				_associatedPropertyBaseData.SetNotNull( "ADDRKEY" );
				if (theValueChanged == true)
				{
					this.InternalOnPropertyChanged( "ADDRKEY", _associatedPropertyBaseData.ADDRKEY);
				}
			}
		}
		
		/// <summary>
		/// The Asset associated with the AssociatedProperty.
		/// </summary>
		public virtual Welririx.AssetManagement.IAsset Asset
		{
			get
			{
				if( CanAutoLoad("COMPKEY") )
				{
					LoadByKey();
				}
				Result theResult = null;
				Welririx.Core.Business.IComponent theComponent = null;
		
				if ( _associatedPropertyBaseData.COMPKEY == NullDefault.IntDefault )
				{
					_associatedPropertyBaseData.COMPKEY = 1;
					_associatedPropertyBaseData.SetNotNull( "COMPKEY" );
				}
					theResult = GetChild("Welririx.AssetManagement.Asset","Asset",ref theComponent, true);
					if( theResult[0].Code == ResultCode.ComponentNotFound )
					{
						(theComponent as Welririx.AssetManagement.IAssetBase).AssetKey = _associatedPropertyBaseData.COMPKEY;
					}
					else
					if ( theComponent != null )
					{
						_associatedPropertyBaseData.COMPKEY = (theComponent as Welririx.AssetManagement.IAssetBase).AssetKey;
					this.InternalOnPropertyChanged( "COMPKEY", _associatedPropertyBaseData.COMPKEY);
					}
					return theComponent as Welririx.AssetManagement.IAsset;
				}
		
			set
			{
				if( CanAutoLoad("COMPKEY") )
				{
					LoadByKey();
				}
				bool theValueChanged = false;
				if ((( value == null ) &&
					( _associatedPropertyBaseData.COMPKEY != NullDefault.IntDefault )) || 
					(( value != null) &&
					( _associatedPropertyBaseData.COMPKEY != value.AssetKey )))
				{
					_associatedPropertyBaseData.SetDirty( "COMPKEY" );
					theValueChanged = true;
				}
		
				if ((value == null) 
					|| (value.AssetKey == 0))
				{
						RemoveChild("Welririx.AssetManagement.Asset","Asset");
						_associatedPropertyBaseData.COMPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset","Asset", value);
					_associatedPropertyBaseData.COMPKEY = value.AssetKey;
				}
				_associatedPropertyBaseData.SetNotNull( "COMPKEY" );
				if (theValueChanged == true)
				{
					this.InternalOnPropertyChanged( "COMPKEY", _associatedPropertyBaseData.COMPKEY);
				}
			}
		}
		
		public virtual int AssociatedPropertyKey
		{
			get
			{
				return _associatedPropertyBaseData.APBLDGASSOCPROPKEY;
			}
			set
			{
				bool theValueChanged = false;
				bool theNotifyParent = false;
		
		
				if ( _associatedPropertyBaseData.APBLDGASSOCPROPKEY != value )
				{
					_associatedPropertyBaseData.SetDirty( "APBLDGASSOCPROPKEY");
					theNotifyParent = true;
					IsValid = false;
					IsLoaded = false;
					theValueChanged = true;
				}
		
				if( IsEmptyValue( value ) )
				{
					_associatedPropertyBaseData.SetNull( "APBLDGASSOCPROPKEY" );
					_associatedPropertyBaseData.APBLDGASSOCPROPKEY = NullDefault.IntDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull( "APBLDGASSOCPROPKEY" );
					_associatedPropertyBaseData.APBLDGASSOCPROPKEY = value;
				}
				
				if ( theNotifyParent == true ) 
				{
					NotifyParent();
				}
				
				if (theValueChanged == true)
				{
					this.InternalOnPropertyChanged( "APBLDGASSOCPROPKEY", _associatedPropertyBaseData.APBLDGASSOCPROPKEY);
				}
			}
		}
		/// <summary>
		/// The BuildingApplication associated with the AssociatedProperty.
		/// </summary>
		public virtual Welririx.CDR.Building.IBuildingApplication BuildingApplication
		{
			get
			{
				if( CanAutoLoad("APBLDGKEY") )
				{
					LoadByKey();
				}
				Result theResult = null;
				Welririx.Core.Business.IComponent theComponent = null;
		
				if ( _associatedPropertyBaseData.APBLDGKEY == NullDefault.IntDefault )
				{
					_associatedPropertyBaseData.APBLDGKEY = 1;
					_associatedPropertyBaseData.SetNotNull( "APBLDGKEY" );
				}
					theResult = GetChild("Welririx.CDR.Building.BuildingApplication","BuildingApplication",ref theComponent, true);
					if( theResult[0].Code == ResultCode.ComponentNotFound )
					{
						(theComponent as Welririx.CDR.Building.IBuildingApplicationBase).BuildingApplicationKey = _associatedPropertyBaseData.APBLDGKEY;
					}
					else
					if ( theComponent != null )
					{
						_associatedPropertyBaseData.APBLDGKEY = (theComponent as Welririx.CDR.Building.IBuildingApplicationBase).BuildingApplicationKey;
					this.InternalOnPropertyChanged( "APBLDGKEY", _associatedPropertyBaseData.APBLDGKEY);
					}
					return theComponent as Welririx.CDR.Building.IBuildingApplication;
				}
		
			set
			{
				if( CanAutoLoad("APBLDGKEY") )
				{
					LoadByKey();
				}
				bool theValueChanged = false;
				if ((( value == null ) &&
					( _associatedPropertyBaseData.APBLDGKEY != NullDefault.IntDefault )) || 
					(( value != null) &&
					( _associatedPropertyBaseData.APBLDGKEY != value.BuildingApplicationKey )))
				{
					_associatedPropertyBaseData.SetDirty( "APBLDGKEY" );
					theValueChanged = true;
				}
		
				if ((value == null) 
					|| (value.BuildingApplicationKey == 0))
				{
						RemoveChild("Welririx.CDR.Building.BuildingApplication","BuildingApplication");
						_associatedPropertyBaseData.APBLDGKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.BuildingApplication","BuildingApplication", value);
					_associatedPropertyBaseData.APBLDGKEY = value.BuildingApplicationKey;
				}
				_associatedPropertyBaseData.SetNotNull( "APBLDGKEY" );
				if (theValueChanged == true)
				{
					this.InternalOnPropertyChanged( "APBLDGKEY", _associatedPropertyBaseData.APBLDGKEY);
				}
			}
		}
		
		/// <summary>
		/// The BuildingFloor associated with the AssociatedProperty.
		/// </summary>
		public virtual Welririx.AssetManagement.Building.IBuildingFloor BuildingFloor
		{
			get
			{
				if( CanAutoLoad("BLDGFLOOR") )
				{
					LoadByKey();
				}
				Result theResult = null;
				Welririx.Core.Business.IComponent theComponent = null;
		
				if ( _associatedPropertyBaseData.BLDGFLOOR == NullDefault.IntDefault )
				{
					_associatedPropertyBaseData.BLDGFLOOR = 1;
					_associatedPropertyBaseData.SetNotNull( "BLDGFLOOR" );
				}
					theResult = GetChild("Welririx.AssetManagement.Building.BuildingFloor","BuildingFloor",ref theComponent, true);
					if( theResult[0].Code == ResultCode.ComponentNotFound )
					{
						(theComponent as Welririx.AssetManagement.Building.IBuildingFloorBase).FloorDetailKey = _associatedPropertyBaseData.BLDGFLOOR;
					}
					else
					if ( theComponent != null )
					{
						_associatedPropertyBaseData.BLDGFLOOR = (theComponent as Welririx.AssetManagement.Building.IBuildingFloorBase).FloorDetailKey;
					this.InternalOnPropertyChanged( "BLDGFLOOR", _associatedPropertyBaseData.BLDGFLOOR);
					}
					return theComponent as Welririx.AssetManagement.Building.IBuildingFloor;
				}
		
			set
			{
				if( CanAutoLoad("BLDGFLOOR") )
				{
					LoadByKey();
				}
				bool theValueChanged = false;
				if ((( value == null ) &&
					( _associatedPropertyBaseData.BLDGFLOOR != NullDefault.IntDefault )) || 
					(( value != null) &&
					( _associatedPropertyBaseData.BLDGFLOOR != value.FloorDetailKey )))
				{
					_associatedPropertyBaseData.SetDirty( "BLDGFLOOR" );
					theValueChanged = true;
				}
		
				if ((value == null) 
					|| (value.FloorDetailKey == 0))
				{
						RemoveChild("Welririx.AssetManagement.Building.BuildingFloor","BuildingFloor");
						_associatedPropertyBaseData.BLDGFLOOR = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Building.BuildingFloor","BuildingFloor", value);
					_associatedPropertyBaseData.BLDGFLOOR = value.FloorDetailKey;
				}
				_associatedPropertyBaseData.SetNotNull( "BLDGFLOOR" );
				if (theValueChanged == true)
				{
					this.InternalOnPropertyChanged( "BLDGFLOOR", _associatedPropertyBaseData.BLDGFLOOR);
				}
			}
		}
		
		/// <summary>
		/// The BuildingRoom associated with the AssociatedProperty.
		/// </summary>
		public virtual Welririx.AssetManagement.Building.IBuildingRoom BuildingRoom
		{
			get
			{
				if( CanAutoLoad("BLDGROOM") )
				{
					LoadByKey();
				}
				Result theResult = null;
				Welririx.Core.Business.IComponent theComponent = null;
		
				if ( _associatedPropertyBaseData.BLDGROOM == NullDefault.IntDefault )
				{
					_associatedPropertyBaseData.BLDGROOM = 1;
					_associatedPropertyBaseData.SetNotNull( "BLDGROOM" );
				}
					theResult = GetChild("Welririx.AssetManagement.Building.BuildingRoom","BuildingRoom",ref theComponent, true);
					if( theResult[0].Code == ResultCode.ComponentNotFound )
					{
						(theComponent as Welririx.AssetManagement.Building.IBuildingRoomBase).RoomDetailKey = _associatedPropertyBaseData.BLDGROOM;
					}
					else
					if ( theComponent != null )
					{
						_associatedPropertyBaseData.BLDGROOM = (theComponent as Welririx.AssetManagement.Building.IBuildingRoomBase).RoomDetailKey;
					this.InternalOnPropertyChanged( "BLDGROOM", _associatedPropertyBaseData.BLDGROOM);
					}
					return theComponent as Welririx.AssetManagement.Building.IBuildingRoom;
				}
		
			set
			{
				if( CanAutoLoad("BLDGROOM") )
				{
					LoadByKey();
				}
				bool theValueChanged = false;
				if ((( value == null ) &&
					( _associatedPropertyBaseData.BLDGROOM != NullDefault.IntDefault )) || 
					(( value != null) &&
					( _associatedPropertyBaseData.BLDGROOM != value.RoomDetailKey )))
				{
					_associatedPropertyBaseData.SetDirty( "BLDGROOM" );
					theValueChanged = true;
				}
		
				if ((value == null) 
					|| (value.RoomDetailKey == 0))
				{
						RemoveChild("Welririx.AssetManagement.Building.BuildingRoom","BuildingRoom");
						_associatedPropertyBaseData.BLDGROOM = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Building.BuildingRoom","BuildingRoom", value);
					_associatedPropertyBaseData.BLDGROOM = value.RoomDetailKey;
				}
				_associatedPropertyBaseData.SetNotNull( "BLDGROOM" );
				if (theValueChanged == true)
				{
					this.InternalOnPropertyChanged( "BLDGROOM", _associatedPropertyBaseData.BLDGROOM);
				}
			}
		}
		
		public virtual string Comments
		{
			get
			{
				if( CanAutoLoad("COMMENTS")==true )
				{
					LoadByKey();
				}
				return _associatedPropertyBaseData.COMMENTS;
			}
			set
			{
				if( CanAutoLoad("COMMENTS")==true )
				{
					LoadByKey();
				}
				bool theValueChanged = false;
		
				if ( _associatedPropertyBaseData.COMMENTS != value )
				{
					_associatedPropertyBaseData.SetDirty( "COMMENTS");
					theValueChanged = true;
				}
		
				if( IsEmptyValue( value ) )
				{
					_associatedPropertyBaseData.SetNull( "COMMENTS" );
					_associatedPropertyBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull( "COMMENTS" );
					_associatedPropertyBaseData.COMMENTS = value;
				}
				if (theValueChanged == true)
				{
					this.InternalOnPropertyChanged( "COMMENTS", _associatedPropertyBaseData.COMMENTS);
				}
			}
		}
		/// <summary>
		/// The Date and Time Stamp to indicate when the data in the ROW expires and is not considered current.
		/// </summary>
		public virtual DateTime EndDateTime
		{
			get
			{
				if( CanAutoLoad("ENDDTTM")==true )
				{
					LoadByKey();
				}
				return _associatedPropertyBaseData.ENDDTTM;
			}
			set
			{
				if( CanAutoLoad("ENDDTTM")==true )
				{
					LoadByKey();
				}
				bool theValueChanged = false;
		
				if ( _associatedPropertyBaseData.ENDDTTM != value )
				{
					_associatedPropertyBaseData.SetDirty( "ENDDTTM");
					theValueChanged = true;
				}
		
				if( IsEmptyValue( value ) )
				{
					_associatedPropertyBaseData.SetNull( "ENDDTTM" );
					_associatedPropertyBaseData.ENDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull( "ENDDTTM" );
					_associatedPropertyBaseData.ENDDTTM = value;
				}
				if (theValueChanged == true)
				{
					this.InternalOnPropertyChanged( "ENDDTTM", _associatedPropertyBaseData.ENDDTTM);
				}
			}
		}
		public virtual bool isLinkedLocation
		{
			get
			{
				if( CanAutoLoad("LINKEDLOCFLAG")==true )
				{
					LoadByKey();
				}
				return( _associatedPropertyBaseData.LINKEDLOCFLAG == "Y");
			}
			set
			{
				if( CanAutoLoad("LINKEDLOCFLAG")==true )
				{
					LoadByKey();
				}
				bool theValueChanged = false;
		
				if ( _associatedPropertyBaseData.LINKEDLOCFLAG != (value ? "Y" : "N") )
				{
					_associatedPropertyBaseData.SetDirty( "LINKEDLOCFLAG");
					theValueChanged = true;
				}
		
				if( IsEmptyValue( value ) )
				{
					_associatedPropertyBaseData.SetNull( "LINKEDLOCFLAG" );
					_associatedPropertyBaseData.LINKEDLOCFLAG = "N";
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull( "LINKEDLOCFLAG" );
					_associatedPropertyBaseData.LINKEDLOCFLAG = ( value ) ? "Y" : "N";
				}
				if (theValueChanged == true)
				{
					this.InternalOnPropertyChanged( "LINKEDLOCFLAG", _associatedPropertyBaseData.LINKEDLOCFLAG);
				}
			}
		}
		public virtual double LinearFromFeet
		{
			get
			{
				if( CanAutoLoad("LINEARFROMFT")==true )
				{
					LoadByKey();
				}
				return _associatedPropertyBaseData.LINEARFROMFT;
			}
			set
			{
				if( CanAutoLoad("LINEARFROMFT")==true )
				{
					LoadByKey();
				}
				bool theValueChanged = false;
		
				if ( _associatedPropertyBaseData.LINEARFROMFT != value )
				{
					_associatedPropertyBaseData.SetDirty( "LINEARFROMFT");
					theValueChanged = true;
				}
		
				if( IsEmptyValue( value ) )
				{
					_associatedPropertyBaseData.SetNull( "LINEARFROMFT" );
					_associatedPropertyBaseData.LINEARFROMFT = NullDefault.DoubleDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull( "LINEARFROMFT" );
					_associatedPropertyBaseData.LINEARFROMFT = value;
				}
				if (theValueChanged == true)
				{
					this.InternalOnPropertyChanged( "LINEARFROMFT", _associatedPropertyBaseData.LINEARFROMFT);
				}
			}
		}
		public virtual double LinearFromMeters
		{
			get
			{
				if( CanAutoLoad("LINEARFROMM")==true )
				{
					LoadByKey();
				}
				return _associatedPropertyBaseData.LINEARFROMM;
			}
			set
			{
				if( CanAutoLoad("LINEARFROMM")==true )
				{
					LoadByKey();
				}
				bool theValueChanged = false;
		
				if ( _associatedPropertyBaseData.LINEARFROMM != value )
				{
					_associatedPropertyBaseData.SetDirty( "LINEARFROMM");
					theValueChanged = true;
				}
		
				if( IsEmptyValue( value ) )
				{
					_associatedPropertyBaseData.SetNull( "LINEARFROMM" );
					_associatedPropertyBaseData.LINEARFROMM = NullDefault.DoubleDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull( "LINEARFROMM" );
					_associatedPropertyBaseData.LINEARFROMM = value;
				}
				if (theValueChanged == true)
				{
					this.InternalOnPropertyChanged( "LINEARFROMM", _associatedPropertyBaseData.LINEARFROMM);
				}
			}
		}
		public virtual double LinearToFeet
		{
			get
			{
				if( CanAutoLoad("LINEARTOFT")==true )
				{
					LoadByKey();
				}
				return _associatedPropertyBaseData.LINEARTOFT;
			}
			set
			{
				if( CanAutoLoad("LINEARTOFT")==true )
				{
					LoadByKey();
				}
				bool theValueChanged = false;
		
				if ( _associatedPropertyBaseData.LINEARTOFT != value )
				{
					_associatedPropertyBaseData.SetDirty( "LINEARTOFT");
					theValueChanged = true;
				}
		
				if( IsEmptyValue( value ) )
				{
					_associatedPropertyBaseData.SetNull( "LINEARTOFT" );
					_associatedPropertyBaseData.LINEARTOFT = NullDefault.DoubleDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull( "LINEARTOFT" );
					_associatedPropertyBaseData.LINEARTOFT = value;
				}
				if (theValueChanged == true)
				{
					this.InternalOnPropertyChanged( "LINEARTOFT", _associatedPropertyBaseData.LINEARTOFT);
				}
			}
		}
		public virtual double LinearToMeters
		{
			get
			{
				if( CanAutoLoad("LINEARTOM")==true )
				{
					LoadByKey();
				}
				return _associatedPropertyBaseData.LINEARTOM;
			}
			set
			{
				if( CanAutoLoad("LINEARTOM")==true )
				{
					LoadByKey();
				}
				bool theValueChanged = false;
		
				if ( _associatedPropertyBaseData.LINEARTOM != value )
				{
					_associatedPropertyBaseData.SetDirty( "LINEARTOM");
					theValueChanged = true;
				}
		
				if( IsEmptyValue( value ) )
				{
					_associatedPropertyBaseData.SetNull( "LINEARTOM" );
					_associatedPropertyBaseData.LINEARTOM = NullDefault.DoubleDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull( "LINEARTOM" );
					_associatedPropertyBaseData.LINEARTOM = value;
				}
				if (theValueChanged == true)
				{
					this.InternalOnPropertyChanged( "LINEARTOM", _associatedPropertyBaseData.LINEARTOM);
				}
			}
		}
		
		/// <summary>
		/// The Parcel associated with the AssociatedProperty.
		/// </summary>
		public virtual Welririx.Property.IParcel Parcel
		{
			get
			{
				if( CanAutoLoad("PRCLKEY") )
				{
					LoadByKey();
				}
				Result theResult = null;
				Welririx.Core.Business.IComponent theComponent = null;
		
				if ( _associatedPropertyBaseData.PRCLKEY == NullDefault.IntDefault )
				{
					_associatedPropertyBaseData.PRCLKEY = 1;
					_associatedPropertyBaseData.SetNotNull( "PRCLKEY" );
				}
					theResult = GetChild("Welririx.Property.Parcel","Parcel",ref theComponent, true);
					if( theResult[0].Code == ResultCode.ComponentNotFound )
					{
						(theComponent as Welririx.Property.IParcelBase).ParcelKey = _associatedPropertyBaseData.PRCLKEY;
					}
					else
					if ( theComponent != null )
					{
						_associatedPropertyBaseData.PRCLKEY = (theComponent as Welririx.Property.IParcelBase).ParcelKey;
					this.InternalOnPropertyChanged( "PRCLKEY", _associatedPropertyBaseData.PRCLKEY);
					}
					return theComponent as Welririx.Property.IParcel;
				}
		
			set
			{
				if( CanAutoLoad("PRCLKEY") )
				{
					LoadByKey();
				}
				bool theValueChanged = false;
				if ((( value == null ) &&
					( _associatedPropertyBaseData.PRCLKEY != NullDefault.IntDefault )) || 
					(( value != null) &&
					( _associatedPropertyBaseData.PRCLKEY != value.ParcelKey )))
				{
					_associatedPropertyBaseData.SetDirty( "PRCLKEY" );
					theValueChanged = true;
				}
		
				if ((value == null) 
					|| (value.ParcelKey == 0))
				{
						RemoveChild("Welririx.Property.Parcel","Parcel");
						_associatedPropertyBaseData.PRCLKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.Parcel","Parcel", value);
					_associatedPropertyBaseData.PRCLKEY = value.ParcelKey;
				}
				_associatedPropertyBaseData.SetNotNull( "PRCLKEY" );
				if (theValueChanged == true)
				{
					this.InternalOnPropertyChanged( "PRCLKEY", _associatedPropertyBaseData.PRCLKEY);
				}
			}
		}
		
		/// <summary>
		/// The Property associated with the AssociatedProperty.
		/// </summary>
		public virtual Welririx.Property.IPropertyInformation Property
		{
			get
			{
				if( CanAutoLoad("PROPKEY") )
				{
					LoadByKey();
				}
				Result theResult = null;
				Welririx.Core.Business.IComponent theComponent = null;
		
				if ( _associatedPropertyBaseData.PROPKEY == NullDefault.IntDefault )
				{
					_associatedPropertyBaseData.PROPKEY = 1;
					_associatedPropertyBaseData.SetNotNull( "PROPKEY" );
				}
					theResult = GetChild("Welririx.Property.PropertyInformation","Property",ref theComponent, true);
					if( theResult[0].Code == ResultCode.ComponentNotFound )
					{
						(theComponent as Welririx.Property.IPropertyInformationBase).PropertyKey = _associatedPropertyBaseData.PROPKEY;
					}
					else
					if ( theComponent != null )
					{
						_associatedPropertyBaseData.PROPKEY = (theComponent as Welririx.Property.IPropertyInformationBase).PropertyKey;
					this.InternalOnPropertyChanged( "PROPKEY", _associatedPropertyBaseData.PROPKEY);
					}
					return theComponent as Welririx.Property.IPropertyInformation;
				}
		
			set
			{
				if( CanAutoLoad("PROPKEY") )
				{
					LoadByKey();
				}
				bool theValueChanged = false;
				if ((( value == null ) &&
					( _associatedPropertyBaseData.PROPKEY != NullDefault.IntDefault )) || 
					(( value != null) &&
					( _associatedPropertyBaseData.PROPKEY != value.PropertyKey )))
				{
					_associatedPropertyBaseData.SetDirty( "PROPKEY" );
					theValueChanged = true;
				}
		
				if ((value == null) 
					|| (value.PropertyKey == 0))
				{
						RemoveChild("Welririx.Property.PropertyInformation","Property");
						_associatedPropertyBaseData.PROPKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.PropertyInformation","Property", value);
					_associatedPropertyBaseData.PROPKEY = value.PropertyKey;
				}
				_associatedPropertyBaseData.SetNotNull( "PROPKEY" );
				if (theValueChanged == true)
				{
					this.InternalOnPropertyChanged( "PROPKEY", _associatedPropertyBaseData.PROPKEY);
				}
			}
		}
		
		/// <summary>
		/// The PropertyGroup associated with the AssociatedProperty.
		/// </summary>
		public virtual Welririx.Property.IPropertyGroup PropertyGroup
		{
			get
			{
				if( CanAutoLoad("GROUPKEY") )
				{
					LoadByKey();
				}
				Result theResult = null;
				Welririx.Core.Business.IComponent theComponent = null;
		
				if ( _associatedPropertyBaseData.GROUPKEY == NullDefault.IntDefault )
				{
					_associatedPropertyBaseData.GROUPKEY = 1;
					_associatedPropertyBaseData.SetNotNull( "GROUPKEY" );
				}
					theResult = GetChild("Welririx.Property.PropertyGroup","PropertyGroup",ref theComponent, true);
					if( theResult[0].Code == ResultCode.ComponentNotFound )
					{
						(theComponent as Welririx.Property.IPropertyGroupBase).GroupKey = _associatedPropertyBaseData.GROUPKEY;
					}
					else
					if ( theComponent != null )
					{
						_associatedPropertyBaseData.GROUPKEY = (theComponent as Welririx.Property.IPropertyGroupBase).GroupKey;
					this.InternalOnPropertyChanged( "GROUPKEY", _associatedPropertyBaseData.GROUPKEY);
					}
					return theComponent as Welririx.Property.IPropertyGroup;
				}
		
			set
			{
				if( CanAutoLoad("GROUPKEY") )
				{
					LoadByKey();
				}
				bool theValueChanged = false;
				if ((( value == null ) &&
					( _associatedPropertyBaseData.GROUPKEY != NullDefault.IntDefault )) || 
					(( value != null) &&
					( _associatedPropertyBaseData.GROUPKEY != value.GroupKey )))
				{
					_associatedPropertyBaseData.SetDirty( "GROUPKEY" );
					theValueChanged = true;
				}
		
				if ((value == null) 
					|| (value.GroupKey == 0))
				{
						RemoveChild("Welririx.Property.PropertyGroup","PropertyGroup");
						_associatedPropertyBaseData.GROUPKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.PropertyGroup","PropertyGroup", value);
					_associatedPropertyBaseData.GROUPKEY = value.GroupKey;
				}
				_associatedPropertyBaseData.SetNotNull( "GROUPKEY" );
				if (theValueChanged == true)
				{
					this.InternalOnPropertyChanged( "GROUPKEY", _associatedPropertyBaseData.GROUPKEY);
				}
			}
		}
		
		/// <summary>
		/// The PropertyOccupancy associated with the AssociatedProperty.
		/// </summary>
		public virtual Welririx.Property.IPropertyOccupancy PropertyOccupancy
		{
			get
			{
				if( CanAutoLoad("PROPOCCUPKEY") )
				{
					LoadByKey();
				}
				Result theResult = null;
				Welririx.Core.Business.IComponent theComponent = null;
		
				if ( _associatedPropertyBaseData.PROPOCCUPKEY == NullDefault.IntDefault )
				{
					_associatedPropertyBaseData.PROPOCCUPKEY = 1;
					_associatedPropertyBaseData.SetNotNull( "PROPOCCUPKEY" );
				}
					theResult = GetChild("Welririx.Property.PropertyOccupancy","PropertyOccupancy",ref theComponent, true);
					if( theResult[0].Code == ResultCode.ComponentNotFound )
					{
						(theComponent as Welririx.Property.IPropertyOccupancyBase).PropertyOccupancyKey = _associatedPropertyBaseData.PROPOCCUPKEY;
					}
					else
					if ( theComponent != null )
					{
						_associatedPropertyBaseData.PROPOCCUPKEY = (theComponent as Welririx.Property.IPropertyOccupancyBase).PropertyOccupancyKey;
					this.InternalOnPropertyChanged( "PROPOCCUPKEY", _associatedPropertyBaseData.PROPOCCUPKEY);
					}
					return theComponent as Welririx.Property.IPropertyOccupancy;
				}
		
			set
			{
				if( CanAutoLoad("PROPOCCUPKEY") )
				{
					LoadByKey();
				}
				bool theValueChanged = false;
				if ((( value == null ) &&
					( _associatedPropertyBaseData.PROPOCCUPKEY != NullDefault.IntDefault )) || 
					(( value != null) &&
					( _associatedPropertyBaseData.PROPOCCUPKEY != value.PropertyOccupancyKey )))
				{
					_associatedPropertyBaseData.SetDirty( "PROPOCCUPKEY" );
					theValueChanged = true;
				}
		
				if ((value == null) 
					|| (value.PropertyOccupancyKey == 0))
				{
						RemoveChild("Welririx.Property.PropertyOccupancy","PropertyOccupancy");
						_associatedPropertyBaseData.PROPOCCUPKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.PropertyOccupancy","PropertyOccupancy", value);
					_associatedPropertyBaseData.PROPOCCUPKEY = value.PropertyOccupancyKey;
				}
				_associatedPropertyBaseData.SetNotNull( "PROPOCCUPKEY" );
				if (theValueChanged == true)
				{
					this.InternalOnPropertyChanged( "PROPOCCUPKEY", _associatedPropertyBaseData.PROPOCCUPKEY);
				}
			}
		}
		
		/// <summary>
		/// The SiteRelationship associated with the AssociatedProperty.
		/// </summary>
		public virtual Welririx.CDR.ISiteRelationship SiteRelationship
		{
			get
			{
				if( CanAutoLoad("SITERELATIONSHIP") )
				{
					LoadByKey();
				}
				Result theResult = null;
				Welririx.Core.Business.IComponent theComponent = null;
		
				if ( _associatedPropertyBaseData.SITERELATIONSHIP == NullDefault.StringDefault )
				{
					_associatedPropertyBaseData.SITERELATIONSHIP = " ";
					_associatedPropertyBaseData.SetNotNull( "SITERELATIONSHIP" );
				}
					theResult = GetChild("Welririx.CDR.SiteRelationship","SiteRelationship",ref theComponent, true);
					if( theResult[0].Code == ResultCode.ComponentNotFound )
					{
						(theComponent as Welririx.Core.Business.IComponentCode).Code = _associatedPropertyBaseData.SITERELATIONSHIP;
					}
					else
					if ( theComponent != null )
					{
						_associatedPropertyBaseData.SITERELATIONSHIP = (theComponent as Welririx.Core.Business.IComponentCode).Code;
					this.InternalOnPropertyChanged( "SITERELATIONSHIP", _associatedPropertyBaseData.SITERELATIONSHIP);
					}
					return theComponent as Welririx.CDR.ISiteRelationship;
				}
		
			set
			{
				if( CanAutoLoad("SITERELATIONSHIP") )
				{
					LoadByKey();
				}
				bool theValueChanged = false;
				if ((( value == null ) &&
					( _associatedPropertyBaseData.SITERELATIONSHIP != NullDefault.StringDefault )) || 
					(( value != null) &&
					( _associatedPropertyBaseData.SITERELATIONSHIP != value.Code )))
				{
					_associatedPropertyBaseData.SetDirty( "SITERELATIONSHIP" );
					theValueChanged = true;
				}
		
				if ((value == null) 
					|| ((value as IComponentCode).Code == ""))
				{
						RemoveChild("Welririx.CDR.SiteRelationship","SiteRelationship");
						_associatedPropertyBaseData.SITERELATIONSHIP = " ";
				}
				else
				{
					SetChild("Welririx.CDR.SiteRelationship","SiteRelationship", value);
					_associatedPropertyBaseData.SITERELATIONSHIP = value.Code;
				}
				_associatedPropertyBaseData.SetNotNull( "SITERELATIONSHIP" );
				if (theValueChanged == true)
				{
					this.InternalOnPropertyChanged( "SITERELATIONSHIP", _associatedPropertyBaseData.SITERELATIONSHIP);
				}
			}
		}
		
		/// <summary>
		/// The SiteStatus associated with the AssociatedProperty.
		/// </summary>
		public virtual Welririx.CDR.ISiteStatus SiteStatus
		{
			get
			{
				if( CanAutoLoad("SITESTATUS") )
				{
					LoadByKey();
				}
				Result theResult = null;
				Welririx.Core.Business.IComponent theComponent = null;
		
				if ( _associatedPropertyBaseData.SITESTATUS == NullDefault.StringDefault )
				{
					_associatedPropertyBaseData.SITESTATUS = " ";
					_associatedPropertyBaseData.SetNotNull( "SITESTATUS" );
				}
					theResult = GetChild("Welririx.CDR.SiteStatus","SiteStatus",ref theComponent, true);
					if( theResult[0].Code == ResultCode.ComponentNotFound )
					{
						(theComponent as Welririx.Core.Business.IComponentCode).Code = _associatedPropertyBaseData.SITESTATUS;
					}
					else
					if ( theComponent != null )
					{
						_associatedPropertyBaseData.SITESTATUS = (theComponent as Welririx.Core.Business.IComponentCode).Code;
					this.InternalOnPropertyChanged( "SITESTATUS", _associatedPropertyBaseData.SITESTATUS);
					}
					return theComponent as Welririx.CDR.ISiteStatus;
				}
		
			set
			{
				if( CanAutoLoad("SITESTATUS") )
				{
					LoadByKey();
				}
				bool theValueChanged = false;
				if ((( value == null ) &&
					( _associatedPropertyBaseData.SITESTATUS != NullDefault.StringDefault )) || 
					(( value != null) &&
					( _associatedPropertyBaseData.SITESTATUS != value.Code )))
				{
					_associatedPropertyBaseData.SetDirty( "SITESTATUS" );
					theValueChanged = true;
				}
		
				if ((value == null) 
					|| ((value as IComponentCode).Code == ""))
				{
						RemoveChild("Welririx.CDR.SiteStatus","SiteStatus");
						_associatedPropertyBaseData.SITESTATUS = " ";
				}
				else
				{
					SetChild("Welririx.CDR.SiteStatus","SiteStatus", value);
					_associatedPropertyBaseData.SITESTATUS = value.Code;
				}
				_associatedPropertyBaseData.SetNotNull( "SITESTATUS" );
				if (theValueChanged == true)
				{
					this.InternalOnPropertyChanged( "SITESTATUS", _associatedPropertyBaseData.SITESTATUS);
				}
			}
		}
		
		/// <summary>
		/// The Date and Time Stamp to indicate when the data in the ROW came into effect as current.
		/// </summary>
		public virtual DateTime StartDateTime
		{
			get
			{
				if( CanAutoLoad("STARTDTTM")==true )
				{
					LoadByKey();
				}
				return _associatedPropertyBaseData.STARTDTTM;
			}
			set
			{
				if( CanAutoLoad("STARTDTTM")==true )
				{
					LoadByKey();
				}
				bool theValueChanged = false;
		
				if ( _associatedPropertyBaseData.STARTDTTM != value )
				{
					_associatedPropertyBaseData.SetDirty( "STARTDTTM");
					theValueChanged = true;
				}
		
				if( IsEmptyValue( value ) )
				{
					_associatedPropertyBaseData.SetNull( "STARTDTTM" );
					_associatedPropertyBaseData.STARTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull( "STARTDTTM" );
					_associatedPropertyBaseData.STARTDTTM = value;
				}
				if (theValueChanged == true)
				{
					this.InternalOnPropertyChanged( "STARTDTTM", _associatedPropertyBaseData.STARTDTTM);
				}
			}
		}
		public virtual ApplicationSiteOption Type
		{
			get
			{
				if( CanAutoLoad("TYPE")==true )
				{
					LoadByKey();
				}
				return (ApplicationSiteOption)_associatedPropertyBaseData.TYPE;
			}
			set
			{
				bool theValueChanged = false;
				if( CanAutoLoad("TYPE")==true )
				{
					LoadByKey();
				}
				if ( _associatedPropertyBaseData.TYPE != ( int ) value )
				{
					_associatedPropertyBaseData.SetDirty( "TYPE");
					theValueChanged = true;
				}
		
				if( (value == 0) )
				{
					_associatedPropertyBaseData.SetNull( "TYPE" );
					_associatedPropertyBaseData.TYPE = NullDefault.IntDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull( "TYPE" );
					_associatedPropertyBaseData.TYPE = ( int ) value;
				}
				
				if (theValueChanged == true)
				{
					this.InternalOnPropertyChanged( "TYPE", _associatedPropertyBaseData.TYPE);
				}
			}
		}
		#endregion	// Properties
	
		#region Overrides
		/// <summary>
		/// <para>Returns the CDR license associated with this component.</para>
		/// </summary>
		/// <value>
		/// <para>A static <see cref="System.String"/> corresponding to the system's license.</para>
		/// </value>
		public override string SystemLicense 
		{
			get 
			{ 
				return "CDR Building Permits";
			}
		}
	
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore 
		{
			get 
			{ 
				return _associatedPropertyBaseData;
			}
		}
	
		/// <summary>
		/// <para>Ensures all required fields are filled in.</para>
		/// </summary>
		/// <returns>
		/// <para>A <see cref="Welririx.Core.Result"/> indicating failure or success.</para>
		/// </returns>
		/// <remarks>
		/// <para>The function <see cref="CheckAllRequired"/> is used to make sure that all fields that are listed as 
		/// required fields in the schema are filled in properly.</para>
		/// </remarks>
		protected override Result CheckAllRequired()
		{
			Result theResult = Result.Success;
			Result localResult = Result.Success;
			theResult = base.CheckAllRequired();
	
			return theResult;
		}
	
		protected override Result  CheckChildrenInDatabase()
		{
			Result theInternalResult = Result.Success;
			Result childResult = Result.Success;
			theInternalResult = base.CheckChildrenInDatabase();
			if( Address != null )
			{
				childResult =(( IComponent )Address).CheckInDatabase();
				if (childResult.IsSuccess == false )
				{
					theInternalResult =theInternalResult.Add(new Result( 3536000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Address"}) ));
					theInternalResult =theInternalResult.Add( childResult );
				}						
				else if ((IsDirty("ADDRKEY")) && ((( IComponent ) Address).IsEffective == false ) && (((IReadOnlyComponent) Address).IsLoaded))
				{
					theInternalResult =theInternalResult.Add(new Result( InformationalCode.NotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Address"}) ));
					
				} 
				else
				{
					Address = Address;				
			
				}
			}
			if( Asset != null )
			{
				childResult =(( IComponent )Asset).CheckInDatabase();
				if (childResult.IsSuccess == false )
				{
					theInternalResult =theInternalResult.Add(new Result( 3536004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Asset"}) ));
					theInternalResult =theInternalResult.Add( childResult );
				}						
				else if ((IsDirty("COMPKEY")) && ((( IComponent ) Asset).IsEffective == false ) && (((IReadOnlyComponent) Asset).IsLoaded))
				{
					theInternalResult =theInternalResult.Add(new Result( InformationalCode.NotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Asset"}) ));
					
				} 
				else
				{
					Asset = Asset;				
			
				}
			}
			if( BuildingApplication != null )
			{
				childResult =(( IComponent )BuildingApplication).CheckInDatabase();
				if (childResult.IsSuccess == false )
				{
					theInternalResult =theInternalResult.Add(new Result( 3536001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"BuildingApplication"}) ));
					theInternalResult =theInternalResult.Add( childResult );
				}						
				else if ((IsDirty("APBLDGKEY")) && ((( IComponent ) BuildingApplication).IsEffective == false ) && (((IReadOnlyComponent) BuildingApplication).IsLoaded))
				{
					theInternalResult =theInternalResult.Add(new Result( InformationalCode.NotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"BuildingApplication"}) ));
					
				} 
				else
				{
					BuildingApplication = BuildingApplication;				
			
				}
			}
			if( BuildingFloor != null )
			{
				childResult =(( IComponent )BuildingFloor).CheckInDatabase();
				if (childResult.IsSuccess == false )
				{
					theInternalResult =theInternalResult.Add(new Result( 3536002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"BuildingFloor"}) ));
					theInternalResult =theInternalResult.Add( childResult );
				}						
				else if ((IsDirty("BLDGFLOOR")) && ((( IComponent ) BuildingFloor).IsEffective == false ) && (((IReadOnlyComponent) BuildingFloor).IsLoaded))
				{
					theInternalResult =theInternalResult.Add(new Result( InformationalCode.NotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"BuildingFloor"}) ));
					
				} 
				else
				{
					BuildingFloor = BuildingFloor;				
			
				}
			}
			if( BuildingRoom != null )
			{
				childResult =(( IComponent )BuildingRoom).CheckInDatabase();
				if (childResult.IsSuccess == false )
				{
					theInternalResult =theInternalResult.Add(new Result( 3536003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"BuildingRoom"}) ));
					theInternalResult =theInternalResult.Add( childResult );
				}						
				else if ((IsDirty("BLDGROOM")) && ((( IComponent ) BuildingRoom).IsEffective == false ) && (((IReadOnlyComponent) BuildingRoom).IsLoaded))
				{
					theInternalResult =theInternalResult.Add(new Result( InformationalCode.NotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"BuildingRoom"}) ));
					
				} 
				else
				{
					BuildingRoom = BuildingRoom;				
			
				}
			}
			if( Parcel != null )
			{
				childResult =(( IComponent )Parcel).CheckInDatabase();
				if (childResult.IsSuccess == false )
				{
					theInternalResult =theInternalResult.Add(new Result( 3536006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Parcel"}) ));
					theInternalResult =theInternalResult.Add( childResult );
				}						
				else if ((IsDirty("PRCLKEY")) && ((( IComponent ) Parcel).IsEffective == false ) && (((IReadOnlyComponent) Parcel).IsLoaded))
				{
					theInternalResult =theInternalResult.Add(new Result( InformationalCode.NotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Parcel"}) ));
					
				} 
				else
				{
					Parcel = Parcel;				
			
				}
			}
			if( Property != null )
			{
				childResult =(( IComponent )Property).CheckInDatabase();
				if (childResult.IsSuccess == false )
				{
					theInternalResult =theInternalResult.Add(new Result( 3536007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Property"}) ));
					theInternalResult =theInternalResult.Add( childResult );
				}						
				else if ((IsDirty("PROPKEY")) && ((( IComponent ) Property).IsEffective == false ) && (((IReadOnlyComponent) Property).IsLoaded))
				{
					theInternalResult =theInternalResult.Add(new Result( InformationalCode.NotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Property"}) ));
					
				} 
				else
				{
					Property = Property;				
			
				}
			}
			if( PropertyGroup != null )
			{
				childResult =(( IComponent )PropertyGroup).CheckInDatabase();
				if (childResult.IsSuccess == false )
				{
					theInternalResult =theInternalResult.Add(new Result( 3536005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"PropertyGroup"}) ));
					theInternalResult =theInternalResult.Add( childResult );
				}						
				else if ((IsDirty("GROUPKEY")) && ((( IComponent ) PropertyGroup).IsEffective == false ) && (((IReadOnlyComponent) PropertyGroup).IsLoaded))
				{
					theInternalResult =theInternalResult.Add(new Result( InformationalCode.NotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"PropertyGroup"}) ));
					
				} 
				else
				{
					PropertyGroup = PropertyGroup;				
			
				}
			}
			if( PropertyOccupancy != null )
			{
				childResult =(( IComponent )PropertyOccupancy).CheckInDatabase();
				if (childResult.IsSuccess == false )
				{
					theInternalResult =theInternalResult.Add(new Result( 3536008, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"PropertyOccupancy"}) ));
					theInternalResult =theInternalResult.Add( childResult );
				}						
				else if ((IsDirty("PROPOCCUPKEY")) && ((( IComponent ) PropertyOccupancy).IsEffective == false ) && (((IReadOnlyComponent) PropertyOccupancy).IsLoaded))
				{
					theInternalResult =theInternalResult.Add(new Result( InformationalCode.NotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"PropertyOccupancy"}) ));
					
				} 
				else
				{
					PropertyOccupancy = PropertyOccupancy;				
			
				}
			}
			if( SiteRelationship != null )
			{
				childResult =(( IComponent )SiteRelationship).CheckInDatabase();
				if (childResult.IsSuccess == false )
				{
					theInternalResult =theInternalResult.Add(new Result( 3536009, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"SiteRelationship"}) ));
					theInternalResult =theInternalResult.Add( childResult );
				}						
				else if ((IsDirty("SITERELATIONSHIP")) && ((( IComponent ) SiteRelationship).IsEffective == false ) && (((IReadOnlyComponent) SiteRelationship).IsLoaded))
				{
					theInternalResult =theInternalResult.Add(new Result( InformationalCode.NotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"SiteRelationship"}) ));
					
				} 
				else
				{
					SiteRelationship = SiteRelationship;				
			
				}
			}
			if( SiteStatus != null )
			{
				childResult =(( IComponent )SiteStatus).CheckInDatabase();
				if (childResult.IsSuccess == false )
				{
					theInternalResult =theInternalResult.Add(new Result( 3536010, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"SiteStatus"}) ));
					theInternalResult =theInternalResult.Add( childResult );
				}						
				else if ((IsDirty("SITESTATUS")) && ((( IComponent ) SiteStatus).IsEffective == false ) && (((IReadOnlyComponent) SiteStatus).IsLoaded))
				{
					theInternalResult =theInternalResult.Add(new Result( InformationalCode.NotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"SiteStatus"}) ));
					
				} 
				else
				{
					SiteStatus = SiteStatus;				
			
				}
			}
			
			return theInternalResult;
	
		}
		public override Object GetDataValue(string name)
		{
			
			Object value = null;
			switch (name.ToUpper())
			{
				case "ADDBY":		// AddedBy
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.ADDBY;
					break;
				case "ADDDTTM":		// AddedDateTime
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.ADDDTTM;
					break;
				case "ADDRKEY":		// Address
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.ADDRKEY;
					break;
				case "APBLDGASSOCPROPKEY":		// AssociatedPropertyKey
					value = _associatedPropertyBaseData.APBLDGASSOCPROPKEY;
					break;
				case "APBLDGKEY":		// BuildingApplication
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.APBLDGKEY;
					break;
				case "BLDGFLOOR":		// BuildingFloor
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.BLDGFLOOR;
					break;
				case "BLDGROOM":		// BuildingRoom
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.BLDGROOM;
					break;
				case "COMMENTS":		// Comments
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.COMMENTS;
					break;
				case "COMPKEY":		// Asset
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.COMPKEY;
					break;
				case "ENDDTTM":		// EndDateTime
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.ENDDTTM;
					break;
				case "GROUPKEY":		// PropertyGroup
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.GROUPKEY;
					break;
				case "LINEARFROMFT":		// LinearFromFeet
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.LINEARFROMFT;
					break;
				case "LINEARFROMM":		// LinearFromMeters
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.LINEARFROMM;
					break;
				case "LINEARTOFT":		// LinearToFeet
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.LINEARTOFT;
					break;
				case "LINEARTOM":		// LinearToMeters
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.LINEARTOM;
					break;
				case "LINKEDLOCFLAG":		// isLinkedLocation
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.LINKEDLOCFLAG;
					break;
				case "MODBY":		// LastModifiedBy
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.MODBY;
					break;
				case "MODDTTM":		// LastModifiedDateTime
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.MODDTTM;
					break;
				case "PRCLKEY":		// Parcel
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.PRCLKEY;
					break;
				case "PROPKEY":		// Property
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.PROPKEY;
					break;
				case "PROPOCCUPKEY":		// PropertyOccupancy
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.PROPOCCUPKEY;
					break;
				case "SITERELATIONSHIP":		// SiteRelationship
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.SITERELATIONSHIP;
					break;
				case "SITESTATUS":		// SiteStatus
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.SITESTATUS;
					break;
				case "STARTDTTM":		// StartDateTime
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.STARTDTTM;
					break;
				case "TYPE":		// Type
					if( CanAutoLoad(name) == true )
					{
						LoadByKey();
					}
					value = _associatedPropertyBaseData.TYPE;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return (value);
		}
	
		#endregion	// Overrides
	
		#region Schema Methods
		
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result theResult = Result.Success;
			if( oFKRelationships.ContainsKey( "FK_ADDRESS1" ) == false )
			{
				CRelation theRelationship = new CRelation();
				theRelationship.Name = "FK_ADDRESS";
				theRelationship.FromProdFamAndTable = "CDR.Building.BLDGASSOCPROP";
				theRelationship.FromKey = "ADDRKEY";
				theRelationship.ToProdFamAndTable = "Property.ADDRESS";
				theRelationship.ToKey = "ADDRKEY";
				theRelationship.CommonID = "AssociatedProperties";
				oFKRelationships.Add("FK_ADDRESS1", theRelationship );
			}
			if( oFKRelationships.ContainsKey( "FK_BLDGASSOCPROP_ASSET1" ) == false )
			{
				CRelation theRelationship = new CRelation();
				theRelationship.Name = "FK_BLDGASSOCPROP_ASSET";
				theRelationship.FromProdFamAndTable = "CDR.Building.BLDGASSOCPROP";
				theRelationship.FromKey = "COMPKEY";
				theRelationship.ToProdFamAndTable = "AssetManagement.COMP";
				theRelationship.ToKey = "COMPKEY";
				theRelationship.CommonID = "AssociatedProperties";
				oFKRelationships.Add("FK_BLDGASSOCPROP_ASSET1", theRelationship );
			}
			if( oFKRelationships.ContainsKey( "FK_BUILDINGAPPLICATION1" ) == false )
			{
				CRelation theRelationship = new CRelation();
				theRelationship.Name = "FK_BUILDINGAPPLICATION";
				theRelationship.FromProdFamAndTable = "CDR.Building.BLDGASSOCPROP";
				theRelationship.FromKey = "APBLDGKEY";
				theRelationship.ToProdFamAndTable = "CDR.Building.BLDGAPPL";
				theRelationship.ToKey = "APBLDGKEY";
				theRelationship.CommonID = "AssociatedProperties";
				oFKRelationships.Add("FK_BUILDINGAPPLICATION1", theRelationship );
			}
			if( oFKRelationships.ContainsKey( "FK_BLDGASSOCPROP_FLOOR1" ) == false )
			{
				CRelation theRelationship = new CRelation();
				theRelationship.Name = "FK_BLDGASSOCPROP_FLOOR";
				theRelationship.FromProdFamAndTable = "CDR.Building.BLDGASSOCPROP";
				theRelationship.FromKey = "BLDGFLOOR";
				theRelationship.ToProdFamAndTable = "AssetManagement.Building.BLDGFLOR";
				theRelationship.ToKey = "BLDGDTLKEY";
				theRelationship.CommonID = "AssociatedProperties";
				oFKRelationships.Add("FK_BLDGASSOCPROP_FLOOR1", theRelationship );
			}
			if( oFKRelationships.ContainsKey( "FK_BLDGASSOCPROP_ROOM1" ) == false )
			{
				CRelation theRelationship = new CRelation();
				theRelationship.Name = "FK_BLDGASSOCPROP_ROOM";
				theRelationship.FromProdFamAndTable = "CDR.Building.BLDGASSOCPROP";
				theRelationship.FromKey = "BLDGROOM";
				theRelationship.ToProdFamAndTable = "AssetManagement.Building.BLDGROOM";
				theRelationship.ToKey = "BLDGDTLKEY";
				theRelationship.CommonID = "AssociatedProperties";
				oFKRelationships.Add("FK_BLDGASSOCPROP_ROOM1", theRelationship );
			}
			if( oFKRelationships.ContainsKey( "FK_PARCELKEY1" ) == false )
			{
				CRelation theRelationship = new CRelation();
				theRelationship.Name = "FK_PARCELKEY";
				theRelationship.FromProdFamAndTable = "CDR.Building.BLDGASSOCPROP";
				theRelationship.FromKey = "PRCLKEY";
				theRelationship.ToProdFamAndTable = "Property.PARCEL";
				theRelationship.ToKey = "PRCLKEY";
				theRelationship.CommonID = "AssociatedProperties";
				oFKRelationships.Add("FK_PARCELKEY1", theRelationship );
			}
			if( oFKRelationships.ContainsKey( "FK_PROPERTYKEY1" ) == false )
			{
				CRelation theRelationship = new CRelation();
				theRelationship.Name = "FK_PROPERTYKEY";
				theRelationship.FromProdFamAndTable = "CDR.Building.BLDGASSOCPROP";
				theRelationship.FromKey = "PROPKEY";
				theRelationship.ToProdFamAndTable = "Property.PROPERTYINFORMATION";
				theRelationship.ToKey = "PROPKEY";
				theRelationship.CommonID = "AssociatedProperties";
				oFKRelationships.Add("FK_PROPERTYKEY1", theRelationship );
			}
			if( oFKRelationships.ContainsKey( "FK_GROUPKEY1" ) == false )
			{
				CRelation theRelationship = new CRelation();
				theRelationship.Name = "FK_GROUPKEY";
				theRelationship.FromProdFamAndTable = "CDR.Building.BLDGASSOCPROP";
				theRelationship.FromKey = "GROUPKEY";
				theRelationship.ToProdFamAndTable = "Property.PGROUP";
				theRelationship.ToKey = "GROUPKEY";
				theRelationship.CommonID = "AssociatedProperties";
				oFKRelationships.Add("FK_GROUPKEY1", theRelationship );
			}
			if( oFKRelationships.ContainsKey( "FK_PROPOCCUPKEY1" ) == false )
			{
				CRelation theRelationship = new CRelation();
				theRelationship.Name = "FK_PROPOCCUPKEY";
				theRelationship.FromProdFamAndTable = "CDR.Building.BLDGASSOCPROP";
				theRelationship.FromKey = "PROPOCCUPKEY";
				theRelationship.ToProdFamAndTable = "Property.POCCUP";
				theRelationship.ToKey = "POCCUPKEY";
				theRelationship.CommonID = "AssociatedProperties";
				oFKRelationships.Add("FK_PROPOCCUPKEY1", theRelationship );
			}
			if( oFKRelationships.ContainsKey( "FK_BLDG_ASSOC_RELATION1" ) == false )
			{
				CRelation theRelationship = new CRelation();
				theRelationship.Name = "FK_BLDG_ASSOC_RELATION";
				theRelationship.FromProdFamAndTable = "CDR.Building.BLDGASSOCPROP";
				theRelationship.FromKey = "SITERELATIONSHIP";
				theRelationship.ToProdFamAndTable = "CDR.SITERELATIONSHIP";
				theRelationship.ToKey = "CODE";
				theRelationship.CommonID = "SiteRelationship";
				oFKRelationships.Add("FK_BLDG_ASSOC_RELATION1", theRelationship );
			}
			if( oFKRelationships.ContainsKey( "FK_BLDG_ASSOC_STATUS1" ) == false )
			{
				CRelation theRelationship = new CRelation();
				theRelationship.Name = "FK_BLDG_ASSOC_STATUS";
				theRelationship.FromProdFamAndTable = "CDR.Building.BLDGASSOCPROP";
				theRelationship.FromKey = "SITESTATUS";
				theRelationship.ToProdFamAndTable = "CDR.SITESTATUS";
				theRelationship.ToKey = "CODE";
				theRelationship.CommonID = "SiteStatus";
				oFKRelationships.Add("FK_BLDG_ASSOC_STATUS1", theRelationship );
			}
			return theResult;
	
		}
	
		private static object m_SchemaTableSync = new object();
		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;
			if (m_SchemaTable == null )
			{
				lock( m_SchemaTableSync )
				{
					if (m_SchemaTable == null )
					{
						oTable = new SchemaTable();
			
						// Schema level
						oTable.Name = "BLDGASSOCPROP";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "AssociatedProperty";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.AssociatedProperty";
						oTable.TableType = TableType.U;
			
						// Columns
						SchemaColumn oColumn;
						
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 30;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);
			
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 0;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);
			
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDRKEY";
						oColumn.CommonID = "Address";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 0;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Property.ADDRESS";
								oColumn.FKeyAsCommonID = "Property.Address";
								oColumn.FKeyColName = "ADDRKEY"; 
						oTable.Columns.Add("ADDRKEY", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "COMPKEY";
						oColumn.CommonID = "Asset";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 0;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "AssetManagement.COMP";
								oColumn.FKeyAsCommonID = "AssetManagement.Asset";
								oColumn.FKeyColName = "COMPKEY"; 
						oTable.Columns.Add("COMPKEY", oColumn);
			
						oColumn = new SchemaColumn();
						oColumn.Name = "APBLDGASSOCPROPKEY";
						oColumn.CommonID = "AssociatedPropertyKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 0;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_BLDGASSOCPROP";
						oTable.PrimaryKeyColl.Add("APBLDGASSOCPROPKEY");
						
						oTable.Columns.Add("APBLDGASSOCPROPKEY", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "APBLDGKEY";
						oColumn.CommonID = "BuildingApplication";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 0;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.Building.BLDGAPPL";
								oColumn.FKeyAsCommonID = "CDR.Building.BuildingApplication";
								oColumn.FKeyColName = "APBLDGKEY"; 
						oTable.Columns.Add("APBLDGKEY", oColumn);
			
						oColumn = new SchemaColumn();
						oColumn.Name = "BLDGFLOOR";
						oColumn.CommonID = "BuildingFloor";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 0;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "AssetManagement.Building.BLDGFLOR";
								oColumn.FKeyAsCommonID = "AssetManagement.Building.BuildingFloor";
								oColumn.FKeyColName = "BLDGDTLKEY"; 
						oTable.Columns.Add("BLDGFLOOR", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "BLDGROOM";
						oColumn.CommonID = "BuildingRoom";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 0;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "AssetManagement.Building.BLDGROOM";
								oColumn.FKeyAsCommonID = "AssetManagement.Building.BuildingRoom";
								oColumn.FKeyColName = "BLDGDTLKEY"; 
						oTable.Columns.Add("BLDGROOM", oColumn);
			
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "N";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 0;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oColumn);
			
						oColumn = new SchemaColumn();
						oColumn.Name = "ENDDTTM";
						oColumn.CommonID = "EndDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 0;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ENDDTTM", oColumn);
			
						oColumn = new SchemaColumn();
						oColumn.Name = "LINKEDLOCFLAG";
						oColumn.CommonID = "isLinkedLocation";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 1;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "N";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("LINKEDLOCFLAG", oColumn);
			
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 30;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);
			
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 0;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);
			
						oColumn = new SchemaColumn();
						oColumn.Name = "LINEARFROMFT";
						oColumn.CommonID = "LinearFromFeet";
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 0;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "0";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("LINEARFROMFT", oColumn);
			
						oColumn = new SchemaColumn();
						oColumn.Name = "LINEARFROMM";
						oColumn.CommonID = "LinearFromMeters";
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 0;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "0";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("LINEARFROMM", oColumn);
			
						oColumn = new SchemaColumn();
						oColumn.Name = "LINEARTOFT";
						oColumn.CommonID = "LinearToFeet";
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 0;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "0";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("LINEARTOFT", oColumn);
			
						oColumn = new SchemaColumn();
						oColumn.Name = "LINEARTOM";
						oColumn.CommonID = "LinearToMeters";
						oColumn.DataType = "F";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 0;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "0";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("LINEARTOM", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "PRCLKEY";
						oColumn.CommonID = "Parcel";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 0;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Property.PARCEL";
								oColumn.FKeyAsCommonID = "Property.Parcel";
								oColumn.FKeyColName = "PRCLKEY"; 
						oTable.Columns.Add("PRCLKEY", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "PROPKEY";
						oColumn.CommonID = "Property";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 0;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Property.PROPERTYINFORMATION";
								oColumn.FKeyAsCommonID = "Property.PropertyInformation";
								oColumn.FKeyColName = "PROPKEY"; 
						oTable.Columns.Add("PROPKEY", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "GROUPKEY";
						oColumn.CommonID = "PropertyGroup";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 0;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Property.PGROUP";
								oColumn.FKeyAsCommonID = "Property.PropertyGroup";
								oColumn.FKeyColName = "GROUPKEY"; 
						oTable.Columns.Add("GROUPKEY", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "PROPOCCUPKEY";
						oColumn.CommonID = "PropertyOccupancy";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 0;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Property.POCCUP";
								oColumn.FKeyAsCommonID = "Property.PropertyOccupancy";
								oColumn.FKeyColName = "POCCUPKEY"; 
						oTable.Columns.Add("PROPOCCUPKEY", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "SITERELATIONSHIP";
						oColumn.CommonID = "SiteRelationship";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 10;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.SITERELATIONSHIP";
								oColumn.FKeyAsCommonID = "CDR.SiteRelationship";
								oColumn.FKeyColName = "CODE"; 
						oTable.Columns.Add("SITERELATIONSHIP", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "SITESTATUS";
						oColumn.CommonID = "SiteStatus";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 10;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.SITESTATUS";
								oColumn.FKeyAsCommonID = "CDR.SiteStatus";
								oColumn.FKeyColName = "CODE"; 
						oTable.Columns.Add("SITESTATUS", oColumn);
			
						oColumn = new SchemaColumn();
						oColumn.Name = "STARTDTTM";
						oColumn.CommonID = "StartDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 0;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("STARTDTTM", oColumn);
						
						oColumn = new SchemaColumn();
						oColumn.Name = "TYPE";
						oColumn.CommonID = "Type";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length =  (short) 0;
						oColumn.UseSearchOrder =  (short) 0;
						oColumn.ShowSearchOrder =  (short) 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("TYPE", oColumn);
						
			
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return theResult;
		}
	
		public static string GetTableNameOfChildCollection( string sFKCommonID )
		{
			return null;
		}
		
		#endregion	// Schema Methods
	
		#region Methods
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;
			oTable = null;
			theResult = GetSchemaTable(out oTable);
			if( theResult.IsSuccess == true )
			{
				theResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return theResult;
		}
	
	
		public override Result SetDataValue(string name, object value)
		{
			Result returnValue = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":		// AddedBy
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is string )
					{
					if ( _associatedPropertyBaseData.ADDBY != (string) value )
					{
						_associatedPropertyBaseData.SetDirty( "ADDBY" );
						_associatedPropertyBaseData.ADDBY = ( string ) value;
						this.InternalOnPropertyChanged( "ADDBY", _associatedPropertyBaseData.ADDBY);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "ADDBY" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "ADDBY" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":		// AddedDateTime
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is DateTime )
					{
					if ( _associatedPropertyBaseData.ADDDTTM != (DateTime) value )
					{
						_associatedPropertyBaseData.SetDirty( "ADDDTTM" );
						_associatedPropertyBaseData.ADDDTTM = ( DateTime ) value;
						this.InternalOnPropertyChanged( "ADDDTTM", _associatedPropertyBaseData.ADDDTTM);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "ADDDTTM" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "ADDDTTM" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "ADDRKEY":		// Address
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is int )
					{
					if ( _associatedPropertyBaseData.ADDRKEY != (int) value )
					{
						_associatedPropertyBaseData.SetDirty( "ADDRKEY" );
						_associatedPropertyBaseData.ADDRKEY = ( int ) value;
						this.InternalOnPropertyChanged( "ADDRKEY", _associatedPropertyBaseData.ADDRKEY);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "ADDRKEY" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "ADDRKEY" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APBLDGASSOCPROPKEY":		// AssociatedPropertyKey
					if( value is int )
					{
					if ( _associatedPropertyBaseData.APBLDGASSOCPROPKEY != (int) value )
					{
						_associatedPropertyBaseData.SetDirty( "APBLDGASSOCPROPKEY" );
						IsValid = false;
						IsLoaded = false;
						_associatedPropertyBaseData.APBLDGASSOCPROPKEY = ( int ) value;
						NotifyParent();
						this.InternalOnPropertyChanged( "APBLDGASSOCPROPKEY", _associatedPropertyBaseData.APBLDGASSOCPROPKEY);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "APBLDGASSOCPROPKEY" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "APBLDGASSOCPROPKEY" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APBLDGKEY":		// BuildingApplication
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is int )
					{
					if ( _associatedPropertyBaseData.APBLDGKEY != (int) value )
					{
						_associatedPropertyBaseData.SetDirty( "APBLDGKEY" );
						_associatedPropertyBaseData.APBLDGKEY = ( int ) value;
						this.InternalOnPropertyChanged( "APBLDGKEY", _associatedPropertyBaseData.APBLDGKEY);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "APBLDGKEY" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "APBLDGKEY" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "BLDGFLOOR":		// BuildingFloor
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is int )
					{
					if ( _associatedPropertyBaseData.BLDGFLOOR != (int) value )
					{
						_associatedPropertyBaseData.SetDirty( "BLDGFLOOR" );
						_associatedPropertyBaseData.BLDGFLOOR = ( int ) value;
						this.InternalOnPropertyChanged( "BLDGFLOOR", _associatedPropertyBaseData.BLDGFLOOR);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "BLDGFLOOR" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "BLDGFLOOR" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "BLDGROOM":		// BuildingRoom
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is int )
					{
					if ( _associatedPropertyBaseData.BLDGROOM != (int) value )
					{
						_associatedPropertyBaseData.SetDirty( "BLDGROOM" );
						_associatedPropertyBaseData.BLDGROOM = ( int ) value;
						this.InternalOnPropertyChanged( "BLDGROOM", _associatedPropertyBaseData.BLDGROOM);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "BLDGROOM" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "BLDGROOM" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS":		// Comments
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is string )
					{
					if ( _associatedPropertyBaseData.COMMENTS != (string) value )
					{
						_associatedPropertyBaseData.SetDirty( "COMMENTS" );
						_associatedPropertyBaseData.COMMENTS = ( string ) value;
						this.InternalOnPropertyChanged( "COMMENTS", _associatedPropertyBaseData.COMMENTS);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "COMMENTS" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "COMMENTS" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "COMPKEY":		// Asset
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is int )
					{
					if ( _associatedPropertyBaseData.COMPKEY != (int) value )
					{
						_associatedPropertyBaseData.SetDirty( "COMPKEY" );
						_associatedPropertyBaseData.COMPKEY = ( int ) value;
						this.InternalOnPropertyChanged( "COMPKEY", _associatedPropertyBaseData.COMPKEY);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "COMPKEY" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "COMPKEY" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "ENDDTTM":		// EndDateTime
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is DateTime )
					{
					if ( _associatedPropertyBaseData.ENDDTTM != (DateTime) value )
					{
						_associatedPropertyBaseData.SetDirty( "ENDDTTM" );
						_associatedPropertyBaseData.ENDDTTM = ( DateTime ) value;
						this.InternalOnPropertyChanged( "ENDDTTM", _associatedPropertyBaseData.ENDDTTM);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "ENDDTTM" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "ENDDTTM" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "GROUPKEY":		// PropertyGroup
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is int )
					{
					if ( _associatedPropertyBaseData.GROUPKEY != (int) value )
					{
						_associatedPropertyBaseData.SetDirty( "GROUPKEY" );
						_associatedPropertyBaseData.GROUPKEY = ( int ) value;
						this.InternalOnPropertyChanged( "GROUPKEY", _associatedPropertyBaseData.GROUPKEY);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "GROUPKEY" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "GROUPKEY" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "LINEARFROMFT":		// LinearFromFeet
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is double )
					{
					if ( _associatedPropertyBaseData.LINEARFROMFT != (double) value )
					{
						_associatedPropertyBaseData.SetDirty( "LINEARFROMFT" );
						_associatedPropertyBaseData.LINEARFROMFT = ( double ) value;
						this.InternalOnPropertyChanged( "LINEARFROMFT", _associatedPropertyBaseData.LINEARFROMFT);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "LINEARFROMFT" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "LINEARFROMFT" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Double", Convert.ToString(value)}));
					}
					break;
				case "LINEARFROMM":		// LinearFromMeters
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is double )
					{
					if ( _associatedPropertyBaseData.LINEARFROMM != (double) value )
					{
						_associatedPropertyBaseData.SetDirty( "LINEARFROMM" );
						_associatedPropertyBaseData.LINEARFROMM = ( double ) value;
						this.InternalOnPropertyChanged( "LINEARFROMM", _associatedPropertyBaseData.LINEARFROMM);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "LINEARFROMM" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "LINEARFROMM" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Double", Convert.ToString(value)}));
					}
					break;
				case "LINEARTOFT":		// LinearToFeet
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is double )
					{
					if ( _associatedPropertyBaseData.LINEARTOFT != (double) value )
					{
						_associatedPropertyBaseData.SetDirty( "LINEARTOFT" );
						_associatedPropertyBaseData.LINEARTOFT = ( double ) value;
						this.InternalOnPropertyChanged( "LINEARTOFT", _associatedPropertyBaseData.LINEARTOFT);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "LINEARTOFT" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "LINEARTOFT" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Double", Convert.ToString(value)}));
					}
					break;
				case "LINEARTOM":		// LinearToMeters
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is double )
					{
					if ( _associatedPropertyBaseData.LINEARTOM != (double) value )
					{
						_associatedPropertyBaseData.SetDirty( "LINEARTOM" );
						_associatedPropertyBaseData.LINEARTOM = ( double ) value;
						this.InternalOnPropertyChanged( "LINEARTOM", _associatedPropertyBaseData.LINEARTOM);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "LINEARTOM" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "LINEARTOM" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Double", Convert.ToString(value)}));
					}
					break;
				case "LINKEDLOCFLAG":		// isLinkedLocation
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is string )
					{
					if ( _associatedPropertyBaseData.LINKEDLOCFLAG != (string) value )
					{
						_associatedPropertyBaseData.SetDirty( "LINKEDLOCFLAG" );
						_associatedPropertyBaseData.LINKEDLOCFLAG = ( string ) value;
						this.InternalOnPropertyChanged( "LINKEDLOCFLAG", _associatedPropertyBaseData.LINKEDLOCFLAG);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "LINKEDLOCFLAG" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "LINKEDLOCFLAG" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODBY":		// LastModifiedBy
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is string )
					{
					if ( _associatedPropertyBaseData.MODBY != (string) value )
					{
						_associatedPropertyBaseData.SetDirty( "MODBY" );
						_associatedPropertyBaseData.MODBY = ( string ) value;
						this.InternalOnPropertyChanged( "MODBY", _associatedPropertyBaseData.MODBY);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "MODBY" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "MODBY" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":		// LastModifiedDateTime
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is DateTime )
					{
					if ( _associatedPropertyBaseData.MODDTTM != (DateTime) value )
					{
						_associatedPropertyBaseData.SetDirty( "MODDTTM" );
						_associatedPropertyBaseData.MODDTTM = ( DateTime ) value;
						this.InternalOnPropertyChanged( "MODDTTM", _associatedPropertyBaseData.MODDTTM);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "MODDTTM" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "MODDTTM" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "PRCLKEY":		// Parcel
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is int )
					{
					if ( _associatedPropertyBaseData.PRCLKEY != (int) value )
					{
						_associatedPropertyBaseData.SetDirty( "PRCLKEY" );
						_associatedPropertyBaseData.PRCLKEY = ( int ) value;
						this.InternalOnPropertyChanged( "PRCLKEY", _associatedPropertyBaseData.PRCLKEY);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "PRCLKEY" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "PRCLKEY" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "PROPKEY":		// Property
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is int )
					{
					if ( _associatedPropertyBaseData.PROPKEY != (int) value )
					{
						_associatedPropertyBaseData.SetDirty( "PROPKEY" );
						_associatedPropertyBaseData.PROPKEY = ( int ) value;
						this.InternalOnPropertyChanged( "PROPKEY", _associatedPropertyBaseData.PROPKEY);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "PROPKEY" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "PROPKEY" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "PROPOCCUPKEY":		// PropertyOccupancy
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is int )
					{
					if ( _associatedPropertyBaseData.PROPOCCUPKEY != (int) value )
					{
						_associatedPropertyBaseData.SetDirty( "PROPOCCUPKEY" );
						_associatedPropertyBaseData.PROPOCCUPKEY = ( int ) value;
						this.InternalOnPropertyChanged( "PROPOCCUPKEY", _associatedPropertyBaseData.PROPOCCUPKEY);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "PROPOCCUPKEY" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "PROPOCCUPKEY" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "SITERELATIONSHIP":		// SiteRelationship
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is string )
					{
					if ( _associatedPropertyBaseData.SITERELATIONSHIP != (string) value )
					{
						_associatedPropertyBaseData.SetDirty( "SITERELATIONSHIP" );
						_associatedPropertyBaseData.SITERELATIONSHIP = ( string ) value;
						this.InternalOnPropertyChanged( "SITERELATIONSHIP", _associatedPropertyBaseData.SITERELATIONSHIP);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "SITERELATIONSHIP" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "SITERELATIONSHIP" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "SITESTATUS":		// SiteStatus
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is string )
					{
					if ( _associatedPropertyBaseData.SITESTATUS != (string) value )
					{
						_associatedPropertyBaseData.SetDirty( "SITESTATUS" );
						_associatedPropertyBaseData.SITESTATUS = ( string ) value;
						this.InternalOnPropertyChanged( "SITESTATUS", _associatedPropertyBaseData.SITESTATUS);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "SITESTATUS" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "SITESTATUS" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "STARTDTTM":		// StartDateTime
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is DateTime )
					{
					if ( _associatedPropertyBaseData.STARTDTTM != (DateTime) value )
					{
						_associatedPropertyBaseData.SetDirty( "STARTDTTM" );
						_associatedPropertyBaseData.STARTDTTM = ( DateTime ) value;
						this.InternalOnPropertyChanged( "STARTDTTM", _associatedPropertyBaseData.STARTDTTM);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "STARTDTTM" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "STARTDTTM" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "TYPE":		// Type
				if( CanAutoLoad(name) == true )
				{
					LoadByKey();
				}
					if( value is Welririx.CDR.ApplicationSiteOption )
					{
						SetProperty("Type", value);
					}
					else if( value is int )
					{
					if ( _associatedPropertyBaseData.TYPE != (int) value )
					{
						_associatedPropertyBaseData.SetDirty( "TYPE" );
						_associatedPropertyBaseData.TYPE = ( int ) value;
						this.InternalOnPropertyChanged( "TYPE", _associatedPropertyBaseData.TYPE);
					}
					
					if( IsEmptyValue( value ) )
					{
						_associatedPropertyBaseData.SetNull( "TYPE" );
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull( "TYPE" );
					}
					}
					else
					{
						returnValue = new Result(InformationalCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					returnValue = base.SetDataValue(name, value);
					break;
			}
			return returnValue;
		}
	
	
		public override void SetDefaultValues()
		{
				_associatedPropertyBaseData.ADDBY = NullDefault.StringDefault;
				_associatedPropertyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
				_associatedPropertyBaseData.ADDRKEY = NullDefault.IntDefault;
				_associatedPropertyBaseData.APBLDGASSOCPROPKEY = NullDefault.IntDefault;
				_associatedPropertyBaseData.APBLDGKEY = NullDefault.IntDefault;
				_associatedPropertyBaseData.BLDGFLOOR = NullDefault.IntDefault;
				_associatedPropertyBaseData.BLDGROOM = NullDefault.IntDefault;
				_associatedPropertyBaseData.COMMENTS = NullDefault.StringDefault;
				_associatedPropertyBaseData.COMPKEY = NullDefault.IntDefault;
				_associatedPropertyBaseData.ENDDTTM = NullDefault.DateTimeDefault;
				_associatedPropertyBaseData.GROUPKEY = NullDefault.IntDefault;
				_associatedPropertyBaseData.LINEARFROMFT = 0;
				_associatedPropertyBaseData.LINEARFROMM = 0;
				_associatedPropertyBaseData.LINEARTOFT = 0;
				_associatedPropertyBaseData.LINEARTOM = 0;
				_associatedPropertyBaseData.LINKEDLOCFLAG = "N";
				_associatedPropertyBaseData.MODBY = NullDefault.StringDefault;
				_associatedPropertyBaseData.MODDTTM = NullDefault.DateTimeDefault;
				_associatedPropertyBaseData.PRCLKEY = NullDefault.IntDefault;
				_associatedPropertyBaseData.PROPKEY = NullDefault.IntDefault;
				_associatedPropertyBaseData.PROPOCCUPKEY = NullDefault.IntDefault;
				_associatedPropertyBaseData.SITERELATIONSHIP = NullDefault.StringDefault;
				_associatedPropertyBaseData.SITESTATUS = NullDefault.StringDefault;
				_associatedPropertyBaseData.STARTDTTM = NullDefault.DateTimeDefault;
				_associatedPropertyBaseData.TYPE = 1;
			
			base.SetDefaultValues();
		}
		#endregion	// Methods
	
		#region Data
		[GeneratedCode( "Schema Code Generator Rev 8.4.0.0", "8.4.0.0" )]
		public class AssociatedPropertyBaseData : Welririx.Core.Business.ComponentData<AssociatedPropertyBaseData>
		{
			// Column Level

			public System.String ADDBY;

			public System.DateTime ADDDTTM;

			public System.Int32 ADDRKEY;

			public System.Int32 APBLDGASSOCPROPKEY;

			public System.Int32 APBLDGKEY;

			public System.Int32 BLDGFLOOR;

			public System.Int32 BLDGROOM;

			public System.String COMMENTS;

			public System.Int32 COMPKEY;

			public System.DateTime ENDDTTM;

			public System.Int32 GROUPKEY;

			public System.Double LINEARFROMFT;

			public System.Double LINEARFROMM;

			public System.Double LINEARTOFT;

			public System.Double LINEARTOM;

			public System.String LINKEDLOCFLAG;

			public System.String MODBY;

			public System.DateTime MODDTTM;

			public System.Int32 PRCLKEY;

			public System.Int32 PROPKEY;

			public System.Int32 PROPOCCUPKEY;

			public System.String SITERELATIONSHIP;

			public System.String SITESTATUS;

			public System.DateTime STARTDTTM;

			public System.Int32 TYPE;

			public AssociatedPropertyBaseData() : base( (System.Byte) 25 ) { }

			public override int GetColumnIndex( string name )
			{
				int ordinal = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":		// AddedBy
						ordinal = 0;
						break;
					case "ADDDTTM":		// AddedDateTime
						ordinal = 1;
						break;
					case "ADDRKEY":		// Address
						ordinal = 2;
						break;
					case "APBLDGASSOCPROPKEY":		// AssociatedPropertyKey
						ordinal = 3;
						break;
					case "APBLDGKEY":		// BuildingApplication
						ordinal = 4;
						break;
					case "BLDGFLOOR":		// BuildingFloor
						ordinal = 5;
						break;
					case "BLDGROOM":		// BuildingRoom
						ordinal = 6;
						break;
					case "COMMENTS":		// Comments
						ordinal = 7;
						break;
					case "COMPKEY":		// Asset
						ordinal = 8;
						break;
					case "ENDDTTM":		// EndDateTime
						ordinal = 9;
						break;
					case "GROUPKEY":		// PropertyGroup
						ordinal = 10;
						break;
					case "LINEARFROMFT":		// LinearFromFeet
						ordinal = 11;
						break;
					case "LINEARFROMM":		// LinearFromMeters
						ordinal = 12;
						break;
					case "LINEARTOFT":		// LinearToFeet
						ordinal = 13;
						break;
					case "LINEARTOM":		// LinearToMeters
						ordinal = 14;
						break;
					case "LINKEDLOCFLAG":		// isLinkedLocation
						ordinal = 15;
						break;
					case "MODBY":		// LastModifiedBy
						ordinal = 16;
						break;
					case "MODDTTM":		// LastModifiedDateTime
						ordinal = 17;
						break;
					case "PRCLKEY":		// Parcel
						ordinal = 18;
						break;
					case "PROPKEY":		// Property
						ordinal = 19;
						break;
					case "PROPOCCUPKEY":		// PropertyOccupancy
						ordinal = 20;
						break;
					case "SITERELATIONSHIP":		// SiteRelationship
						ordinal = 21;
						break;
					case "SITESTATUS":		// SiteStatus
						ordinal = 22;
						break;
					case "STARTDTTM":		// StartDateTime
						ordinal = 23;
						break;
					case "TYPE":		// Type
						ordinal = 24;
						break;
				}
				return ordinal;
			}
			protected override void Copy( AssociatedPropertyBaseData from, AssociatedPropertyBaseData to )
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ADDRKEY = from.ADDRKEY;
				to.APBLDGASSOCPROPKEY = from.APBLDGASSOCPROPKEY;
				to.APBLDGKEY = from.APBLDGKEY;
				to.BLDGFLOOR = from.BLDGFLOOR;
				to.BLDGROOM = from.BLDGROOM;
				to.COMMENTS = from.COMMENTS;
				to.COMPKEY = from.COMPKEY;
				to.ENDDTTM = from.ENDDTTM;
				to.GROUPKEY = from.GROUPKEY;
				to.LINEARFROMFT = from.LINEARFROMFT;
				to.LINEARFROMM = from.LINEARFROMM;
				to.LINEARTOFT = from.LINEARTOFT;
				to.LINEARTOM = from.LINEARTOM;
				to.LINKEDLOCFLAG = from.LINKEDLOCFLAG;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PRCLKEY = from.PRCLKEY;
				to.PROPKEY = from.PROPKEY;
				to.PROPOCCUPKEY = from.PROPOCCUPKEY;
				to.SITERELATIONSHIP = from.SITERELATIONSHIP;
				to.SITESTATUS = from.SITESTATUS;
				to.STARTDTTM = from.STARTDTTM;
				to.TYPE = from.TYPE;
			}
		}
		#endregion	// Data
	}
}
