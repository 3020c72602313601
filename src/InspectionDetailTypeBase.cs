using System;
using System.Data;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.AccessControl;
using Welririx.Core.Attributes;
using Welririx.CDR.Building;

namespace Welririx.CDR.Building 
{
  /// <summary>
  /// Super class for Welririx.CDR.Building.InspectionDetailType component.
  /// </summary>
  [GeneratedCode("ObtaZa - RenraTro Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionDetailTypeBase : Welririx.Core.Business.Component, IInspectionDetailTypeBase
	{
    /// <summary>
    /// Holds schema information for this component
    /// </summary>
    protected static SchemaTable m_SchemaTable;
    
    private InspectionDetailTypeBaseData _inspectionDetailTypeBaseData = new InspectionDetailTypeBaseData();

    /// <summary>
    /// Constructor for Welririx.CDR.Building.InspectionDetailTypeBase class
    ///</summary>
    public InspectionDetailTypeBase() 
    {    
      // Assign this object's TableName
      m_sTableName = "BLDGINSPDETAILTYPE";

      // Adds key columns
      KeyColumns.Add(new DBRef(m_sTableName, "APBLDGINSPDTLTYPEKEY"));

      // Add parent class linkage object
      ParentLinkages.Add(new DBParentLinkage("APBLDGINSPTYPEKEY", "APBLDGINSPTYPEKEY", "BLDGINSPTYPE"));

      this.SetDefaultValues();

    }
    
    /// <summary>
    /// Constructor for the InspectionDetailTypeBase class
    /// </summary>
    public InspectionDetailTypeBase(SerializationInfo info, StreamingContext context) : base(info, context) 
    {      
      // Assign this object's TableName
      m_sTableName = "BLDGINSPDETAILTYPE";

      // Adds key columns
      KeyColumns.Add(new DBRef(m_sTableName, "APBLDGINSPDTLTYPEKEY"));

      // Add parent class linkage object
			ParentLinkages.Add(new DBParentLinkage("APBLDGINSPTYPEKEY", "APBLDGINSPTYPEKEY", "BLDGINSPTYPE"));

      this.SetDefaultValues();
      
    }

    /// <summary>
    /// ACCESSID
    /// </summary>
    public virtual IAccessItem AccessItem
    {
			get
      {
        if(CanAutoLoad("ACCESSID"))
        {
          LoadByKey();
        }
          
        // Check if none-nullable with default value
        if (_inspectionDetailTypeBaseData.ACCESSID == NullDefault.IntDefault) 
        {
          _inspectionDetailTypeBaseData.ACCESSID = 1;
          _inspectionDetailTypeBaseData.SetNotNull("ACCESSID");              
        }
          
        Result r = null;
        IComponent oComponent = null;
        r = GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref oComponent, true);
        if (r[0].Code == 30) 
        {
          (oComponent as IAccessItem).AccessId = _inspectionDetailTypeBaseData.ACCESSID;        
        }
        else if (oComponent != null)
        {
          _inspectionDetailTypeBaseData.ACCESSID = (oComponent as IAccessItem).AccessId;
          InternalOnPropertyChanged("ACCESSID", _inspectionDetailTypeBaseData.ACCESSID);
        }

        return (IAccessItem)oComponent;
			}    
			set
      {
        if(CanAutoLoad("ACCESSID"))
        {
          LoadByKey(); 
        }

        bool notifyChange = false;
        if ((value == null && _inspectionDetailTypeBaseData.ACCESSID != NullDefault.IntDefault) ||
          (value != null && _inspectionDetailTypeBaseData.ACCESSID != ((IAccessItemBase)value).AccessId))
        {
          _inspectionDetailTypeBaseData.SetDirty("ACCESSID");	
          notifyChange = true;
        }

        // Did I get a blank row?
        if (value == null || ((IAccessItemBase)value).AccessId == 0) 
        {
				  RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem");
          _inspectionDetailTypeBaseData.ACCESSID = 1;                                  
        }
        else
        {
				  SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", value);
          _inspectionDetailTypeBaseData.ACCESSID = value.AccessId;                    
        }
        _inspectionDetailTypeBaseData.SetNotNull("ACCESSID");
        if (notifyChange) 
          InternalOnPropertyChanged("ACCESSID", _inspectionDetailTypeBaseData.ACCESSID);
      }
    }        
      
    /// <summary>
    /// ADDCONDFRMLA
    /// </summary>
    public virtual IEventHandler AddOnConditionFormula
    {
			get
      {
        if(CanAutoLoad("ADDCONDFRMLA"))
        {
          LoadByKey();
        }
          
        // Check if none-nullable with default value
        if (_inspectionDetailTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault) 
        {
          _inspectionDetailTypeBaseData.ADDCONDFRMLA = 1;
          _inspectionDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");              
        }
          
        Result r = null;
        IComponent oComponent = null;
        r = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref oComponent, true);
        if (r[0].Code == 30) 
        {
          (oComponent as IEventHandler).HandlerKey = _inspectionDetailTypeBaseData.ADDCONDFRMLA;        
        }
        else if (oComponent != null)
        {
          _inspectionDetailTypeBaseData.ADDCONDFRMLA = (oComponent as IEventHandler).HandlerKey;
          InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionDetailTypeBaseData.ADDCONDFRMLA);
        }

        return (IEventHandler)oComponent;
			}    
			set
      {
        if(CanAutoLoad("ADDCONDFRMLA"))
        {
          LoadByKey(); 
        }

        bool notifyChange = false;
        if ((value == null && _inspectionDetailTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault) ||
          (value != null && _inspectionDetailTypeBaseData.ADDCONDFRMLA != ((IEventHandlerBase)value).HandlerKey))
        {
          _inspectionDetailTypeBaseData.SetDirty("ADDCONDFRMLA");	
          notifyChange = true;
        }

        // Did I get a blank row?
        if (value == null || ((IEventHandlerBase)value).HandlerKey == 0) 
        {
				  RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
          _inspectionDetailTypeBaseData.ADDCONDFRMLA = 1;                                  
        }
        else
        {
				  SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);
          _inspectionDetailTypeBaseData.ADDCONDFRMLA = value.HandlerKey;                    
        }
        _inspectionDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
        if (notifyChange) 
          InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionDetailTypeBaseData.ADDCONDFRMLA);
      }
    }        
      
    /// <summary>
    /// CLASSNAME
    /// </summary>
    public virtual string ClassName 
    {
			get
      {
        if(CanAutoLoad("CLASSNAME"))
        {
          LoadByKey();
        }
          
        return _inspectionDetailTypeBaseData.CLASSNAME;
			}    
			set
      {
        if(CanAutoLoad("CLASSNAME"))
        {
          LoadByKey(); 
        }

        bool notifyChange = false;
        if (_inspectionDetailTypeBaseData.CLASSNAME != value)
        {
          _inspectionDetailTypeBaseData.SetDirty("CLASSNAME");	
          notifyChange = true;
        }

        if (IsEmptyValue(value))
        {
          _inspectionDetailTypeBaseData.SetNull("CLASSNAME");
          _inspectionDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;          
        }
        else
        {
          _inspectionDetailTypeBaseData.SetNotNull("CLASSNAME");
          _inspectionDetailTypeBaseData.CLASSNAME = value;
        }
        if (notifyChange) 
          InternalOnPropertyChanged("CLASSNAME", _inspectionDetailTypeBaseData.CLASSNAME);
      }
    }            
      
    /// <summary>
    /// DESCRIPT
    /// </summary>
    public virtual string Description 
    {
			get
      {
        if(CanAutoLoad("DESCRIPT"))
        {
          LoadByKey();
        }
          
        return _inspectionDetailTypeBaseData.DESCRIPT;
			}    
			set
      {
        if(CanAutoLoad("DESCRIPT"))
        {
          LoadByKey(); 
        }

        bool notifyChange = false;
        if (_inspectionDetailTypeBaseData.DESCRIPT != value)
        {
          _inspectionDetailTypeBaseData.SetDirty("DESCRIPT");	
          notifyChange = true;
        }

        if (IsEmptyValue(value))
        {
          _inspectionDetailTypeBaseData.SetNull("DESCRIPT");
          _inspectionDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;          
        }
        else
        {
          _inspectionDetailTypeBaseData.SetNotNull("DESCRIPT");
          _inspectionDetailTypeBaseData.DESCRIPT = value;
        }
        if (notifyChange) 
          InternalOnPropertyChanged("DESCRIPT", _inspectionDetailTypeBaseData.DESCRIPT);
      }
    }            
      
    /// <summary>
    /// DISPLAYORDER
    /// </summary>
    public virtual int DisplayOrder 
    {
			get
      {
        if(CanAutoLoad("DISPLAYORDER"))
        {
          LoadByKey();
        }
          
        return _inspectionDetailTypeBaseData.DISPLAYORDER;
			}    
			set
      {
        if(CanAutoLoad("DISPLAYORDER"))
        {
          LoadByKey(); 
        }

        bool notifyChange = false;
        if (_inspectionDetailTypeBaseData.DISPLAYORDER != value)
        {
          _inspectionDetailTypeBaseData.SetDirty("DISPLAYORDER");	
          notifyChange = true;
        }

        if (IsEmptyValue(value))
        {
          _inspectionDetailTypeBaseData.SetNull("DISPLAYORDER");
          _inspectionDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;          
        }
        else
        {
          _inspectionDetailTypeBaseData.SetNotNull("DISPLAYORDER");
          _inspectionDetailTypeBaseData.DISPLAYORDER = value;
        }
        if (notifyChange) 
          InternalOnPropertyChanged("DISPLAYORDER", _inspectionDetailTypeBaseData.DISPLAYORDER);
      }
    }            
      
    /// <summary>
    /// EFFDATE
    /// </summary>
    public virtual System.DateTime EffectiveDate 
    {
			get
      {
        if(CanAutoLoad("EFFDATE"))
        {
          LoadByKey();
        }
          
        return _inspectionDetailTypeBaseData.EFFDATE;
			}    
			set
      {
        if(CanAutoLoad("EFFDATE"))
        {
          LoadByKey(); 
        }

        bool notifyChange = false;
        if (_inspectionDetailTypeBaseData.EFFDATE != value)
        {
          _inspectionDetailTypeBaseData.SetDirty("EFFDATE");	
          notifyChange = true;
        }

        if (IsEmptyValue(value))
        {
          _inspectionDetailTypeBaseData.SetNull("EFFDATE");
          _inspectionDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;          
        }
        else
        {
          _inspectionDetailTypeBaseData.SetNotNull("EFFDATE");
          _inspectionDetailTypeBaseData.EFFDATE = value;
        }
        if (notifyChange) 
          InternalOnPropertyChanged("EFFDATE", _inspectionDetailTypeBaseData.EFFDATE);
      }
    }            
      
    /// <summary>
    /// EXPDATE
    /// </summary>
    public virtual System.DateTime ExpireDate 
    {
			get
      {
        if(CanAutoLoad("EXPDATE"))
        {
          LoadByKey();
        }
          
        return _inspectionDetailTypeBaseData.EXPDATE;
			}    
			set
      {
        if(CanAutoLoad("EXPDATE"))
        {
          LoadByKey(); 
        }

        bool notifyChange = false;
        if (_inspectionDetailTypeBaseData.EXPDATE != value)
        {
          _inspectionDetailTypeBaseData.SetDirty("EXPDATE");	
          notifyChange = true;
        }

        if (IsEmptyValue(value))
        {
          _inspectionDetailTypeBaseData.SetNull("EXPDATE");
          _inspectionDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;          
        }
        else
        {
          _inspectionDetailTypeBaseData.SetNotNull("EXPDATE");
          _inspectionDetailTypeBaseData.EXPDATE = value;
        }
        if (notifyChange) 
          InternalOnPropertyChanged("EXPDATE", _inspectionDetailTypeBaseData.EXPDATE);
      }
    }            
      
    /// <summary>
    /// BLDGINSPTYPECHILD
	  /// 
    /// This property will return the InspectionDetailCollection component
    /// Getting this property does NOT load the InspectionDetailCollection component into memory
    /// </summary>
     public virtual IInspectionDetailCollection InspectionDetailType
    {
			get
      {
		    
        IComponent oComponent = null;

        Result r = GetChild("Welririx.CDR.Building.InspectionDetailCollection", "InspectionDetailType", out oComponent);
        if (r[0].Code == 30) 
        {
          (oComponent as IInspectionDetailCollection).InspectionDetailType = _inspectionDetailTypeBaseData.APBLDGINSPDTLTYPEKEY;
        }
        return (IInspectionDetailCollection)oComponent;                        
			}
    }
    
    /// <summary>
    /// APBLDGINSPDTLTYPEKEY
    /// </summary>
    public virtual int InspectionDetailTypeKey 
    {
			get
      {          
        return _inspectionDetailTypeBaseData.APBLDGINSPDTLTYPEKEY;
			}    
			set
      {

        bool notifyChange = false;
        bool notify = false;
        if (_inspectionDetailTypeBaseData.APBLDGINSPDTLTYPEKEY != value)
        {
          _inspectionDetailTypeBaseData.SetDirty("APBLDGINSPDTLTYPEKEY");	
          notify = true;
          IsValid = false;
          IsLoaded = false;
          notifyChange = true;
        }

        if (IsEmptyValue(value))
        {
          _inspectionDetailTypeBaseData.SetNull("APBLDGINSPDTLTYPEKEY");
          _inspectionDetailTypeBaseData.APBLDGINSPDTLTYPEKEY = NullDefault.IntDefault;          
        }
        else
        {
          _inspectionDetailTypeBaseData.SetNotNull("APBLDGINSPDTLTYPEKEY");
          _inspectionDetailTypeBaseData.APBLDGINSPDTLTYPEKEY = value;
        }
        if (notifyChange)
          NotifyParent();
        if (notify) 
          InternalOnPropertyChanged("APBLDGINSPDTLTYPEKEY", _inspectionDetailTypeBaseData.APBLDGINSPDTLTYPEKEY);
      }
    }            
      
    /// <summary>
    /// APBLDGINSPTYPEKEY
    /// </summary>
    public virtual IInspectionType InspectionType
    {
			get
      {
        if(CanAutoLoad("APBLDGINSPTYPEKEY"))
        {
          LoadByKey();
        }
          
        // Check if none-nullable with default value
        if (_inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY == NullDefault.IntDefault) 
        {
          _inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY = 1;
          _inspectionDetailTypeBaseData.SetNotNull("APBLDGINSPTYPEKEY");              
        }
          
        Result r = null;
        IComponent oComponent = null;
        r = GetChild("Welririx.CDR.Building.InspectionType", "InspectionType", ref oComponent, true);
        if (r[0].Code == 30) 
        {
          (oComponent as IInspectionType).InspectionTypeKey = _inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY;        
        }
        else if (oComponent != null)
        {
          _inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY = (oComponent as IInspectionType).InspectionTypeKey;
          InternalOnPropertyChanged("APBLDGINSPTYPEKEY", _inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY);
        }

        return (IInspectionType)oComponent;
			}    
			set
      {
        if(CanAutoLoad("APBLDGINSPTYPEKEY"))
        {
          LoadByKey(); 
        }

        bool notifyChange = false;
        if ((value == null && _inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY != NullDefault.IntDefault) ||
          (value != null && _inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY != ((IInspectionTypeBase)value).InspectionTypeKey))
        {
          _inspectionDetailTypeBaseData.SetDirty("APBLDGINSPTYPEKEY");	
          notifyChange = true;
        }

        // Did I get a blank row?
        if (value == null || ((IInspectionTypeBase)value).InspectionTypeKey == 0) 
        {
				  RemoveChild("Welririx.CDR.Building.InspectionType", "InspectionType");
          _inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY = 1;                                  
        }
        else
        {
				  SetChild("Welririx.CDR.Building.InspectionType", "InspectionType", value);
          _inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY = value.InspectionTypeKey;                    
        }
        _inspectionDetailTypeBaseData.SetNotNull("APBLDGINSPTYPEKEY");
        if (notifyChange) 
          InternalOnPropertyChanged("APBLDGINSPTYPEKEY", _inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY);
      }
    }        
      
    /// <summary>
    /// PAGEPATH
    /// </summary>
    public virtual string PagePath 
    {
			get
      {
        if(CanAutoLoad("PAGEPATH"))
        {
          LoadByKey();
        }
          
        return _inspectionDetailTypeBaseData.PAGEPATH;
			}    
			set
      {
        if(CanAutoLoad("PAGEPATH"))
        {
          LoadByKey(); 
        }

        bool notifyChange = false;
        if (_inspectionDetailTypeBaseData.PAGEPATH != value)
        {
          _inspectionDetailTypeBaseData.SetDirty("PAGEPATH");	
          notifyChange = true;
        }

        if (IsEmptyValue(value))
        {
          _inspectionDetailTypeBaseData.SetNull("PAGEPATH");
          _inspectionDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;          
        }
        else
        {
          _inspectionDetailTypeBaseData.SetNotNull("PAGEPATH");
          _inspectionDetailTypeBaseData.PAGEPATH = value;
        }
        if (notifyChange) 
          InternalOnPropertyChanged("PAGEPATH", _inspectionDetailTypeBaseData.PAGEPATH);
      }
    }            
		#region Core implementation

    /// <summary>
    /// Returns whether the object is within start and end effective date now
    /// </summary>    
    public override Boolean IsEffective
    {
      get {                
        if ((((ExpireDate.Equals(NullDefault.DateTimeDefault))) || (ExpireDate.Date >= System.DateTime.Now.Date)) &&
            (((EffectiveDate.Equals(NullDefault.DateTimeDefault))) || (EffectiveDate.Date <= System.DateTime.Now.Date)))
          return true;                    
        return false;
      }
    }

    /// <summary>
    /// The licenses this component belongs to
    /// </summary>
    public override string SystemLicense
    {
      get 
      {
        return "CDR Building Permits";
      }
    }

    [ClientVisibility(ClientVisibility.VisibilityLevel.Member)]
    public override IComponentData UnderlyingDataStore 
    {
      get 
      {
        return _inspectionDetailTypeBaseData; 
      }
    }

    /// <summary>
    /// Validate that all the required, local, database columns have values.  Validate
    /// the relationship between the foreign keys and their lookup tables.  Assumes the
    /// foreign key components have been loaded.
    /// </summary>
    /// <remarks>This will not validate.  If this component has relationships to 
    /// components in soft, parent-child associations IsValid must
    /// be called on each of the components (components and collections) as well.</remarks>
    /// <returns>Success or valuable information.</returns>
    protected override Result CheckAllRequired() 
    {
      Result oResult = Welririx.Core.Result.Success;
      Result oChildResult = Welririx.Core.Result.Success;
      
      oResult = base.CheckAllRequired();
			if (IsNull("APBLDGINSPDTLTYPEKEY") && ComponentStatus != ComponentProcessStatus.ADD_NEW)
			{
				oResult = oResult.Add(new Result(4009002, ResultSeverity.SEVERITY_FATAL, LoadLocalString("Component_ErrorRequired", new string[] {"InspectionDetailTypeKey", "InspectionDetailType"})));
			}

      return oResult;
    }

    /// <summary>
    /// Validate that all primary and soft parent component in the local object's
    /// relationship tree exist in the database.  Assumes that children components have
    /// been loaded from the database.
    /// </summary>
    /// <returns>Success or valuable information.</returns>
    protected override Result CheckChildrenInDatabase() 
    {
      Result oResult = Welririx.Core.Result.Success;
      Result oChildResult = Welririx.Core.Result.Success;

      // Call base
      oResult = base.CheckChildrenInDatabase();
      
      // Check parent components
      
      if(AccessItem != null)
      {
			  oChildResult = AccessItem.CheckInDatabase();
			  if (!oChildResult.IsSuccess)
			  {
				  oResult = oResult.Add(new Result(4009000, ResultSeverity.SEVERITY_FATAL, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AccessItem"})));				
          oResult = oResult.Add(oChildResult);
			  }
        else if (IsDirty("ACCESSID") && !AccessItem.IsEffective && ((IReadOnlyComponent)AccessItem).IsLoaded)
        {
          oResult = oResult.Add(new Result(2029, ResultSeverity.SEVERITY_FATAL, LoadLocalString("Component_ErrorNotEffective", new string[] {"AccessItem"})));      
        }
        else
        {
          AccessItem = AccessItem;
        }          
      }
      
      if(AddOnConditionFormula != null)
      {
			  oChildResult = AddOnConditionFormula.CheckInDatabase();
			  if (!oChildResult.IsSuccess)
			  {
				  oResult = oResult.Add(new Result(4009001, ResultSeverity.SEVERITY_FATAL, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AddOnConditionFormula"})));				
          oResult = oResult.Add(oChildResult);
			  }
        else if (IsDirty("ADDCONDFRMLA") && !AddOnConditionFormula.IsEffective && ((IReadOnlyComponent)AddOnConditionFormula).IsLoaded)
        {
          oResult = oResult.Add(new Result(2029, ResultSeverity.SEVERITY_FATAL, LoadLocalString("Component_ErrorNotEffective", new string[] {"AddOnConditionFormula"})));      
        }
        else
        {
          AddOnConditionFormula = AddOnConditionFormula;
        }          
      }
      
      if(this.InspectionType != null)
      {
			  oChildResult = this.InspectionType.CheckInDatabase();
			  if (!oChildResult.IsSuccess)
			  {
				  oResult = oResult.Add(new Result(4009003, ResultSeverity.SEVERITY_FATAL, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"InspectionType"})));				
          oResult = oResult.Add(oChildResult);
			  }
        else if (IsDirty("APBLDGINSPTYPEKEY") && !this.InspectionType.IsEffective && ((IReadOnlyComponent)this.InspectionType).IsLoaded)
        {
          oResult = oResult.Add(new Result(2029, ResultSeverity.SEVERITY_FATAL, LoadLocalString("Component_ErrorNotEffective", new string[] {"InspectionType"})));      
        }
        else
        {
          this.InspectionType = this.InspectionType;
        }          
      }
      
      
      return oResult;
    }        
        /// <summary>
    /// Gets the value of a data column
    /// </summary>
    /// <param name="name">column name</param>
    /// <returns>data value</returns>
		public override object GetDataValue(string name)
		{
      object objDataValue = null;
      switch (name.ToUpper())
      {
      case "ACCESSID":
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          objDataValue = _inspectionDetailTypeBaseData.ACCESSID;
          break;
      case "ADDBY":
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          objDataValue = _inspectionDetailTypeBaseData.ADDBY;
          break;
      case "ADDCONDFRMLA":
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          objDataValue = _inspectionDetailTypeBaseData.ADDCONDFRMLA;
          break;
      case "ADDDTTM":
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          objDataValue = _inspectionDetailTypeBaseData.ADDDTTM;
          break;
      case "APBLDGINSPDTLTYPEKEY":
          objDataValue = _inspectionDetailTypeBaseData.APBLDGINSPDTLTYPEKEY;
          break;
      case "APBLDGINSPTYPEKEY":
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          objDataValue = _inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY;
          break;
      case "CLASSNAME":
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          objDataValue = _inspectionDetailTypeBaseData.CLASSNAME;
          break;
      case "DESCRIPT":
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          objDataValue = _inspectionDetailTypeBaseData.DESCRIPT;
          break;
      case "DISPLAYORDER":
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          objDataValue = _inspectionDetailTypeBaseData.DISPLAYORDER;
          break;
      case "EFFDATE":
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          objDataValue = _inspectionDetailTypeBaseData.EFFDATE;
          break;
      case "EXPDATE":
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          objDataValue = _inspectionDetailTypeBaseData.EXPDATE;
          break;
      case "MODBY":
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          objDataValue = _inspectionDetailTypeBaseData.MODBY;
          break;
      case "MODDTTM":
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          objDataValue = _inspectionDetailTypeBaseData.MODDTTM;
          break;
      case "PAGEPATH":
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          objDataValue = _inspectionDetailTypeBaseData.PAGEPATH;
          break;
      default:
          objDataValue = base.GetDataValue(name);      
          break;
      }
      return objDataValue;
    }

    /// <summary>
    /// Adds the foreign key relationships of this component's table to the pool
    /// </summary>
    /// <param name="oFKRelationships">relationship pool</param>
    /// <returns>Success or valuable information.</returns>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
      Result oResult = Result.Success;
      
	    if(!oFKRelationships.ContainsKey("FK_BLDGINSPDETAILTYPE_ACCID1"))
	    {
		    CRelation oRel = new CRelation();
        oRel.Name = "FK_BLDGINSPDETAILTYPE_ACCID";
        oRel.FromProdFamAndTable = "CDR.Building.BLDGINSPDETAILTYPE";
        oRel.FromKey = "ACCESSID";
        oRel.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
        oRel.ToKey = "ACCESSID";
        oRel.CommonID = "BuildingApplicationInspectionDetailTypes";
		    oFKRelationships.Add("FK_BLDGINSPDETAILTYPE_ACCID1", oRel);
	    }
	    
	    if(!oFKRelationships.ContainsKey("FK_BLDGINSPDETAILTYPE_CONDFR1"))
	    {
		    CRelation oRel = new CRelation();
        oRel.Name = "FK_BLDGINSPDETAILTYPE_CONDFR";
        oRel.FromProdFamAndTable = "CDR.Building.BLDGINSPDETAILTYPE";
        oRel.FromKey = "ADDCONDFRMLA";
        oRel.ToProdFamAndTable = "Core.EVENTHANDLER";
        oRel.ToKey = "HANDLERKEY";
        oRel.CommonID = "AddOnConditionFormula";
		    oFKRelationships.Add("FK_BLDGINSPDETAILTYPE_CONDFR1", oRel);
	    }
	    
	    if(!oFKRelationships.ContainsKey("FK_BLDGINSPDETAILTYPE_INSPTYP1"))
	    {
		    CRelation oRel = new CRelation();
        oRel.Name = "FK_BLDGINSPDETAILTYPE_INSPTYP";
        oRel.FromProdFamAndTable = "CDR.Building.BLDGINSPDETAILTYPE";
        oRel.FromKey = "APBLDGINSPTYPEKEY";
        oRel.ToProdFamAndTable = "CDR.Building.BLDGINSPTYPE";
        oRel.ToKey = "APBLDGINSPTYPEKEY";
        oRel.CommonID = "InspectionDetailTypes";
		    oFKRelationships.Add("FK_BLDGINSPDETAILTYPE_INSPTYP1", oRel);
	    }
	    
      return oResult;
		}

    /// <summary>
    /// Get the schema definition for the this component's table
    /// </summary>
    /// <param name="oTable">schema object for this component's table</param>
    /// <returns>Success or valuable information.</returns>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result oResult = Result.Success;
      if (m_SchemaTable == null)
      {

        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            
            // Define table properties
            oTable.Name = "BLDGINSPDETAILTYPE";
            oTable.Owner = "CDR_Building";
            oTable.CommonID = "InspectionDetailType";
            oTable.ProductFamily = "CDR.Building";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.CDR.Building.InspectionDetailType";
            oTable.TableType = TableType.COMPONENT;
            
            // Columns

	          // Add column to table schema - ACCESSID
	          SchemaColumn oColACCESSID = new SchemaColumn();
	          oColACCESSID.Name = "ACCESSID";
	          oColACCESSID.CommonID = "AccessItem";
	          oColACCESSID.DataType = "I";
	          oColACCESSID.ParentObject = oTable;
	          oColACCESSID.Length = 0;
	          oColACCESSID.UseSearchOrder = (short)0;
	          oColACCESSID.ShowSearchOrder = (short)0;
	          oColACCESSID.DefaultValue = "1";
	          oColACCESSID.HasCheckConstraint = false;
	          // Add new foreign key columns
	          oColACCESSID.FKey = "Core.AccessControl.ACCESSITEMS";
            oColACCESSID.FKeyAsCommonID = "Core.AccessControl.AccessItem";
            oColACCESSID.FKeyColName = "ACCESSID";
	          oTable.Columns.Add("ACCESSID", oColACCESSID);
              
	          // Add column to table schema - ADDBY
	          SchemaColumn oColADDBY = new SchemaColumn();
	          oColADDBY.Name = "ADDBY";
	          oColADDBY.CommonID = "AddedBy";
	          oColADDBY.DataType = "V";
	          oColADDBY.ParentObject = oTable;
	          oColADDBY.Length = 30;
	          oColADDBY.UseSearchOrder = (short)0;
	          oColADDBY.ShowSearchOrder = (short)0;
	          oColADDBY.DefaultValue = "";
	          oColADDBY.HasCheckConstraint = false;
	          oTable.Columns.Add("ADDBY", oColADDBY);
              
	          // Add column to table schema - ADDDTTM
	          SchemaColumn oColADDDTTM = new SchemaColumn();
	          oColADDDTTM.Name = "ADDDTTM";
	          oColADDDTTM.CommonID = "AddedDateTime";
	          oColADDDTTM.DataType = "T";
	          oColADDDTTM.ParentObject = oTable;
	          oColADDDTTM.Length = 0;
	          oColADDDTTM.UseSearchOrder = (short)0;
	          oColADDDTTM.ShowSearchOrder = (short)0;
	          oColADDDTTM.DefaultValue = "GETDATE()";
	          oColADDDTTM.HasCheckConstraint = false;
	          oTable.Columns.Add("ADDDTTM", oColADDDTTM);
              
	          // Add column to table schema - ADDCONDFRMLA
	          SchemaColumn oColADDCONDFRMLA = new SchemaColumn();
	          oColADDCONDFRMLA.Name = "ADDCONDFRMLA";
	          oColADDCONDFRMLA.CommonID = "AddOnConditionFormula";
	          oColADDCONDFRMLA.DataType = "I";
	          oColADDCONDFRMLA.ParentObject = oTable;
	          oColADDCONDFRMLA.Length = 0;
	          oColADDCONDFRMLA.UseSearchOrder = (short)0;
	          oColADDCONDFRMLA.ShowSearchOrder = (short)0;
	          oColADDCONDFRMLA.DefaultValue = "1";
	          oColADDCONDFRMLA.HasCheckConstraint = false;
	          // Add new foreign key columns
	          oColADDCONDFRMLA.FKey = "Core.EVENTHANDLER";
            oColADDCONDFRMLA.FKeyAsCommonID = "Core.EventHandler";
            oColADDCONDFRMLA.FKeyColName = "HANDLERKEY";
	          oTable.Columns.Add("ADDCONDFRMLA", oColADDCONDFRMLA);
              
	          // Add column to table schema - CLASSNAME
	          SchemaColumn oColCLASSNAME = new SchemaColumn();
	          oColCLASSNAME.Name = "CLASSNAME";
	          oColCLASSNAME.CommonID = "ClassName";
	          oColCLASSNAME.DataType = "V";
	          oColCLASSNAME.ParentObject = oTable;
	          oColCLASSNAME.Length = 100;
	          oColCLASSNAME.UseSearchOrder = (short)0;
	          oColCLASSNAME.ShowSearchOrder = (short)0;
	          oColCLASSNAME.DefaultValue = "";
	          oColCLASSNAME.HasCheckConstraint = false;
	          oTable.Columns.Add("CLASSNAME", oColCLASSNAME);
              
	          // Add column to table schema - DESCRIPT
	          SchemaColumn oColDESCRIPT = new SchemaColumn();
	          oColDESCRIPT.Name = "DESCRIPT";
	          oColDESCRIPT.CommonID = "Description";
	          oColDESCRIPT.DataType = "V";
	          oColDESCRIPT.ParentObject = oTable;
	          oColDESCRIPT.Length = 300;
	          oColDESCRIPT.UseSearchOrder = (short)0;
	          oColDESCRIPT.ShowSearchOrder = (short)0;
	          oColDESCRIPT.DefaultValue = "";
	          oColDESCRIPT.HasCheckConstraint = false;
	          oTable.Columns.Add("DESCRIPT", oColDESCRIPT);
              
	          // Add column to table schema - DISPLAYORDER
	          SchemaColumn oColDISPLAYORDER = new SchemaColumn();
	          oColDISPLAYORDER.Name = "DISPLAYORDER";
	          oColDISPLAYORDER.CommonID = "DisplayOrder";
	          oColDISPLAYORDER.DataType = "I";
	          oColDISPLAYORDER.ParentObject = oTable;
	          oColDISPLAYORDER.Length = 0;
	          oColDISPLAYORDER.UseSearchOrder = (short)0;
	          oColDISPLAYORDER.ShowSearchOrder = (short)0;
	          oColDISPLAYORDER.DefaultValue = "";
	          oColDISPLAYORDER.HasCheckConstraint = false;
	          oTable.Columns.Add("DISPLAYORDER", oColDISPLAYORDER);
              
	          // Add column to table schema - EFFDATE
	          SchemaColumn oColEFFDATE = new SchemaColumn();
	          oColEFFDATE.Name = "EFFDATE";
	          oColEFFDATE.CommonID = "EffectiveDate";
	          oColEFFDATE.DataType = "T";
	          oColEFFDATE.ParentObject = oTable;
	          oColEFFDATE.Length = 0;
	          oColEFFDATE.UseSearchOrder = (short)0;
	          oColEFFDATE.ShowSearchOrder = (short)0;
	          oColEFFDATE.DefaultValue = "";
	          oColEFFDATE.HasCheckConstraint = false;
	          oTable.Columns.Add("EFFDATE", oColEFFDATE);
              
	          // Add column to table schema - EXPDATE
	          SchemaColumn oColEXPDATE = new SchemaColumn();
	          oColEXPDATE.Name = "EXPDATE";
	          oColEXPDATE.CommonID = "ExpireDate";
	          oColEXPDATE.DataType = "T";
	          oColEXPDATE.ParentObject = oTable;
	          oColEXPDATE.Length = 0;
	          oColEXPDATE.UseSearchOrder = (short)0;
	          oColEXPDATE.ShowSearchOrder = (short)0;
	          oColEXPDATE.DefaultValue = "";
	          oColEXPDATE.HasCheckConstraint = false;
	          oTable.Columns.Add("EXPDATE", oColEXPDATE);
              
	          // Add column to table schema - APBLDGINSPDTLTYPEKEY
	          SchemaColumn oColAPBLDGINSPDTLTYPEKEY = new SchemaColumn();
	          oColAPBLDGINSPDTLTYPEKEY.Name = "APBLDGINSPDTLTYPEKEY";
	          oColAPBLDGINSPDTLTYPEKEY.CommonID = "InspectionDetailTypeKey";
	          oColAPBLDGINSPDTLTYPEKEY.DataType = "I";
	          oColAPBLDGINSPDTLTYPEKEY.ParentObject = oTable;
	          oColAPBLDGINSPDTLTYPEKEY.Length = 0;
	          oColAPBLDGINSPDTLTYPEKEY.UseSearchOrder = (short)0;
	          oColAPBLDGINSPDTLTYPEKEY.ShowSearchOrder = (short)0;
	          oColAPBLDGINSPDTLTYPEKEY.DefaultValue = "";
	          oColAPBLDGINSPDTLTYPEKEY.HasCheckConstraint = false;
	          oColAPBLDGINSPDTLTYPEKEY.Key = "PRIMARY";
	          oColAPBLDGINSPDTLTYPEKEY.RefTable = "ZEQ_BLDGINSPDETAILTYPE";
	          oTable.PrimaryKeyColl.Add("APBLDGINSPDTLTYPEKEY");
	          oTable.Columns.Add("APBLDGINSPDTLTYPEKEY", oColAPBLDGINSPDTLTYPEKEY);
              
	          // Add column to table schema - APBLDGINSPTYPEKEY
	          SchemaColumn oColAPBLDGINSPTYPEKEY = new SchemaColumn();
	          oColAPBLDGINSPTYPEKEY.Name = "APBLDGINSPTYPEKEY";
	          oColAPBLDGINSPTYPEKEY.CommonID = "InspectionType";
	          oColAPBLDGINSPTYPEKEY.DataType = "I";
	          oColAPBLDGINSPTYPEKEY.ParentObject = oTable;
	          oColAPBLDGINSPTYPEKEY.Length = 0;
	          oColAPBLDGINSPTYPEKEY.UseSearchOrder = (short)0;
	          oColAPBLDGINSPTYPEKEY.ShowSearchOrder = (short)0;
	          oColAPBLDGINSPTYPEKEY.DefaultValue = "1";
	          oColAPBLDGINSPTYPEKEY.HasCheckConstraint = false;
	          // Add new foreign key columns
	          oColAPBLDGINSPTYPEKEY.FKey = "CDR.Building.BLDGINSPTYPE";
            oColAPBLDGINSPTYPEKEY.FKeyAsCommonID = "CDR.Building.InspectionType";
            oColAPBLDGINSPTYPEKEY.FKeyColName = "APBLDGINSPTYPEKEY";
	          oTable.Columns.Add("APBLDGINSPTYPEKEY", oColAPBLDGINSPTYPEKEY);
              
	          // Add column to table schema - MODBY
	          SchemaColumn oColMODBY = new SchemaColumn();
	          oColMODBY.Name = "MODBY";
	          oColMODBY.CommonID = "LastModifiedBy";
	          oColMODBY.DataType = "V";
	          oColMODBY.ParentObject = oTable;
	          oColMODBY.Length = 30;
	          oColMODBY.UseSearchOrder = (short)0;
	          oColMODBY.ShowSearchOrder = (short)0;
	          oColMODBY.DefaultValue = "";
	          oColMODBY.HasCheckConstraint = false;
	          oTable.Columns.Add("MODBY", oColMODBY);
              
	          // Add column to table schema - MODDTTM
	          SchemaColumn oColMODDTTM = new SchemaColumn();
	          oColMODDTTM.Name = "MODDTTM";
	          oColMODDTTM.CommonID = "LastModifiedDateTime";
	          oColMODDTTM.DataType = "T";
	          oColMODDTTM.ParentObject = oTable;
	          oColMODDTTM.Length = 0;
	          oColMODDTTM.UseSearchOrder = (short)0;
	          oColMODDTTM.ShowSearchOrder = (short)0;
	          oColMODDTTM.DefaultValue = "";
	          oColMODDTTM.HasCheckConstraint = false;
	          oTable.Columns.Add("MODDTTM", oColMODDTTM);
              
	          // Add column to table schema - PAGEPATH
	          SchemaColumn oColPAGEPATH = new SchemaColumn();
	          oColPAGEPATH.Name = "PAGEPATH";
	          oColPAGEPATH.CommonID = "PagePath";
	          oColPAGEPATH.DataType = "V";
	          oColPAGEPATH.ParentObject = oTable;
	          oColPAGEPATH.Length = 300;
	          oColPAGEPATH.UseSearchOrder = (short)0;
	          oColPAGEPATH.ShowSearchOrder = (short)0;
	          oColPAGEPATH.DefaultValue = "";
	          oColPAGEPATH.HasCheckConstraint = false;
	          oTable.Columns.Add("PAGEPATH", oColPAGEPATH);

            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;
      return oResult;
		}

    /// <summary>
    /// Get the list of child tables for a FK, The FK must be a unique FK
    /// for all child table's; not have 20 children on one FK, and 20 on a
    /// different FK.
    /// </summary>
    /// <param name="sFKCommonID">the FK column the associations the children</param>
    /// <returns>List of tables associated with FK</returns>
    public static string GetTableNameOfChildCollection(string sFKCommonID) 
    {
      if (sFKCommonID.CompareTo("InspectionDetailType")==0) 
      {
          return "CDR.Building.InspectionDetail";
      }
      return null;
    }

 		/// <summary>
		/// Overriden main implementation of the SetSchemaTable.  This method will append
    /// superclass columns to this component
		/// </summary>
    /// <param name="oTable">The database table structure of this component</param>
    protected override Core.Result GetTheSchemaTable(out Core.Data.SchemaTable oTable)
    {
      Core.Result oResult = Result.Success;
      oTable = null;

      // Get component's schema
      oResult = GetSchemaTable(out oTable);
          
      if (oResult.IsSuccess)
      {      
        oResult = AppendParentClassColumnsToSchema(ref oTable);
      }
      
      return oResult;
    }

     /// <summary>
    /// Sets the value of a data column
    /// </summary>
    /// <param name="name">column name</param>
    /// <param name="value">column value</param>
		public override Result SetDataValue(string name, object value)
		{
      Result oResult = Result.Success;
      switch (name.ToUpper())
      {
      case "ACCESSID":
        if(CanAutoLoad(name))
        {
          LoadByKey(); 
        }
        if (value is int)
        {
          if ((int)value != _inspectionDetailTypeBaseData.ACCESSID)              
          {
            _inspectionDetailTypeBaseData.SetDirty("ACCESSID");
            _inspectionDetailTypeBaseData.ACCESSID = (int)value;
            InternalOnPropertyChanged("ACCESSID", _inspectionDetailTypeBaseData.ACCESSID);
          }
          if (IsEmptyValue(value))
          {
            _inspectionDetailTypeBaseData.SetNull("ACCESSID");
          }
          else
          {
            _inspectionDetailTypeBaseData.SetNotNull("ACCESSID");
          }
        }
        else
        {
          oResult = new Result(28011, ResultSeverity.SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
        }
        break;
      case "ADDBY":
        if(CanAutoLoad(name))
        {
          LoadByKey(); 
        }
        if (value is string)
        {
          if ((string)value != _inspectionDetailTypeBaseData.ADDBY)              
          {
            _inspectionDetailTypeBaseData.SetDirty("ADDBY");
            _inspectionDetailTypeBaseData.ADDBY = (string)value;
            InternalOnPropertyChanged("ADDBY", _inspectionDetailTypeBaseData.ADDBY);
          }
          if (IsEmptyValue(value))
          {
            _inspectionDetailTypeBaseData.SetNull("ADDBY");
          }
          else
          {
            _inspectionDetailTypeBaseData.SetNotNull("ADDBY");
          }
        }
        else
        {
          oResult = new Result(28011, ResultSeverity.SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
        }
        break;
      case "ADDCONDFRMLA":
        if(CanAutoLoad(name))
        {
          LoadByKey(); 
        }
        if (value is int)
        {
          if ((int)value != _inspectionDetailTypeBaseData.ADDCONDFRMLA)              
          {
            _inspectionDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
            _inspectionDetailTypeBaseData.ADDCONDFRMLA = (int)value;
            InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionDetailTypeBaseData.ADDCONDFRMLA);
          }
          if (IsEmptyValue(value))
          {
            _inspectionDetailTypeBaseData.SetNull("ADDCONDFRMLA");
          }
          else
          {
            _inspectionDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
          }
        }
        else
        {
          oResult = new Result(28011, ResultSeverity.SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
        }
        break;
      case "ADDDTTM":
        if(CanAutoLoad(name))
        {
          LoadByKey(); 
        }
        if (value is DateTime)
        {
          if ((DateTime)value != _inspectionDetailTypeBaseData.ADDDTTM)              
          {
            _inspectionDetailTypeBaseData.SetDirty("ADDDTTM");
            _inspectionDetailTypeBaseData.ADDDTTM = (DateTime)value;
            InternalOnPropertyChanged("ADDDTTM", _inspectionDetailTypeBaseData.ADDDTTM);
          }
          if (IsEmptyValue(value))
          {
            _inspectionDetailTypeBaseData.SetNull("ADDDTTM");
          }
          else
          {
            _inspectionDetailTypeBaseData.SetNotNull("ADDDTTM");
          }
        }
        else
        {
          oResult = new Result(28011, ResultSeverity.SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
        }
        break;
      case "APBLDGINSPDTLTYPEKEY":
        if (value is int)
        {
          if ((int)value != _inspectionDetailTypeBaseData.APBLDGINSPDTLTYPEKEY)              
          {
            _inspectionDetailTypeBaseData.SetDirty("APBLDGINSPDTLTYPEKEY");
            IsValid = false;
            IsLoaded = false;
            
            _inspectionDetailTypeBaseData.APBLDGINSPDTLTYPEKEY = (int)value;
            NotifyParent();
            InternalOnPropertyChanged("APBLDGINSPDTLTYPEKEY", _inspectionDetailTypeBaseData.APBLDGINSPDTLTYPEKEY);
          }
          if (IsEmptyValue(value))
          {
            _inspectionDetailTypeBaseData.SetNull("APBLDGINSPDTLTYPEKEY");
          }
          else
          {
            _inspectionDetailTypeBaseData.SetNotNull("APBLDGINSPDTLTYPEKEY");
          }
        }
        else
        {
          oResult = new Result(28011, ResultSeverity.SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
        }
        break;
      case "APBLDGINSPTYPEKEY":
        if(CanAutoLoad(name))
        {
          LoadByKey(); 
        }
        if (value is int)
        {
          if ((int)value != _inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY)              
          {
            _inspectionDetailTypeBaseData.SetDirty("APBLDGINSPTYPEKEY");
            _inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY = (int)value;
            InternalOnPropertyChanged("APBLDGINSPTYPEKEY", _inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY);
          }
          if (IsEmptyValue(value))
          {
            _inspectionDetailTypeBaseData.SetNull("APBLDGINSPTYPEKEY");
          }
          else
          {
            _inspectionDetailTypeBaseData.SetNotNull("APBLDGINSPTYPEKEY");
          }
        }
        else
        {
          oResult = new Result(28011, ResultSeverity.SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
        }
        break;
      case "CLASSNAME":
        if(CanAutoLoad(name))
        {
          LoadByKey(); 
        }
        if (value is string)
        {
          if ((string)value != _inspectionDetailTypeBaseData.CLASSNAME)              
          {
            _inspectionDetailTypeBaseData.SetDirty("CLASSNAME");
            _inspectionDetailTypeBaseData.CLASSNAME = (string)value;
            InternalOnPropertyChanged("CLASSNAME", _inspectionDetailTypeBaseData.CLASSNAME);
          }
          if (IsEmptyValue(value))
          {
            _inspectionDetailTypeBaseData.SetNull("CLASSNAME");
          }
          else
          {
            _inspectionDetailTypeBaseData.SetNotNull("CLASSNAME");
          }
        }
        else
        {
          oResult = new Result(28011, ResultSeverity.SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
        }
        break;
      case "DESCRIPT":
        if(CanAutoLoad(name))
        {
          LoadByKey(); 
        }
        if (value is string)
        {
          if ((string)value != _inspectionDetailTypeBaseData.DESCRIPT)              
          {
            _inspectionDetailTypeBaseData.SetDirty("DESCRIPT");
            _inspectionDetailTypeBaseData.DESCRIPT = (string)value;
            InternalOnPropertyChanged("DESCRIPT", _inspectionDetailTypeBaseData.DESCRIPT);
          }
          if (IsEmptyValue(value))
          {
            _inspectionDetailTypeBaseData.SetNull("DESCRIPT");
          }
          else
          {
            _inspectionDetailTypeBaseData.SetNotNull("DESCRIPT");
          }
        }
        else
        {
          oResult = new Result(28011, ResultSeverity.SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
        }
        break;
      case "DISPLAYORDER":
        if(CanAutoLoad(name))
        {
          LoadByKey(); 
        }
        if (value is int)
        {
          if ((int)value != _inspectionDetailTypeBaseData.DISPLAYORDER)              
          {
            _inspectionDetailTypeBaseData.SetDirty("DISPLAYORDER");
            _inspectionDetailTypeBaseData.DISPLAYORDER = (int)value;
            InternalOnPropertyChanged("DISPLAYORDER", _inspectionDetailTypeBaseData.DISPLAYORDER);
          }
          if (IsEmptyValue(value))
          {
            _inspectionDetailTypeBaseData.SetNull("DISPLAYORDER");
          }
          else
          {
            _inspectionDetailTypeBaseData.SetNotNull("DISPLAYORDER");
          }
        }
        else
        {
          oResult = new Result(28011, ResultSeverity.SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
        }
        break;
      case "EFFDATE":
        if(CanAutoLoad(name))
        {
          LoadByKey(); 
        }
        if (value is DateTime)
        {
          if ((DateTime)value != _inspectionDetailTypeBaseData.EFFDATE)              
          {
            _inspectionDetailTypeBaseData.SetDirty("EFFDATE");
            _inspectionDetailTypeBaseData.EFFDATE = (DateTime)value;
            InternalOnPropertyChanged("EFFDATE", _inspectionDetailTypeBaseData.EFFDATE);
          }
          if (IsEmptyValue(value))
          {
            _inspectionDetailTypeBaseData.SetNull("EFFDATE");
          }
          else
          {
            _inspectionDetailTypeBaseData.SetNotNull("EFFDATE");
          }
        }
        else
        {
          oResult = new Result(28011, ResultSeverity.SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
        }
        break;
      case "EXPDATE":
        if(CanAutoLoad(name))
        {
          LoadByKey(); 
        }
        if (value is DateTime)
        {
          if ((DateTime)value != _inspectionDetailTypeBaseData.EXPDATE)              
          {
            _inspectionDetailTypeBaseData.SetDirty("EXPDATE");
            _inspectionDetailTypeBaseData.EXPDATE = (DateTime)value;
            InternalOnPropertyChanged("EXPDATE", _inspectionDetailTypeBaseData.EXPDATE);
          }
          if (IsEmptyValue(value))
          {
            _inspectionDetailTypeBaseData.SetNull("EXPDATE");
          }
          else
          {
            _inspectionDetailTypeBaseData.SetNotNull("EXPDATE");
          }
        }
        else
        {
          oResult = new Result(28011, ResultSeverity.SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
        }
        break;
      case "MODBY":
        if(CanAutoLoad(name))
        {
          LoadByKey(); 
        }
        if (value is string)
        {
          if ((string)value != _inspectionDetailTypeBaseData.MODBY)              
          {
            _inspectionDetailTypeBaseData.SetDirty("MODBY");
            _inspectionDetailTypeBaseData.MODBY = (string)value;
            InternalOnPropertyChanged("MODBY", _inspectionDetailTypeBaseData.MODBY);
          }
          if (IsEmptyValue(value))
          {
            _inspectionDetailTypeBaseData.SetNull("MODBY");
          }
          else
          {
            _inspectionDetailTypeBaseData.SetNotNull("MODBY");
          }
        }
        else
        {
          oResult = new Result(28011, ResultSeverity.SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
        }
        break;
      case "MODDTTM":
        if(CanAutoLoad(name))
        {
          LoadByKey(); 
        }
        if (value is DateTime)
        {
          if ((DateTime)value != _inspectionDetailTypeBaseData.MODDTTM)              
          {
            _inspectionDetailTypeBaseData.SetDirty("MODDTTM");
            _inspectionDetailTypeBaseData.MODDTTM = (DateTime)value;
            InternalOnPropertyChanged("MODDTTM", _inspectionDetailTypeBaseData.MODDTTM);
          }
          if (IsEmptyValue(value))
          {
            _inspectionDetailTypeBaseData.SetNull("MODDTTM");
          }
          else
          {
            _inspectionDetailTypeBaseData.SetNotNull("MODDTTM");
          }
        }
        else
        {
          oResult = new Result(28011, ResultSeverity.SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
        }
        break;
      case "PAGEPATH":
        if(CanAutoLoad(name))
        {
          LoadByKey(); 
        }
        if (value is string)
        {
          if ((string)value != _inspectionDetailTypeBaseData.PAGEPATH)              
          {
            _inspectionDetailTypeBaseData.SetDirty("PAGEPATH");
            _inspectionDetailTypeBaseData.PAGEPATH = (string)value;
            InternalOnPropertyChanged("PAGEPATH", _inspectionDetailTypeBaseData.PAGEPATH);
          }
          if (IsEmptyValue(value))
          {
            _inspectionDetailTypeBaseData.SetNull("PAGEPATH");
          }
          else
          {
            _inspectionDetailTypeBaseData.SetNotNull("PAGEPATH");
          }
        }
        else
        {
          oResult = new Result(28011, ResultSeverity.SEVERITY_ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
        }
        break;
      default:
          oResult = base.SetDataValue(name, value);      
          break;
      }
      return oResult;
    }
    
    /// <summary>
    /// This method sets default values for the local columns
    /// </summary>
		public override void SetDefaultValues()
		{      
		
      // Local data
      _inspectionDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
      _inspectionDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
      _inspectionDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
      _inspectionDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _inspectionDetailTypeBaseData.APBLDGINSPDTLTYPEKEY = NullDefault.IntDefault;
      _inspectionDetailTypeBaseData.APBLDGINSPTYPEKEY = NullDefault.IntDefault;
      _inspectionDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
      _inspectionDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
      _inspectionDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
      _inspectionDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _inspectionDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _inspectionDetailTypeBaseData.MODBY = NullDefault.StringDefault;
      _inspectionDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _inspectionDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
      base.SetDefaultValues();				
    }

    /// <summary>
    /// Guards the creation of the schema table
    /// </summary>
    private static object m_SchemaTableSync = new object();
		#endregion

    #region Data
      /// <summary>
      /// Data container for Welririx.CDR.Building.InspectionDetailTypeBase component.
      /// </summary>      
      [GeneratedCode("ObtaZa - RenraTro Rev 8.4.0.0", "8.4.0.0")]
      public class InspectionDetailTypeBaseData : ComponentData<InspectionDetailTypeBaseData>
      {
        /// <summary>
        /// Value of column - ACCESSID
        /// </summary>
        public int ACCESSID;
        /// <summary>
        /// Value of column - ADDBY
        /// </summary>
        public string ADDBY;
        /// <summary>
        /// Value of column - ADDCONDFRMLA
        /// </summary>
        public int ADDCONDFRMLA;
        /// <summary>
        /// Value of column - ADDDTTM
        /// </summary>
        public DateTime ADDDTTM;
        /// <summary>
        /// Value of column - APBLDGINSPDTLTYPEKEY
        /// </summary>
        public int APBLDGINSPDTLTYPEKEY;
        /// <summary>
        /// Value of column - APBLDGINSPTYPEKEY
        /// </summary>
        public int APBLDGINSPTYPEKEY;
        /// <summary>
        /// Value of column - CLASSNAME
        /// </summary>
        public string CLASSNAME;
        /// <summary>
        /// Value of column - DESCRIPT
        /// </summary>
        public string DESCRIPT;
        /// <summary>
        /// Value of column - DISPLAYORDER
        /// </summary>
        public int DISPLAYORDER;
        /// <summary>
        /// Value of column - EFFDATE
        /// </summary>
        public DateTime EFFDATE;
        /// <summary>
        /// Value of column - EXPDATE
        /// </summary>
        public DateTime EXPDATE;
        /// <summary>
        /// Value of column - MODBY
        /// </summary>
        public string MODBY;
        /// <summary>
        /// Value of column - MODDTTM
        /// </summary>
        public DateTime MODDTTM;
        /// <summary>
        /// Value of column - PAGEPATH
        /// </summary>
        public string PAGEPATH;

        /// <summary>
        /// Data container constructor
        /// </summary>
        public InspectionDetailTypeBaseData() : base(14) { }

        /// <summary>
        /// Return the column index number in the DataRow object
        /// </summary>
        /// <param name="name">name of the column</param>
        /// <returns>index number in the DataRow object</returns>
        public override int GetColumnIndex(string name)
        {
          int iColIndex = -1;
          switch (name.ToUpper())
          {
              case "ACCESSID": iColIndex = 0;
              break;
              case "ADDBY": iColIndex = 1;
              break;
              case "ADDCONDFRMLA": iColIndex = 2;
              break;
              case "ADDDTTM": iColIndex = 3;
              break;
              case "APBLDGINSPDTLTYPEKEY": iColIndex = 4;
              break;
              case "APBLDGINSPTYPEKEY": iColIndex = 5;
              break;
              case "CLASSNAME": iColIndex = 6;
              break;
              case "DESCRIPT": iColIndex = 7;
              break;
              case "DISPLAYORDER": iColIndex = 8;
              break;
              case "EFFDATE": iColIndex = 9;
              break;
              case "EXPDATE": iColIndex = 10;
              break;
              case "MODBY": iColIndex = 11;
              break;
              case "MODDTTM": iColIndex = 12;
              break;
              case "PAGEPATH": iColIndex = 13;
              break;
          }
          return iColIndex;
        }

        /// <summary>
        /// abstract Copy method implementation that is used to copy data between data objects
        /// </summary>
        /// <param name="from">object copying from</param>
        /// <param name="to">object copying to</param>
        protected override void Copy(InspectionDetailTypeBaseData from, InspectionDetailTypeBaseData to)
        {
           to.ACCESSID = from.ACCESSID;
           to.ADDBY = from.ADDBY;
           to.ADDCONDFRMLA = from.ADDCONDFRMLA;
           to.ADDDTTM = from.ADDDTTM;
           to.APBLDGINSPDTLTYPEKEY = from.APBLDGINSPDTLTYPEKEY;
           to.APBLDGINSPTYPEKEY = from.APBLDGINSPTYPEKEY;
           to.CLASSNAME = from.CLASSNAME;
           to.DESCRIPT = from.DESCRIPT;
           to.DISPLAYORDER = from.DISPLAYORDER;
           to.EFFDATE = from.EFFDATE;
           to.EXPDATE = from.EXPDATE;
           to.MODBY = from.MODBY;
           to.MODDTTM = from.MODDTTM;
           to.PAGEPATH = from.PAGEPATH;
        }
      }
    #endregion
  }
}
