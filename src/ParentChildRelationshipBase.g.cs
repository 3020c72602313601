using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.CDR;

namespace Welririx.CDR.Building {
  // ***********************************************************
  /// <summary>
  /// ParentChildRelationshipBase is the auto-generated base class for ParentChildRelationship.
  /// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class ParentChildRelationshipBase : LinkComponent, IParentChildRelationshipBase, IXmlSerializable {

    private ParentChildRelationshipBaseData _parentChildRelationshipBaseData = new ParentChildRelationshipBaseData();

    public ParentChildRelationshipBase() : base() {
      m_sTableName = "BLDGPARENTCHILD";
      KeyColumns.Add(new DBRef(m_sTableName, "APBLDGPARENTCHILDKEY"));
      IDColumns.Add(new DBRef(m_sTableName, "CHILDKEY"));
      IDColumns.Add(new DBRef(m_sTableName, "PARENTKEY"));
      ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
      ParentLinkages.Add(new DBParentLinkage("CHILDKEY", "APBLDGKEY", "BLDGAPPL"));
      ParentLinkages.Add(new DBParentLinkage("PARENTKEY", "APBLDGKEY", "BLDGAPPL"));

      SetDefaultValues();
    }

    public ParentChildRelationshipBase(SerializationInfo info, StreamingContext context) : base(info, context) {
      m_sTableName = "BLDGPARENTCHILD";
      KeyColumns.Add(new DBRef(m_sTableName, "APBLDGPARENTCHILDKEY"));
      IDColumns.Add(new DBRef(m_sTableName, "CHILDKEY"));
      IDColumns.Add(new DBRef(m_sTableName, "PARENTKEY"));
      ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
      ParentLinkages.Add(new DBParentLinkage("CHILDKEY", "APBLDGKEY", "BLDGAPPL"));
      ParentLinkages.Add(new DBParentLinkage("PARENTKEY", "APBLDGKEY", "BLDGAPPL"));

      SetDefaultValues();
    }

    public virtual IRelationCapacity Capacity {
      get {
        if (CanAutoLoad("CAPACITY")) LoadByKey();
				Result oResult = null;
				IComponent oRetComponent = null;
				if (_parentChildRelationshipBaseData.CAPACITY == NullDefault.StringDefault) {
					_parentChildRelationshipBaseData.CAPACITY = " ";
					_parentChildRelationshipBaseData.SetNotNull("CAPACITY");
				}
        oResult = GetChild("Welririx.CDR.RelationCapacity", "Capacity", ref oRetComponent, true);
        if (30 == oResult[0].Code) {
					((IComponentCode)(IRelationCapacity)oRetComponent).Code = _parentChildRelationshipBaseData.CAPACITY;
				} else if (oRetComponent != null) {
					_parentChildRelationshipBaseData.CAPACITY = ((IComponentCode)(IRelationCapacity)oRetComponent).Code;
					InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
				}
				return (IRelationCapacity)oRetComponent;
      }
      set {
        if (CanAutoLoad("CAPACITY")) LoadByKey();
				bool bNoticePropertyChanged = false;
				if ((value == null && _parentChildRelationshipBaseData.CAPACITY != NullDefault.StringDefault) || (value != null && _parentChildRelationshipBaseData.CAPACITY != (value).Code)) {
					_parentChildRelationshipBaseData.SetDirty("CAPACITY");
					bNoticePropertyChanged = true;
				}
				if (value == null || ((IComponentCode)value).Code == "") {
					RemoveChild("Welririx.CDR.RelationCapacity", "Capacity");
					_parentChildRelationshipBaseData.CAPACITY = " ";
				} else {
					SetChild("Welririx.CDR.RelationCapacity", "Capacity", value);
					_parentChildRelationshipBaseData.CAPACITY = ((IComponentCode)value).Code;
				}
				_parentChildRelationshipBaseData.SetNotNull("CAPACITY");
				if (bNoticePropertyChanged)
					InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
      }
    }

    public virtual IBuildingApplication ChildApplication {
      get {
        if (CanAutoLoad("CHILDKEY")) LoadByKey();
				Result oResult = null;
				IComponent oRetComponent = null;
				if (_parentChildRelationshipBaseData.CHILDKEY == NullDefault.IntDefault) {
					_parentChildRelationshipBaseData.CHILDKEY = 1;
					_parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
				}
        oResult = GetChild("Welririx.CDR.Building.BuildingApplication", "ChildApplication", ref oRetComponent, true);
        if (30 == oResult[0].Code) {
					((IBuildingApplicationBase)(IBuildingApplication)oRetComponent).BuildingApplicationKey = _parentChildRelationshipBaseData.CHILDKEY;
				} else if (oRetComponent != null) {
					_parentChildRelationshipBaseData.CHILDKEY = ((IBuildingApplicationBase)(IBuildingApplication)oRetComponent).BuildingApplicationKey;
					InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);
				}
				return (IBuildingApplication)oRetComponent;
      }
      set {
        if (CanAutoLoad("CHILDKEY")) LoadByKey();
				bool bNoticePropertyChanged = false;
				if ((value == null && _parentChildRelationshipBaseData.CHILDKEY != NullDefault.IntDefault) || (value != null && _parentChildRelationshipBaseData.CHILDKEY != (value).BuildingApplicationKey)) {
					_parentChildRelationshipBaseData.SetDirty("CHILDKEY");
					bNoticePropertyChanged = true;
          IsValid = false;
          if (IsEmptyValue(value)) {
            this.ParentChildRelationshipKey = NullDefault.IntDefault;
          }
				}
				if (value == null || ((IBuildingApplicationBase)value).BuildingApplicationKey == 0) {
					RemoveChild("Welririx.CDR.Building.BuildingApplication", "ChildApplication");
					_parentChildRelationshipBaseData.CHILDKEY = 1;
				} else {
					SetChild("Welririx.CDR.Building.BuildingApplication", "ChildApplication", value);
					_parentChildRelationshipBaseData.CHILDKEY = ((IBuildingApplicationBase)value).BuildingApplicationKey;
				}
				_parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
				if (bNoticePropertyChanged)
					InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);
      }
    }

    public virtual string Comments {
      get {
        if (CanAutoLoad("COMMENTS")) LoadByKey();
        return _parentChildRelationshipBaseData.COMMENTS;
      }
      set {
        if (CanAutoLoad("COMMENTS")) LoadByKey();
				bool bNoticePropertyChanged = false;
        if (_parentChildRelationshipBaseData.COMMENTS != value) {
          _parentChildRelationshipBaseData.SetDirty("COMMENTS");
	        bNoticePropertyChanged = true;
        }  
				if (IsEmptyValue(value)) {
					_parentChildRelationshipBaseData.SetNull("COMMENTS");
					_parentChildRelationshipBaseData.COMMENTS = NullDefault.StringDefault;
        } else {
          _parentChildRelationshipBaseData.SetNotNull("COMMENTS");
					_parentChildRelationshipBaseData.COMMENTS = value;
				}
				if (bNoticePropertyChanged)
					InternalOnPropertyChanged("COMMENTS", _parentChildRelationshipBaseData.COMMENTS);
      }
    }

    public virtual IBuildingApplication ParentApplication {
      get {
        if (CanAutoLoad("PARENTKEY")) LoadByKey();
				Result oResult = null;
				IComponent oRetComponent = null;
				if (_parentChildRelationshipBaseData.PARENTKEY == NullDefault.IntDefault) {
					_parentChildRelationshipBaseData.PARENTKEY = 1;
					_parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
				}
        oResult = GetChild("Welririx.CDR.Building.BuildingApplication", "ParentApplication", ref oRetComponent, true);
        if (30 == oResult[0].Code) {
					((IBuildingApplicationBase)(IBuildingApplication)oRetComponent).BuildingApplicationKey = _parentChildRelationshipBaseData.PARENTKEY;
				} else if (oRetComponent != null) {
					_parentChildRelationshipBaseData.PARENTKEY = ((IBuildingApplicationBase)(IBuildingApplication)oRetComponent).BuildingApplicationKey;
					InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);
				}
				return (IBuildingApplication)oRetComponent;
      }
      set {
        if (CanAutoLoad("PARENTKEY")) LoadByKey();
				bool bNoticePropertyChanged = false;
				if ((value == null && _parentChildRelationshipBaseData.PARENTKEY != NullDefault.IntDefault) || (value != null && _parentChildRelationshipBaseData.PARENTKEY != (value).BuildingApplicationKey)) {
					_parentChildRelationshipBaseData.SetDirty("PARENTKEY");
					bNoticePropertyChanged = true;
          IsValid = false;
          if (IsEmptyValue(value)) {
            this.ParentChildRelationshipKey = NullDefault.IntDefault;
          }
				}
				if (value == null || ((IBuildingApplicationBase)value).BuildingApplicationKey == 0) {
					RemoveChild("Welririx.CDR.Building.BuildingApplication", "ParentApplication");
					_parentChildRelationshipBaseData.PARENTKEY = 1;
				} else {
					SetChild("Welririx.CDR.Building.BuildingApplication", "ParentApplication", value);
					_parentChildRelationshipBaseData.PARENTKEY = ((IBuildingApplicationBase)value).BuildingApplicationKey;
				}
				_parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
				if (bNoticePropertyChanged)
					InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);
      }
    }

    public virtual int ParentChildRelationshipKey {
      get {
        return _parentChildRelationshipBaseData.APBLDGPARENTCHILDKEY;
      }
      set {
				bool bNoticeNotifyParent = false;
				bool bNoticePropertyChanged = false;
        if (_parentChildRelationshipBaseData.APBLDGPARENTCHILDKEY != value) {
          _parentChildRelationshipBaseData.SetDirty("APBLDGPARENTCHILDKEY");
	        bNoticePropertyChanged = true;
          IsValid = false;
          IsLoaded = false;
          bNoticeNotifyParent = true;
        }  
        if (IsEmptyValue(value)) {
					_parentChildRelationshipBaseData.SetNull("APBLDGPARENTCHILDKEY");
					_parentChildRelationshipBaseData.APBLDGPARENTCHILDKEY = NullDefault.IntDefault;
        } else {
          _parentChildRelationshipBaseData.SetNotNull("APBLDGPARENTCHILDKEY");
					_parentChildRelationshipBaseData.APBLDGPARENTCHILDKEY = value;
				}
				if (bNoticeNotifyParent)
					NotifyParent();
				if (bNoticePropertyChanged)
					InternalOnPropertyChanged("APBLDGPARENTCHILDKEY", _parentChildRelationshipBaseData.APBLDGPARENTCHILDKEY);
      }
    } 

		#if !Slim
    public override string SystemLicense {
			get {
				return "CDR Building Permits";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Client)]
		public override IComponentData UnderlyingDataStore { 
			get { 
				return _parentChildRelationshipBaseData; 
			} 
		}
		#endif

		#region Validation
		protected override Result CheckAllRequired() {
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;
			oResult = base.CheckAllRequired();
			if(ChildApplication != null)
				oChildResult = ChildApplication.CheckRequiredIDs();
			if(ChildApplication == null || ChildApplication.IsNullRec || IsNull("CHILDKEY") || !oChildResult.IsSuccess) {
				oResult = oResult.Add(oChildResult);
				oResult = oResult.Add(new Result(3894000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"ChildApplication", "ParentChildRelationship"}), null, null, null, null));
			}
			if(ParentApplication != null)
				oChildResult = ParentApplication.CheckRequiredIDs();
			if(ParentApplication == null || ParentApplication.IsNullRec || IsNull("PARENTKEY") || !oChildResult.IsSuccess) {
				oResult = oResult.Add(oChildResult);
				oResult = oResult.Add(new Result(3894002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"ParentApplication", "ParentChildRelationship"}), null, null, null, null));
			}
			return oResult;
		}

		protected override Result CheckChildrenInDatabase() {
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if (Capacity != null) {
				oChildResult = Capacity.CheckInDatabase();
				if (!oChildResult.IsSuccess) {
					oResult = oResult.Add(new Result(3894004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Capacity"}), null, null, null, null));
					oResult = oResult.Add(oChildResult);
				} else if (IsDirty("CAPACITY") && !Capacity.IsEffective && Capacity.IsLoaded) {
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Capacity"}), null, null, null, null));
				} else
					this.Capacity = Capacity;  // assign this onto itself so the parent keys get copied into the child (for dirty and new records)
			}
			if (ChildApplication != null) {
				oChildResult = ChildApplication.CheckInDatabase();
				if (!oChildResult.IsSuccess) {
					oResult = oResult.Add(new Result(3894001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ChildApplication"}), null, null, null, null));
					oResult = oResult.Add(oChildResult);
				} else if (IsDirty("CHILDKEY") && !ChildApplication.IsEffective && ChildApplication.IsLoaded) {
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ChildApplication"}), null, null, null, null));
				} else
					this.ChildApplication = ChildApplication;  // assign this onto itself so the parent keys get copied into the child (for dirty and new records)
			}
			if (ParentApplication != null) {
				oChildResult = ParentApplication.CheckInDatabase();
				if (!oChildResult.IsSuccess) {
					oResult = oResult.Add(new Result(3894003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ParentApplication"}), null, null, null, null));
					oResult = oResult.Add(oChildResult);
				} else if (IsDirty("PARENTKEY") && !ParentApplication.IsEffective && ParentApplication.IsLoaded) {
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ParentApplication"}), null, null, null, null));
				} else
					this.ParentApplication = ParentApplication;  // assign this onto itself so the parent keys get copied into the child (for dirty and new records)
			}
			return oResult;
		}
		#endregion
		
		#region Data Access
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		public override object GetDataValue(string name) {
			object oValue = null;
			switch(name.ToUpper()) {
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _parentChildRelationshipBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _parentChildRelationshipBaseData.ADDDTTM;
					break;
				case "APBLDGPARENTCHILDKEY":
					oValue = _parentChildRelationshipBaseData.APBLDGPARENTCHILDKEY;
					break;
				case "CAPACITY":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _parentChildRelationshipBaseData.CAPACITY;
					break;
				case "CHILDKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _parentChildRelationshipBaseData.CHILDKEY;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _parentChildRelationshipBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					oValue = _parentChildRelationshipBaseData.COMMENTS_SEARCH;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _parentChildRelationshipBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _parentChildRelationshipBaseData.MODDTTM;
					break;
				case "PARENTKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _parentChildRelationshipBaseData.PARENTKEY;
					break;
				default:
					oValue = base.GetDataValue(name); break;
			}

			return oValue;
		}

		public override Result SetDataValue(string name, object value) {
			Result oResult = Result.Success;
			switch(name.ToUpper()) {
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) {
						if ((string)value != _parentChildRelationshipBaseData.ADDBY) {
							_parentChildRelationshipBaseData.SetDirty("ADDBY");
							_parentChildRelationshipBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _parentChildRelationshipBaseData.ADDBY);
						}
						if (IsEmptyValue(value)) {
              _parentChildRelationshipBaseData.SetNull("ADDBY");						
						} else {
              _parentChildRelationshipBaseData.SetNotNull("ADDBY");			
            }
					} else
						oResult = new Result(28011, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime) {
						if ((DateTime)value != _parentChildRelationshipBaseData.ADDDTTM) {
							_parentChildRelationshipBaseData.SetDirty("ADDDTTM");
							_parentChildRelationshipBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _parentChildRelationshipBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value)) {
              _parentChildRelationshipBaseData.SetNull("ADDDTTM");						
						} else {
              _parentChildRelationshipBaseData.SetNotNull("ADDDTTM");			
            }
					} else
						oResult = new Result(28011, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				case "APBLDGPARENTCHILDKEY":
					if (value is int) {
						if ((int)value != _parentChildRelationshipBaseData.APBLDGPARENTCHILDKEY) {
							_parentChildRelationshipBaseData.SetDirty("APBLDGPARENTCHILDKEY");
            	IsValid = false;
            	IsLoaded = false;
							_parentChildRelationshipBaseData.APBLDGPARENTCHILDKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APBLDGPARENTCHILDKEY", _parentChildRelationshipBaseData.APBLDGPARENTCHILDKEY);
						}
						if (IsEmptyValue(value)) {
              _parentChildRelationshipBaseData.SetNull("APBLDGPARENTCHILDKEY");						
						} else {
              _parentChildRelationshipBaseData.SetNotNull("APBLDGPARENTCHILDKEY");			
            }
					} else
						oResult = new Result(28011, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "CAPACITY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) {
						if ((string)value != _parentChildRelationshipBaseData.CAPACITY) {
							_parentChildRelationshipBaseData.SetDirty("CAPACITY");
							_parentChildRelationshipBaseData.CAPACITY = (string)value;
							InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
						}
						if (IsEmptyValue(value)) {
              _parentChildRelationshipBaseData.SetNull("CAPACITY");						
						} else {
              _parentChildRelationshipBaseData.SetNotNull("CAPACITY");			
            }
					} else
						oResult = new Result(28011, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				case "CHILDKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int) {
						if ((int)value != _parentChildRelationshipBaseData.CHILDKEY) {
							_parentChildRelationshipBaseData.SetDirty("CHILDKEY");
              IsValid = false;
							_parentChildRelationshipBaseData.CHILDKEY = (int)value;
							InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);
              if (IsEmptyValue(value)) {
                SetDataValue("APBLDGPARENTCHILDKEY", NullDefault.IntDefault);
              }
						}
						if (IsEmptyValue(value)) {
              _parentChildRelationshipBaseData.SetNull("CHILDKEY");						
						} else {
              _parentChildRelationshipBaseData.SetNotNull("CHILDKEY");			
            }
					} else
						oResult = new Result(28011, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) {
						if ((string)value != _parentChildRelationshipBaseData.COMMENTS) {
							_parentChildRelationshipBaseData.SetDirty("COMMENTS");
							_parentChildRelationshipBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _parentChildRelationshipBaseData.COMMENTS);
						}
						if (IsEmptyValue(value)) {
              _parentChildRelationshipBaseData.SetNull("COMMENTS");						
						} else {
              _parentChildRelationshipBaseData.SetNotNull("COMMENTS");			
            }
					} else
						oResult = new Result(28011, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				case "COMMENTS_SEARCH":
					if (value is string) {
						if ((string)value != _parentChildRelationshipBaseData.COMMENTS_SEARCH) {
							_parentChildRelationshipBaseData.SetDirty("COMMENTS_SEARCH");
							_parentChildRelationshipBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _parentChildRelationshipBaseData.COMMENTS);
						}
						if (IsEmptyValue(value)) {
              _parentChildRelationshipBaseData.SetNull("COMMENTS_SEARCH");						
						} else {
              _parentChildRelationshipBaseData.SetNotNull("COMMENTS_SEARCH");			
            }
					} else
						oResult = new Result(28011, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) {
						if ((string)value != _parentChildRelationshipBaseData.MODBY) {
							_parentChildRelationshipBaseData.SetDirty("MODBY");
							_parentChildRelationshipBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _parentChildRelationshipBaseData.MODBY);
						}
						if (IsEmptyValue(value)) {
              _parentChildRelationshipBaseData.SetNull("MODBY");						
						} else {
              _parentChildRelationshipBaseData.SetNotNull("MODBY");			
            }
					} else
						oResult = new Result(28011, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime) {
						if ((DateTime)value != _parentChildRelationshipBaseData.MODDTTM) {
							_parentChildRelationshipBaseData.SetDirty("MODDTTM");
							_parentChildRelationshipBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _parentChildRelationshipBaseData.MODDTTM);
						}
						if (IsEmptyValue(value)) {
              _parentChildRelationshipBaseData.SetNull("MODDTTM");						
						} else {
              _parentChildRelationshipBaseData.SetNotNull("MODDTTM");			
            }
					} else
						oResult = new Result(28011, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				case "PARENTKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int) {
						if ((int)value != _parentChildRelationshipBaseData.PARENTKEY) {
							_parentChildRelationshipBaseData.SetDirty("PARENTKEY");
              IsValid = false;
							_parentChildRelationshipBaseData.PARENTKEY = (int)value;
							InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);
              if (IsEmptyValue(value)) {
                SetDataValue("APBLDGPARENTCHILDKEY", NullDefault.IntDefault);
              }
						}
						if (IsEmptyValue(value)) {
              _parentChildRelationshipBaseData.SetNull("PARENTKEY");						
						} else {
              _parentChildRelationshipBaseData.SetNotNull("PARENTKEY");			
            }
					} else
						oResult = new Result(28011, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				default:
					oResult = base.SetDataValue(name, value); break;
			} // switch(name)
			return oResult;
		}

		public override void SetDefaultValues() {
			_parentChildRelationshipBaseData.ADDBY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		_parentChildRelationshipBaseData.APBLDGPARENTCHILDKEY = NullDefault.IntDefault;
			_parentChildRelationshipBaseData.CAPACITY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.CHILDKEY = NullDefault.IntDefault;
			_parentChildRelationshipBaseData.COMMENTS = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.MODBY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_parentChildRelationshipBaseData.PARENTKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}	
		#endregion

		#region Reflection Support
		public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_BLGDPARENTCHILD_CAPACITY1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLGDPARENTCHILD_CAPACITY";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGPARENTCHILD";
				oRelation.FromKey = "CAPACITY";
				oRelation.ToProdFamAndTable = "CDR.RelationCapacity";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "BldgRelationshipCapacity";
				oFKRelationships.Add("FK_BLGDPARENTCHILD_CAPACITY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGPARENTCHILD_CHILDKEY1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGPARENTCHILD_CHILDKEY";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGPARENTCHILD";
				oRelation.FromKey = "CHILDKEY";
				oRelation.ToProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.ToKey = "APBLDGKEY";
				oRelation.CommonID = "ParentRelationships";
				oFKRelationships.Add("FK_BLDGPARENTCHILD_CHILDKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGPARENTCHILD_PARENTKEY1")) {
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_BLDGPARENTCHILD_PARENTKEY";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGPARENTCHILD";
				oRelation.FromKey = "PARENTKEY";
				oRelation.ToProdFamAndTable = "CDR.Building.BLDGAPPL";
				oRelation.ToKey = "APBLDGKEY";
				oRelation.CommonID = "ChildrenRelationships";
				oFKRelationships.Add("FK_BLDGPARENTCHILD_PARENTKEY1", oRelation);
			}
			return oResult;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			return oResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { 
			Result oResult = Result.Success;
			if (m_SchemaTable == null) {
				lock (m_SchemaTableSync) {
					if (m_SchemaTable == null) {
						oTable = new SchemaTable();
						oTable.Name = "BLDGPARENTCHILD";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "ParentChildRelationship";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.ParentChildRelationship";
						oTable.TableType = TableType.WithDataViewHistory;
						SchemaColumn oColumn;
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CAPACITY";
						oColumn.CommonID = "Capacity";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 10;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = " ";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.RelationCapacity";
						oColumn.FKeyAsCommonID = "CDR.RelationCapacity";
						oColumn.FKeyColName = "CODE";
						oTable.Columns.Add("CAPACITY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CHILDKEY";
						oColumn.CommonID = "ChildApplication";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.Building.BLDGAPPL";
						oColumn.FKeyAsCommonID = "CDR.Building.BuildingApplication";
						oColumn.FKeyColName = "APBLDGKEY";
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ChildApplication");
						oTable.Columns.Add("CHILDKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "L";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS_SEARCH";
						oColumn.CommonID = "";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 2000;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PARENTKEY";
						oColumn.CommonID = "ParentApplication";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.Building.BLDGAPPL";
						oColumn.FKeyAsCommonID = "CDR.Building.BuildingApplication";
						oColumn.FKeyColName = "APBLDGKEY";
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ParentApplication");
						oTable.Columns.Add("PARENTKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APBLDGPARENTCHILDKEY";
						oColumn.CommonID = "ParentChildRelationshipKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_BLDGPARENTCHILD";
						oTable.PrimaryKeyColl.Add("APBLDGPARENTCHILDKEY");
						oTable.Columns.Add("APBLDGPARENTCHILDKEY", oColumn);
						m_SchemaTable = oTable;
					} // if (m_SchemaTable == null)
				} // lock
			} // if (m_SchemaTable == null)
			oTable = m_SchemaTable;
			return oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID) {
			string sTableName = null;
			return sTableName;
		}

		#endregion

		// Basic structure to hold all the data of this component and it's sub components.
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ParentChildRelationshipBaseData : Welririx.Core.Business.ComponentData<ParentChildRelationshipBaseData> {
			#region Properties
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APBLDGPARENTCHILDKEY;
			public string CAPACITY;
			public int CHILDKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string MODBY;
			public DateTime MODDTTM;
			public int PARENTKEY;
			#endregion
			
			public ParentChildRelationshipBaseData() : base(10) {
			}
			
			public override int GetColumnIndex(string name) {
				int nIndex = -1;
				switch(name.ToUpper()) {
					case "ADDBY": nIndex = 0; break;
					case "ADDDTTM": nIndex = 1; break;
					case "APBLDGPARENTCHILDKEY": nIndex = 2; break;
					case "CAPACITY": nIndex = 3; break;
					case "CHILDKEY": nIndex = 4; break;
					case "COMMENTS": nIndex = 5; break;
					case "COMMENTS_SEARCH": nIndex = 6; break;
					case "MODBY": nIndex = 7; break;
					case "MODDTTM": nIndex = 8; break;
					case "PARENTKEY": nIndex = 9; break;
				}
				return nIndex;
			}

			protected override void Copy(ParentChildRelationshipBaseData from, ParentChildRelationshipBaseData to) {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGPARENTCHILDKEY = from.APBLDGPARENTCHILDKEY;
				to.CAPACITY = from.CAPACITY;
				to.CHILDKEY = from.CHILDKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PARENTKEY = from.PARENTKEY;
			}
		}
	}
}
