using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CDR.Building;


namespace Welririx.CDR.Building
{
	/// ModelHomeBatchCollectionBase provides the base code for the ModelHomeBatchCollection.
	/// <remarks>This is NOT the class you want to use in your applications, use ModelHomeBatchCollection instead.</remarks>
  [System.CodeDom.Compiler.GeneratedCode("Codegen Tool 8.4.0.0", "8.4.0.0")]
	public class ModelHomeBatchCollectionBase : ComponentCollection, IModelHomeBatchCollectionBase
	{
		/// Default Constructor
		public ModelHomeBatchCollectionBase() : base()
		{
			m_sTableName = "BLDGBATCH";
		    KeyColumns.Add( new DBRef( m_sTableName, "APBLDGBATCHKEY" ) );
			SetDefaultValues();
}
		/// Default Serialization Constructor
		public ModelHomeBatchCollectionBase( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
			m_sTableName = "BLDGBATCH";
		    KeyColumns.Add( new DBRef( m_sTableName, "APBLDGBATCHKEY" ) );
			SetDefaultValues();
		}
		/// ChildMoniker is used by the PDK to find the Component which is the Item for this Collection
		protected override String ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Building.ModelHomeBatch";
			}
		}
		/// structure for holding the data for this component.
		/// That is allows access to all the setting and getting of the bound data.
    private ModelHomeBatchBase.ModelHomeBatchBaseData _modelHomeBatchBaseData = new ModelHomeBatchBase.ModelHomeBatchBaseData();
		/// Extra Properties exposed by this class
		/// Property which accesses the local variable that holds the data for ApplicationType
		public virtual int ApplicationType
		{
			get
			{
			  if( CanAutoLoad( "APBLDGDEFNKEY" ) )
				LoadByKey();
			  return _modelHomeBatchBaseData.APBLDGDEFNKEY;
			}
			set
			{
				if( CanAutoLoad( "APBLDGDEFNKEY" ) )
				LoadByKey();
			  bool localApplicationTypeModified = false;

  			  if ( _modelHomeBatchBaseData.APBLDGDEFNKEY != value )
			  {
				//if the value has changed, mark the property as dirty
				_modelHomeBatchBaseData.SetDirty("APBLDGDEFNKEY");
  			  	localApplicationTypeModified = true;
			  }
				if( Core.Business.Component.IsEmptyValue( value ) )
				{
					_modelHomeBatchBaseData.SetNull("APBLDGDEFNKEY");
					_modelHomeBatchBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_modelHomeBatchBaseData.SetNotNull("APBLDGDEFNKEY");
					_modelHomeBatchBaseData.APBLDGDEFNKEY = value;
				}
			  if(localApplicationTypeModified )
			  {
				InternalOnPropertyChanged( "APBLDGDEFNKEY", _modelHomeBatchBaseData.APBLDGDEFNKEY );
			  }
			}
		}
		/// Property which accesses the local variable that holds the data for ModelHomeBatchKey
		public virtual int ModelHomeBatchKey
		{
			get
			{
			  return _modelHomeBatchBaseData.APBLDGBATCHKEY;
			}
			set
			{
			  bool localModelHomeBatchKeyModified = false;
  			  bool primaryKeyModified = false;

  			  if ( _modelHomeBatchBaseData.APBLDGBATCHKEY != value )
			  {
				//if the value has changed, mark the property as dirty
				_modelHomeBatchBaseData.SetDirty("APBLDGBATCHKEY");
        primaryKeyModified = true;
				IsValid = false;
				IsLoaded = false;
  			  	localModelHomeBatchKeyModified = true;
			  }
				if( Core.Business.Component.IsEmptyValue( value ) )
				{
					_modelHomeBatchBaseData.SetNull("APBLDGBATCHKEY");
					_modelHomeBatchBaseData.APBLDGBATCHKEY = NullDefault.IntDefault;
				}
				else
				{
					_modelHomeBatchBaseData.SetNotNull("APBLDGBATCHKEY");
					_modelHomeBatchBaseData.APBLDGBATCHKEY = value;
				}
			  if(localModelHomeBatchKeyModified )
			  {
				NotifyParent();
			  }
			  if(primaryKeyModified )
			  {
				InternalOnPropertyChanged( "APBLDGBATCHKEY", _modelHomeBatchBaseData.APBLDGBATCHKEY );
			  }
			}
		}
		/// Property which accesses the local variable that holds the data for SubDivisionCode
		public virtual String SubDivisionCode
		{
			get
			{
			  if( CanAutoLoad( "SUBDIVCODE" ) )
				LoadByKey();
			  return _modelHomeBatchBaseData.SUBDIVCODE;
			}
			set
			{
				if( CanAutoLoad( "SUBDIVCODE" ) )
				LoadByKey();
			  bool localSubDivisionCodeModified = false;

  			  if ( _modelHomeBatchBaseData.SUBDIVCODE != value )
			  {
				//if the value has changed, mark the property as dirty
				_modelHomeBatchBaseData.SetDirty("SUBDIVCODE");
  			  	localSubDivisionCodeModified = true;
			  }
				if( Core.Business.Component.IsEmptyValue( value ) )
				{
					_modelHomeBatchBaseData.SetNull("SUBDIVCODE");
					_modelHomeBatchBaseData.SUBDIVCODE = NullDefault.StringDefault;
				}
				else
				{
					_modelHomeBatchBaseData.SetNotNull("SUBDIVCODE");
					_modelHomeBatchBaseData.SUBDIVCODE = value;
				}
			  if(localSubDivisionCodeModified )
			  {
				InternalOnPropertyChanged( "SUBDIVCODE", _modelHomeBatchBaseData.SUBDIVCODE );
			  }
			}
		}
    /// Performs a lookup of the systemLicense used to determine if the component can be used on the current system.
    /// returns "CDR Building Permits" as the systemLicense.
    public override string SystemLicense
    {
			get
			{
				return "CDR Building Permits";
			}
    }
		/// Since this Component has it's own data structure this method returns the structure for the use of the base class.
  [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.VisibleToAll )]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _modelHomeBatchBaseData;
			}
		}
    /// The GetDataValue method is used by the PDK to return specific data requested by name.
		/// This method overrides the base method to handle the special case where the data that is being requested
		/// is for one of the ApplicationType and we are configured to defer the extra data until needed.
		 public override object GetDataValue( string name )
		{
		    object value = null;
    		switch ( name.ToUpper() )
		    {
				case "APBLDGBATCHKEY":
			        value = _modelHomeBatchBaseData.APBLDGBATCHKEY;
			        break;
				case "APBLDGDEFNKEY":
              if( CanAutoLoad( name ) )
					LoadByKey();
			        value = _modelHomeBatchBaseData.APBLDGDEFNKEY;
			        break;
				case "SUBDIVCODE":
              if( CanAutoLoad( name ) )
					LoadByKey();
			        value = _modelHomeBatchBaseData.SUBDIVCODE;
			        break;
		    default:
		      value = base.GetDataValue( name );
		      break;
			}
			return value;
		}
    /// get the table schema information.
	  public static Result GetSchemaTable( out SchemaTable oTable )
	  {
	    return ModelHomeBatchBase.GetSchemaTable( out oTable ) ;
	  }
	  /// get the table schema information.
	  protected override Result GetTheSchemaTable( out SchemaTable oTable )
	  {
	    oTable = null;
	    return ModelHomeBatchBase.GetSchemaTable( out oTable ) ;
	  }
    /// The SetDataValue method is used by the PDK to set specific data by name.
		public override Result SetDataValue( string name, object value )
		{
			Result result = Result.Success;

    		switch ( name.ToUpper() )
		    {
				case "APBLDGBATCHKEY":
				  bool localModelHomeBatchKeyModified = false;
			    if ( value is int )
			    {
  			      if ( (int)value != _modelHomeBatchBaseData.APBLDGBATCHKEY )
			      {
  			        _modelHomeBatchBaseData.SetDirty( "APBLDGBATCHKEY" );
					IsValid = false;
					IsLoaded = false;
  			        _modelHomeBatchBaseData.APBLDGBATCHKEY = ( int )value;
  			          NotifyParent();
  			        localModelHomeBatchKeyModified = true;
			      }
  			      if ( Core.Business.Component.IsEmptyValue( value ) )
  			        _modelHomeBatchBaseData.SetNull( "APBLDGBATCHKEY" );
  			      else
				        _modelHomeBatchBaseData.SetNotNull( "APBLDGBATCHKEY" );
			      if(localModelHomeBatchKeyModified )
			      {
  			        InternalOnPropertyChanged( "APBLDGBATCHKEY", _modelHomeBatchBaseData.APBLDGBATCHKEY );
			      }
			    }
			    else
			        result = new Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );
			    break;
				case "APBLDGDEFNKEY":
  			  bool localApplicationTypeModified = false;
              if( CanAutoLoad( name ) )
					LoadByKey();
			    if ( value is int )
			    {
  			      if ( (int)value != _modelHomeBatchBaseData.APBLDGDEFNKEY )
			      {
  			        _modelHomeBatchBaseData.SetDirty( "APBLDGDEFNKEY" );
  			        _modelHomeBatchBaseData.APBLDGDEFNKEY = ( int )value;
  			        localApplicationTypeModified = true;
			      }
  			      if ( Core.Business.Component.IsEmptyValue( value ) )
  			        _modelHomeBatchBaseData.SetNull( "APBLDGDEFNKEY" );
  			      else
				        _modelHomeBatchBaseData.SetNotNull( "APBLDGDEFNKEY" );
			      if(localApplicationTypeModified )
			      {
  			        InternalOnPropertyChanged( "APBLDGDEFNKEY", _modelHomeBatchBaseData.APBLDGDEFNKEY );
			      }
			    }
			    else
			        result = new Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );
			    break;
				case "SUBDIVCODE":
  			  bool localSubDivisionCodeModified = false;
              if( CanAutoLoad( name ) )
					LoadByKey();
			    if ( value is String )
			    {
  			      if ( (string)value != _modelHomeBatchBaseData.SUBDIVCODE )
			      {
  			        _modelHomeBatchBaseData.SetDirty( "SUBDIVCODE" );
  			        _modelHomeBatchBaseData.SUBDIVCODE = ( string )value;
  			        localSubDivisionCodeModified = true;
			      }
  			      if ( Core.Business.Component.IsEmptyValue( value ) )
  			        _modelHomeBatchBaseData.SetNull( "SUBDIVCODE" );
  			      else
				        _modelHomeBatchBaseData.SetNotNull( "SUBDIVCODE" );
			      if(localSubDivisionCodeModified )
			      {
  			        InternalOnPropertyChanged( "SUBDIVCODE", _modelHomeBatchBaseData.SUBDIVCODE );
			      }
			    }
			    else
			        result = new Result( 28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value ) ) );
			    break;
		    default:
		      result = base.SetDataValue( name, value );
		      break;
			}
			return result;
	    }
	      	  /// Sets the default values of the local data.
	public override void SetDefaultValues()
	{
		_modelHomeBatchBaseData.ADDBY = NullDefault.StringDefault;
		_modelHomeBatchBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		_modelHomeBatchBaseData.APBLDGBATCHKEY = NullDefault.IntDefault;
		_modelHomeBatchBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
		_modelHomeBatchBaseData.MODBY = NullDefault.StringDefault;
		_modelHomeBatchBaseData.MODDTTM = NullDefault.DateTimeDefault;
		_modelHomeBatchBaseData.SUBDIVCODE = NullDefault.StringDefault;
		base.SetDefaultValues();
	}
	}
}
