using Welririx.Core;
using System;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using System.CodeDom.Compiler;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Building
{
/// <summary/>
///
/// This object represents the properties and methods of a Inspection Type Collection.
[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
public class InspectionTypeCollectionBase : ComponentCollection, IInspectionTypeCollectionBase
{
  #region Constructors

  public InspectionTypeCollectionBase()
  {
    // Table Information
    this.m_sTableName = "BLDGINSPTYPE";

    // Key Columns
    this.KeyColumns.Add(new DBRef(this.m_sTableName, "APBLDGINSPTYPEKEY"));

    // ID Columns
    this.IDColumns.Add(new DBRef(this.m_sTableName, "APBLDGDEFNKEY"));
    this.IDColumns.Add(new DBRef(this.m_sTableName, "INSPTYPE"));
    this.IDColumns.Add(new DBRef(this.m_sTableName, "DESCRIPT"));

    this.ParentLinkages.Add(new DBParentLinkage("APBLDGPROCESSSTATEKEY", "APBLDGPROCESSSTATEKEY", "BLDGPROCESSSTATE"));
    this.ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));


    this.SetDefaultValues();
  }

  public InspectionTypeCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    : base(info, context)
  {
    // Table Information
    this.m_sTableName = "BLDGINSPTYPE";

    // Key Columns
    this.KeyColumns.Add(new DBRef(this.m_sTableName, "APBLDGINSPTYPEKEY"));

    // ID Columns
    this.IDColumns.Add(new DBRef(this.m_sTableName, "APBLDGDEFNKEY"));
    this.IDColumns.Add(new DBRef(this.m_sTableName, "INSPTYPE"));
    this.IDColumns.Add(new DBRef(this.m_sTableName, "DESCRIPT"));

    this.ParentLinkages.Add(new DBParentLinkage("APBLDGPROCESSSTATEKEY", "APBLDGPROCESSSTATEKEY", "BLDGPROCESSSTATE"));
    this.ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));

    this.SetDefaultValues();
  }

  #endregion // Constructors
  #region Properties
  
  protected override string ChildMoniker
  {
    get {
      return (typeof(InspectionType)).ToString();
    }
  }
  
  // Property: AddOnConditionFormula
  public virtual int AddOnConditionFormula
  {
    get
    {
      if (this.CanAutoLoad("ADDCONDFRMLA"))
        this.LoadByKey();
      return this._inspectionTypeBaseData.ADDCONDFRMLA;
    }
    set
    {
      if (this.CanAutoLoad("ADDCONDFRMLA"))
        this.LoadByKey();

      bool bNotify = false;
      if (this._inspectionTypeBaseData.ADDCONDFRMLA != value)
      {
        this._inspectionTypeBaseData.SetDirty("ADDCONDFRMLA");
        bNotify = true;
      }
      if (IsEmptyValue(value))
      {
        this._inspectionTypeBaseData.SetNull("ADDCONDFRMLA");
        this._inspectionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
      }
      else
      {
        this._inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
        this._inspectionTypeBaseData.ADDCONDFRMLA = value;
      }
      if (bNotify) this.InternalOnPropertyChanged("ADDCONDFRMLA", this._inspectionTypeBaseData.ADDCONDFRMLA);

    }
  }

  // Property: AddOnProcessState
  public virtual int AddOnProcessState
  {
    get
    {
      if (this.CanAutoLoad("APBLDGPROCESSSTATEKEY"))
        this.LoadByKey();
      return this._inspectionTypeBaseData.APBLDGPROCESSSTATEKEY;
    }
    set
    {
      if (this.CanAutoLoad("APBLDGPROCESSSTATEKEY"))
        this.LoadByKey();

      bool bNotify = false;
      if (this._inspectionTypeBaseData.APBLDGPROCESSSTATEKEY != value)
      {
        this._inspectionTypeBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
        bNotify = true;
      }
      if (IsEmptyValue(value))
      {
        this._inspectionTypeBaseData.SetNull("APBLDGPROCESSSTATEKEY");
        this._inspectionTypeBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
      }
      else
      {
        this._inspectionTypeBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
        this._inspectionTypeBaseData.APBLDGPROCESSSTATEKEY = value;
      }
      if (bNotify) this.InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", this._inspectionTypeBaseData.APBLDGPROCESSSTATEKEY);

    }
  }

  // Property: ApplicationType
  public virtual int ApplicationType
  {
    get
    {
      if (this.CanAutoLoad("APBLDGDEFNKEY"))
        this.LoadByKey();
      return this._inspectionTypeBaseData.APBLDGDEFNKEY;
    }
    set
    {
      if (this.CanAutoLoad("APBLDGDEFNKEY"))
        this.LoadByKey();

      bool bNotify = false;
      if (this._inspectionTypeBaseData.APBLDGDEFNKEY != value)
      {
        this._inspectionTypeBaseData.SetDirty("APBLDGDEFNKEY");
        bNotify = true;
        this.IsValid = false;
        if (IsEmptyValue(value))
          this.InspectionTypeKey = NullDefault.IntDefault;
      }
      if (IsEmptyValue(value))
      {
        this._inspectionTypeBaseData.SetNull("APBLDGDEFNKEY");
        this._inspectionTypeBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
      }
      else
      {
        this._inspectionTypeBaseData.SetNotNull("APBLDGDEFNKEY");
        this._inspectionTypeBaseData.APBLDGDEFNKEY = value;
      }
      if (bNotify) this.InternalOnPropertyChanged("APBLDGDEFNKEY", this._inspectionTypeBaseData.APBLDGDEFNKEY);

    }
  }

  // Property: AssignmentGroupFormula
  public virtual int AssignmentGroupFormula
  {
    get
    {
      if (this.CanAutoLoad("ASSGNGRPFRMLA"))
        this.LoadByKey();
      return this._inspectionTypeBaseData.ASSGNGRPFRMLA;
    }
    set
    {
      if (this.CanAutoLoad("ASSGNGRPFRMLA"))
        this.LoadByKey();

      bool bNotify = false;
      if (this._inspectionTypeBaseData.ASSGNGRPFRMLA != value)
      {
        this._inspectionTypeBaseData.SetDirty("ASSGNGRPFRMLA");
        bNotify = true;
      }
      if (IsEmptyValue(value))
      {
        this._inspectionTypeBaseData.SetNull("ASSGNGRPFRMLA");
        this._inspectionTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
      }
      else
      {
        this._inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
        this._inspectionTypeBaseData.ASSGNGRPFRMLA = value;
      }
      if (bNotify) this.InternalOnPropertyChanged("ASSGNGRPFRMLA", this._inspectionTypeBaseData.ASSGNGRPFRMLA);

    }
  }

  // Property: InspectionTypeKey
  public virtual int InspectionTypeKey
  {
    get
    {
      return this._inspectionTypeBaseData.APBLDGINSPTYPEKEY;
    }
    set
    {

      bool bNotify = false;
      bool bNotifyProperty = false;
      if (this._inspectionTypeBaseData.APBLDGINSPTYPEKEY != value)
      {
        this._inspectionTypeBaseData.SetDirty("APBLDGINSPTYPEKEY");
        bNotifyProperty = true;
        this.IsValid = false;
        this.IsLoaded = false;
        bNotify = true;
      }
      if (IsEmptyValue(value))
      {
        this._inspectionTypeBaseData.SetNull("APBLDGINSPTYPEKEY");
        this._inspectionTypeBaseData.APBLDGINSPTYPEKEY = NullDefault.IntDefault;
      }
      else
      {
        this._inspectionTypeBaseData.SetNotNull("APBLDGINSPTYPEKEY");
        this._inspectionTypeBaseData.APBLDGINSPTYPEKEY = value;
      }
      if (bNotify) this.NotifyParent();
      if (bNotifyProperty) this.InternalOnPropertyChanged("APBLDGINSPTYPEKEY", this._inspectionTypeBaseData.APBLDGINSPTYPEKEY);

    }
  }

  // Property: MaximumInspectionFee
  public virtual int MaximumInspectionFee
  {
    get
    {
      if (this.CanAutoLoad("MAXINSPFEETYPEKEY"))
        this.LoadByKey();
      return this._inspectionTypeBaseData.MAXINSPFEETYPEKEY;
    }
    set
    {
      if (this.CanAutoLoad("MAXINSPFEETYPEKEY"))
        this.LoadByKey();

      bool bNotify = false;
      if (this._inspectionTypeBaseData.MAXINSPFEETYPEKEY != value)
      {
        this._inspectionTypeBaseData.SetDirty("MAXINSPFEETYPEKEY");
        bNotify = true;
      }
      if (IsEmptyValue(value))
      {
        this._inspectionTypeBaseData.SetNull("MAXINSPFEETYPEKEY");
        this._inspectionTypeBaseData.MAXINSPFEETYPEKEY = NullDefault.IntDefault;
      }
      else
      {
        this._inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
        this._inspectionTypeBaseData.MAXINSPFEETYPEKEY = value;
      }
      if (bNotify) this.InternalOnPropertyChanged("MAXINSPFEETYPEKEY", this._inspectionTypeBaseData.MAXINSPFEETYPEKEY);

    }
  }

  // Property: MaximumInspectionFormula
  public virtual int MaximumInspectionFormula
  {
    get
    {
      if (this.CanAutoLoad("MAXINSPFRMLA"))
        this.LoadByKey();
      return this._inspectionTypeBaseData.MAXINSPFRMLA;
    }
    set
    {
      if (this.CanAutoLoad("MAXINSPFRMLA"))
        this.LoadByKey();

      bool bNotify = false;
      if (this._inspectionTypeBaseData.MAXINSPFRMLA != value)
      {
        this._inspectionTypeBaseData.SetDirty("MAXINSPFRMLA");
        bNotify = true;
      }
      if (IsEmptyValue(value))
      {
        this._inspectionTypeBaseData.SetNull("MAXINSPFRMLA");
        this._inspectionTypeBaseData.MAXINSPFRMLA = NullDefault.IntDefault;
      }
      else
      {
        this._inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
        this._inspectionTypeBaseData.MAXINSPFRMLA = value;
      }
      if (bNotify) this.InternalOnPropertyChanged("MAXINSPFRMLA", this._inspectionTypeBaseData.MAXINSPFRMLA);

    }
  }

  // Property: ScheduleConditionFormula
  public virtual int ScheduleConditionFormula
  {
    get
    {
      if (this.CanAutoLoad("INSPSCHEDCONDFRMLA"))
        this.LoadByKey();
      return this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA;
    }
    set
    {
      if (this.CanAutoLoad("INSPSCHEDCONDFRMLA"))
        this.LoadByKey();

      bool bNotify = false;
      if (this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA != value)
      {
        this._inspectionTypeBaseData.SetDirty("INSPSCHEDCONDFRMLA");
        bNotify = true;
      }
      if (IsEmptyValue(value))
      {
        this._inspectionTypeBaseData.SetNull("INSPSCHEDCONDFRMLA");
        this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA = NullDefault.IntDefault;
      }
      else
      {
        this._inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
        this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA = value;
      }
      if (bNotify) this.InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA);

    }
  }

  #endregion // Properties
  #region SystemLicense

  public override string SystemLicense
  {
    get { return "CDR Building Permits"; }
  }
  #endregion
  #region GetDataValue

  /// <summary>
  /// Retrieves the value of a data element for this object.
  /// </summary>
  /// <param name="name">The database name for the data element.</param>
  /// <returns>The value to be returned.</returns>
  [ClientVisibility(ClientVisibility.VisibilityLevel.None)]
  public override IComponentData UnderlyingDataStore { get { return this._inspectionTypeBaseData; } }
  public override object GetDataValue(string name)
  {
    object oValue = null;

    switch (name.ToUpper())
    {
      case "ADDCONDFRMLA":
        if (this.CanAutoLoad(name))
          this.LoadByKey();
        oValue = this._inspectionTypeBaseData.ADDCONDFRMLA;
        break;
      case "APBLDGDEFNKEY":
        if (this.CanAutoLoad(name))
          this.LoadByKey();
        oValue = this._inspectionTypeBaseData.APBLDGDEFNKEY;
        break;
      case "APBLDGINSPTYPEKEY":

        oValue = this._inspectionTypeBaseData.APBLDGINSPTYPEKEY;
        break;
      case "APBLDGPROCESSSTATEKEY":
        if (this.CanAutoLoad(name))
          this.LoadByKey();
        oValue = this._inspectionTypeBaseData.APBLDGPROCESSSTATEKEY;
        break;
      case "ASSGNGRPFRMLA":
        if (this.CanAutoLoad(name))
          this.LoadByKey();
        oValue = this._inspectionTypeBaseData.ASSGNGRPFRMLA;
        break;
      case "INSPSCHEDCONDFRMLA":
        if (this.CanAutoLoad(name))
          this.LoadByKey();
        oValue = this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA;
        break;
      case "MAXINSPFEETYPEKEY":
        if (this.CanAutoLoad(name))
          this.LoadByKey();
        oValue = this._inspectionTypeBaseData.MAXINSPFEETYPEKEY;
        break;
      case "MAXINSPFRMLA":
        if (this.CanAutoLoad(name))
          this.LoadByKey();
        oValue = this._inspectionTypeBaseData.MAXINSPFRMLA;
        break;

      default:
        {
          oValue = base.GetDataValue(name);
          break;
        }
    }
    return oValue;
  }

  public static Result GetSchemaTable(out SchemaTable oTable)
  {
    return InspectionTypeBase.GetSchemaTable(out oTable);
  }
  protected override Result GetTheSchemaTable(out SchemaTable oTable)
  {
    oTable = null;
    return InspectionTypeBase.GetSchemaTable(out oTable);
  }

  #endregion // GetDataValue
  #region SetDataValue
  /// <summary>
  /// Called by SetDataValue(), this method validates single values, and appropriately sets data value and approprite dirty/null flags.
  /// </summary>
  /// <param name="name">The database name of the data element.</param>
  /// <param name="value">The new value of the data element.</param>
  /// <returns>The result object describing if the process was a success, and any relevant information.</returns>
  public override Result SetDataValue(string name, object value)
  {
    Result res = Result.Success;

    const string EnumType = "System.Int32";

    switch (name.ToUpper())
    {
      case "ADDCONDFRMLA":
        // Load if Auto-Load is enabled.
        if (this.CanAutoLoad(name))
          this.LoadByKey();

        if (value is int)
        {
          if ((int)value != this._inspectionTypeBaseData.ADDCONDFRMLA)
          {
            this._inspectionTypeBaseData.SetDirty("ADDCONDFRMLA");
            this._inspectionTypeBaseData.ADDCONDFRMLA = (int)value;
            this.InternalOnPropertyChanged("ADDCONDFRMLA", this._inspectionTypeBaseData.ADDCONDFRMLA);
          }
          if (IsEmptyValue(value))
            this._inspectionTypeBaseData.SetNull("ADDCONDFRMLA");
          else
            this._inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
        }
        else
        {
          res = new Result(28011, ResultSeverity.Error,
            LoadLocalString("Component_ErrorInvalidValue", name, EnumType, Convert.ToString(value)));
        }
        break;
      case "APBLDGDEFNKEY":
        // Load if Auto-Load is enabled.
        if (this.CanAutoLoad(name))
          this.LoadByKey();

        if (value is int)
        {
          if ((int)value != this._inspectionTypeBaseData.APBLDGDEFNKEY)
          {
            this._inspectionTypeBaseData.SetDirty("APBLDGDEFNKEY");
            this.IsValid = false;
            this._inspectionTypeBaseData.APBLDGDEFNKEY = (int)value;
            this.InternalOnPropertyChanged("APBLDGDEFNKEY", this._inspectionTypeBaseData.APBLDGDEFNKEY);
            if (IsEmptyValue(value))
              this.SetDataValue("APBLDGINSPTYPEKEY", NullDefault.IntDefault);
          }
          if (IsEmptyValue(value))
            this._inspectionTypeBaseData.SetNull("APBLDGDEFNKEY");
          else
            this._inspectionTypeBaseData.SetNotNull("APBLDGDEFNKEY");
        }
        else
        {
          res = new Result(28011, ResultSeverity.Error,
            LoadLocalString("Component_ErrorInvalidValue", name, EnumType, Convert.ToString(value)));
        }
        break;
      case "APBLDGINSPTYPEKEY":
        if (value is int)
        {
          if ((int)value != this._inspectionTypeBaseData.APBLDGINSPTYPEKEY)
          {
            this._inspectionTypeBaseData.SetDirty("APBLDGINSPTYPEKEY");
            this.IsValid = false;
            this.IsLoaded = false;
            this._inspectionTypeBaseData.APBLDGINSPTYPEKEY = (int)value;
            this.NotifyParent();
            this.InternalOnPropertyChanged("APBLDGINSPTYPEKEY", this._inspectionTypeBaseData.APBLDGINSPTYPEKEY);
          }
          if (IsEmptyValue(value))
            this._inspectionTypeBaseData.SetNull("APBLDGINSPTYPEKEY");
          else
            this._inspectionTypeBaseData.SetNotNull("APBLDGINSPTYPEKEY");
        }
        else
        {
          res = new Result(28011, ResultSeverity.Error,
            LoadLocalString("Component_ErrorInvalidValue", name, EnumType, Convert.ToString(value)));
        }
        break;
      case "APBLDGPROCESSSTATEKEY":
        // Load if Auto-Load is enabled.
        if (this.CanAutoLoad(name))
          this.LoadByKey();

        if (value is int)
        {
          if ((int)value != this._inspectionTypeBaseData.APBLDGPROCESSSTATEKEY)
          {
            this._inspectionTypeBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
            this._inspectionTypeBaseData.APBLDGPROCESSSTATEKEY = (int)value;
            this.InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", this._inspectionTypeBaseData.APBLDGPROCESSSTATEKEY);
          }
          if (IsEmptyValue(value))
            this._inspectionTypeBaseData.SetNull("APBLDGPROCESSSTATEKEY");
          else
            this._inspectionTypeBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
        }
        else
        {
          res = new Result(28011, ResultSeverity.Error,
            LoadLocalString("Component_ErrorInvalidValue", name, EnumType, Convert.ToString(value)));
        }
        break;
      case "ASSGNGRPFRMLA":
        // Load if Auto-Load is enabled.
        if (this.CanAutoLoad(name))
          this.LoadByKey();

        if (value is int)
        {
          if ((int)value != this._inspectionTypeBaseData.ASSGNGRPFRMLA)
          {
            this._inspectionTypeBaseData.SetDirty("ASSGNGRPFRMLA");
            this._inspectionTypeBaseData.ASSGNGRPFRMLA = (int)value;
            this.InternalOnPropertyChanged("ASSGNGRPFRMLA", this._inspectionTypeBaseData.ASSGNGRPFRMLA);
          }
          if (IsEmptyValue(value))
            this._inspectionTypeBaseData.SetNull("ASSGNGRPFRMLA");
          else
            this._inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
        }
        else
        {
          res = new Result(28011, ResultSeverity.Error,
            LoadLocalString("Component_ErrorInvalidValue", name, EnumType, Convert.ToString(value)));
        }
        break;
      case "INSPSCHEDCONDFRMLA":
        // Load if Auto-Load is enabled.
        if (this.CanAutoLoad(name))
          this.LoadByKey();

        if (value is int)
        {
          if ((int)value != this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA)
          {
            this._inspectionTypeBaseData.SetDirty("INSPSCHEDCONDFRMLA");
            this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA = (int)value;
            this.InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
          }
          if (IsEmptyValue(value))
            this._inspectionTypeBaseData.SetNull("INSPSCHEDCONDFRMLA");
          else
            this._inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
        }
        else
        {
          res = new Result(28011, ResultSeverity.Error,
            LoadLocalString("Component_ErrorInvalidValue", name, EnumType, Convert.ToString(value)));
        }
        break;
      case "MAXINSPFEETYPEKEY":
        // Load if Auto-Load is enabled.
        if (this.CanAutoLoad(name))
          this.LoadByKey();

        if (value is int)
        {
          if ((int)value != this._inspectionTypeBaseData.MAXINSPFEETYPEKEY)
          {
            this._inspectionTypeBaseData.SetDirty("MAXINSPFEETYPEKEY");
            this._inspectionTypeBaseData.MAXINSPFEETYPEKEY = (int)value;
            this.InternalOnPropertyChanged("MAXINSPFEETYPEKEY", this._inspectionTypeBaseData.MAXINSPFEETYPEKEY);
          }
          if (IsEmptyValue(value))
            this._inspectionTypeBaseData.SetNull("MAXINSPFEETYPEKEY");
          else
            this._inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
        }
        else
        {
          res = new Result(28011, ResultSeverity.Error,
            LoadLocalString("Component_ErrorInvalidValue", name, EnumType, Convert.ToString(value)));
        }
        break;
      case "MAXINSPFRMLA":
        // Load if Auto-Load is enabled.
        if (this.CanAutoLoad(name))
          this.LoadByKey();

        if (value is int)
        {
          if ((int)value != this._inspectionTypeBaseData.MAXINSPFRMLA)
          {
            this._inspectionTypeBaseData.SetDirty("MAXINSPFRMLA");
            this._inspectionTypeBaseData.MAXINSPFRMLA = (int)value;
            this.InternalOnPropertyChanged("MAXINSPFRMLA", this._inspectionTypeBaseData.MAXINSPFRMLA);
          }
          if (IsEmptyValue(value))
            this._inspectionTypeBaseData.SetNull("MAXINSPFRMLA");
          else
            this._inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
        }
        else
        {
          res = new Result(28011, ResultSeverity.Error,
            LoadLocalString("Component_ErrorInvalidValue", name, EnumType, Convert.ToString(value)));
        }
        break;

      default:
        res = base.SetDataValue(name, value);
        break;
    }
    return res;
  }
  #endregion  // SetDataValue
  #region SetDefaultValues
  /// <summary>
  /// This method sets all of the data fields to their defaults.
  /// </summary>
  public override void SetDefaultValues()
  {
    this._inspectionTypeBaseData.ADDBY = NullDefault.StringDefault;
    this._inspectionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
    this._inspectionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
    this._inspectionTypeBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
    this._inspectionTypeBaseData.APBLDGINSPTYPEKEY = NullDefault.IntDefault;
    this._inspectionTypeBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
    this._inspectionTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
    this._inspectionTypeBaseData.COMMENTS = NullDefault.StringDefault;
    this._inspectionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
    this._inspectionTypeBaseData.DPDESC = NullDefault.StringDefault;
    this._inspectionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
    this._inspectionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
    this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA = NullDefault.IntDefault;
    this._inspectionTypeBaseData.INSPTYPE = NullDefault.StringDefault;
    this._inspectionTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
    this._inspectionTypeBaseData.MAXINSPFEETYPEKEY = NullDefault.IntDefault;
    this._inspectionTypeBaseData.MAXINSPFRMLA = NullDefault.IntDefault;
    this._inspectionTypeBaseData.MODBY = NullDefault.StringDefault;
    this._inspectionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
    this._inspectionTypeBaseData.ORD = NullDefault.ShortDefault;
    base.SetDefaultValues();
  }
  #endregion // SetDefaultValues
  #region Members
  private InspectionTypeBase.InspectionTypeBaseData _inspectionTypeBaseData = new InspectionTypeBase.InspectionTypeBaseData();
  #endregion // Members

}
}
