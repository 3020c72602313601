namespace Welririx.CDR.Building
{
  using System;
  using System.CodeDom.Compiler;
  using System.Data;
  using System.Xml.Serialization;
  using System.Runtime.Serialization.Formatters.Binary;
  using System.Runtime.Serialization;

  using Welririx.Core;
  using Welririx.Core.Data;
  using Welririx.Core.Business;
  using Welririx.Core.Attributes;
  

  /// <summary>
  /// A component-code for codeviolationstatus.
  /// </summary>
  [GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
  public abstract class CodeViolationStatusBase : ComponentCode, ICodeViolationStatusBase
  {
    /// <summary>
    /// Create this instance using default values.
    /// </summary>
    public CodeViolationStatusBase() : base()
    {
      Init("BLDGCODEVIOLSTATUS", "CodeViolationStatus",
        "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
      _componentCodeData = _codeViolationStatusBaseData;
      ((Welririx.Core.Business.Component)this).SetDefaultValues();
    }

    /// <summary>
    /// Custom constructor, needed to support serialization.
    /// </summary>
    /// <param name="info">Serialization Info</param>
    /// <param name="context">Streaming Context</param>
    public CodeViolationStatusBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      Init("BLDGCODEVIOLSTATUS", "CodeViolationStatus",
        "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
      _componentCodeData = _codeViolationStatusBaseData;
      ((Welririx.Core.Business.Component)this).SetDefaultValues();
    }

    /// <summary>
    /// Returns true if is effective
    /// </summary>
    public override bool IsEffective 
    {
      get 
      {
        if ((ExpireDate != NullDefault.DateTimeDefault) && 
          (ExpireDate.Date < System.DateTime.Now.Date))
          return false;
        if (EffectiveDate == NullDefault.DateTimeDefault)
          return true;
        if (EffectiveDate.Date <= System.DateTime.Now.Date)
          return true;
        else return false;
      }
    }

    /// <summary>
    /// Overriden license information so that cdr licensing will work
    /// </summary>
    public override string SystemLicense
    {
      get
      {
        return "CDR Building Permits";
      }
    }

    /// <summary>
    /// The raw data for this component.
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.ServerOnly)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _codeViolationStatusBaseData;
      }
    }
    /// <summary>
    /// Check that everything is filled in that must be.
    /// This is a sub method of Validate()
    /// Hierarchy: Component
    /// </summary>
    /// <returns>A Result containing any validation problems</returns>
    protected override Result CheckAllRequired()
    {
      Result returnResult = Result.Success;
      returnResult = base.CheckAllRequired();
      return returnResult;
    }

    /// <summary>
    /// This method checks that children objects exist in the database. 
    /// It is used primarily when deleting an object.
    /// Children that do not one-to-one contain/containedin the component
    /// need to be verified.
    /// </summary>
    protected override Result CheckChildrenInDatabase()
    {
      Result returnResult = Result.Success;
      returnResult = base.CheckChildrenInDatabase();
      return returnResult;
    }

    /// <summary>
    /// Implementation of the component interface.
    /// </summary>
    /// <param name="name">Data name</param>
    public override object GetDataValue(string name)
    {
      object result = null;
      switch(name.ToUpper())
      {
        case "ADDBY":
          if(CanAutoLoad( name )){ LoadByKey(); }
          result = _codeViolationStatusBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if(CanAutoLoad( name )){ LoadByKey(); }
          result = _codeViolationStatusBaseData.ADDDTTM;
          break;
        case "CODE":
          result = _codeViolationStatusBaseData.CODE;
          break;
        case "DESCRIPT":
          if(CanAutoLoad( name )){ LoadByKey(); }
          result = _codeViolationStatusBaseData.DESCRIPT;
          break;
        case "EFFDATE":
          if(CanAutoLoad( name )){ LoadByKey(); }
          result = _codeViolationStatusBaseData.EFFDATE;
          break;
        case "EXPDATE":
          if(CanAutoLoad( name )){ LoadByKey(); }
          result = _codeViolationStatusBaseData.EXPDATE;
          break;
        case "MODBY":
          if(CanAutoLoad( name )){ LoadByKey(); }
          result = _codeViolationStatusBaseData.MODBY;
          break;
        case "MODDTTM":
          if(CanAutoLoad( name )){ LoadByKey(); }
          result = _codeViolationStatusBaseData.MODDTTM;
          break;
        default:
          result = base.GetDataValue( name );
          break;
      }
      return result;
    }

    /// <summary>
    /// Populate a RelationPool collection with all of the FK combinations.
    /// </summary>
    /// <param name="oFKRelationships">OUT: The FK combinations are put in this collection.</param>
    /// <returns>Result</returns>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result result = Result.Success;
        return result;
    }

    /// <summary>
    /// Description of this table.
    /// </summary>
    static protected SchemaTable m_SchemaTable;
          static private object m_SchemaTableSync = new object();

    /// <summary>
    /// The Schema Table information for the component code. This routine is part of the
    /// interface implementation.
    /// </summary>
    /// <param name="oTable">OUT: DataTable</param>
    /// <returns>Result</returns>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      // Note: Use a different locking pattern here to avoid a deadlock.
      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
        
            oTable.Name = "BLDGCODEVIOLSTATUS";
            oTable.Owner = "CDR_Building";
            oTable.CommonID = "CodeViolationStatus";
            oTable.ProductFamily = "CDR.Building";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.CDR.Building.CodeViolationStatus";
            oTable.TableType = TableType.Code | TableType.Moduled;

            SchemaColumn column;

            column = new SchemaColumn();
            column.Name = "ADDBY";
            column.CommonID = "AddedBy";
            column.DataType = "V";
            column.ParentObject = oTable;
            column.Length = 30;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = @"";
            column.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", column);

            column = new SchemaColumn();
            column.Name = "ADDDTTM";
            column.CommonID = "AddedDateTime";
            column.DataType = "T";
            column.ParentObject = oTable;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = @"GETDATE()";
            column.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", column);

            column = new SchemaColumn();
            column.Name = "CODE";
            column.CommonID = "Code";
            column.DataType = "V";
            column.ParentObject = oTable;
            column.Length = 10;
            column.UseSearchOrder = 1;
            column.ShowSearchOrder = 1;
            column.DefaultValue = @"";
            column.HasCheckConstraint = false;
            column.Key = "PRIMARY";
            oTable.PrimaryKeyColl.Add("CODE");        
            oTable.Columns.Add("CODE", column);

            column = new SchemaColumn();
            column.Name = "DESCRIPT";
            column.CommonID = "Description";
            column.DataType = "V";
            column.ParentObject = oTable;
            column.Length = 300;
            column.UseSearchOrder = 2;
            column.ShowSearchOrder = 2;
            column.DefaultValue = @"";
            column.HasCheckConstraint = false;
            oTable.Columns.Add("DESCRIPT", column);

            column = new SchemaColumn();
            column.Name = "EFFDATE";
            column.CommonID = "EffectiveDate";
            column.DataType = "T";
            column.ParentObject = oTable;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 3;
            column.DefaultValue = @"";
            column.HasCheckConstraint = false;
            oTable.Columns.Add("EFFDATE", column);

            column = new SchemaColumn();
            column.Name = "EXPDATE";
            column.CommonID = "ExpireDate";
            column.DataType = "T";
            column.ParentObject = oTable;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 4;
            column.DefaultValue = @"";
            column.HasCheckConstraint = false;
            oTable.Columns.Add("EXPDATE", column);

            column = new SchemaColumn();
            column.Name = "MODBY";
            column.CommonID = "LastModifiedBy";
            column.DataType = "V";
            column.ParentObject = oTable;
            column.Length = 30;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = @"";
            column.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", column);

            column = new SchemaColumn();
            column.Name = "MODDTTM";
            column.CommonID = "LastModifiedDateTime";
            column.DataType = "T";
            column.ParentObject = oTable;
            column.Length = 0;
            column.UseSearchOrder = 0;
            column.ShowSearchOrder = 0;
            column.DefaultValue = @"";
            column.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", column);
        
        
            m_SchemaTable = oTable; // self-caching pattern.
          }
        }
      }
      oTable = m_SchemaTable;
     
      return result;
    }

    /// <summary>
    /// The xml element name associated with a child collection for the specified FK CommonID.
    /// </summary>
    /// <param name="sFKCommonID">The FK.</param>
    /// <returns>The table name associated with a child collection for the specified FK CommonID.</returns>
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      string result = null;
          
      return result;
    }

    /// <summary>
    /// Return the DataTable associated with this component.
    /// </summary>
    /// <param name="oTable">OUT: The DataTable associated with this component.</param>
    /// <returns>Result</returns>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      oTable = null;
      result = GetSchemaTable(out oTable);
      if (result.IsSuccess)
      {
        result = AppendParentClassColumnsToSchema(ref oTable);
      }
      return result;
    }

    /// <summary>
    /// Override base class method
    /// </summary>
    /// <param name="name">Data name</param>
    /// <param name="value">
    /// Value to set. It must be of the type of the underlying data,
    /// otherwise an error result is returned.
    /// </param>
    public override Result SetDataValue(string name, object value)
    {
      Result r = Result.Success;
      switch(name.ToUpper())
      {
        case "ADDBY":
          if(CanAutoLoad( name )){ LoadByKey(); }
          if(value is string)
          {
            if(((string)value) != _codeViolationStatusBaseData.ADDBY)
            {
              _codeViolationStatusBaseData.SetDirty("ADDBY");
              _codeViolationStatusBaseData.ADDBY = (string) value;
              InternalOnPropertyChanged("ADDBY", _codeViolationStatusBaseData.ADDBY);
            }
            if (IsEmptyValue(value))
              _codeViolationStatusBaseData.SetNull("ADDBY");
            else
              _codeViolationStatusBaseData.SetNotNull("ADDBY");
          }
          else 
          {
            r = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          }
          break;
        case "ADDDTTM":
          if(CanAutoLoad( name )){ LoadByKey(); }
          if(value is System.DateTime)
          {
            if(((System.DateTime)value) != _codeViolationStatusBaseData.ADDDTTM)
            {
              _codeViolationStatusBaseData.SetDirty("ADDDTTM");
              _codeViolationStatusBaseData.ADDDTTM = (System.DateTime) value;
              InternalOnPropertyChanged("ADDDTTM", _codeViolationStatusBaseData.ADDDTTM);
            }
            if (IsEmptyValue(value))
              _codeViolationStatusBaseData.SetNull("ADDDTTM");
            else
              _codeViolationStatusBaseData.SetNotNull("ADDDTTM");
          }
          else 
          {
            r = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
          }
          break;
        case "CODE":
          if(value is string)
          {
            if(((string)value) != _codeViolationStatusBaseData.CODE)
            {
              _codeViolationStatusBaseData.SetDirty("CODE");
              IsValid = false;
              IsLoaded = false;
              _codeViolationStatusBaseData.CODE = (string) value;
              base.NotifyParent();
              InternalOnPropertyChanged("CODE", _codeViolationStatusBaseData.CODE);
            }
            if (IsEmptyValue(value))
              _codeViolationStatusBaseData.SetNull("CODE");
            else
              _codeViolationStatusBaseData.SetNotNull("CODE");
          }
          else 
          {
            r = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          }
          break;
        case "DESCRIPT":
          if(CanAutoLoad( name )){ LoadByKey(); }
          if(value is string)
          {
            if(((string)value) != _codeViolationStatusBaseData.DESCRIPT)
            {
              _codeViolationStatusBaseData.SetDirty("DESCRIPT");
              _codeViolationStatusBaseData.DESCRIPT = (string) value;
              InternalOnPropertyChanged("DESCRIPT", _codeViolationStatusBaseData.DESCRIPT);
            }
            if (IsEmptyValue(value))
              _codeViolationStatusBaseData.SetNull("DESCRIPT");
            else
              _codeViolationStatusBaseData.SetNotNull("DESCRIPT");
          }
          else 
          {
            r = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          }
          break;
        case "EFFDATE":
          if(CanAutoLoad( name )){ LoadByKey(); }
          if(value is System.DateTime)
          {
            if(((System.DateTime)value) != _codeViolationStatusBaseData.EFFDATE)
            {
              _codeViolationStatusBaseData.SetDirty("EFFDATE");
              _codeViolationStatusBaseData.EFFDATE = (System.DateTime) value;
              InternalOnPropertyChanged("EFFDATE", _codeViolationStatusBaseData.EFFDATE);
            }
            if (IsEmptyValue(value))
              _codeViolationStatusBaseData.SetNull("EFFDATE");
            else
              _codeViolationStatusBaseData.SetNotNull("EFFDATE");
          }
          else 
          {
            r = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
          }
          break;
        case "EXPDATE":
          if(CanAutoLoad( name )){ LoadByKey(); }
          if(value is System.DateTime)
          {
            if(((System.DateTime)value) != _codeViolationStatusBaseData.EXPDATE)
            {
              _codeViolationStatusBaseData.SetDirty("EXPDATE");
              _codeViolationStatusBaseData.EXPDATE = (System.DateTime) value;
              InternalOnPropertyChanged("EXPDATE", _codeViolationStatusBaseData.EXPDATE);
            }
            if (IsEmptyValue(value))
              _codeViolationStatusBaseData.SetNull("EXPDATE");
            else
              _codeViolationStatusBaseData.SetNotNull("EXPDATE");
          }
          else 
          {
            r = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
          }
          break;
        case "MODBY":
          if(CanAutoLoad( name )){ LoadByKey(); }
          if(value is string)
          {
            if(((string)value) != _codeViolationStatusBaseData.MODBY)
            {
              _codeViolationStatusBaseData.SetDirty("MODBY");
              _codeViolationStatusBaseData.MODBY = (string) value;
              InternalOnPropertyChanged("MODBY", _codeViolationStatusBaseData.MODBY);
            }
            if (IsEmptyValue(value))
              _codeViolationStatusBaseData.SetNull("MODBY");
            else
              _codeViolationStatusBaseData.SetNotNull("MODBY");
          }
          else 
          {
            r = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          }
          break;
        case "MODDTTM":
          if(CanAutoLoad( name )){ LoadByKey(); }
          if(value is System.DateTime)
          {
            if(((System.DateTime)value) != _codeViolationStatusBaseData.MODDTTM)
            {
              _codeViolationStatusBaseData.SetDirty("MODDTTM");
              _codeViolationStatusBaseData.MODDTTM = (System.DateTime) value;
              InternalOnPropertyChanged("MODDTTM", _codeViolationStatusBaseData.MODDTTM);
            }
            if (IsEmptyValue(value))
              _codeViolationStatusBaseData.SetNull("MODDTTM");
            else
              _codeViolationStatusBaseData.SetNotNull("MODDTTM");
          }
          else 
          {
            r = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
          }
          break;
        default:
           r = base.SetDataValue( name, value );
          break;
      }
      return r;
    }
    /// <summary>
    /// Initializes known, required values to their defaults.
    /// This is used when when we create a new instance.
    /// When a required value is null or missing, we revert
    /// to this method in order to populate every item with
    /// a valid value.
    /// </summary>
    public override void SetDefaultValues()
    {
      _codeViolationStatusBaseData.ADDBY=NullDefault.StringDefault;
      _codeViolationStatusBaseData.ADDDTTM=NullDefault.DateTimeDefault;
      _codeViolationStatusBaseData.CODE=NullDefault.StringDefault;
      _codeViolationStatusBaseData.DESCRIPT=NullDefault.StringDefault;
      _codeViolationStatusBaseData.EFFDATE=NullDefault.DateTimeDefault;
      _codeViolationStatusBaseData.EXPDATE=NullDefault.DateTimeDefault;
      _codeViolationStatusBaseData.MODBY=NullDefault.StringDefault;
      _codeViolationStatusBaseData.MODDTTM=NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }

    private CodeViolationStatusBaseData _codeViolationStatusBaseData = new CodeViolationStatusBaseData();

    /// <summary>
    /// Holds the data for this component's data.
    /// </summary>
    [Serializable()]
    [GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class CodeViolationStatusBaseData : ComponentCodeData<CodeViolationStatusBaseData>, IComponentCodeData
    {
      /// <summary>
      /// Create the data holder for the eight columns of this table.
      /// </summary>
      public CodeViolationStatusBaseData() : base(8)
      {
      }

      /// <summary>
		/// Returns the zero based index associated with the name property,
		/// -1 if not found.
		/// </summary>
		/// <param name="name">
		/// Property by which to look up the index.
		/// </param>
		/// <returns>Zero-based index</returns>
      public override int GetColumnIndex(string name)
      {
        switch(name.ToUpper())
        {
          case "ADDBY": return 0;
          case "ADDDTTM": return 1;
          case "CODE": return 2;
          case "DESCRIPT": return 3;
          case "EFFDATE": return 4;
          case "EXPDATE": return 5;
          case "MODBY": return 6;
          case "MODDTTM": return 7;
          default:return -1;
        }
      }

      /// <summary>
      /// A valid Data objec to use when calling the Copy method.
      /// </summary>
      /// <param name="from">The Data that the instance is copied from.</param>
      /// <param name="to">The Data that the instance is copied to</param>
      protected override void Copy(CodeViolationStatusBaseData from, CodeViolationStatusBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.CODE = from.CODE;
        to.DESCRIPT = from.DESCRIPT;
        to.EFFDATE = from.EFFDATE;
        to.EXPDATE = from.EXPDATE;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
      }

            /// <summary>
            /// Required by the component code data interface.
            /// </summary>
            System.DateTime IComponentCodeData.ADDDTTM
            {
          get { return ADDDTTM; }
          set { ADDDTTM = value; }
            }

            /// <summary>
            /// Required by the component code data interface.
            /// </summary>
            string IComponentCodeData.ADDBY
            {
          get { return ADDBY; }
          set { ADDBY = value; }
            }

            /// <summary>
            /// Required by the component code data interface.
            /// </summary>
            string IComponentCodeData.MODBY
            {
          get { return MODBY; }
          set { MODBY = value; }
            }

            /// <summary>
            /// Required by the component code data interface.
            /// </summary>
            System.DateTime IComponentCodeData.MODDTTM
            {
          get { return MODDTTM; }
          set { MODDTTM = value; }
            }

            /// <summary>
            /// Required by the component code data interface.
            /// </summary>
            System.DateTime IComponentCodeData.EFFDATE
            {
         get { return EFFDATE; }
         set { EFFDATE = value; }
            }

            /// <summary>
            /// Required by the component code data interface.
            /// </summary>
            System.DateTime IComponentCodeData.EXPDATE
            {
         get { return EXPDATE; }
         set { EXPDATE = value; }
            }

            /// <summary>
            /// Required by the component code data interface.
            /// </summary>
            string IComponentCodeData.CODE
            {
          get { return CODE; }
          set { CODE = value; }
            }

            /// <summary>
            /// Required by the component code data interface.
            /// </summary>
            string IComponentCodeData.DESCRIPT
            {
          get { return DESCRIPT; }
          set { DESCRIPT = value; }
            }    }}
}
