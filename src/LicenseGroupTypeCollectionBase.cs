using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Building
{
  /// <summary>
  /// License Group Type Collection Base Component
  /// 
  /// Table: BLDGLICGRPTYPES
  /// 
  /// <para>Table Description:  Building License Group Types</para>
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode( "Component Generator Rev 8.4.0.0", "8.4.0.0" )]
  public class LicenseGroupTypeCollectionBase : ComponentCollection, ILicenseGroupTypeCollectionBase, Welririx.Core.Data.Paging.IPager
  {
    #region Data Storage
    /// <summary>
    /// Underlying data storage (Automatically Generated)
    /// </summary>
    private LicenseGroupTypeBase.LicenseGroupTypeBaseData _licenseGroupTypeBaseData = new LicenseGroupTypeBase.LicenseGroupTypeBaseData();
    #endregion
    #region Constructors / Destructors
    /// <summary>
    /// Constructor (Automatically Generated)
    /// </summary>
    public LicenseGroupTypeCollectionBase()
      : base()
    {
      this.m_sTableName = "BLDGLICGRPTYPES";
      this.KeyColumns.Add( new DBRef( this.m_sTableName, "APBLDGLICGRPTYPEKEY" ) );
      this.ParentLinkages.Add( new DBParentLinkage( "APBLDGLICGRPKEY", "APBLDGLICGRPKEY", "BLDGLICGRP" ) );
      SetDefaultValues();
    }
    #endregion
    #region Serializable Constructor
    /// <summary>
    /// Serializable contructor will resume automatically when object is call (Automatically Generated).
    /// Task will be serialize its object so you need not worry when this object will get serialize, its generic function. 
    /// This function will execute automatically when this object will resume
    /// </summary>
    /// <param name="info">Serialization information</param>
    /// <param name="context">Streaming context</param>
    public LicenseGroupTypeCollectionBase( SerializationInfo info, StreamingContext context )
      : base( info, context )
    {
      this.m_sTableName = "BLDGLICGRPTYPES";
      this.KeyColumns.Add( new DBRef( this.m_sTableName, "APBLDGLICGRPTYPEKEY" ) );
      this.ParentLinkages.Add( new DBParentLinkage( "APBLDGLICGRPKEY", "APBLDGLICGRPKEY", "BLDGLICGRP" ) );
      SetDefaultValues();
    }
    #endregion

    #region Key/Standard Column Methods
    /// <summary>
    /// Child Moniker (Automatically Generated)
    /// </summary>
    protected override string ChildMoniker
    {
      get
      {
        return "Welririx.CDR.Building.LicenseGroupType";
      }
    }
    /// <summary>
    /// ContractorLicenseType (Automatically Generated)
    /// </summary>
    public virtual string ContractorLicenseType
    {
      get
      {
        if(CanAutoLoad( "LICTYPE" ))
        {
          LoadByKey();
        }
        return _licenseGroupTypeBaseData.LICTYPE;
      }
      set
      {
        if(CanAutoLoad( "LICTYPE" ))
        {
          LoadByKey();
        }
        bool isDirty = false;
        if( _licenseGroupTypeBaseData.LICTYPE != value )
        {
          _licenseGroupTypeBaseData.SetDirty( "LICTYPE" );
          isDirty = true;
        }
        if( IsEmptyValue( value ) )
        {
          _licenseGroupTypeBaseData.SetNull( "LICTYPE" );
          _licenseGroupTypeBaseData.LICTYPE = NullDefault.StringDefault;
        }
        else
        {
          _licenseGroupTypeBaseData.SetNotNull( "LICTYPE" );
          _licenseGroupTypeBaseData.LICTYPE = value;
        }
        if( true == isDirty )
        {
          this.InternalOnPropertyChanged( "LICTYPE", _licenseGroupTypeBaseData.LICTYPE );
        }
      }
    }
    /// <summary>
    /// LicenseGroup (Automatically Generated)
    /// </summary>
    public virtual int LicenseGroup
    {
      get
      {
        if(CanAutoLoad( "APBLDGLICGRPKEY" ))
        {
          LoadByKey();
        }
        return _licenseGroupTypeBaseData.APBLDGLICGRPKEY;
      }
      set
      {
        if(CanAutoLoad( "APBLDGLICGRPKEY" ))
        {
          LoadByKey();
        }
        bool isDirty = false;
        if( _licenseGroupTypeBaseData.APBLDGLICGRPKEY != value )
        {
          _licenseGroupTypeBaseData.SetDirty( "APBLDGLICGRPKEY" );
          isDirty = true;
        }
        if( IsEmptyValue( value ) )
        {
          _licenseGroupTypeBaseData.SetNull( "APBLDGLICGRPKEY" );
          _licenseGroupTypeBaseData.APBLDGLICGRPKEY = NullDefault.IntDefault;
        }
        else
        {
          _licenseGroupTypeBaseData.SetNotNull( "APBLDGLICGRPKEY" );
          _licenseGroupTypeBaseData.APBLDGLICGRPKEY = value;
        }
        if( true == isDirty )
        {
          this.InternalOnPropertyChanged( "APBLDGLICGRPKEY", _licenseGroupTypeBaseData.APBLDGLICGRPKEY );
        }
      }
    }
    /// <summary>
    /// LicenseGroupTypeKey (Automatically Generated)
    /// </summary>
    public virtual int LicenseGroupTypeKey
    {
      get
      {
        return _licenseGroupTypeBaseData.APBLDGLICGRPTYPEKEY;
      }
      set
      {
        bool raiseKeyEvent = false;
        bool isDirty = false;
        if( _licenseGroupTypeBaseData.APBLDGLICGRPTYPEKEY != value )
        {
          _licenseGroupTypeBaseData.SetDirty( "APBLDGLICGRPTYPEKEY" );
          isDirty = true;
          IsValid = false;
          IsLoaded = false;
          raiseKeyEvent = true;
        }
        if( IsEmptyValue( value ) )
        {
          _licenseGroupTypeBaseData.SetNull( "APBLDGLICGRPTYPEKEY" );
          _licenseGroupTypeBaseData.APBLDGLICGRPTYPEKEY = NullDefault.IntDefault;
        }
        else
        {
          _licenseGroupTypeBaseData.SetNotNull( "APBLDGLICGRPTYPEKEY" );
          _licenseGroupTypeBaseData.APBLDGLICGRPTYPEKEY = value;
        }
        if( true == raiseKeyEvent )
        {
          NotifyParent();
        }
        if( true == isDirty )
        {
          this.InternalOnPropertyChanged( "APBLDGLICGRPTYPEKEY", _licenseGroupTypeBaseData.APBLDGLICGRPTYPEKEY );
        }
      }
    }
    #endregion

    #region Special/Unknown Column Methods
    /// <summary>
    /// SystemLicense (Automatically Generated)
    /// </summary>
    public override string SystemLicense
    {
      get
      {
        return "CDR Building Permits";
      }
    }
    /// <summary>
    /// The underlying data storage for this component (Automatically Generated)
    /// </summary>
    [ClientVisibility( ClientVisibility.VisibilityLevel.Never )]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _licenseGroupTypeBaseData;
      }
    }
    #endregion

    #region Unknown/Special Column Methods
    /// <summary>
    /// GetDataValue
    /// 
    /// <para>
    /// Summary: gets a column value by name
    /// </para>
    /// <para>
    /// Remarks: (Automatically Generated)
    /// </para>
    /// </summary>
    /// <param name="name">String</param>
    /// <returns>System.Object</returns>
    public override object GetDataValue( string name )
    {
      System.Object value = null;
      switch( name.ToUpper() )
      {
        case "APBLDGLICGRPKEY":
        {
          if(CanAutoLoad( name ))
          {
            LoadByKey();
          }
          value = _licenseGroupTypeBaseData.APBLDGLICGRPKEY;
          break;
        }
        case "APBLDGLICGRPTYPEKEY":
        {
          value = _licenseGroupTypeBaseData.APBLDGLICGRPTYPEKEY;
          break;
        }
        case "LICTYPE":
        {
          if(CanAutoLoad( name ))
          {
            LoadByKey();
          }
          value = _licenseGroupTypeBaseData.LICTYPE;
          break;
        }
        default:
        {
          value = base.GetDataValue( name );
          break;
        }
      }
      return value;
    }
    /// <summary>
    /// GetSchemaTable (Automatically Generated)
    /// </summary>
    public static Result GetSchemaTable( out SchemaTable oTable )
    {
      return LicenseGroupTypeBase.GetSchemaTable( out oTable );
    }


    /// <summary>
    /// GetTheSchemaTable (Automatically Generated)
    /// </summary>
    protected override Result GetTheSchemaTable( out SchemaTable oTable )
    {
      oTable = null;
      return LicenseGroupTypeBase.GetSchemaTable( out oTable );
    }
    /// <summary>
    /// SetDataValue
    /// 
    /// <para>
    /// Summary: sets a column value by name
    /// </para>
    /// <para>
    /// Remarks: (Automatically Generated)
    /// </para>
    /// </summary>
    /// <param name="name">String</param>
    /// <param name="value">Object</param>
    /// <returns>Result</returns>
    public override Result SetDataValue( string name, object value )
    {
      Result result = Result.Success;
      switch( name.ToUpper() )
      {
        case "APBLDGLICGRPKEY":
        {
          if(CanAutoLoad( name ))
          {
            LoadByKey();
          }
          if( value is int )
          {
          if( (int)value != _licenseGroupTypeBaseData.APBLDGLICGRPKEY )
          {
            _licenseGroupTypeBaseData.SetDirty( "APBLDGLICGRPKEY" );
            _licenseGroupTypeBaseData.APBLDGLICGRPKEY = (int)value;
            this.InternalOnPropertyChanged( "APBLDGLICGRPKEY", _licenseGroupTypeBaseData.APBLDGLICGRPKEY );
          }
          if( IsEmptyValue( value ) )
          {
            _licenseGroupTypeBaseData.SetNull( "APBLDGLICGRPKEY" );
          }
          else
          {
            _licenseGroupTypeBaseData.SetNotNull( "APBLDGLICGRPKEY" );
          }
          }
          else
          {
            result = new Result( (long)ResultMessage.SubTypeLicenseGroupTypeErrorInvalidTypeInt, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString( value ) } ) );
          }
          break;
        }
        case "APBLDGLICGRPTYPEKEY":
        {
          if( value is int )
          {
          if( (int)value != _licenseGroupTypeBaseData.APBLDGLICGRPTYPEKEY )
          {
            _licenseGroupTypeBaseData.SetDirty( "APBLDGLICGRPTYPEKEY" );
            IsValid = false;
            IsLoaded = false;
            _licenseGroupTypeBaseData.APBLDGLICGRPTYPEKEY = (int)value;
            NotifyParent();
            this.InternalOnPropertyChanged( "APBLDGLICGRPTYPEKEY", _licenseGroupTypeBaseData.APBLDGLICGRPTYPEKEY );
          }
          if( IsEmptyValue( value ) )
          {
            _licenseGroupTypeBaseData.SetNull( "APBLDGLICGRPTYPEKEY" );
          }
          else
          {
            _licenseGroupTypeBaseData.SetNotNull( "APBLDGLICGRPTYPEKEY" );
          }
          }
          else
          {
            result = new Result( (long)ResultMessage.SubTypeLicenseGroupTypeErrorInvalidTypeInt, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString( value ) } ) );
          }
          break;
        }
        case "LICTYPE":
        {
          if(CanAutoLoad( name ))
          {
            LoadByKey();
          }
          if( value is string )
          {
          if( (string)value != _licenseGroupTypeBaseData.LICTYPE )
          {
            _licenseGroupTypeBaseData.SetDirty( "LICTYPE" );
            _licenseGroupTypeBaseData.LICTYPE = (string)value;
            this.InternalOnPropertyChanged( "LICTYPE", _licenseGroupTypeBaseData.LICTYPE );
          }
          if( IsEmptyValue( value ) )
          {
            _licenseGroupTypeBaseData.SetNull( "LICTYPE" );
          }
          else
          {
            _licenseGroupTypeBaseData.SetNotNull( "LICTYPE" );
          }
          }
          else
          {
            result = new Result( (long)ResultMessage.SubTypeLicenseGroupTypeErrorInvalidTypeString, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString( value ) } ) );
          }
          break;
        }
        default:
        {
          result = base.SetDataValue( name, value );
          break;
        }
      }
      return result;
    }
    /// <summary>
    /// SetDefaultValues (Automatically Generated)
    /// </summary>
    public override void SetDefaultValues()
    {
      _licenseGroupTypeBaseData.ADDBY = NullDefault.StringDefault;
      _licenseGroupTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _licenseGroupTypeBaseData.APBLDGLICGRPKEY = NullDefault.IntDefault;
      _licenseGroupTypeBaseData.APBLDGLICGRPTYPEKEY = NullDefault.IntDefault;
      _licenseGroupTypeBaseData.GROUPNO = NullDefault.ShortDefault;
      _licenseGroupTypeBaseData.LICTYPE = NullDefault.StringDefault;
      _licenseGroupTypeBaseData.MODBY = NullDefault.StringDefault;
      _licenseGroupTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }
    #endregion
  }
}
