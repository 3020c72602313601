using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.CDR.Building;
using Welririx.Resources;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Welririx.CDR.Building
{
  /// <summary>
  /// The abstract class for Condition.
  /// </summary>
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class ConditionBase : Component, IConditionBase
  {
    #region Constructors
    public ConditionBase()
      : base() {
          
      m_sTableName = "BLDGCOND";

      KeyColumns.Add(new DBRef(m_sTableName, "APBLDGCONDKEY"));
      ParentLinkages.Add(new 
        DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
      
      SetDefaultValues();
    }

    public ConditionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
    {
      m_sTableName = "BLDGCOND";

      KeyColumns.Add(new DBRef(m_sTableName, "APBLDGCONDKEY"));
      ParentLinkages.Add(new 
        DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));      
      
      SetDefaultValues();
    }
    
    #endregion Constructors

    #region Properties

    public virtual IEmployee AppliedBy 
    {
      get 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.APPLDBY)) LoadByKey();
        
        Result oResult = null;
        IComponent oChild = null;

        if (_conditionBaseData.APPLDBY == NullDefault.StringDefault)
        {
          _conditionBaseData.APPLDBY = " ";    // DB doesn't allow NULL for FK, so nullrec
          _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APPLDBY);
        }         
        
        oResult = GetChild("Welririx.Resources.Employee", "AppliedBy", ref oChild, true);
        if ( oResult[0].Code == 30 ) 
          ((IEmployeeBase)oChild).EmployeeID = _conditionBaseData.APPLDBY;
        else if (oChild != null) 
        {
          _conditionBaseData.APPLDBY = ((IEmployeeBase)oChild).EmployeeID;
          InternalOnPropertyChanged(BldgEntity.CondAttribute.APPLDBY, _conditionBaseData.APPLDBY);
        }

        return (IEmployee)oChild;
      }
      set 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.APPLDBY)) LoadByKey();
        bool bPropChanged = false;
        if ( ((value == null) && (_conditionBaseData.APPLDBY != NullDefault.StringDefault)) || 
             ((value != null) && (_conditionBaseData.APPLDBY != ((IEmployeeBase)value).EmployeeID)) ) {
          _conditionBaseData.SetDirty(BldgEntity.CondAttribute.APPLDBY);
          bPropChanged = true;
        }

        if (value == null || ((IEmployeeBase)value).EmployeeID == "")
        {
          base.RemoveChild("Welririx.Resources.Employee", "AppliedBy");  
          _conditionBaseData.APPLDBY = " ";	// DB doesn't allow NULL for FK, so nullrec
        }
        else 
        {
          SetChild("Welririx.Resources.Employee", "AppliedBy", (IComponent)value);
          _conditionBaseData.APPLDBY = ((IEmployeeBase)value).EmployeeID;
        }

        _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APPLDBY);
        if (bPropChanged) InternalOnPropertyChanged(BldgEntity.CondAttribute.APPLDBY, _conditionBaseData.APPLDBY);
      }
    }
    				
    public virtual DateTime AppliedDateTime 
    {
      get 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.APPLDDTTM)) LoadByKey();
        return _conditionBaseData.APPLDDTTM;
      }
      set 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.APPLDDTTM)) LoadByKey();
        bool bPropChanged = false;
        if (_conditionBaseData.APPLDDTTM != value) {
          _conditionBaseData.SetDirty(BldgEntity.CondAttribute.APPLDDTTM);
          bPropChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _conditionBaseData.SetNull(BldgEntity.CondAttribute.APPLDDTTM);
          _conditionBaseData.APPLDDTTM = NullDefault.DateTimeDefault;
        }
        else
        {
          _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APPLDDTTM);
          _conditionBaseData.APPLDDTTM = value;
        }
        
        if (bPropChanged) InternalOnPropertyChanged(BldgEntity.CondAttribute.APPLDDTTM, _conditionBaseData.APPLDDTTM);
      }
    }

    public virtual IConditionApproval ApprovalCode 
    {
      get 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.APRV)) LoadByKey();
        
        Result oResult = null;
        IComponent oChild = null;

        if (_conditionBaseData.APRV == NullDefault.StringDefault)
        {
          _conditionBaseData.APRV = " ";    // DB doesn't allow NULL for FK, so nullrec
          _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APRV);
        }         
        
        oResult = GetChild("Welririx.CDR.Building.ConditionApproval", "ApprovalCode", ref oChild, true);
        if ( oResult[0].Code == 30 ) 
          ((IComponentCode)oChild).Code = _conditionBaseData.APRV;
        else if (oChild != null) 
        {
          _conditionBaseData.APRV = ((IComponentCode)oChild).Code;
          InternalOnPropertyChanged(BldgEntity.CondAttribute.APRV, _conditionBaseData.APRV);
        }

        return (IConditionApproval)oChild;
      }
      set 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.APRV)) LoadByKey();
        bool bPropChanged = false;
        if ( ((value == null) && (_conditionBaseData.APRV != NullDefault.StringDefault)) || 
             ((value != null) && (_conditionBaseData.APRV != ((IComponentCode)value).Code)) ) {
          _conditionBaseData.SetDirty(BldgEntity.CondAttribute.APRV);
          bPropChanged = true;
        }

        if (value == null || ((IComponentCode)value).Code == "")
        {
          base.RemoveChild("Welririx.CDR.Building.ConditionApproval", "ApprovalCode");  
          _conditionBaseData.APRV = " ";	// DB doesn't allow NULL for FK, so nullrec
        }
        else 
        {
          SetChild("Welririx.CDR.Building.ConditionApproval", "ApprovalCode", (IComponent)value);
          _conditionBaseData.APRV = ((IComponentCode)value).Code;
        }

        _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APRV);
        if (bPropChanged) InternalOnPropertyChanged(BldgEntity.CondAttribute.APRV, _conditionBaseData.APRV);
      }
    }

    public virtual IEmployee ApprovedBy 
    {
      get 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.APRVBY)) LoadByKey();
        
        Result oResult = null;
        IComponent oChild = null;

        if (_conditionBaseData.APRVBY == NullDefault.StringDefault)
        {
          _conditionBaseData.APRVBY = " ";    // DB doesn't allow NULL for FK, so nullrec
          _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APRVBY);
        }         
        
        oResult = GetChild("Welririx.Resources.Employee", "ApprovedBy", ref oChild, true);
        if ( oResult[0].Code == 30 ) 
          ((IEmployeeBase)oChild).EmployeeID = _conditionBaseData.APRVBY;
        else if (oChild != null) 
        {
          _conditionBaseData.APRVBY = ((IEmployeeBase)oChild).EmployeeID;
          InternalOnPropertyChanged(BldgEntity.CondAttribute.APRVBY, _conditionBaseData.APRVBY);
        }

        return (IEmployee)oChild;
      }
      set 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.APRVBY)) LoadByKey();
        bool bPropChanged = false;
        if ( ((value == null) && (_conditionBaseData.APRVBY != NullDefault.StringDefault)) || 
             ((value != null) && (_conditionBaseData.APRVBY != ((IEmployeeBase)value).EmployeeID)) ) {
          _conditionBaseData.SetDirty(BldgEntity.CondAttribute.APRVBY);
          bPropChanged = true;
        }

        if (value == null || ((IEmployeeBase)value).EmployeeID == "")
        {
          base.RemoveChild("Welririx.Resources.Employee", "ApprovedBy");  
          _conditionBaseData.APRVBY = " ";	// DB doesn't allow NULL for FK, so nullrec
        }
        else 
        {
          SetChild("Welririx.Resources.Employee", "ApprovedBy", (IComponent)value);
          _conditionBaseData.APRVBY = ((IEmployeeBase)value).EmployeeID;
        }

        _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APRVBY);
        if (bPropChanged) InternalOnPropertyChanged(BldgEntity.CondAttribute.APRVBY, _conditionBaseData.APRVBY);
      }
    }
    				
    public virtual DateTime ApprovedDateTime 
    {
      get 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.APRVDTTM)) LoadByKey();
        return _conditionBaseData.APRVDTTM;
      }
      set 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.APRVDTTM)) LoadByKey();
        bool bPropChanged = false;
        if (_conditionBaseData.APRVDTTM != value) {
          _conditionBaseData.SetDirty(BldgEntity.CondAttribute.APRVDTTM);
          bPropChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _conditionBaseData.SetNull(BldgEntity.CondAttribute.APRVDTTM);
          _conditionBaseData.APRVDTTM = NullDefault.DateTimeDefault;
        }
        else
        {
          _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APRVDTTM);
          _conditionBaseData.APRVDTTM = value;
        }
        
        if (bPropChanged) InternalOnPropertyChanged(BldgEntity.CondAttribute.APRVDTTM, _conditionBaseData.APRVDTTM);
      }
    }

    public virtual IEmployee AssignedTo 
    {
      get 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.ASSIGNED)) LoadByKey();
        
        Result oResult = null;
        IComponent oChild = null;

        if (_conditionBaseData.ASSIGNED == NullDefault.StringDefault)
        {
          _conditionBaseData.ASSIGNED = " ";    // DB doesn't allow NULL for FK, so nullrec
          _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.ASSIGNED);
        }         
        
        oResult = GetChild("Welririx.Resources.Employee", "AssignedTo", ref oChild, true);
        if ( oResult[0].Code == 30 ) 
          ((IEmployeeBase)oChild).EmployeeID = _conditionBaseData.ASSIGNED;
        else if (oChild != null) 
        {
          _conditionBaseData.ASSIGNED = ((IEmployeeBase)oChild).EmployeeID;
          InternalOnPropertyChanged(BldgEntity.CondAttribute.ASSIGNED, _conditionBaseData.ASSIGNED);
        }

        return (IEmployee)oChild;
      }
      set 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.ASSIGNED)) LoadByKey();
        bool bPropChanged = false;
        if ( ((value == null) && (_conditionBaseData.ASSIGNED != NullDefault.StringDefault)) || 
             ((value != null) && (_conditionBaseData.ASSIGNED != ((IEmployeeBase)value).EmployeeID)) ) {
          _conditionBaseData.SetDirty(BldgEntity.CondAttribute.ASSIGNED);
          bPropChanged = true;
        }

        if (value == null || ((IEmployeeBase)value).EmployeeID == "")
        {
          base.RemoveChild("Welririx.Resources.Employee", "AssignedTo");  
          _conditionBaseData.ASSIGNED = " ";	// DB doesn't allow NULL for FK, so nullrec
        }
        else 
        {
          SetChild("Welririx.Resources.Employee", "AssignedTo", (IComponent)value);
          _conditionBaseData.ASSIGNED = ((IEmployeeBase)value).EmployeeID;
        }

        _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.ASSIGNED);
        if (bPropChanged) InternalOnPropertyChanged(BldgEntity.CondAttribute.ASSIGNED, _conditionBaseData.ASSIGNED);
      }
    }

    public virtual IBuildingApplication BuildingApplication 
    {
      get 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.APBLDGKEY)) LoadByKey();
        
        Result oResult = null;
        IComponent oChild = null;

        if (_conditionBaseData.APBLDGKEY == NullDefault.IntDefault)
        {
          _conditionBaseData.APBLDGKEY = 1;    // DB doesn't allow NULL for FK, so nullrec
          _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APBLDGKEY);
        }         
        
        oResult = GetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", ref oChild, true);
        if ( oResult[0].Code == 30 ) 
          ((IBuildingApplicationBase)oChild).BuildingApplicationKey = _conditionBaseData.APBLDGKEY;
        else if (oChild != null) 
        {
          _conditionBaseData.APBLDGKEY = ((IBuildingApplicationBase)oChild).BuildingApplicationKey;
          InternalOnPropertyChanged(BldgEntity.CondAttribute.APBLDGKEY, _conditionBaseData.APBLDGKEY);
        }

        return (IBuildingApplication)oChild;
      }
      set 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.APBLDGKEY)) LoadByKey();
        bool bPropChanged = false;
        if ( ((value == null) && (_conditionBaseData.APBLDGKEY != NullDefault.IntDefault)) || 
             ((value != null) && (_conditionBaseData.APBLDGKEY != ((IBuildingApplicationBase)value).BuildingApplicationKey)) ) {
          _conditionBaseData.SetDirty(BldgEntity.CondAttribute.APBLDGKEY);
          bPropChanged = true;
        }

        if (value == null || ((IBuildingApplicationBase)value).BuildingApplicationKey == 0)
        {
          base.RemoveChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication");  
          _conditionBaseData.APBLDGKEY = 1;	// DB doesn't allow NULL for FK, so nullrec
        }
        else 
        {
          SetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", (IComponent)value);
          _conditionBaseData.APBLDGKEY = ((IBuildingApplicationBase)value).BuildingApplicationKey;
        }

        _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APBLDGKEY);
        if (bPropChanged) InternalOnPropertyChanged(BldgEntity.CondAttribute.APBLDGKEY, _conditionBaseData.APBLDGKEY);
      }
    }
    				
    public virtual string Comments 
    {
      get 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.COMMENTS)) LoadByKey();
        return _conditionBaseData.COMMENTS;
      }
      set 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.COMMENTS)) LoadByKey();
        bool bPropChanged = false;
        if (_conditionBaseData.COMMENTS != value) {
          _conditionBaseData.SetDirty(BldgEntity.CondAttribute.COMMENTS);
          bPropChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _conditionBaseData.SetNull(BldgEntity.CondAttribute.COMMENTS);
          _conditionBaseData.COMMENTS = NullDefault.StringDefault;
        }
        else
        {
          _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.COMMENTS);
          _conditionBaseData.COMMENTS = value;
        }
        
        if (bPropChanged) InternalOnPropertyChanged(BldgEntity.CondAttribute.COMMENTS, _conditionBaseData.COMMENTS);
      }
    }
    				
    public virtual int ConditionKey 
    {
      get 
      {
        return _conditionBaseData.APBLDGCONDKEY;
      }
      set 
      {
        bool bPropChanged = false, bDBColumnChanged = false;

        if (_conditionBaseData.APBLDGCONDKEY != value) {
          _conditionBaseData.SetDirty(BldgEntity.CondAttribute.APBLDGCONDKEY);
          bDBColumnChanged = true;
          IsValid = false;
          IsLoaded = false;
          bPropChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _conditionBaseData.SetNull(BldgEntity.CondAttribute.APBLDGCONDKEY);
          _conditionBaseData.APBLDGCONDKEY = NullDefault.IntDefault;
        }
        else
        {
          _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APBLDGCONDKEY);
          _conditionBaseData.APBLDGCONDKEY = value;
        }

        if (bPropChanged) NotifyParent();

        if (bDBColumnChanged)InternalOnPropertyChanged(BldgEntity.CondAttribute.APBLDGCONDKEY, _conditionBaseData.APBLDGCONDKEY);
      
      }
    }

    public virtual IConditionType ConditionType 
    {
      get 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.APBLDGCONDTYPEKEY)) LoadByKey();
        
        Result oResult = null;
        IComponent oChild = null;

        if (_conditionBaseData.APBLDGCONDTYPEKEY == NullDefault.IntDefault)
        {
          _conditionBaseData.APBLDGCONDTYPEKEY = 1;    // DB doesn't allow NULL for FK, so nullrec
          _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APBLDGCONDTYPEKEY);
        }         
        
        oResult = GetChild("Welririx.CDR.Building.ConditionType", "ConditionType", ref oChild, true);
        if ( oResult[0].Code == 30 ) 
          ((IConditionTypeBase)oChild).ConditionTypeKey = _conditionBaseData.APBLDGCONDTYPEKEY;
        else if (oChild != null) 
        {
          _conditionBaseData.APBLDGCONDTYPEKEY = ((IConditionTypeBase)oChild).ConditionTypeKey;
          InternalOnPropertyChanged(BldgEntity.CondAttribute.APBLDGCONDTYPEKEY, _conditionBaseData.APBLDGCONDTYPEKEY);
        }

        return (IConditionType)oChild;
      }
      set 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.APBLDGCONDTYPEKEY)) LoadByKey();
        bool bPropChanged = false;
        if ( ((value == null) && (_conditionBaseData.APBLDGCONDTYPEKEY != NullDefault.IntDefault)) || 
             ((value != null) && (_conditionBaseData.APBLDGCONDTYPEKEY != ((IConditionTypeBase)value).ConditionTypeKey)) ) {
          _conditionBaseData.SetDirty(BldgEntity.CondAttribute.APBLDGCONDTYPEKEY);
          bPropChanged = true;
        }

        if (value == null || ((IConditionTypeBase)value).ConditionTypeKey == 0)
        {
          base.RemoveChild("Welririx.CDR.Building.ConditionType", "ConditionType");  
          _conditionBaseData.APBLDGCONDTYPEKEY = 1;	// DB doesn't allow NULL for FK, so nullrec
        }
        else 
        {
          SetChild("Welririx.CDR.Building.ConditionType", "ConditionType", (IComponent)value);
          _conditionBaseData.APBLDGCONDTYPEKEY = ((IConditionTypeBase)value).ConditionTypeKey;
        }

        _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APBLDGCONDTYPEKEY);
        if (bPropChanged) InternalOnPropertyChanged(BldgEntity.CondAttribute.APBLDGCONDTYPEKEY, _conditionBaseData.APBLDGCONDTYPEKEY);
      }
    }

    public virtual bool IsApproved 
    {
      get 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.APRVED)) LoadByKey();
        return (_conditionBaseData.APRVED == "Y");
      }
      set 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.APRVED)) LoadByKey();
        bool bPropChanged = false;
        if (_conditionBaseData.APRVED != ( value ? "Y" : "N" )) {
          _conditionBaseData.SetDirty(BldgEntity.CondAttribute.APRVED);
          bPropChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _conditionBaseData.SetNull(BldgEntity.CondAttribute.APRVED);
          _conditionBaseData.APRVED = "N";
        }
        else
        {
          _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APRVED);
          _conditionBaseData.APRVED = value ? "Y" : "N";
        }
        
        if (bPropChanged) InternalOnPropertyChanged(BldgEntity.CondAttribute.APRVED, _conditionBaseData.APRVED);
      }
    }

    public virtual bool IsComputerGenerated 
    {
      get 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.CMPTRGEN)) LoadByKey();
        return (_conditionBaseData.CMPTRGEN == "Y");
      }
      set 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.CMPTRGEN)) LoadByKey();
        bool bPropChanged = false;
        if (_conditionBaseData.CMPTRGEN != ( value ? "Y" : "N" )) {
          _conditionBaseData.SetDirty(BldgEntity.CondAttribute.CMPTRGEN);
          bPropChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _conditionBaseData.SetNull(BldgEntity.CondAttribute.CMPTRGEN);
          _conditionBaseData.CMPTRGEN = "N";
        }
        else
        {
          _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.CMPTRGEN);
          _conditionBaseData.CMPTRGEN = value ? "Y" : "N";
        }
        
        if (bPropChanged) InternalOnPropertyChanged(BldgEntity.CondAttribute.CMPTRGEN, _conditionBaseData.CMPTRGEN);
      }
    }

    public virtual bool IsSupervisorRequired 
    {
      get 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.SUPREQD)) LoadByKey();
        return (_conditionBaseData.SUPREQD == "Y");
      }
      set 
      {
        if (CanAutoLoad(BldgEntity.CondAttribute.SUPREQD)) LoadByKey();
        bool bPropChanged = false;
        if (_conditionBaseData.SUPREQD != ( value ? "Y" : "N" )) {
          _conditionBaseData.SetDirty(BldgEntity.CondAttribute.SUPREQD);
          bPropChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _conditionBaseData.SetNull(BldgEntity.CondAttribute.SUPREQD);
          _conditionBaseData.SUPREQD = "N";
        }
        else
        {
          _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.SUPREQD);
          _conditionBaseData.SUPREQD = value ? "Y" : "N";
        }
        
        if (bPropChanged) InternalOnPropertyChanged(BldgEntity.CondAttribute.SUPREQD, _conditionBaseData.SUPREQD);
      }
    }
    

    public override string SystemLicense {
      get {
        return "CDR Building Permits";
      }
    }

    [ClientVisibility(ClientVisibility.VisibilityLevel.DebugLocal)]
    public override IComponentData UnderlyingDataStore
    {
      get { return _conditionBaseData; }
    }
    #endregion Properties

    #region Methods
    
    protected override Result CheckAllRequired()
    {
      Result oResult = Result.Success; // do not initialize oResult with parent's result
      Result roResult = Result.Success;
      oResult = base.CheckAllRequired();      // get parent's result

      if (BuildingApplication != null) roResult = ((IComponent)BuildingApplication).CheckRequiredIDs();
      
      if (BuildingApplication == null || ((IComponent)BuildingApplication).IsNullRec || 
        IsNull(BldgEntity.CondAttribute.APBLDGKEY) || !roResult.IsSuccess)
      {
        oResult = oResult.Add(roResult);
        oResult = oResult.Add(new Result(2968002,
          ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",
          "BuildingApplication", "Condition")));
      }

      if (IsNull(BldgEntity.CondAttribute.APBLDGCONDKEY) && 
        ComponentStatus != ComponentProcessStatus.Insert)
        oResult = oResult.Add(new Result(2968000,
          ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ConditionKey",
          "Condition")));

      return oResult;
    }
    
    protected override Result CheckChildrenInDatabase()
    {
      Result oResult = Result.Success; // do not initialize oResult with parent's result
      Result roResult = Result.Success;

      oResult = base.CheckChildrenInDatabase(); // get parent's result

      if (AppliedBy != null)
      {
        roResult = ((IComponent)AppliedBy).CheckInDatabase();
        if ( ! roResult.IsSuccess )
        {
          oResult = oResult.Add(new Result(2968004, ResultSeverity.Error, 
                                          LoadLocalString("Component_ErrorInvalidRecord", "AppliedBy")));
          oResult = oResult.Add(roResult);
        }
        else if (IsDirty(BldgEntity.CondAttribute.APPLDBY) && !AppliedBy.IsEffective && AppliedBy.IsLoaded)
        {
          oResult = oResult.Add(new Result(2029, ResultSeverity.Error, 
                                          LoadLocalString("Component_ErrorNotEffective", "AppliedBy")));
        }
          else AppliedBy = AppliedBy;
      }

      if (ApprovalCode != null)
      {
        roResult = ((IComponent)ApprovalCode).CheckInDatabase();
        if ( ! roResult.IsSuccess )
        {
          oResult = oResult.Add(new Result(2968005, ResultSeverity.Error, 
                                          LoadLocalString("Component_ErrorInvalidRecord", "ApprovalCode")));
          oResult = oResult.Add(roResult);
        }
        else if (IsDirty(BldgEntity.CondAttribute.APRV) && !ApprovalCode.IsEffective && ApprovalCode.IsLoaded)
        {
          oResult = oResult.Add(new Result(2029, ResultSeverity.Error, 
                                          LoadLocalString("Component_ErrorNotEffective", "ApprovalCode")));
        }
          else ApprovalCode = ApprovalCode;
      }

      if (ApprovedBy != null)
      {
        roResult = ((IComponent)ApprovedBy).CheckInDatabase();
        if ( ! roResult.IsSuccess )
        {
          oResult = oResult.Add(new Result(2968006, ResultSeverity.Error, 
                                          LoadLocalString("Component_ErrorInvalidRecord", "ApprovedBy")));
          oResult = oResult.Add(roResult);
        }
        else if (IsDirty(BldgEntity.CondAttribute.APRVBY) && !ApprovedBy.IsEffective && ApprovedBy.IsLoaded)
        {
          oResult = oResult.Add(new Result(2029, ResultSeverity.Error, 
                                          LoadLocalString("Component_ErrorNotEffective", "ApprovedBy")));
        }
          else ApprovedBy = ApprovedBy;
      }

      if (AssignedTo != null)
      {
        roResult = ((IComponent)AssignedTo).CheckInDatabase();
        if ( ! roResult.IsSuccess )
        {
          oResult = oResult.Add(new Result(2968007, ResultSeverity.Error, 
                                          LoadLocalString("Component_ErrorInvalidRecord", "AssignedTo")));
          oResult = oResult.Add(roResult);
        }
        else if (IsDirty(BldgEntity.CondAttribute.ASSIGNED) && !AssignedTo.IsEffective && AssignedTo.IsLoaded)
        {
          oResult = oResult.Add(new Result(2029, ResultSeverity.Error, 
                                          LoadLocalString("Component_ErrorNotEffective", "AssignedTo")));
        }
          else AssignedTo = AssignedTo;
      }

      if (this.BuildingApplication != null)
      {
        roResult = ((IComponent)BuildingApplication).CheckInDatabase();
        if ( ! roResult.IsSuccess )
        {
          oResult = oResult.Add(new Result(2968003, ResultSeverity.Error, 
                                          LoadLocalString("Component_ErrorInvalidRecord", "BuildingApplication")));
          oResult = oResult.Add(roResult);
        }
        else if (IsDirty(BldgEntity.CondAttribute.APBLDGKEY) && !BuildingApplication.IsEffective && BuildingApplication.IsLoaded)
        {
          oResult = oResult.Add(new Result(2029, ResultSeverity.Error, 
                                          LoadLocalString("Component_ErrorNotEffective", "BuildingApplication")));
        }
          else BuildingApplication = BuildingApplication;
      }

      if (this.ConditionType != null)
      {
        roResult = ((IComponent)ConditionType).CheckInDatabase();
        if ( ! roResult.IsSuccess )
        {
          oResult = oResult.Add(new Result(2968001, ResultSeverity.Error, 
                                          LoadLocalString("Component_ErrorInvalidRecord", "ConditionType")));
          oResult = oResult.Add(roResult);
        }
        else if (IsDirty(BldgEntity.CondAttribute.APBLDGCONDTYPEKEY) && !ConditionType.IsEffective && ConditionType.IsLoaded)
        {
          oResult = oResult.Add(new Result(2029, ResultSeverity.Error, 
                                          LoadLocalString("Component_ErrorNotEffective", "ConditionType")));
        }
          else ConditionType = ConditionType;
      }
      return oResult;
    }

    public override object GetDataValue(string name)
    {
      object oResultObject = null;

      switch (name.ToUpper()) 
      {
        case BldgEntity.CondAttribute.ADDBY:
          if (CanAutoLoad(name)) LoadByKey();
          oResultObject = _conditionBaseData.ADDBY;
        break;
        case BldgEntity.CondAttribute.ADDDTTM:
          if (CanAutoLoad(name)) LoadByKey();
          oResultObject = _conditionBaseData.ADDDTTM;
        break;
        case BldgEntity.CondAttribute.APBLDGCONDKEY:
          oResultObject = _conditionBaseData.APBLDGCONDKEY;
        break;
        case BldgEntity.CondAttribute.APBLDGCONDTYPEKEY:
          if (CanAutoLoad(name)) LoadByKey();
          oResultObject = _conditionBaseData.APBLDGCONDTYPEKEY;
        break;
        case BldgEntity.CondAttribute.APBLDGKEY:
          if (CanAutoLoad(name)) LoadByKey();
          oResultObject = _conditionBaseData.APBLDGKEY;
        break;
        case BldgEntity.CondAttribute.APPLDBY:
          if (CanAutoLoad(name)) LoadByKey();
          oResultObject = _conditionBaseData.APPLDBY;
        break;
        case BldgEntity.CondAttribute.APPLDDTTM:
          if (CanAutoLoad(name)) LoadByKey();
          oResultObject = _conditionBaseData.APPLDDTTM;
        break;
        case BldgEntity.CondAttribute.APRV:
          if (CanAutoLoad(name)) LoadByKey();
          oResultObject = _conditionBaseData.APRV;
        break;
        case BldgEntity.CondAttribute.APRVBY:
          if (CanAutoLoad(name)) LoadByKey();
          oResultObject = _conditionBaseData.APRVBY;
        break;
        case BldgEntity.CondAttribute.APRVDTTM:
          if (CanAutoLoad(name)) LoadByKey();
          oResultObject = _conditionBaseData.APRVDTTM;
        break;
        case BldgEntity.CondAttribute.APRVED:
          if (CanAutoLoad(name)) LoadByKey();
          oResultObject = _conditionBaseData.APRVED;
        break;
        case BldgEntity.CondAttribute.ASSIGNED:
          if (CanAutoLoad(name)) LoadByKey();
          oResultObject = _conditionBaseData.ASSIGNED;
        break;
        case BldgEntity.CondAttribute.CMPTRGEN:
          if (CanAutoLoad(name)) LoadByKey();
          oResultObject = _conditionBaseData.CMPTRGEN;
        break;
        case BldgEntity.CondAttribute.COMMENTS:
          if (CanAutoLoad(name)) LoadByKey();
          oResultObject = _conditionBaseData.COMMENTS;
        break;
        case BldgEntity.CondAttribute.COMMENTS_SEARCH:
          oResultObject = _conditionBaseData.COMMENTS_SEARCH;
          break;
        case BldgEntity.CondAttribute.MODBY:
          if (CanAutoLoad(name)) LoadByKey();
          oResultObject = _conditionBaseData.MODBY;
        break;
        case BldgEntity.CondAttribute.MODDTTM:
          if (CanAutoLoad(name)) LoadByKey();
          oResultObject = _conditionBaseData.MODDTTM;
        break;
        case BldgEntity.CondAttribute.SUPREQD:
          if (CanAutoLoad(name)) LoadByKey();
          oResultObject = _conditionBaseData.SUPREQD;
        break;
        default: oResultObject = base.GetDataValue(name); break;

      }
 
      return oResultObject;
    }
    
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result oResult = Result.Success;

      #region RelationPool Creation
      if ( ! oFKRelationships.ContainsKey("FK_BLDGCOND_APPLDBY1") )
      { 
        CRelation CRelationFK_BLDGCOND_APPLDBY = new CRelation();
        CRelationFK_BLDGCOND_APPLDBY.Name = "FK_BLDGCOND_APPLDBY";
        CRelationFK_BLDGCOND_APPLDBY.FromProdFamAndTable = "CDR.Building.BLDGCOND";
        CRelationFK_BLDGCOND_APPLDBY.FromKey = "APPLDBY";
        CRelationFK_BLDGCOND_APPLDBY.ToProdFamAndTable = "Resources.EMPLOYEE";
        CRelationFK_BLDGCOND_APPLDBY.ToKey = "EMPID";
        CRelationFK_BLDGCOND_APPLDBY.CommonID = "Conditions";
        oFKRelationships.Add("FK_BLDGCOND_APPLDBY1", CRelationFK_BLDGCOND_APPLDBY);
      }//if [FK_BLDGCOND_APPLDBY]

      if ( ! oFKRelationships.ContainsKey("FK_BLDGCOND_APRV1") )
      { 
        CRelation CRelationFK_BLDGCOND_APRV = new CRelation();
        CRelationFK_BLDGCOND_APRV.Name = "FK_BLDGCOND_APRV";
        CRelationFK_BLDGCOND_APRV.FromProdFamAndTable = "CDR.Building.BLDGCOND";
        CRelationFK_BLDGCOND_APRV.FromKey = "APRV";
        CRelationFK_BLDGCOND_APRV.ToProdFamAndTable = "CDR.Building.BLDGCONDAPPROVAL";
        CRelationFK_BLDGCOND_APRV.ToKey = "CODE";
        CRelationFK_BLDGCOND_APRV.CommonID = "Conditions";
        oFKRelationships.Add("FK_BLDGCOND_APRV1", CRelationFK_BLDGCOND_APRV);
      }//if [FK_BLDGCOND_APRV]

      if ( ! oFKRelationships.ContainsKey("FK_BLDGCOND_APRVBY1") )
      { 
        CRelation CRelationFK_BLDGCOND_APRVBY = new CRelation();
        CRelationFK_BLDGCOND_APRVBY.Name = "FK_BLDGCOND_APRVBY";
        CRelationFK_BLDGCOND_APRVBY.FromProdFamAndTable = "CDR.Building.BLDGCOND";
        CRelationFK_BLDGCOND_APRVBY.FromKey = "APRVBY";
        CRelationFK_BLDGCOND_APRVBY.ToProdFamAndTable = "Resources.EMPLOYEE";
        CRelationFK_BLDGCOND_APRVBY.ToKey = "EMPID";
        CRelationFK_BLDGCOND_APRVBY.CommonID = "Conditions";
        oFKRelationships.Add("FK_BLDGCOND_APRVBY1", CRelationFK_BLDGCOND_APRVBY);
      }//if [FK_BLDGCOND_APRVBY]

      if ( ! oFKRelationships.ContainsKey("FK_BLDGCOND_ASSIGNED1") )
      { 
        CRelation CRelationFK_BLDGCOND_ASSIGNED = new CRelation();
        CRelationFK_BLDGCOND_ASSIGNED.Name = "FK_BLDGCOND_ASSIGNED";
        CRelationFK_BLDGCOND_ASSIGNED.FromProdFamAndTable = "CDR.Building.BLDGCOND";
        CRelationFK_BLDGCOND_ASSIGNED.FromKey = "ASSIGNED";
        CRelationFK_BLDGCOND_ASSIGNED.ToProdFamAndTable = "Resources.EMPLOYEE";
        CRelationFK_BLDGCOND_ASSIGNED.ToKey = "EMPID";
        CRelationFK_BLDGCOND_ASSIGNED.CommonID = "Conditions";
        oFKRelationships.Add("FK_BLDGCOND_ASSIGNED1", CRelationFK_BLDGCOND_ASSIGNED);
      }//if [FK_BLDGCOND_ASSIGNED]

      if ( ! oFKRelationships.ContainsKey("FK_BLDGCOND_APBLDGKEY1") )
      { 
        CRelation CRelationFK_BLDGCOND_APBLDGKEY = new CRelation();
        CRelationFK_BLDGCOND_APBLDGKEY.Name = "FK_BLDGCOND_APBLDGKEY";
        CRelationFK_BLDGCOND_APBLDGKEY.FromProdFamAndTable = "CDR.Building.BLDGCOND";
        CRelationFK_BLDGCOND_APBLDGKEY.FromKey = "APBLDGKEY";
        CRelationFK_BLDGCOND_APBLDGKEY.ToProdFamAndTable = "CDR.Building.BLDGAPPL";
        CRelationFK_BLDGCOND_APBLDGKEY.ToKey = "APBLDGKEY";
        CRelationFK_BLDGCOND_APBLDGKEY.CommonID = "Conditions";
        oFKRelationships.Add("FK_BLDGCOND_APBLDGKEY1", CRelationFK_BLDGCOND_APBLDGKEY);
      }//if [FK_BLDGCOND_APBLDGKEY]

      if ( ! oFKRelationships.ContainsKey("FK_BLDGCOND_APBLDGCONDTYPEKEY1") )
      { 
        CRelation CRelationFK_BLDGCOND_APBLDGCONDTYPEKEY = new CRelation();
        CRelationFK_BLDGCOND_APBLDGCONDTYPEKEY.Name = "FK_BLDGCOND_APBLDGCONDTYPEKEY";
        CRelationFK_BLDGCOND_APBLDGCONDTYPEKEY.FromProdFamAndTable = "CDR.Building.BLDGCOND";
        CRelationFK_BLDGCOND_APBLDGCONDTYPEKEY.FromKey = "APBLDGCONDTYPEKEY";
        CRelationFK_BLDGCOND_APBLDGCONDTYPEKEY.ToProdFamAndTable = "CDR.Building.BLDGCONDTYPE";
        CRelationFK_BLDGCOND_APBLDGCONDTYPEKEY.ToKey = "APBLDGCONDTYPEKEY";
        CRelationFK_BLDGCOND_APBLDGCONDTYPEKEY.CommonID = "Conditions";
        oFKRelationships.Add("FK_BLDGCOND_APBLDGCONDTYPEKEY1", CRelationFK_BLDGCOND_APBLDGCONDTYPEKEY);
      }//if [FK_BLDGCOND_APBLDGCONDTYPEKEY]
      #endregion RelationPool Creation

      return oResult;
    }

    static object m_SchemaTableSync = new object();
    protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
    public static Result GetSchemaTable(out SchemaTable oTable) {
      Result oResult = Result.Success;
      if (m_SchemaTable == null) 
      { 
        lock (m_SchemaTableSync) 
        {
          if (m_SchemaTable == null) 
          { 
        oTable = new SchemaTable();
        oTable.Name = "BLDGCOND";
        oTable.Owner = "CDR_Building";
        oTable.CommonID = "Condition";
        oTable.ProductFamily = "CDR.Building";
        oTable.HasNullRec = true;
        oTable.Moniker = "Welririx.CDR.Building.Condition";
        oTable.TableType = TableType.Keyed;

        //Table Columns

        SchemaColumn scADDBY = new SchemaColumn();
          scADDBY.Name = "ADDBY";
          scADDBY.CommonID = "AddedBy";
          scADDBY.DataType = "V";
          scADDBY.ParentObject = oTable;
          scADDBY.Length = (short)30;
          scADDBY.UseSearchOrder = (short)0;
          scADDBY.ShowSearchOrder = (short)0;
          scADDBY.DefaultValue = "";
          scADDBY.HasCheckConstraint = false;
          oTable.Columns.Add("ADDBY", scADDBY);

        SchemaColumn scADDDTTM = new SchemaColumn();
          scADDDTTM.Name = "ADDDTTM";
          scADDDTTM.CommonID = "AddedDateTime";
          scADDDTTM.DataType = "T";
          scADDDTTM.ParentObject = oTable;
          scADDDTTM.Length = (short)0;
          scADDDTTM.UseSearchOrder = (short)0;
          scADDDTTM.ShowSearchOrder = (short)0;
          scADDDTTM.DefaultValue = "GETDATE()";
          scADDDTTM.HasCheckConstraint = false;
          oTable.Columns.Add("ADDDTTM", scADDDTTM);

        SchemaColumn scAPPLDBY = new SchemaColumn();
          scAPPLDBY.Name = "APPLDBY";
          scAPPLDBY.CommonID = "AppliedBy";
          scAPPLDBY.DataType = "V";
          scAPPLDBY.ParentObject = oTable;
          scAPPLDBY.Length = (short)12;
          scAPPLDBY.UseSearchOrder = (short)0;
          scAPPLDBY.ShowSearchOrder = (short)0;
          scAPPLDBY.DefaultValue = " ";
          scAPPLDBY.HasCheckConstraint = false;
          scAPPLDBY.FKey = "Resources.EMPLOYEE";
          scAPPLDBY.FKeyAsCommonID = "Resources.Employee";
          scAPPLDBY.FKeyColName = "EMPID";
          oTable.Columns.Add("APPLDBY", scAPPLDBY);

        SchemaColumn scAPPLDDTTM = new SchemaColumn();
          scAPPLDDTTM.Name = "APPLDDTTM";
          scAPPLDDTTM.CommonID = "AppliedDateTime";
          scAPPLDDTTM.DataType = "T";
          scAPPLDDTTM.ParentObject = oTable;
          scAPPLDDTTM.Length = (short)0;
          scAPPLDDTTM.UseSearchOrder = (short)0;
          scAPPLDDTTM.ShowSearchOrder = (short)0;
          scAPPLDDTTM.DefaultValue = "";
          scAPPLDDTTM.HasCheckConstraint = false;
          oTable.Columns.Add("APPLDDTTM", scAPPLDDTTM);

        SchemaColumn scAPRV = new SchemaColumn();
          scAPRV.Name = "APRV";
          scAPRV.CommonID = "ApprovalCode";
          scAPRV.DataType = "V";
          scAPRV.ParentObject = oTable;
          scAPRV.Length = (short)10;
          scAPRV.UseSearchOrder = (short)0;
          scAPRV.ShowSearchOrder = (short)0;
          scAPRV.DefaultValue = " ";
          scAPRV.HasCheckConstraint = false;
          scAPRV.FKey = "CDR.Building.BLDGCONDAPPROVAL";
          scAPRV.FKeyAsCommonID = "CDR.Building.ConditionApproval";
          scAPRV.FKeyColName = "CODE";
          oTable.Columns.Add("APRV", scAPRV);

        SchemaColumn scAPRVBY = new SchemaColumn();
          scAPRVBY.Name = "APRVBY";
          scAPRVBY.CommonID = "ApprovedBy";
          scAPRVBY.DataType = "V";
          scAPRVBY.ParentObject = oTable;
          scAPRVBY.Length = (short)12;
          scAPRVBY.UseSearchOrder = (short)0;
          scAPRVBY.ShowSearchOrder = (short)0;
          scAPRVBY.DefaultValue = " ";
          scAPRVBY.HasCheckConstraint = false;
          scAPRVBY.FKey = "Resources.EMPLOYEE";
          scAPRVBY.FKeyAsCommonID = "Resources.Employee";
          scAPRVBY.FKeyColName = "EMPID";
          oTable.Columns.Add("APRVBY", scAPRVBY);

        SchemaColumn scAPRVDTTM = new SchemaColumn();
          scAPRVDTTM.Name = "APRVDTTM";
          scAPRVDTTM.CommonID = "ApprovedDateTime";
          scAPRVDTTM.DataType = "T";
          scAPRVDTTM.ParentObject = oTable;
          scAPRVDTTM.Length = (short)0;
          scAPRVDTTM.UseSearchOrder = (short)0;
          scAPRVDTTM.ShowSearchOrder = (short)0;
          scAPRVDTTM.DefaultValue = "";
          scAPRVDTTM.HasCheckConstraint = false;
          oTable.Columns.Add("APRVDTTM", scAPRVDTTM);

        SchemaColumn scASSIGNED = new SchemaColumn();
          scASSIGNED.Name = "ASSIGNED";
          scASSIGNED.CommonID = "AssignedTo";
          scASSIGNED.DataType = "V";
          scASSIGNED.ParentObject = oTable;
          scASSIGNED.Length = (short)12;
          scASSIGNED.UseSearchOrder = (short)0;
          scASSIGNED.ShowSearchOrder = (short)0;
          scASSIGNED.DefaultValue = " ";
          scASSIGNED.HasCheckConstraint = false;
          scASSIGNED.FKey = "Resources.EMPLOYEE";
          scASSIGNED.FKeyAsCommonID = "Resources.Employee";
          scASSIGNED.FKeyColName = "EMPID";
          oTable.Columns.Add("ASSIGNED", scASSIGNED);

        SchemaColumn scAPBLDGKEY = new SchemaColumn();
          scAPBLDGKEY.Name = "APBLDGKEY";
          scAPBLDGKEY.CommonID = "BuildingApplication";
          scAPBLDGKEY.DataType = "I";
          scAPBLDGKEY.ParentObject = oTable;
          scAPBLDGKEY.Length = (short)0;
          scAPBLDGKEY.UseSearchOrder = (short)0;
          scAPBLDGKEY.ShowSearchOrder = (short)0;
          scAPBLDGKEY.DefaultValue = "1";
          scAPBLDGKEY.HasCheckConstraint = false;
          scAPBLDGKEY.FKey = "CDR.Building.BLDGAPPL";
          scAPBLDGKEY.FKeyAsCommonID = "CDR.Building.BuildingApplication";
          scAPBLDGKEY.FKeyColName = "APBLDGKEY";
          oTable.Columns.Add("APBLDGKEY", scAPBLDGKEY);

        SchemaColumn scCOMMENTS = new SchemaColumn();
          scCOMMENTS.Name = "COMMENTS";
          scCOMMENTS.CommonID = "Comments";
          scCOMMENTS.DataType = "L";
          scCOMMENTS.ParentObject = oTable;
          scCOMMENTS.Length = (short)300;
          scCOMMENTS.UseSearchOrder = (short)0;
          scCOMMENTS.ShowSearchOrder = (short)0;
          scCOMMENTS.DefaultValue = "";
          scCOMMENTS.HasCheckConstraint = false;
          oTable.Columns.Add("COMMENTS", scCOMMENTS);

        SchemaColumn scCOMMENTS_SEARCH = new SchemaColumn();
          scCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
          scCOMMENTS_SEARCH.CommonID = "";
          scCOMMENTS_SEARCH.DataType = "V"; 
          scCOMMENTS_SEARCH.ParentObject = oTable;
          scCOMMENTS_SEARCH.Length = (short)2000; 
          scCOMMENTS_SEARCH.UseSearchOrder = (short)0;
          scCOMMENTS_SEARCH.ShowSearchOrder = (short)0;
          scCOMMENTS_SEARCH.DefaultValue = "";
          scCOMMENTS_SEARCH.HasCheckConstraint = false;
          oTable.Columns.Add("COMMENTS_SEARCH", scCOMMENTS_SEARCH);

        SchemaColumn scAPBLDGCONDKEY = new SchemaColumn();
          scAPBLDGCONDKEY.Name = "APBLDGCONDKEY";
          scAPBLDGCONDKEY.CommonID = "ConditionKey";
          scAPBLDGCONDKEY.DataType = "I";
          scAPBLDGCONDKEY.ParentObject = oTable;
          scAPBLDGCONDKEY.Length = (short)0;
          scAPBLDGCONDKEY.UseSearchOrder = (short)0;
          scAPBLDGCONDKEY.ShowSearchOrder = (short)0;
          scAPBLDGCONDKEY.DefaultValue = "";
          scAPBLDGCONDKEY.HasCheckConstraint = false;
          scAPBLDGCONDKEY.Key = "PRIMARY";
          scAPBLDGCONDKEY.RefTable = "ZEQ_BLDGCOND";
          oTable.PrimaryKeyColl.Add("APBLDGCONDKEY");
          oTable.Columns.Add("APBLDGCONDKEY", scAPBLDGCONDKEY);

        SchemaColumn scAPBLDGCONDTYPEKEY = new SchemaColumn();
          scAPBLDGCONDTYPEKEY.Name = "APBLDGCONDTYPEKEY";
          scAPBLDGCONDTYPEKEY.CommonID = "ConditionType";
          scAPBLDGCONDTYPEKEY.DataType = "I";
          scAPBLDGCONDTYPEKEY.ParentObject = oTable;
          scAPBLDGCONDTYPEKEY.Length = (short)0;
          scAPBLDGCONDTYPEKEY.UseSearchOrder = (short)0;
          scAPBLDGCONDTYPEKEY.ShowSearchOrder = (short)0;
          scAPBLDGCONDTYPEKEY.DefaultValue = "1";
          scAPBLDGCONDTYPEKEY.HasCheckConstraint = false;
          scAPBLDGCONDTYPEKEY.FKey = "CDR.Building.BLDGCONDTYPE";
          scAPBLDGCONDTYPEKEY.FKeyAsCommonID = "CDR.Building.ConditionType";
          scAPBLDGCONDTYPEKEY.FKeyColName = "APBLDGCONDTYPEKEY";
          oTable.Columns.Add("APBLDGCONDTYPEKEY", scAPBLDGCONDTYPEKEY);

        SchemaColumn scAPRVED = new SchemaColumn();
          scAPRVED.Name = "APRVED";
          scAPRVED.CommonID = "IsApproved";
          scAPRVED.DataType = "V";
          scAPRVED.ParentObject = oTable;
          scAPRVED.Length = (short)1;
          scAPRVED.UseSearchOrder = (short)0;
          scAPRVED.ShowSearchOrder = (short)0;
          scAPRVED.DefaultValue = "";
          scAPRVED.HasCheckConstraint = true;
          oTable.Columns.Add("APRVED", scAPRVED);

        SchemaColumn scCMPTRGEN = new SchemaColumn();
          scCMPTRGEN.Name = "CMPTRGEN";
          scCMPTRGEN.CommonID = "IsComputerGenerated";
          scCMPTRGEN.DataType = "V";
          scCMPTRGEN.ParentObject = oTable;
          scCMPTRGEN.Length = (short)1;
          scCMPTRGEN.UseSearchOrder = (short)0;
          scCMPTRGEN.ShowSearchOrder = (short)0;
          scCMPTRGEN.DefaultValue = "";
          scCMPTRGEN.HasCheckConstraint = true;
          oTable.Columns.Add("CMPTRGEN", scCMPTRGEN);

        SchemaColumn scSUPREQD = new SchemaColumn();
          scSUPREQD.Name = "SUPREQD";
          scSUPREQD.CommonID = "IsSupervisorRequired";
          scSUPREQD.DataType = "V";
          scSUPREQD.ParentObject = oTable;
          scSUPREQD.Length = (short)1;
          scSUPREQD.UseSearchOrder = (short)0;
          scSUPREQD.ShowSearchOrder = (short)0;
          scSUPREQD.DefaultValue = "";
          scSUPREQD.HasCheckConstraint = true;
          oTable.Columns.Add("SUPREQD", scSUPREQD);

        SchemaColumn scMODBY = new SchemaColumn();
          scMODBY.Name = "MODBY";
          scMODBY.CommonID = "LastModifiedBy";
          scMODBY.DataType = "V";
          scMODBY.ParentObject = oTable;
          scMODBY.Length = (short)30;
          scMODBY.UseSearchOrder = (short)0;
          scMODBY.ShowSearchOrder = (short)0;
          scMODBY.DefaultValue = "";
          scMODBY.HasCheckConstraint = false;
          oTable.Columns.Add("MODBY", scMODBY);

        SchemaColumn scMODDTTM = new SchemaColumn();
          scMODDTTM.Name = "MODDTTM";
          scMODDTTM.CommonID = "LastModifiedDateTime";
          scMODDTTM.DataType = "T";
          scMODDTTM.ParentObject = oTable;
          scMODDTTM.Length = (short)0;
          scMODDTTM.UseSearchOrder = (short)0;
          scMODDTTM.ShowSearchOrder = (short)0;
          scMODDTTM.DefaultValue = "";
          scMODDTTM.HasCheckConstraint = false;
          oTable.Columns.Add("MODDTTM", scMODDTTM);

        m_SchemaTable = oTable;
          }
        }
      }
      
      oTable = m_SchemaTable;

      return oResult;
    } // GetSchemaTable() 

    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      return null;
    }

    protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
      Result oResult = Result.Success;
      oTable = null;
      oResult = GetSchemaTable(out oTable);
      if (oResult.IsSuccess)
        oResult = AppendParentClassColumnsToSchema(ref oTable);
      return oResult;
    }
    public override Result SetDataValue(string name, object value)
    {
      Result oResult = Result.Success;

      switch (name.ToUpper()) 
      {
        case BldgEntity.CondAttribute.ADDBY:
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.String)
          {
            if ((string)value != _conditionBaseData.ADDBY)
            {
              _conditionBaseData.SetDirty(BldgEntity.CondAttribute.ADDBY);
              _conditionBaseData.ADDBY = (System.String) value;
              InternalOnPropertyChanged(BldgEntity.CondAttribute.ADDBY,_conditionBaseData.ADDBY);
            }
            if (IsEmptyValue(value))
            {
              _conditionBaseData.SetNull(BldgEntity.CondAttribute.ADDBY);
            }
            else
            {
              _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.ADDBY);
            }
          }
          else 
          {
            oResult = new Result(28011, 
              ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, 
              "System.String", System.Convert.ToString(value)));
          }
        break;

        case BldgEntity.CondAttribute.ADDDTTM:
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.DateTime)
          {
            if ((DateTime) value != _conditionBaseData.ADDDTTM)
            {
              _conditionBaseData.SetDirty(BldgEntity.CondAttribute.ADDDTTM);
              _conditionBaseData.ADDDTTM = (System.DateTime) value;
              InternalOnPropertyChanged(BldgEntity.CondAttribute.ADDDTTM,_conditionBaseData.ADDDTTM);
            }
            if (IsEmptyValue(value))
            {
              _conditionBaseData.SetNull(BldgEntity.CondAttribute.ADDDTTM);
            }
            else
            {
              _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.ADDDTTM);
            }
          }
          else 
          {
            oResult = new Result(28011, 
              ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, 
              "System.DateTime", System.Convert.ToString(value)));
          }
        break;
        case BldgEntity.CondAttribute.APBLDGCONDKEY:
          if (value is System.Int32)
          {
            if ((System.Int32) value != _conditionBaseData.APBLDGCONDKEY)
            {
              _conditionBaseData.SetDirty(BldgEntity.CondAttribute.APBLDGCONDKEY);
              IsValid = false;
              IsLoaded = false;
              _conditionBaseData.APBLDGCONDKEY = (System.Int32) value;
              NotifyParent();
              InternalOnPropertyChanged(BldgEntity.CondAttribute.APBLDGCONDKEY,_conditionBaseData.APBLDGCONDKEY);
            }
            if (IsEmptyValue(value))
            {
              _conditionBaseData.SetNull(BldgEntity.CondAttribute.APBLDGCONDKEY);
            }
            else
            {
              _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APBLDGCONDKEY);
            }
          }
          else 
          {
            oResult = new Result(28011, 
              ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, 
              "System.Int32", System.Convert.ToString(value)));
          }
        break;

        case BldgEntity.CondAttribute.APBLDGCONDTYPEKEY:
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.Int32)
          {
            if ((System.Int32) value != _conditionBaseData.APBLDGCONDTYPEKEY)
            {
              _conditionBaseData.SetDirty(BldgEntity.CondAttribute.APBLDGCONDTYPEKEY);
              _conditionBaseData.APBLDGCONDTYPEKEY = (System.Int32) value;
              InternalOnPropertyChanged(BldgEntity.CondAttribute.APBLDGCONDTYPEKEY,_conditionBaseData.APBLDGCONDTYPEKEY);
            }
            if (IsEmptyValue(value))
            {
              _conditionBaseData.SetNull(BldgEntity.CondAttribute.APBLDGCONDTYPEKEY);
            }
            else
            {
              _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APBLDGCONDTYPEKEY);
            }
          }
          else 
          {
            oResult = new Result(28011, 
              ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, 
              "System.Int32", System.Convert.ToString(value)));
          }
        break;

        case BldgEntity.CondAttribute.APBLDGKEY:
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.Int32)
          {
            if ((System.Int32) value != _conditionBaseData.APBLDGKEY)
            {
              _conditionBaseData.SetDirty(BldgEntity.CondAttribute.APBLDGKEY);
              _conditionBaseData.APBLDGKEY = (System.Int32) value;
              InternalOnPropertyChanged(BldgEntity.CondAttribute.APBLDGKEY,_conditionBaseData.APBLDGKEY);
            }
            if (IsEmptyValue(value))
            {
              _conditionBaseData.SetNull(BldgEntity.CondAttribute.APBLDGKEY);
            }
            else
            {
              _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APBLDGKEY);
            }
          }
          else 
          {
            oResult = new Result(28011, 
              ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, 
              "System.Int32", System.Convert.ToString(value)));
          }
        break;

        case BldgEntity.CondAttribute.APPLDBY:
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.String)
          {
            if ((string)value != _conditionBaseData.APPLDBY)
            {
              _conditionBaseData.SetDirty(BldgEntity.CondAttribute.APPLDBY);
              _conditionBaseData.APPLDBY = (System.String) value;
              InternalOnPropertyChanged(BldgEntity.CondAttribute.APPLDBY,_conditionBaseData.APPLDBY);
            }
            if (IsEmptyValue(value))
            {
              _conditionBaseData.SetNull(BldgEntity.CondAttribute.APPLDBY);
            }
            else
            {
              _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APPLDBY);
            }
          }
          else 
          {
            oResult = new Result(28011, 
              ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, 
              "System.String", System.Convert.ToString(value)));
          }
        break;

        case BldgEntity.CondAttribute.APPLDDTTM:
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.DateTime)
          {
            if ((DateTime) value != _conditionBaseData.APPLDDTTM)
            {
              _conditionBaseData.SetDirty(BldgEntity.CondAttribute.APPLDDTTM);
              _conditionBaseData.APPLDDTTM = (System.DateTime) value;
              InternalOnPropertyChanged(BldgEntity.CondAttribute.APPLDDTTM,_conditionBaseData.APPLDDTTM);
            }
            if (IsEmptyValue(value))
            {
              _conditionBaseData.SetNull(BldgEntity.CondAttribute.APPLDDTTM);
            }
            else
            {
              _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APPLDDTTM);
            }
          }
          else 
          {
            oResult = new Result(28011, 
              ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, 
              "System.DateTime", System.Convert.ToString(value)));
          }
        break;

        case BldgEntity.CondAttribute.APRV:
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.String)
          {
            if ((string)value != _conditionBaseData.APRV)
            {
              _conditionBaseData.SetDirty(BldgEntity.CondAttribute.APRV);
              _conditionBaseData.APRV = (System.String) value;
              InternalOnPropertyChanged(BldgEntity.CondAttribute.APRV,_conditionBaseData.APRV);
            }
            if (IsEmptyValue(value))
            {
              _conditionBaseData.SetNull(BldgEntity.CondAttribute.APRV);
            }
            else
            {
              _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APRV);
            }
          }
          else 
          {
            oResult = new Result(28011, 
              ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, 
              "System.String", System.Convert.ToString(value)));
          }
        break;

        case BldgEntity.CondAttribute.APRVBY:
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.String)
          {
            if ((string)value != _conditionBaseData.APRVBY)
            {
              _conditionBaseData.SetDirty(BldgEntity.CondAttribute.APRVBY);
              _conditionBaseData.APRVBY = (System.String) value;
              InternalOnPropertyChanged(BldgEntity.CondAttribute.APRVBY,_conditionBaseData.APRVBY);
            }
            if (IsEmptyValue(value))
            {
              _conditionBaseData.SetNull(BldgEntity.CondAttribute.APRVBY);
            }
            else
            {
              _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APRVBY);
            }
          }
          else 
          {
            oResult = new Result(28011, 
              ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, 
              "System.String", System.Convert.ToString(value)));
          }
        break;

        case BldgEntity.CondAttribute.APRVDTTM:
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.DateTime)
          {
            if ((DateTime) value != _conditionBaseData.APRVDTTM)
            {
              _conditionBaseData.SetDirty(BldgEntity.CondAttribute.APRVDTTM);
              _conditionBaseData.APRVDTTM = (System.DateTime) value;
              InternalOnPropertyChanged(BldgEntity.CondAttribute.APRVDTTM,_conditionBaseData.APRVDTTM);
            }
            if (IsEmptyValue(value))
            {
              _conditionBaseData.SetNull(BldgEntity.CondAttribute.APRVDTTM);
            }
            else
            {
              _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APRVDTTM);
            }
          }
          else 
          {
            oResult = new Result(28011, 
              ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, 
              "System.DateTime", System.Convert.ToString(value)));
          }
        break;

        case BldgEntity.CondAttribute.APRVED:
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.String)
          {
            if ((string)value != _conditionBaseData.APRVED)
            {
              _conditionBaseData.SetDirty(BldgEntity.CondAttribute.APRVED);
              _conditionBaseData.APRVED = (System.String) value;
              InternalOnPropertyChanged(BldgEntity.CondAttribute.APRVED,_conditionBaseData.APRVED);
            }
            if (IsEmptyValue(value))
            {
              _conditionBaseData.SetNull(BldgEntity.CondAttribute.APRVED);
            }
            else
            {
              _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.APRVED);
            }
          }
          else 
          {
            oResult = new Result(28011, 
              ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, 
              "System.String", System.Convert.ToString(value)));
          }
        break;

        case BldgEntity.CondAttribute.ASSIGNED:
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.String)
          {
            if ((string)value != _conditionBaseData.ASSIGNED)
            {
              _conditionBaseData.SetDirty(BldgEntity.CondAttribute.ASSIGNED);
              _conditionBaseData.ASSIGNED = (System.String) value;
              InternalOnPropertyChanged(BldgEntity.CondAttribute.ASSIGNED,_conditionBaseData.ASSIGNED);
            }
            if (IsEmptyValue(value))
            {
              _conditionBaseData.SetNull(BldgEntity.CondAttribute.ASSIGNED);
            }
            else
            {
              _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.ASSIGNED);
            }
          }
          else 
          {
            oResult = new Result(28011, 
              ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, 
              "System.String", System.Convert.ToString(value)));
          }
        break;

        case BldgEntity.CondAttribute.CMPTRGEN:
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.String)
          {
            if ((string)value != _conditionBaseData.CMPTRGEN)
            {
              _conditionBaseData.SetDirty(BldgEntity.CondAttribute.CMPTRGEN);
              _conditionBaseData.CMPTRGEN = (System.String) value;
              InternalOnPropertyChanged(BldgEntity.CondAttribute.CMPTRGEN,_conditionBaseData.CMPTRGEN);
            }
            if (IsEmptyValue(value))
            {
              _conditionBaseData.SetNull(BldgEntity.CondAttribute.CMPTRGEN);
            }
            else
            {
              _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.CMPTRGEN);
            }
          }
          else 
          {
            oResult = new Result(28011, 
              ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, 
              "System.String", System.Convert.ToString(value)));
          }
        break;

        case BldgEntity.CondAttribute.COMMENTS:
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.String)
          {
            if ((string)value != _conditionBaseData.COMMENTS)
            {
              _conditionBaseData.SetDirty(BldgEntity.CondAttribute.COMMENTS);
              _conditionBaseData.COMMENTS = (System.String) value;
              InternalOnPropertyChanged(BldgEntity.CondAttribute.COMMENTS,_conditionBaseData.COMMENTS);
            }
            if (IsEmptyValue(value))
            {
              _conditionBaseData.SetNull(BldgEntity.CondAttribute.COMMENTS);
            }
            else
            {
              _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.COMMENTS);
            }
          }
          else 
          {
            oResult = new Result(28011, 
              ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, 
              "System.String", System.Convert.ToString(value)));
          }
        break;

        case BldgEntity.CondAttribute.COMMENTS_SEARCH:
          if (value is System.String)
          {
            if ((string)value != _conditionBaseData.COMMENTS_SEARCH)
            {
              _conditionBaseData.SetDirty(BldgEntity.CondAttribute.COMMENTS_SEARCH);
              _conditionBaseData.COMMENTS_SEARCH = (System.String) value;
              InternalOnPropertyChanged(BldgEntity.CondAttribute.COMMENTS,_conditionBaseData.COMMENTS);
            }
            if (IsEmptyValue(value))
            {
              _conditionBaseData.SetNull(BldgEntity.CondAttribute.COMMENTS_SEARCH);
            }
            else
            {
              _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.COMMENTS_SEARCH);
            }
          }
          else
          {
            oResult = new Result(28011,
              ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name,
              "System.String", System.Convert.ToString(value)));
          }
          break;

        case BldgEntity.CondAttribute.MODBY:
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.String)
          {
            if ((string)value != _conditionBaseData.MODBY)
            {
              _conditionBaseData.SetDirty(BldgEntity.CondAttribute.MODBY);
              _conditionBaseData.MODBY = (System.String) value;
              InternalOnPropertyChanged(BldgEntity.CondAttribute.MODBY,_conditionBaseData.MODBY);
            }
            if (IsEmptyValue(value))
            {
              _conditionBaseData.SetNull(BldgEntity.CondAttribute.MODBY);
            }
            else
            {
              _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.MODBY);
            }
          }
          else 
          {
            oResult = new Result(28011, 
              ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, 
              "System.String", System.Convert.ToString(value)));
          }
        break;

        case BldgEntity.CondAttribute.MODDTTM:
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.DateTime)
          {
            if ((DateTime) value != _conditionBaseData.MODDTTM)
            {
              _conditionBaseData.SetDirty(BldgEntity.CondAttribute.MODDTTM);
              _conditionBaseData.MODDTTM = (System.DateTime) value;
              InternalOnPropertyChanged(BldgEntity.CondAttribute.MODDTTM,_conditionBaseData.MODDTTM);
            }
            if (IsEmptyValue(value))
            {
              _conditionBaseData.SetNull(BldgEntity.CondAttribute.MODDTTM);
            }
            else
            {
              _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.MODDTTM);
            }
          }
          else 
          {
            oResult = new Result(28011, 
              ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, 
              "System.DateTime", System.Convert.ToString(value)));
          }
        break;

        case BldgEntity.CondAttribute.SUPREQD:
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.String)
          {
            if ((string)value != _conditionBaseData.SUPREQD)
            {
              _conditionBaseData.SetDirty(BldgEntity.CondAttribute.SUPREQD);
              _conditionBaseData.SUPREQD = (System.String) value;
              InternalOnPropertyChanged(BldgEntity.CondAttribute.SUPREQD,_conditionBaseData.SUPREQD);
            }
            if (IsEmptyValue(value))
            {
              _conditionBaseData.SetNull(BldgEntity.CondAttribute.SUPREQD);
            }
            else
            {
              _conditionBaseData.SetNotNull(BldgEntity.CondAttribute.SUPREQD);
            }
          }
          else 
          {
            oResult = new Result(28011, 
              ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, 
              "System.String", System.Convert.ToString(value)));
          }
        break;

        default:oResult = base.SetDataValue(name, value);break;
      }

      return oResult;
    }
    public override void SetDefaultValues()
    {
      _conditionBaseData.ADDBY = NullDefault.StringDefault;
      _conditionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _conditionBaseData.APBLDGCONDKEY = NullDefault.IntDefault;
      _conditionBaseData.APBLDGCONDTYPEKEY = NullDefault.IntDefault;
      _conditionBaseData.APBLDGKEY = NullDefault.IntDefault;
      _conditionBaseData.APPLDBY = NullDefault.StringDefault;
      _conditionBaseData.APPLDDTTM = NullDefault.DateTimeDefault;
      _conditionBaseData.APRV = NullDefault.StringDefault;
      _conditionBaseData.APRVBY = NullDefault.StringDefault;
      _conditionBaseData.APRVDTTM = NullDefault.DateTimeDefault;
      _conditionBaseData.APRVED = NullDefault.StringDefault;
      _conditionBaseData.ASSIGNED = NullDefault.StringDefault;
      _conditionBaseData.CMPTRGEN = NullDefault.StringDefault;
      _conditionBaseData.COMMENTS = NullDefault.StringDefault;
      _conditionBaseData.MODBY = NullDefault.StringDefault;
      _conditionBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _conditionBaseData.SUPREQD = NullDefault.StringDefault;
      base.SetDefaultValues();
    }

    #endregion Methods

#region Base Component Business Code
    private ConditionBaseData _conditionBaseData = new ConditionBaseData();

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ConditionBaseData : ComponentData<ConditionBaseData>
    {
    #region Constructors
      public ConditionBaseData() : base(18) 
      {
      }//public ConditionBaseData() : base(18) 
    #endregion Constructors
      public override int GetColumnIndex(string name)
      {
        int retIndex = -1;
        switch (name.ToUpper()) 
        {
          case "ADDBY": retIndex = (int)BldgEntity.CondFieldNumbers.ADDBY; break;
          case "ADDDTTM": retIndex = (int)BldgEntity.CondFieldNumbers.ADDDTTM; break;
          case "APBLDGCONDKEY": retIndex = (int)BldgEntity.CondFieldNumbers.APBLDGCONDKEY; break;
          case "APBLDGCONDTYPEKEY": retIndex = (int)BldgEntity.CondFieldNumbers.APBLDGCONDTYPEKEY; break;
          case "APBLDGKEY": retIndex = (int)BldgEntity.CondFieldNumbers.APBLDGKEY; break;
          case "APPLDBY": retIndex = (int)BldgEntity.CondFieldNumbers.APPLDBY; break;
          case "APPLDDTTM": retIndex = (int)BldgEntity.CondFieldNumbers.APPLDDTTM; break;
          case "APRV": retIndex = (int)BldgEntity.CondFieldNumbers.APRV; break;
          case "APRVBY": retIndex = (int)BldgEntity.CondFieldNumbers.APRVBY; break;
          case "APRVDTTM": retIndex = (int)BldgEntity.CondFieldNumbers.APRVDTTM; break;
          case "APRVED": retIndex = (int)BldgEntity.CondFieldNumbers.APRVED; break;
          case "ASSIGNED": retIndex = (int)BldgEntity.CondFieldNumbers.ASSIGNED; break;
          case "CMPTRGEN": retIndex = (int)BldgEntity.CondFieldNumbers.CMPTRGEN; break;
          case "COMMENTS": retIndex = (int)BldgEntity.CondFieldNumbers.COMMENTS; break;
          case "COMMENTS_SEARCH": retIndex = (int)BldgEntity.CondFieldNumbers.COMMENTS_SEARCH; break;
          case "MODBY": retIndex = (int)BldgEntity.CondFieldNumbers.MODBY; break;
          case "MODDTTM": retIndex = (int)BldgEntity.CondFieldNumbers.MODDTTM; break;
          case "SUPREQD": retIndex = (int)BldgEntity.CondFieldNumbers.SUPREQD; break;

          default : retIndex = -1; break;
        }

        return retIndex;
      }//GetColumnIndex()

      #region Data_Fields
      public string ADDBY;
      public DateTime ADDDTTM;
      public int APBLDGCONDKEY;
      public int APBLDGCONDTYPEKEY;
      public int APBLDGKEY;
      public string APPLDBY;
      public DateTime APPLDDTTM;
      public string APRV;
      public string APRVBY;
      public DateTime APRVDTTM;
      public string APRVED;
      public string ASSIGNED;
      public string CMPTRGEN;
      public string COMMENTS;
      public string COMMENTS_SEARCH;
      public string MODBY;
      public DateTime MODDTTM;
      public string SUPREQD;
      #endregion Data_Fields
	
      protected override void Copy(ConditionBaseData from, ConditionBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.APBLDGCONDKEY = from.APBLDGCONDKEY;
        to.APBLDGCONDTYPEKEY = from.APBLDGCONDTYPEKEY;
        to.APBLDGKEY = from.APBLDGKEY;
        to.APPLDBY = from.APPLDBY;
        to.APPLDDTTM = from.APPLDDTTM;
        to.APRV = from.APRV;
        to.APRVBY = from.APRVBY;
        to.APRVDTTM = from.APRVDTTM;
        to.APRVED = from.APRVED;
        to.ASSIGNED = from.ASSIGNED;
        to.CMPTRGEN = from.CMPTRGEN;
        to.COMMENTS = from.COMMENTS;
        to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.SUPREQD = from.SUPREQD;
      }//Copy()
    }

    #endregion Base Component Business Code
  }
}
