namespace Welririx.CDR.Building
{
  using System;
  using System.Configuration;
  using System.Data;
  using System.Runtime.Serialization;
  using System.CodeDom.Compiler;
  using Welririx.Core;
  using Welririx.Core.Attributes;
  using Welririx.Core.Data;
  using Welririx.Core.Business;


  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class ConstraintBase : Component, IConstraintBase
  {
    #region Constructors

    public ConstraintBase() 
      : base()
    {
      m_sTableName = "BLDGCONSTRAINTS";
      KeyColumns.Add(new DBRef(m_sTableName, "BLDGCONSTRAINTSKEY"));

      ParentLinkages.Add(new DBParentLinkage("APTYPEKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));
      ParentLinkages.Add(new DBParentLinkage("MILESTONE", "APBLDGPROCESSSTATEKEY", "BLDGPROCESSSTATE"));
      SetDefaultValues();
    }

    public ConstraintBase(SerializationInfo info, StreamingContext context) : base(info, context) 
    {
      m_sTableName = "BLDGCONSTRAINTS";
      KeyColumns.Add(new DBRef(m_sTableName, "BLDGCONSTRAINTSKEY"));

      ParentLinkages.Add(new DBParentLinkage("APTYPEKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));
      ParentLinkages.Add(new DBParentLinkage("MILESTONE", "APBLDGPROCESSSTATEKEY", "BLDGPROCESSSTATE"));
      SetDefaultValues();
    }

    #endregion
    #region Child Accessors

    public virtual IApplicationType ApplicationTypeKey
    {
      get 
      {
        if (CanAutoLoad("APTYPEKEY"))
        {
          LoadByKey();
        }
        Result oRes = null;
        IComponent oRet = null;
        if (m_ConstraintBaseData.APTYPEKEY == NullDefault.IntDefault)
        {
          m_ConstraintBaseData.APTYPEKEY = 1;
          m_ConstraintBaseData.SetNotNull("APTYPEKEY");
        }
        oRes = GetChild("Welririx.CDR.Building.ApplicationType", "ApplicationTypeKey", ref oRet, true);
        if (oRes[0].Code == 30)
        {
          ((IApplicationTypeBase) oRet as IApplicationTypeBase).ApplicationTypeKey = m_ConstraintBaseData.APTYPEKEY;
        }
        else if (oRet != null)
        {
          m_ConstraintBaseData.APTYPEKEY = (oRet as IApplicationTypeBase).ApplicationTypeKey;
          InternalOnPropertyChanged("APTYPEKEY", m_ConstraintBaseData.APTYPEKEY);
        }
        return oRet as IApplicationType;
      }
      set
      {
        if (CanAutoLoad("APTYPEKEY"))
        {
          LoadByKey();
        }
        bool bChanged = false;
        if ( (value == null && m_ConstraintBaseData.APTYPEKEY != NullDefault.IntDefault ) |
          (value != null && m_ConstraintBaseData.APTYPEKEY != (value as IApplicationTypeBase).ApplicationTypeKey))
        {
          m_ConstraintBaseData.SetDirty("APTYPEKEY");
          bChanged = true;
        }
        if (value == null || (value as IApplicationTypeBase).ApplicationTypeKey == 0)
        {
          RemoveChild("Welririx.CDR.Building.ApplicationType", "ApplicationTypeKey");
          m_ConstraintBaseData.APTYPEKEY = 1;
        }
        else
        {
          SetChild("Welririx.CDR.Building.ApplicationType", "ApplicationTypeKey", (IComponent) value);
          m_ConstraintBaseData.APTYPEKEY = (value as IApplicationTypeBase).ApplicationTypeKey;
        }
        m_ConstraintBaseData.SetNotNull("APTYPEKEY");
        if (bChanged)
        {
          InternalOnPropertyChanged("APTYPEKEY", m_ConstraintBaseData.APTYPEKEY);
        }
      }
    }

    public virtual IApplicationProcessState Milestone
    {
      get 
      {
        if (CanAutoLoad("MILESTONE"))
        {
          LoadByKey();
        }
        Result oRes = null;
        IComponent oRet = null;
        if (m_ConstraintBaseData.MILESTONE == NullDefault.IntDefault)
        {
          m_ConstraintBaseData.MILESTONE = 1;
          m_ConstraintBaseData.SetNotNull("MILESTONE");
        }
        oRes = GetChild("Welririx.CDR.Building.ApplicationProcessState", "Milestone", ref oRet, true);
        if (oRes[0].Code == 30)
        {
          ((IApplicationProcessStateBase) oRet as IApplicationProcessStateBase).ProcessStateKey = m_ConstraintBaseData.MILESTONE;
        }
        else if (oRet != null)
        {
          m_ConstraintBaseData.MILESTONE = (oRet as IApplicationProcessStateBase).ProcessStateKey;
          InternalOnPropertyChanged("MILESTONE", m_ConstraintBaseData.MILESTONE);
        }
        return oRet as IApplicationProcessState;
      }
      set
      {
        if (CanAutoLoad("MILESTONE"))
        {
          LoadByKey();
        }
        bool bChanged = false;
        if ( (value == null && m_ConstraintBaseData.MILESTONE != NullDefault.IntDefault ) |
          (value != null && m_ConstraintBaseData.MILESTONE != (value as IApplicationProcessStateBase).ProcessStateKey))
        {
          m_ConstraintBaseData.SetDirty("MILESTONE");
          bChanged = true;
        }
        if (value == null || (value as IApplicationProcessStateBase).ProcessStateKey == 0)
        {
          RemoveChild("Welririx.CDR.Building.ApplicationProcessState", "Milestone");
          m_ConstraintBaseData.MILESTONE = 1;
        }
        else
        {
          SetChild("Welririx.CDR.Building.ApplicationProcessState", "Milestone", (IComponent) value);
          m_ConstraintBaseData.MILESTONE = (value as IApplicationProcessStateBase).ProcessStateKey;
        }
        m_ConstraintBaseData.SetNotNull("MILESTONE");
        if (bChanged)
        {
          InternalOnPropertyChanged("MILESTONE", m_ConstraintBaseData.MILESTONE);
        }
      }
    }

    #endregion
    #region Public Properties

    public virtual CDRConstraintControlEnum ConstraintControlType
    {
      get 
      {
        if (CanAutoLoad("CONSTRAINTCONTORLTYPE"))
        {
          LoadByKey();
        }
        return (CDRConstraintControlEnum) m_ConstraintBaseData.CONSTRAINTCONTORLTYPE;
      }
      set
      {
        bool bChanged = false;
        if (CanAutoLoad("CONSTRAINTCONTORLTYPE"))
        {
          LoadByKey();
        }
        if (m_ConstraintBaseData.CONSTRAINTCONTORLTYPE != (int) value)
        {
          m_ConstraintBaseData.SetDirty("CONSTRAINTCONTORLTYPE");
          bChanged = true;
        }
        if (value == 0)
        {
          m_ConstraintBaseData.SetNull("CONSTRAINTCONTORLTYPE");
          m_ConstraintBaseData.CONSTRAINTCONTORLTYPE = NullDefault.IntDefault;
        }
        else
        {
          m_ConstraintBaseData.SetNotNull("CONSTRAINTCONTORLTYPE");
          m_ConstraintBaseData.CONSTRAINTCONTORLTYPE = (int) value;
        }
        if (bChanged)
        {
          InternalOnPropertyChanged("CONSTRAINTCONTORLTYPE", m_ConstraintBaseData.CONSTRAINTCONTORLTYPE);
        }
      }
    }

    public virtual int ConstraintKey
    {
      get 
      {
        return m_ConstraintBaseData.BLDGCONSTRAINTSKEY;
      }
      set
      {
        bool m_ConstraintBaseData_BLDGCONSTRAINTSKEY_Changed = false;
        bool bChanged = false;
        if (m_ConstraintBaseData.BLDGCONSTRAINTSKEY != value)
        {
          m_ConstraintBaseData.SetDirty("BLDGCONSTRAINTSKEY");
          m_ConstraintBaseData_BLDGCONSTRAINTSKEY_Changed = true;
          IsValid = false;
          IsLoaded = false;
          bChanged = true;
        }
        if (IsEmptyValue(value))
        {
          m_ConstraintBaseData.SetNull("BLDGCONSTRAINTSKEY");
          m_ConstraintBaseData.BLDGCONSTRAINTSKEY = NullDefault.IntDefault;
        }
        else
        {
          m_ConstraintBaseData.SetNotNull("BLDGCONSTRAINTSKEY");
          m_ConstraintBaseData.BLDGCONSTRAINTSKEY = value;
        }
        if (bChanged)
        {
          NotifyParent();
        }
        if (m_ConstraintBaseData_BLDGCONSTRAINTSKEY_Changed)
        {
          InternalOnPropertyChanged("BLDGCONSTRAINTSKEY", m_ConstraintBaseData.BLDGCONSTRAINTSKEY);
        }
      }
    }

    public virtual string ConstraintName
    {
      get 
      {
        if (CanAutoLoad("CONSTRAINTNAME"))
        {
          LoadByKey();
        }
        return m_ConstraintBaseData.CONSTRAINTNAME;
      }
      set
      {
        if (CanAutoLoad("CONSTRAINTNAME"))
        {
          LoadByKey();
        }
        bool bChanged = false;
        if (m_ConstraintBaseData.CONSTRAINTNAME != value)
        {
          m_ConstraintBaseData.SetDirty("CONSTRAINTNAME");
          bChanged = true;
        }
        if (IsEmptyValue(value))
        {
          m_ConstraintBaseData.SetNull("CONSTRAINTNAME");
          m_ConstraintBaseData.CONSTRAINTNAME = NullDefault.StringDefault;
        }
        else
        {
          m_ConstraintBaseData.SetNotNull("CONSTRAINTNAME");
          m_ConstraintBaseData.CONSTRAINTNAME = value;
        }
        if (bChanged)
        {
          InternalOnPropertyChanged("CONSTRAINTNAME", m_ConstraintBaseData.CONSTRAINTNAME);
        }
      }
    }

    public virtual CDRConstraintsEnum Setting
    {
      get 
      {
        if (CanAutoLoad("SETTING"))
        {
          LoadByKey();
        }
        return (CDRConstraintsEnum) m_ConstraintBaseData.SETTING;
      }
      set
      {
        bool bChanged = false;
        if (CanAutoLoad("SETTING"))
        {
          LoadByKey();
        }
        if (m_ConstraintBaseData.SETTING != (int) value)
        {
          m_ConstraintBaseData.SetDirty("SETTING");
          bChanged = true;
        }
        if (value == 0)
        {
          m_ConstraintBaseData.SetNull("SETTING");
          m_ConstraintBaseData.SETTING = NullDefault.IntDefault;
        }
        else
        {
          m_ConstraintBaseData.SetNotNull("SETTING");
          m_ConstraintBaseData.SETTING = (int) value;
        }
        if (bChanged)
        {
          InternalOnPropertyChanged("SETTING", m_ConstraintBaseData.SETTING);
        }
      }
    }

    public override string SystemLicense 
    {
      get 
      {
        return @"CDR Building Permits";
      }
    }

    [ClientVisibility(ClientVisibility.VisibilityLevel.PrivateVisibility)]
    public override IComponentData UnderlyingDataStore
    {
      get { return m_ConstraintBaseData; }
    }
    #endregion

    #region Protected Methods

    protected override Result CheckAllRequired()
    {
      Result result = Result.Success;
      result = base.CheckAllRequired();
      return result;
    }

    protected override Result CheckChildrenInDatabase()
    {
      Result result = Result.Success;
      Result childResult = Result.Success;
      result = base.CheckChildrenInDatabase();
      if (((object) ApplicationTypeKey) != null)
      {
        childResult = ApplicationTypeKey.CheckInDatabase();
        if (!childResult.IsSuccess)
        {
          result = result.Add(new Result(7442000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "ApplicationTypeKey")));
          result = result.Add(childResult);
        }
        else
        {
          if ((IsDirty("APTYPEKEY")) &&  !((((IApplicationType) ApplicationTypeKey) as IComponent).IsEffective) &&  ((((IApplicationType) ApplicationTypeKey) as IReadOnlyComponent).IsLoaded))
          {
            result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "ApplicationTypeKey")));
          }
          else
          {
            ApplicationTypeKey = ApplicationTypeKey;
          }
        }
      }
      if (((object) Milestone) != null)
      {
        childResult = Milestone.CheckInDatabase();
        if (!childResult.IsSuccess)
        {
          result = result.Add(new Result(7442001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "Milestone")));
          result = result.Add(childResult);
        }
        else
        {
          if ((IsDirty("MILESTONE")) &&  !((((IApplicationProcessState) Milestone) as IComponent).IsEffective) &&  ((((IApplicationProcessState) Milestone) as IReadOnlyComponent).IsLoaded))
          {
            result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "Milestone")));
          }
          else
          {
            Milestone = Milestone;
          }
        }
      }
      return result;
    }

    public override object GetDataValue(string name)
    {
      object objRet = null;
      switch (name.ToUpper())
      {
        case "ADDBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          objRet = m_ConstraintBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          objRet = m_ConstraintBaseData.ADDDTTM;
          break;
        case "APTYPEKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          objRet = m_ConstraintBaseData.APTYPEKEY;
          break;
        case "BLDGCONSTRAINTSKEY":
          objRet = m_ConstraintBaseData.BLDGCONSTRAINTSKEY;
          break;
        case "CONSTRAINTCONTORLTYPE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          objRet = m_ConstraintBaseData.CONSTRAINTCONTORLTYPE;
          break;
        case "CONSTRAINTNAME":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          objRet = m_ConstraintBaseData.CONSTRAINTNAME;
          break;
        case "MILESTONE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          objRet = m_ConstraintBaseData.MILESTONE;
          break;
        case "MODBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          objRet = m_ConstraintBaseData.MODBY;
          break;
        case "MODDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          objRet = m_ConstraintBaseData.MODDTTM;
          break;
        case "SETTING":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          objRet = m_ConstraintBaseData.SETTING;
          break;
        default:
          objRet = base.GetDataValue (name);
          break;
      }
      return objRet;
    }

    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result result = Result.Success;
      if(!oFKRelationships.ContainsKey(@"FK_BLDGCONSTRAINTS_APTYPE1"))
      {
        CRelation relation = new CRelation();
        relation.Name = @"FK_BLDGCONSTRAINTS_APTYPE";
        relation.FromProdFamAndTable = @"CDR.Building.BLDGCONSTRAINTS";
        relation.FromKey = @"APTYPEKEY";
        relation.ToProdFamAndTable = @"CDR.Building.BLDGAPPLTYPE";
        relation.ToKey = @"APBLDGDEFNKEY";
        relation.CommonID = @"Constraints";
        oFKRelationships.Add(@"FK_BLDGCONSTRAINTS_APTYPE1", relation);
      }
      if(!oFKRelationships.ContainsKey(@"FK_BLDGCONSTRAINTS_MILESTONE1"))
      {
        CRelation relation = new CRelation();
        relation.Name = @"FK_BLDGCONSTRAINTS_MILESTONE";
        relation.FromProdFamAndTable = @"CDR.Building.BLDGCONSTRAINTS";
        relation.FromKey = @"MILESTONE";
        relation.ToProdFamAndTable = @"CDR.Building.BLDGPROCESSSTATE";
        relation.ToKey = @"APBLDGPROCESSSTATEKEY";
        relation.CommonID = @"Constraints";
        oFKRelationships.Add(@"FK_BLDGCONSTRAINTS_MILESTONE1", relation);
      }
      return result;
    }


    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            // create the SchemaTable
            oTable = new SchemaTable();
            oTable.Name = @"BLDGCONSTRAINTS";
            oTable.Owner = @"CDR_Building";
            oTable.CommonID = @"Constraint";
            oTable.ProductFamily = @"CDR.Building";
            oTable.HasNullRec = true;
            oTable.Moniker = @"Welririx.CDR.Building.Constraint";
            oTable.TableType = TableType.Table;

            // create the SchemaColumn: ADDBY
            SchemaColumn sc_ADDBY = new SchemaColumn();
            sc_ADDBY.Name = @"ADDBY";
            sc_ADDBY.CommonID = @"AddedBy";
            sc_ADDBY.DataType = @"V";
            sc_ADDBY.ParentObject = oTable;
            sc_ADDBY.Length = (short) 30;
            sc_ADDBY.UseSearchOrder = (short) 0;
            sc_ADDBY.ShowSearchOrder = (short) 0;
            sc_ADDBY.DefaultValue = @"";
            sc_ADDBY.HasCheckConstraint = false;
            oTable.Columns.Add(@"ADDBY", sc_ADDBY);

            // create the SchemaColumn: ADDDTTM
            SchemaColumn sc_ADDDTTM = new SchemaColumn();
            sc_ADDDTTM.Name = @"ADDDTTM";
            sc_ADDDTTM.CommonID = @"AddedDateTime";
            sc_ADDDTTM.DataType = @"T";
            sc_ADDDTTM.ParentObject = oTable;
            sc_ADDDTTM.Length = (short) 0;
            sc_ADDDTTM.UseSearchOrder = (short) 0;
            sc_ADDDTTM.ShowSearchOrder = (short) 0;
            sc_ADDDTTM.DefaultValue = @"GETDATE()";
            sc_ADDDTTM.HasCheckConstraint = false;
            oTable.Columns.Add(@"ADDDTTM", sc_ADDDTTM);

            // create the SchemaColumn: APTYPEKEY
            SchemaColumn sc_APTYPEKEY = new SchemaColumn();
            sc_APTYPEKEY.Name = @"APTYPEKEY";
            sc_APTYPEKEY.CommonID = @"ApplicationTypeKey";
            sc_APTYPEKEY.DataType = @"I";
            sc_APTYPEKEY.ParentObject = oTable;
            sc_APTYPEKEY.Length = (short) 0;
            sc_APTYPEKEY.UseSearchOrder = (short) 0;
            sc_APTYPEKEY.ShowSearchOrder = (short) 0;
            sc_APTYPEKEY.DefaultValue = @"1";
            sc_APTYPEKEY.HasCheckConstraint = false;
            sc_APTYPEKEY.FKey = @"CDR.Building.BLDGAPPLTYPE";
            sc_APTYPEKEY.FKeyAsCommonID = @"CDR.Building.ApplicationType";
            sc_APTYPEKEY.FKeyColName = @"APBLDGDEFNKEY";
            oTable.Columns.Add(@"APTYPEKEY", sc_APTYPEKEY);

            // create the SchemaColumn: CONSTRAINTCONTORLTYPE
            SchemaColumn sc_CONSTRAINTCONTORLTYPE = new SchemaColumn();
            sc_CONSTRAINTCONTORLTYPE.Name = @"CONSTRAINTCONTORLTYPE";
            sc_CONSTRAINTCONTORLTYPE.CommonID = @"ConstraintControlType";
            sc_CONSTRAINTCONTORLTYPE.DataType = @"I";
            sc_CONSTRAINTCONTORLTYPE.ParentObject = oTable;
            sc_CONSTRAINTCONTORLTYPE.Length = (short) 0;
            sc_CONSTRAINTCONTORLTYPE.UseSearchOrder = (short) 0;
            sc_CONSTRAINTCONTORLTYPE.ShowSearchOrder = (short) 0;
            sc_CONSTRAINTCONTORLTYPE.DefaultValue = @"";
            sc_CONSTRAINTCONTORLTYPE.HasCheckConstraint = true;
            oTable.Columns.Add(@"CONSTRAINTCONTORLTYPE", sc_CONSTRAINTCONTORLTYPE);

            // create the SchemaColumn: BLDGCONSTRAINTSKEY
            SchemaColumn sc_BLDGCONSTRAINTSKEY = new SchemaColumn();
            sc_BLDGCONSTRAINTSKEY.Name = @"BLDGCONSTRAINTSKEY";
            sc_BLDGCONSTRAINTSKEY.CommonID = @"ConstraintKey";
            sc_BLDGCONSTRAINTSKEY.DataType = @"I";
            sc_BLDGCONSTRAINTSKEY.ParentObject = oTable;
            sc_BLDGCONSTRAINTSKEY.Length = (short) 0;
            sc_BLDGCONSTRAINTSKEY.UseSearchOrder = (short) 0;
            sc_BLDGCONSTRAINTSKEY.ShowSearchOrder = (short) 0;
            sc_BLDGCONSTRAINTSKEY.DefaultValue = @"";
            sc_BLDGCONSTRAINTSKEY.HasCheckConstraint = false;
            sc_BLDGCONSTRAINTSKEY.Key = @"PRIMARY";
            sc_BLDGCONSTRAINTSKEY.RefTable = "ZEQ_BLDGCONSTRAINTS";
            oTable.PrimaryKeyColl.Add(@"BLDGCONSTRAINTSKEY");
            oTable.Columns.Add(@"BLDGCONSTRAINTSKEY", sc_BLDGCONSTRAINTSKEY);

            // create the SchemaColumn: CONSTRAINTNAME
            SchemaColumn sc_CONSTRAINTNAME = new SchemaColumn();
            sc_CONSTRAINTNAME.Name = @"CONSTRAINTNAME";
            sc_CONSTRAINTNAME.CommonID = @"ConstraintName";
            sc_CONSTRAINTNAME.DataType = @"V";
            sc_CONSTRAINTNAME.ParentObject = oTable;
            sc_CONSTRAINTNAME.Length = (short) 45;
            sc_CONSTRAINTNAME.UseSearchOrder = (short) 0;
            sc_CONSTRAINTNAME.ShowSearchOrder = (short) 0;
            sc_CONSTRAINTNAME.DefaultValue = @"";
            sc_CONSTRAINTNAME.HasCheckConstraint = false;
            oTable.Columns.Add(@"CONSTRAINTNAME", sc_CONSTRAINTNAME);

            // create the SchemaColumn: MODBY
            SchemaColumn sc_MODBY = new SchemaColumn();
            sc_MODBY.Name = @"MODBY";
            sc_MODBY.CommonID = @"LastModifiedBy";
            sc_MODBY.DataType = @"V";
            sc_MODBY.ParentObject = oTable;
            sc_MODBY.Length = (short) 30;
            sc_MODBY.UseSearchOrder = (short) 0;
            sc_MODBY.ShowSearchOrder = (short) 0;
            sc_MODBY.DefaultValue = @"";
            sc_MODBY.HasCheckConstraint = false;
            oTable.Columns.Add(@"MODBY", sc_MODBY);

            // create the SchemaColumn: MODDTTM
            SchemaColumn sc_MODDTTM = new SchemaColumn();
            sc_MODDTTM.Name = @"MODDTTM";
            sc_MODDTTM.CommonID = @"LastModifiedDateTime";
            sc_MODDTTM.DataType = @"T";
            sc_MODDTTM.ParentObject = oTable;
            sc_MODDTTM.Length = (short) 0;
            sc_MODDTTM.UseSearchOrder = (short) 0;
            sc_MODDTTM.ShowSearchOrder = (short) 0;
            sc_MODDTTM.DefaultValue = @"";
            sc_MODDTTM.HasCheckConstraint = false;
            oTable.Columns.Add(@"MODDTTM", sc_MODDTTM);

            // create the SchemaColumn: MILESTONE
            SchemaColumn sc_MILESTONE = new SchemaColumn();
            sc_MILESTONE.Name = @"MILESTONE";
            sc_MILESTONE.CommonID = @"Milestone";
            sc_MILESTONE.DataType = @"I";
            sc_MILESTONE.ParentObject = oTable;
            sc_MILESTONE.Length = (short) 0;
            sc_MILESTONE.UseSearchOrder = (short) 0;
            sc_MILESTONE.ShowSearchOrder = (short) 0;
            sc_MILESTONE.DefaultValue = @"1";
            sc_MILESTONE.HasCheckConstraint = false;
            sc_MILESTONE.FKey = @"CDR.Building.BLDGPROCESSSTATE";
            sc_MILESTONE.FKeyAsCommonID = @"CDR.Building.ApplicationProcessState";
            sc_MILESTONE.FKeyColName = @"APBLDGPROCESSSTATEKEY";
            oTable.Columns.Add(@"MILESTONE", sc_MILESTONE);

            // create the SchemaColumn: SETTING
            SchemaColumn sc_SETTING = new SchemaColumn();
            sc_SETTING.Name = @"SETTING";
            sc_SETTING.CommonID = @"Setting";
            sc_SETTING.DataType = @"I";
            sc_SETTING.ParentObject = oTable;
            sc_SETTING.Length = (short) 0;
            sc_SETTING.UseSearchOrder = (short) 0;
            sc_SETTING.ShowSearchOrder = (short) 0;
            sc_SETTING.DefaultValue = @"";
            sc_SETTING.HasCheckConstraint = true;
            oTable.Columns.Add(@"SETTING", sc_SETTING);
            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;
      return result;
    }

    public static string GetTableNameOfChildCollection(String sFKCommonID)
    {
      return null;
    }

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

    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;
      switch (name.ToUpper())
      {
        case "ADDBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((string) value != m_ConstraintBaseData.ADDBY)
            {
              m_ConstraintBaseData.SetDirty("ADDBY");
              m_ConstraintBaseData.ADDBY = (string) value;
              InternalOnPropertyChanged("ADDBY", m_ConstraintBaseData.ADDBY);
            }
            if (IsEmptyValue(value))
            {
              m_ConstraintBaseData.SetNull("ADDBY");
            }
            else
            {
              m_ConstraintBaseData.SetNotNull("ADDBY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        case "ADDDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((System.DateTime) value != m_ConstraintBaseData.ADDDTTM)
            {
              m_ConstraintBaseData.SetDirty("ADDDTTM");
              m_ConstraintBaseData.ADDDTTM = (System.DateTime) value;
              InternalOnPropertyChanged("ADDDTTM", m_ConstraintBaseData.ADDDTTM);
            }
            if (IsEmptyValue(value))
            {
              m_ConstraintBaseData.SetNull("ADDDTTM");
            }
            else
            {
              m_ConstraintBaseData.SetNotNull("ADDDTTM");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          break;
        case "APTYPEKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.Int32)
          {
            if ((int) value != m_ConstraintBaseData.APTYPEKEY)
            {
              m_ConstraintBaseData.SetDirty("APTYPEKEY");
              m_ConstraintBaseData.APTYPEKEY = (int) value;
              InternalOnPropertyChanged("APTYPEKEY", m_ConstraintBaseData.APTYPEKEY);
            }
            if (IsEmptyValue(value))
            {
              m_ConstraintBaseData.SetNull("APTYPEKEY");
            }
            else
            {
              m_ConstraintBaseData.SetNotNull("APTYPEKEY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        case "BLDGCONSTRAINTSKEY":
          if (value is System.Int32)
          {
            if ((int) value != m_ConstraintBaseData.BLDGCONSTRAINTSKEY)
            {
              m_ConstraintBaseData.SetDirty("BLDGCONSTRAINTSKEY");
              IsValid = false;
              IsLoaded = false;
              m_ConstraintBaseData.BLDGCONSTRAINTSKEY = (int) value;
              NotifyParent();
              InternalOnPropertyChanged("BLDGCONSTRAINTSKEY", m_ConstraintBaseData.BLDGCONSTRAINTSKEY);
            }
            if (IsEmptyValue(value))
            {
              m_ConstraintBaseData.SetNull("BLDGCONSTRAINTSKEY");
            }
            else
            {
              m_ConstraintBaseData.SetNotNull("BLDGCONSTRAINTSKEY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        case "CONSTRAINTCONTORLTYPE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is CDRConstraintControlEnum)
          {
            SetProperty("ConstraintControlType", value);
          }
          else if (value is System.Int32)
          {
            if ((int) value != m_ConstraintBaseData.CONSTRAINTCONTORLTYPE)
            {
              m_ConstraintBaseData.SetDirty("CONSTRAINTCONTORLTYPE");
              m_ConstraintBaseData.CONSTRAINTCONTORLTYPE = (int) value;
              InternalOnPropertyChanged("CONSTRAINTCONTORLTYPE", m_ConstraintBaseData.CONSTRAINTCONTORLTYPE);
            }
            if (IsEmptyValue(value))
            {
              m_ConstraintBaseData.SetNull("CONSTRAINTCONTORLTYPE");
            }
            else
            {
              m_ConstraintBaseData.SetNotNull("CONSTRAINTCONTORLTYPE");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        case "CONSTRAINTNAME":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((string) value != m_ConstraintBaseData.CONSTRAINTNAME)
            {
              m_ConstraintBaseData.SetDirty("CONSTRAINTNAME");
              m_ConstraintBaseData.CONSTRAINTNAME = (string) value;
              InternalOnPropertyChanged("CONSTRAINTNAME", m_ConstraintBaseData.CONSTRAINTNAME);
            }
            if (IsEmptyValue(value))
            {
              m_ConstraintBaseData.SetNull("CONSTRAINTNAME");
            }
            else
            {
              m_ConstraintBaseData.SetNotNull("CONSTRAINTNAME");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        case "MILESTONE":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.Int32)
          {
            if ((int) value != m_ConstraintBaseData.MILESTONE)
            {
              m_ConstraintBaseData.SetDirty("MILESTONE");
              m_ConstraintBaseData.MILESTONE = (int) value;
              InternalOnPropertyChanged("MILESTONE", m_ConstraintBaseData.MILESTONE);
            }
            if (IsEmptyValue(value))
            {
              m_ConstraintBaseData.SetNull("MILESTONE");
            }
            else
            {
              m_ConstraintBaseData.SetNotNull("MILESTONE");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        case "MODBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((string) value != m_ConstraintBaseData.MODBY)
            {
              m_ConstraintBaseData.SetDirty("MODBY");
              m_ConstraintBaseData.MODBY = (string) value;
              InternalOnPropertyChanged("MODBY", m_ConstraintBaseData.MODBY);
            }
            if (IsEmptyValue(value))
            {
              m_ConstraintBaseData.SetNull("MODBY");
            }
            else
            {
              m_ConstraintBaseData.SetNotNull("MODBY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
          }
          break;
        case "MODDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((System.DateTime) value != m_ConstraintBaseData.MODDTTM)
            {
              m_ConstraintBaseData.SetDirty("MODDTTM");
              m_ConstraintBaseData.MODDTTM = (System.DateTime) value;
              InternalOnPropertyChanged("MODDTTM", m_ConstraintBaseData.MODDTTM);
            }
            if (IsEmptyValue(value))
            {
              m_ConstraintBaseData.SetNull("MODDTTM");
            }
            else
            {
              m_ConstraintBaseData.SetNotNull("MODDTTM");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
          }
          break;
        case "SETTING":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is CDRConstraintsEnum)
          {
            SetProperty("Setting", value);
          }
          else if (value is System.Int32)
          {
            if ((int) value != m_ConstraintBaseData.SETTING)
            {
              m_ConstraintBaseData.SetDirty("SETTING");
              m_ConstraintBaseData.SETTING = (int) value;
              InternalOnPropertyChanged("SETTING", m_ConstraintBaseData.SETTING);
            }
            if (IsEmptyValue(value))
            {
              m_ConstraintBaseData.SetNull("SETTING");
            }
            else
            {
              m_ConstraintBaseData.SetNotNull("SETTING");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
          break;
        default:
          result = base.SetDataValue (name,value);
          break;
      }
      return result;
    }

    public override void SetDefaultValues()
    {
      m_ConstraintBaseData.ADDBY = NullDefault.StringDefault;
      m_ConstraintBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      m_ConstraintBaseData.APTYPEKEY = NullDefault.IntDefault;
      m_ConstraintBaseData.BLDGCONSTRAINTSKEY = NullDefault.IntDefault;
      m_ConstraintBaseData.CONSTRAINTCONTORLTYPE = NullDefault.IntDefault;
      m_ConstraintBaseData.CONSTRAINTNAME = NullDefault.StringDefault;
      m_ConstraintBaseData.MILESTONE = NullDefault.IntDefault;
      m_ConstraintBaseData.MODBY = NullDefault.StringDefault;
      m_ConstraintBaseData.MODDTTM = NullDefault.DateTimeDefault;
      m_ConstraintBaseData.SETTING = NullDefault.IntDefault;
      base.SetDefaultValues();
    }

    #endregion
    #region Protected Fields
    
    protected static SchemaTable m_SchemaTable; //singleton object initialized once.

    #endregion
    #region Private Fields

    private ConstraintBaseData m_ConstraintBaseData = new ConstraintBaseData();
    private static Object m_SchemaTableSync = new Object(); //object to sync on.

    #endregion
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ConstraintBaseData : ComponentData<ConstraintBaseData>
    {
      public ConstraintBaseData()
        : base(10)
      {
      }

      public string ADDBY;
      public System.DateTime ADDDTTM;
      public int APTYPEKEY;
      public int BLDGCONSTRAINTSKEY;
      public int CONSTRAINTCONTORLTYPE;
      public string CONSTRAINTNAME;
      public int MILESTONE;
      public string MODBY;
      public System.DateTime MODDTTM;
      public int SETTING;

      public override int GetColumnIndex(string name)
      {
        int retVal = -1;
        switch (name.ToUpper())
        {
          case "ADDBY":
            retVal = 0;
          break;
          case "ADDDTTM":
            retVal = 1;
          break;
          case "APTYPEKEY":
            retVal = 2;
          break;
          case "BLDGCONSTRAINTSKEY":
            retVal = 3;
          break;
          case "CONSTRAINTCONTORLTYPE":
            retVal = 4;
          break;
          case "CONSTRAINTNAME":
            retVal = 5;
          break;
          case "MILESTONE":
            retVal = 6;
          break;
          case "MODBY":
            retVal = 7;
          break;
          case "MODDTTM":
            retVal = 8;
          break;
          case "SETTING":
            retVal = 9;
          break;
        }
        return retVal;
      }

      protected override void Copy(ConstraintBaseData from, ConstraintBaseData to) 
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.APTYPEKEY = from.APTYPEKEY;
        to.BLDGCONSTRAINTSKEY = from.BLDGCONSTRAINTSKEY;
        to.CONSTRAINTCONTORLTYPE = from.CONSTRAINTCONTORLTYPE;
        to.CONSTRAINTNAME = from.CONSTRAINTNAME;
        to.MILESTONE = from.MILESTONE;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.SETTING = from.SETTING;
      }
    }
  }
}
