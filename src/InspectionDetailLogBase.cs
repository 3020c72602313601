using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.CDR.Building;

namespace  Welririx.CDR.Building
{

#region InspectionDetailLogBaseClass
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class InspectionDetailLogBase : Component, IInspectionDetailLogBase, INonValidateComponent, IReadOnlyComponent {
    #region Data
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionDetailLogBaseData : ComponentData<InspectionDetailLogBaseData> {
        public string ADDBY;
        public DateTime ADDDTTM;
        public int APBLDGINSPDTLKEY;
        public int BLDGINSPDETAILLOGKEY;
        public string DTLMODBY;
        public DateTime DTLMODDTTM;
        public string MODBY;
        public DateTime MODDTTM;
        public InspectionDetailLogBaseData() : base(8) {
        }
        // Retrieve the index into the underlying data structures via the database column name.
        public override int GetColumnIndex(string name) {
          switch (name.ToUpper()) {
            case "ADDBY":
              return 0;
            case "ADDDTTM":
              return 1;
            case "APBLDGINSPDTLKEY":
              return 2;
            case "BLDGINSPDETAILLOGKEY":
              return 3;
            case "DTLMODBY":
              return 4;
            case "DTLMODDTTM":
              return 5;
            case "MODBY":
              return 6;
            case "MODDTTM":
              return 7;
          }
          return -1;
        }
        protected override void Copy(InspectionDetailLogBaseData from, InspectionDetailLogBaseData to) {
          to.ADDBY = from.ADDBY;
          to.ADDDTTM = from.ADDDTTM;
          to.APBLDGINSPDTLKEY = from.APBLDGINSPDTLKEY;
          to.BLDGINSPDETAILLOGKEY = from.BLDGINSPDETAILLOGKEY;
          to.DTLMODBY = from.DTLMODBY;
          to.DTLMODDTTM = from.DTLMODDTTM;
          to.MODBY = from.MODBY;
          to.MODDTTM = from.MODDTTM;
        }
    } //InspectionDetailLogBaseData
    #endregion //Data
    
    #region Member Variables
    protected static SchemaTable m_SchemaTable;
    private static object m_SchemaTableSync = new object();
    InspectionDetailLogBaseData _inspectionDetailLogBaseData = new InspectionDetailLogBaseData();
    #endregion //Member Variables
    #region Constructors
    public InspectionDetailLogBase() : base() {
      m_sTableName = "BLDGINSPDETAILLOG";

      // init DBRef collections
      KeyColumns.Add(new DBRef(m_sTableName, "BLDGINSPDETAILLOGKEY"));
      ParentLinkages.Add(new DBParentLinkage("APBLDGINSPDTLKEY", "APBLDGINSPDTLKEY", "BLDGINSPDETAIL"));
      SetDefaultValues();
    }

    public InspectionDetailLogBase(SerializationInfo info, StreamingContext context) : base(info, context) {
      m_sTableName = "BLDGINSPDETAILLOG";

      // init DBRef collections
      KeyColumns.Add(new DBRef(m_sTableName, "BLDGINSPDETAILLOGKEY"));
      ParentLinkages.Add(new DBParentLinkage("APBLDGINSPDTLKEY", "APBLDGINSPDTLKEY", "BLDGINSPDETAIL"));
      SetDefaultValues();
    }
    #endregion // Constructors
    #region Properties

    /// <summary>
    /// IComponentData interface is required for the business rules.
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
    public override IComponentData UnderlyingDataStore {
        get {
            return _inspectionDetailLogBaseData;
        }
    }

    public virtual string DetailLastModifiedBy {
      get {
        if(CanAutoLoad("DTLMODBY")) {
          LoadByKey();
        }
        return _inspectionDetailLogBaseData.DTLMODBY;
      }
      set {
        if(CanAutoLoad("DTLMODBY")) {
          LoadByKey();
        }

        bool vbDirty = false;

        if (_inspectionDetailLogBaseData.DTLMODBY != value) {
          _inspectionDetailLogBaseData.SetDirty("DTLMODBY");
          vbDirty = true;
        }

        if (IsEmptyValue(value))
        {
          _inspectionDetailLogBaseData.SetNull("DTLMODBY");
          _inspectionDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
        }
        else
        {
          _inspectionDetailLogBaseData.SetNotNull("DTLMODBY");
          _inspectionDetailLogBaseData.DTLMODBY = value;
        }

        if (vbDirty) InternalOnPropertyChanged("DTLMODBY", _inspectionDetailLogBaseData.DTLMODBY);
      }
    } //DetailLastModifiedBy 

    public virtual DateTime DetailLastModifiedDateTime {
      get {
        if(CanAutoLoad("DTLMODDTTM")) {
          LoadByKey();
        }
        return _inspectionDetailLogBaseData.DTLMODDTTM;
      }
      set {
        if(CanAutoLoad("DTLMODDTTM")) {
          LoadByKey();
        }

        bool vbDirty = false;

        if (_inspectionDetailLogBaseData.DTLMODDTTM != value) {
          _inspectionDetailLogBaseData.SetDirty("DTLMODDTTM");
          vbDirty = true;
        }

        if (IsEmptyValue(value))
        {
          _inspectionDetailLogBaseData.SetNull("DTLMODDTTM");
          _inspectionDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
        }
        else
        {
          _inspectionDetailLogBaseData.SetNotNull("DTLMODDTTM");
          _inspectionDetailLogBaseData.DTLMODDTTM = value;
        }

        if (vbDirty) InternalOnPropertyChanged("DTLMODDTTM", _inspectionDetailLogBaseData.DTLMODDTTM);
      }
    } //DetailLastModifiedDateTime 

    public virtual IInspectionDetail InspectionDetail {
      [InterRule()]
      get {
        if(CanAutoLoad("APBLDGINSPDTLKEY")) {
          LoadByKey();
        }
        IInspectionDetail voInspectionDetailChild;
        Result oResult;

        if(_inspectionDetailLogBaseData.APBLDGINSPDTLKEY == NullDefault.IntDefault) {
          _inspectionDetailLogBaseData.APBLDGINSPDTLKEY = 1;
          _inspectionDetailLogBaseData.SetNotNull("APBLDGINSPDTLKEY"); 
        }
        IComponent child = null;
        oResult = GetChild("Welririx.CDR.Building.InspectionDetail", "InspectionDetail", ref child, true);
        if (oResult[0].Code == 30)        {
            ((IInspectionDetailBase)child).InspectionDetailKey = _inspectionDetailLogBaseData.APBLDGINSPDTLKEY;
        }
        else if (child != null)
        {
            _inspectionDetailLogBaseData.APBLDGINSPDTLKEY = ((IInspectionDetailBase)child).InspectionDetailKey;
            InternalOnPropertyChanged("APBLDGINSPDTLKEY", _inspectionDetailLogBaseData.APBLDGINSPDTLKEY);
        }
        voInspectionDetailChild = (IInspectionDetail)child; 

        return voInspectionDetailChild;
      }
      [InterRule()]
      set {
        if(CanAutoLoad("APBLDGINSPDTLKEY")) {
          LoadByKey();
        }

        IInspectionDetailBase voInspectionDetailBase;
        bool vbDirty = false;

        voInspectionDetailBase = value;
        if( (value == null && _inspectionDetailLogBaseData.APBLDGINSPDTLKEY != Welririx.Core.Business.NullDefault.IntDefault)
           || (value != null && _inspectionDetailLogBaseData.APBLDGINSPDTLKEY != voInspectionDetailBase.InspectionDetailKey)
           )
        {
          _inspectionDetailLogBaseData.SetDirty("APBLDGINSPDTLKEY");
          vbDirty = true;
        } 

        if(value == null || voInspectionDetailBase.InspectionDetailKey == 0) {
            RemoveChild("Welririx.CDR.Building.InspectionDetail", "InspectionDetail");
            _inspectionDetailLogBaseData.APBLDGINSPDTLKEY = 1;
        }
        else {
            SetChild("Welririx.CDR.Building.InspectionDetail", "InspectionDetail", value);
          _inspectionDetailLogBaseData.APBLDGINSPDTLKEY = voInspectionDetailBase.InspectionDetailKey;
        }

        _inspectionDetailLogBaseData.SetNotNull("APBLDGINSPDTLKEY");
        if (vbDirty) InternalOnPropertyChanged("APBLDGINSPDTLKEY", _inspectionDetailLogBaseData.APBLDGINSPDTLKEY);
      } 
    } //InspectionDetail 

    public virtual int InspectionDetailLogKey {
      [InterRule()]
      get {
        return _inspectionDetailLogBaseData.BLDGINSPDETAILLOGKEY; 
      }
      [InterRule()]
      set {

        bool requireNotifyAndInvalid = false;
        bool vbDirty = false;

        if (_inspectionDetailLogBaseData.BLDGINSPDETAILLOGKEY != value) {
          _inspectionDetailLogBaseData.SetDirty("BLDGINSPDETAILLOGKEY");
          vbDirty = true;
          IsValid = false;
          IsLoaded = false;
          requireNotifyAndInvalid = true;
        }

        if (IsEmptyValue(value))
        {
          _inspectionDetailLogBaseData.SetNull("BLDGINSPDETAILLOGKEY");
          _inspectionDetailLogBaseData.BLDGINSPDETAILLOGKEY = NullDefault.IntDefault;
        }
        else
        {
          _inspectionDetailLogBaseData.SetNotNull("BLDGINSPDETAILLOGKEY");
          _inspectionDetailLogBaseData.BLDGINSPDETAILLOGKEY = value;
        }

        if (requireNotifyAndInvalid) {
          NotifyParent();
        }

        if (vbDirty) InternalOnPropertyChanged("BLDGINSPDETAILLOGKEY", _inspectionDetailLogBaseData.BLDGINSPDETAILLOGKEY);
      }
    } //InspectionDetailLogKey 

    public override string SystemLicense {
      get {
        return "CDR Building Permits";
      }
    }
    #endregion //Properties

    #region Constructor Helpers
    /// <summary>
    /// Sets the fields of the underlying data structure to their default values.
    /// </summary>
    public override void SetDefaultValues() {

      _inspectionDetailLogBaseData.ADDBY = NullDefault.StringDefault;
      _inspectionDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _inspectionDetailLogBaseData.APBLDGINSPDTLKEY = NullDefault.IntDefault;
      _inspectionDetailLogBaseData.BLDGINSPDETAILLOGKEY = NullDefault.IntDefault;
      _inspectionDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
      _inspectionDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
      _inspectionDetailLogBaseData.MODBY = NullDefault.StringDefault;
      _inspectionDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;

      base.SetDefaultValues();
    }

    /// <summary>
    /// Returns a container of the FK relationship objects which describe the table/component's
    /// foreign key relationship to its parent component(s).
    /// </summary>
    /// <param name="oFKRelationships">The Relationships to get the Relationships for.</param>
    /// <returns>Result of the operation - Success if process was performed.</returns>
    public static Result GetFKRelationships( ref RelationPool oFKRelationships) {
      Result oeResult = Result.Success;

      if(!oFKRelationships.ContainsKey("FK_BLDGINSPDETAILLOG_DTLKEY1")){
        CRelation oCRelation;
        oCRelation = new CRelation();
        oCRelation.Name = "FK_BLDGINSPDETAILLOG_DTLKEY";
        oCRelation.FromProdFamAndTable = "CDR.Building.BLDGINSPDETAILLOG";
        oCRelation.FromKey = "APBLDGINSPDTLKEY";
        oCRelation.ToProdFamAndTable = "CDR.Building.BLDGINSPDETAIL";
        oCRelation.ToKey = "APBLDGINSPDTLKEY";
        oCRelation.CommonID = "InspectionDetail";
        oFKRelationships.Add("FK_BLDGINSPDETAILLOG_DTLKEY1", oCRelation) ;
      }
      return oeResult;
    }
    #endregion

    #region Static Schema Members
    /// <summary>
    /// Returns schema info for both the columns and indexes in this table.
    /// </summary>
    /// <param name="oTable">The output SchemaTable instance.</param>
    /// <returns>Result of the operation - Success if process was performed.</returns>
    public static Result GetSchemaTable( out SchemaTable oTable) {
      Result result = Result.Success;
      if (m_SchemaTable == null) {
      lock ( m_SchemaTableSync ) {

        if (m_SchemaTable == null) {
          oTable = new SchemaTable();
          oTable.Name = "BLDGINSPDETAILLOG";
          oTable.Owner = "CDR_Building";
          oTable.CommonID = "InspectionDetailLog";
          oTable.ProductFamily = "CDR.Building";
          oTable.HasNullRec = true;
          oTable.Moniker = "Welririx.CDR.Building.InspectionDetailLog";
          oTable.TableType = TableType.Table;

          // add the schema for the columns
          SchemaColumn columnADDBY = new SchemaColumn();
          columnADDBY.Name = "ADDBY";
          columnADDBY.CommonID = "AddedBy";
          columnADDBY.DataType = "V";
          columnADDBY.ParentObject = oTable;
          columnADDBY.Length = 30;
          columnADDBY.UseSearchOrder = 0;
          columnADDBY.ShowSearchOrder = 0;
          columnADDBY.DefaultValue = "";
          columnADDBY.HasCheckConstraint = false;
          oTable.Columns.Add("ADDBY",columnADDBY);
          SchemaColumn columnADDDTTM = new SchemaColumn();
          columnADDDTTM.Name = "ADDDTTM";
          columnADDDTTM.CommonID = "AddedDateTime";
          columnADDDTTM.DataType = "T";
          columnADDDTTM.ParentObject = oTable;
          columnADDDTTM.Length = 0;
          columnADDDTTM.UseSearchOrder = 0;
          columnADDDTTM.ShowSearchOrder = 0;
          columnADDDTTM.DefaultValue = "GETDATE()";
          columnADDDTTM.HasCheckConstraint = false;
          oTable.Columns.Add("ADDDTTM",columnADDDTTM);
          SchemaColumn columnDTLMODBY = new SchemaColumn();
          columnDTLMODBY.Name = "DTLMODBY";
          columnDTLMODBY.CommonID = "DetailLastModifiedBy";
          columnDTLMODBY.DataType = "V";
          columnDTLMODBY.ParentObject = oTable;
          columnDTLMODBY.Length = 30;
          columnDTLMODBY.UseSearchOrder = 0;
          columnDTLMODBY.ShowSearchOrder = 0;
          columnDTLMODBY.DefaultValue = "";
          columnDTLMODBY.HasCheckConstraint = false;
          oTable.Columns.Add("DTLMODBY",columnDTLMODBY);
          SchemaColumn columnDTLMODDTTM = new SchemaColumn();
          columnDTLMODDTTM.Name = "DTLMODDTTM";
          columnDTLMODDTTM.CommonID = "DetailLastModifiedDateTime";
          columnDTLMODDTTM.DataType = "T";
          columnDTLMODDTTM.ParentObject = oTable;
          columnDTLMODDTTM.Length = 0;
          columnDTLMODDTTM.UseSearchOrder = 0;
          columnDTLMODDTTM.ShowSearchOrder = 0;
          columnDTLMODDTTM.DefaultValue = "";
          columnDTLMODDTTM.HasCheckConstraint = false;
          oTable.Columns.Add("DTLMODDTTM",columnDTLMODDTTM);
          SchemaColumn columnAPBLDGINSPDTLKEY = new SchemaColumn();
          columnAPBLDGINSPDTLKEY.Name = "APBLDGINSPDTLKEY";
          columnAPBLDGINSPDTLKEY.CommonID = "InspectionDetail";
          columnAPBLDGINSPDTLKEY.DataType = "I";
          columnAPBLDGINSPDTLKEY.ParentObject = oTable;
          columnAPBLDGINSPDTLKEY.Length = 0;
          columnAPBLDGINSPDTLKEY.UseSearchOrder = 0;
          columnAPBLDGINSPDTLKEY.ShowSearchOrder = 0;
          columnAPBLDGINSPDTLKEY.DefaultValue = "1";
          columnAPBLDGINSPDTLKEY.HasCheckConstraint = false;
          columnAPBLDGINSPDTLKEY.FKey = "CDR.Building.BLDGINSPDETAIL";
          columnAPBLDGINSPDTLKEY.FKeyAsCommonID = "CDR.Building.InspectionDetail";
          columnAPBLDGINSPDTLKEY.FKeyColName = "APBLDGINSPDTLKEY";
          oTable.Columns.Add("APBLDGINSPDTLKEY",columnAPBLDGINSPDTLKEY);
          SchemaColumn columnBLDGINSPDETAILLOGKEY = new SchemaColumn();
          columnBLDGINSPDETAILLOGKEY.Name = "BLDGINSPDETAILLOGKEY";
          columnBLDGINSPDETAILLOGKEY.CommonID = "InspectionDetailLogKey";
          columnBLDGINSPDETAILLOGKEY.DataType = "I";
          columnBLDGINSPDETAILLOGKEY.ParentObject = oTable;
          columnBLDGINSPDETAILLOGKEY.Length = 0;
          columnBLDGINSPDETAILLOGKEY.UseSearchOrder = 0;
          columnBLDGINSPDETAILLOGKEY.ShowSearchOrder = 0;
          columnBLDGINSPDETAILLOGKEY.DefaultValue = "";
          columnBLDGINSPDETAILLOGKEY.HasCheckConstraint = false;
          columnBLDGINSPDETAILLOGKEY.Key = "PRIMARY";
          columnBLDGINSPDETAILLOGKEY.RefTable = "ZEQ_BLDGINSPDETAILLOG";
          oTable.PrimaryKeyColl.Add("BLDGINSPDETAILLOGKEY");
          oTable.Columns.Add("BLDGINSPDETAILLOGKEY",columnBLDGINSPDETAILLOGKEY);
          SchemaColumn columnMODBY = new SchemaColumn();
          columnMODBY.Name = "MODBY";
          columnMODBY.CommonID = "LastModifiedBy";
          columnMODBY.DataType = "V";
          columnMODBY.ParentObject = oTable;
          columnMODBY.Length = 30;
          columnMODBY.UseSearchOrder = 0;
          columnMODBY.ShowSearchOrder = 0;
          columnMODBY.DefaultValue = "";
          columnMODBY.HasCheckConstraint = false;
          oTable.Columns.Add("MODBY",columnMODBY);
          SchemaColumn columnMODDTTM = new SchemaColumn();
          columnMODDTTM.Name = "MODDTTM";
          columnMODDTTM.CommonID = "LastModifiedDateTime";
          columnMODDTTM.DataType = "T";
          columnMODDTTM.ParentObject = oTable;
          columnMODDTTM.Length = 0;
          columnMODDTTM.UseSearchOrder = 0;
          columnMODDTTM.ShowSearchOrder = 0;
          columnMODDTTM.DefaultValue = "";
          columnMODDTTM.HasCheckConstraint = false;
          oTable.Columns.Add("MODDTTM",columnMODDTTM);

          m_SchemaTable = oTable;
        }
      }
      }
      oTable = m_SchemaTable;
      return result;
    }
    #endregion

    #region Inter-Removal Support
    /// <summary>
    /// Helper to get the name of a class's table given a common ID -- INTERREMOVAL
    /// </summary>
    /// <param name="sFKCommonID">common ID of child component</param>
    /// <returns>name of child component's backing table</returns>
    public static string GetTableNameOfChildCollection(String sFKCommonID) {
      string strTableName = null;

      //no one-to-one
      //no one-to-many

      return strTableName;
    }
    #endregion Inter-Removal Support

    #region GetSchemaTable implementation
    protected override Result GetTheSchemaTable(out SchemaTable oTable) {
      Result oRetrieveSchemaTableResult = Result.Success;
      oTable = null;
      oRetrieveSchemaTableResult = InspectionDetailLogBase.GetSchemaTable(out oTable);
      if (oRetrieveSchemaTableResult.IsSuccess) {
        oRetrieveSchemaTableResult = AppendParentClassColumnsToSchema(ref oTable);
      }
      return oRetrieveSchemaTableResult;
    }
    #endregion // GetSchemaTable implementation

    #region Check Required, Check Writeable, Check Remove, Check Exists
    /// <summary>
    /// Checks if the component has all required properties to save and returns a Result object
    /// containing warning or error information.
    /// </summary>
    protected override Result CheckAllRequired() {
      Result eResult = Result.Success;
      Result eResult1 = Result.Success;
      eResult = base.CheckAllRequired();

      // Primary Key(s)
      if (IsNull("BLDGINSPDETAILLOGKEY") && ComponentStatus != ComponentProcessStatus.Adding) eResult = eResult.Add(new Result(4008001, ResultSeverity.Exception, LoadLocalString("Component_ErrorRequired", "InspectionDetailLogKey", "InspectionDetailLog")));

      return eResult;
    }

    /// <summary>
    /// This method is used to ensure all FK fields contain valid data and returns a Result object
    /// containing any message(s) that was/were generated as a result of the check.
    /// </summary>
    protected override Result CheckChildrenInDatabase() {
      Result eResult = Result.Success;
      Result eResult1 = Result.Success;
      eResult = base.CheckChildrenInDatabase();

      IInspectionDetail oInspectionDetailChild = InspectionDetail;
      if (oInspectionDetailChild != null) {
        eResult1 = oInspectionDetailChild.CheckInDatabase();
        if (!eResult1.IsSuccess) {
          eResult = eResult.Add(new Result(4008000, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidRecord", "InspectionDetail")));
          eResult = eResult.Add(eResult1);
        } else if (IsDirty("APBLDGINSPDTLKEY") &&  !oInspectionDetailChild.IsEffective && ((IInspectionDetailBase)oInspectionDetailChild).IsLoaded) {
          eResult = eResult.Add(new Result(2029, ResultSeverity.Exception, LoadLocalString("Component_ErrorNotEffective", "InspectionDetail")));
        } else { 
          InspectionDetail = InspectionDetail; 
        }
      }
      return eResult;
    }
    #endregion
    #region GetDataValue
    /// <summary>
    /// Gets the specified Data Field value in the underlying data store of a Component.
    /// </summary>
    /// <param name="name">The name of the Data Field. Are not case-sensitive.</param>
    public override object GetDataValue(string name) {
      object value = null;
      switch (name.ToUpper()) {
        case "ADDBY":
          if(CanAutoLoad(name))
          { LoadByKey();}
          value = _inspectionDetailLogBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if(CanAutoLoad(name))
          { LoadByKey();}
          value = _inspectionDetailLogBaseData.ADDDTTM;
          break;
        case "APBLDGINSPDTLKEY":
          if(CanAutoLoad(name))
          { LoadByKey();}
          value = _inspectionDetailLogBaseData.APBLDGINSPDTLKEY;
          break;
        case "BLDGINSPDETAILLOGKEY":
          value = _inspectionDetailLogBaseData.BLDGINSPDETAILLOGKEY;
          break;
        case "DTLMODBY":
          if(CanAutoLoad(name))
          { LoadByKey();}
          value = _inspectionDetailLogBaseData.DTLMODBY;
          break;
        case "DTLMODDTTM":
          if(CanAutoLoad(name))
          { LoadByKey();}
          value = _inspectionDetailLogBaseData.DTLMODDTTM;
          break;
        case "MODBY":
          if(CanAutoLoad(name))
          { LoadByKey();}
          value = _inspectionDetailLogBaseData.MODBY;
          break;
        case "MODDTTM":
          if(CanAutoLoad(name))
          { LoadByKey();}
          value = _inspectionDetailLogBaseData.MODDTTM;
          break;
        default:
          value = base.GetDataValue(name);
          break;
      }
      return value;
    }
    #endregion // GetDataValue

    #region SetDataValue
    /// <summary>
    /// Sets the specified Data Field add Result information to the underlying data store of a Component.
    /// </summary>
    /// <param name="name">The name of the Data Field. Includes aliased name. Is not case-sensitive.</param>
    /// <param name="value">The object value to set.</param>
    public override Result SetDataValue(string name, object value) {
      Result result = Result.Success;
      string upperCaseName = name.ToUpper();
      switch (upperCaseName) {
        case "ADDBY":
          if(CanAutoLoad(name)) {  LoadByKey(); }
          if (value is string) {
            if((string)value != _inspectionDetailLogBaseData.ADDBY) {
              _inspectionDetailLogBaseData.SetDirty("ADDBY");
              _inspectionDetailLogBaseData.ADDBY = (string)value;
              InternalOnPropertyChanged("ADDBY", _inspectionDetailLogBaseData.ADDBY);
            }
            if (!IsEmptyValue(value)) { _inspectionDetailLogBaseData.SetNotNull("ADDBY"); } else { _inspectionDetailLogBaseData.SetNull("ADDBY"); }
          }
          else {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",  Convert.ToString(value)));
          }
          break;
        case "ADDDTTM":
          if(CanAutoLoad(name)) {  LoadByKey(); }
          if (value is DateTime) {
            if((DateTime)value != _inspectionDetailLogBaseData.ADDDTTM) {
              _inspectionDetailLogBaseData.SetDirty("ADDDTTM");
              _inspectionDetailLogBaseData.ADDDTTM = (DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _inspectionDetailLogBaseData.ADDDTTM);
            }
            if (!IsEmptyValue(value)) { _inspectionDetailLogBaseData.SetNotNull("ADDDTTM"); } else { _inspectionDetailLogBaseData.SetNull("ADDDTTM"); }
          }
          else {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime",  Convert.ToString(value)));
          }
          break;
        case "APBLDGINSPDTLKEY":
          if(CanAutoLoad(name)) {  LoadByKey(); }
          if (value is int) {
            if((int)value != _inspectionDetailLogBaseData.APBLDGINSPDTLKEY) {
              _inspectionDetailLogBaseData.SetDirty("APBLDGINSPDTLKEY");
              _inspectionDetailLogBaseData.APBLDGINSPDTLKEY = (int)value;
              InternalOnPropertyChanged("APBLDGINSPDTLKEY", _inspectionDetailLogBaseData.APBLDGINSPDTLKEY);
            }
            if (!IsEmptyValue(value)) { _inspectionDetailLogBaseData.SetNotNull("APBLDGINSPDTLKEY"); } else { _inspectionDetailLogBaseData.SetNull("APBLDGINSPDTLKEY"); }
          }
          else {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",  Convert.ToString(value)));
          }
          break;
        case "BLDGINSPDETAILLOGKEY":
          if (value is int) {
            if((int)value != _inspectionDetailLogBaseData.BLDGINSPDETAILLOGKEY) {
              _inspectionDetailLogBaseData.SetDirty("BLDGINSPDETAILLOGKEY");
              IsValid = false;
              IsLoaded = false;
              _inspectionDetailLogBaseData.BLDGINSPDETAILLOGKEY = (int)value; NotifyParent();
              InternalOnPropertyChanged("BLDGINSPDETAILLOGKEY", _inspectionDetailLogBaseData.BLDGINSPDETAILLOGKEY);
            }
            if (!IsEmptyValue(value)) { _inspectionDetailLogBaseData.SetNotNull("BLDGINSPDETAILLOGKEY"); } else { _inspectionDetailLogBaseData.SetNull("BLDGINSPDETAILLOGKEY"); }
          }
          else {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",  Convert.ToString(value)));
          }
          break;
        case "DTLMODBY":
          if(CanAutoLoad(name)) {  LoadByKey(); }
          if (value is string) {
            if((string)value != _inspectionDetailLogBaseData.DTLMODBY) {
              _inspectionDetailLogBaseData.SetDirty("DTLMODBY");
              _inspectionDetailLogBaseData.DTLMODBY = (string)value;
              InternalOnPropertyChanged("DTLMODBY", _inspectionDetailLogBaseData.DTLMODBY);
            }
            if (!IsEmptyValue(value)) { _inspectionDetailLogBaseData.SetNotNull("DTLMODBY"); } else { _inspectionDetailLogBaseData.SetNull("DTLMODBY"); }
          }
          else {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",  Convert.ToString(value)));
          }
          break;
        case "DTLMODDTTM":
          if(CanAutoLoad(name)) {  LoadByKey(); }
          if (value is DateTime) {
            if((DateTime)value != _inspectionDetailLogBaseData.DTLMODDTTM) {
              _inspectionDetailLogBaseData.SetDirty("DTLMODDTTM");
              _inspectionDetailLogBaseData.DTLMODDTTM = (DateTime)value;
              InternalOnPropertyChanged("DTLMODDTTM", _inspectionDetailLogBaseData.DTLMODDTTM);
            }
            if (!IsEmptyValue(value)) { _inspectionDetailLogBaseData.SetNotNull("DTLMODDTTM"); } else { _inspectionDetailLogBaseData.SetNull("DTLMODDTTM"); }
          }
          else {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime",  Convert.ToString(value)));
          }
          break;
        case "MODBY":
          if(CanAutoLoad(name)) {  LoadByKey(); }
          if (value is string) {
            if((string)value != _inspectionDetailLogBaseData.MODBY) {
              _inspectionDetailLogBaseData.SetDirty("MODBY");
              _inspectionDetailLogBaseData.MODBY = (string)value;
              InternalOnPropertyChanged("MODBY", _inspectionDetailLogBaseData.MODBY);
            }
            if (!IsEmptyValue(value)) { _inspectionDetailLogBaseData.SetNotNull("MODBY"); } else { _inspectionDetailLogBaseData.SetNull("MODBY"); }
          }
          else {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String",  Convert.ToString(value)));
          }
          break;
        case "MODDTTM":
          if(CanAutoLoad(name)) {  LoadByKey(); }
          if (value is DateTime) {
            if((DateTime)value != _inspectionDetailLogBaseData.MODDTTM) {
              _inspectionDetailLogBaseData.SetDirty("MODDTTM");
              _inspectionDetailLogBaseData.MODDTTM = (DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _inspectionDetailLogBaseData.MODDTTM);
            }
            if (!IsEmptyValue(value)) { _inspectionDetailLogBaseData.SetNotNull("MODDTTM"); } else { _inspectionDetailLogBaseData.SetNull("MODDTTM"); }
          }
          else {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime",  Convert.ToString(value)));
          }
          break;
        default:
          result = base.SetDataValue(name,value);
          break;
      }
      return result;
    }
    #endregion // SetDataValue
  } //end of class InspectionDetailLogBase
  #endregion //InspectionDetailLogBaseClass
} // namespace
