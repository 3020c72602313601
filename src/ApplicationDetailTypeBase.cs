using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.AccessControl;
using Welririx.Core.Attributes;




namespace Welririx.CDR.Building
{
    /// <summary>
    /// <p><i>CDR Building Permits.ApplicationDetailType</i> is the <b>Permits</b> defined Application Detail Type mapping table</p>
    /// <p>
    /// <b>Remarks:</b>
    /// </p>
    /// <p>
    /// It defines Application Details Types in the system, so it is referenced by the Application Detail table.
    /// </p>
    /// <p>
    /// <b>Database Primary Key(s):</b>
    /// </p>
    /// <p>
    /// APBLDGAPPLDTLTYPEKEY;
    /// </p>
    /// <p>
    /// <b>Database Table Name:</b> BLDGAPPLDETAILTYPE
    /// </p>
    /// <p>
    /// <b>Database Column(s):</b> APBLDGAPPLDTLTYPEKEY, ADDBY, ADDDTTM, MODBY, MODDTTM
    /// </p>
    /// <p>
    /// <b>Database Column Name(s):</b> AddedBy, AddedDateTime, LastModifiedBy, LastModifiedDateTime
    /// </p>
    /// </summary>
    [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ApplicationDetailTypeBase : Component, IApplicationDetailTypeBase, INonValidateComponent {


        #region Member Variables

        private ApplicationDetailTypeBaseData _applicationDetailTypeBaseData = new ApplicationDetailTypeBaseData();
        protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		
		#endregion
		
		#region Public properties

		[ClientVisibility( ClientVisibility.VisibilityLevel.Internal )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _applicationDetailTypeBaseData;
			}	
		}	
		
		/// <summary>
		/// Merely a placeholder to reference the AccessId Column of Type Integer
		/// the underlying data store being the ApplicationDetailType Table 
		/// </summary>
		public virtual IAccessItem AccessItem
		{ 
			get
			{
				if ( CanAutoLoad("ACCESSID") )
				{
					LoadByKey();
				}
				IComponent component = null;
				if (_applicationDetailTypeBaseData.ACCESSID == NullDefault.IntDefault )
				{
					_applicationDetailTypeBaseData.ACCESSID = 1 ;
					_applicationDetailTypeBaseData.SetNotNull("ACCESSID");
				}
				Result result = GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref component, true );
				if ( result[0].Code == 30 )
				{
					((IAccessItemBase)component).AccessId = _applicationDetailTypeBaseData.ACCESSID;
				}
				else
				{
					if ( component != null )
					{
						_applicationDetailTypeBaseData.ACCESSID = ((IAccessItemBase)component).AccessId;
						InternalOnPropertyChanged("ACCESSID", _applicationDetailTypeBaseData.ACCESSID);
					}
				}
				return (IAccessItem) component;
			}
			set
			{
				if ( CanAutoLoad ("ACCESSID") )
				{
					LoadByKey();
				}

				bool changed = false;

				if ( ( value == null && _applicationDetailTypeBaseData.ACCESSID != NullDefault.IntDefault ) || 
					( value != null && _applicationDetailTypeBaseData.ACCESSID != value.AccessId ) ) 
				{
					_applicationDetailTypeBaseData.SetDirty("ACCESSID");
					changed = true;	
				}
				if ( value == null || value.AccessId == 0 )
				{
					RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem");
					_applicationDetailTypeBaseData.ACCESSID = 1;
				}
				else
				{
					SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", value);			
					_applicationDetailTypeBaseData.ACCESSID = value.AccessId;
				}

				_applicationDetailTypeBaseData.SetNotNull("ACCESSID");

				if ( changed == true )
				{
					InternalOnPropertyChanged("ACCESSID", _applicationDetailTypeBaseData.ACCESSID);
				}
			}
		}

		/// <summary>
		/// Merely a placeholder to reference the AddOnConditionFormula Column of Type Integer
		/// the underlying data store being the ApplicationDetailType Table 
		/// </summary>
		public virtual IEventHandler AddOnConditionFormula
		{ 
			get
			{
				if ( CanAutoLoad("ADDCONDFRMLA") )
				{
					LoadByKey();
				}
				IComponent component = null;
				if (_applicationDetailTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault )
				{
					_applicationDetailTypeBaseData.ADDCONDFRMLA = 1 ;
					_applicationDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
				}
				Result result = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref component, true );
				if ( result[0].Code == 30 )
				{
					((IEventHandlerBase)component).HandlerKey = _applicationDetailTypeBaseData.ADDCONDFRMLA;
				}
				else
				{
					if ( component != null )
					{
						_applicationDetailTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase)component).HandlerKey;
						InternalOnPropertyChanged("ADDCONDFRMLA", _applicationDetailTypeBaseData.ADDCONDFRMLA);
					}
				}
				return (IEventHandler) component;
			}
			set
			{
				if ( CanAutoLoad ("ADDCONDFRMLA") )
				{
					LoadByKey();
				}

				bool changed = false;

				if ( ( value == null && _applicationDetailTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault ) || 
					( value != null && _applicationDetailTypeBaseData.ADDCONDFRMLA != value.HandlerKey ) ) 
				{
					_applicationDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
					changed = true;	
				}
				if ( value == null || value.HandlerKey == 0 )
				{
					RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
					_applicationDetailTypeBaseData.ADDCONDFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);			
					_applicationDetailTypeBaseData.ADDCONDFRMLA = value.HandlerKey;
				}

				_applicationDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");

				if ( changed == true )
				{
					InternalOnPropertyChanged("ADDCONDFRMLA", _applicationDetailTypeBaseData.ADDCONDFRMLA);
				}
			}
		}

		/// <summary>
		/// Merely a placeholder to reference the ProcessStatePK Column of Type Integer
		/// the underlying data store being the ApplicationDetailType Table 
		/// </summary>
		public virtual IApplicationProcessState AddOnProcessState
		{ 
			get
			{
				if ( CanAutoLoad("APBLDGPROCESSSTATEKEY") )
				{
					LoadByKey();
				}
				IComponent component = null;
				if (_applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY == NullDefault.IntDefault )
				{
					_applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY = 1 ;
					_applicationDetailTypeBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
				}
				Result result = GetChild("Welririx.CDR.Building.ApplicationProcessState", "AddOnProcessState", ref component, true );
				if ( result[0].Code == 30 )
				{
					((IApplicationProcessStateBase)component).ProcessStateKey = _applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY;
				}
				else
				{
					if ( component != null )
					{
						_applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY = ((IApplicationProcessStateBase)component).ProcessStateKey;
						InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY);
					}
				}
				return (IApplicationProcessState) component;
			}
			set
			{
				if ( CanAutoLoad ("APBLDGPROCESSSTATEKEY") )
				{
					LoadByKey();
				}

				bool changed = false;

				if ( ( value == null && _applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY != NullDefault.IntDefault ) || 
					( value != null && _applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY != value.ProcessStateKey ) ) 
				{
					_applicationDetailTypeBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
					changed = true;	
				}
				if ( value == null || value.ProcessStateKey == 0 )
				{
					RemoveChild("Welririx.CDR.Building.ApplicationProcessState", "AddOnProcessState");
					_applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.ApplicationProcessState", "AddOnProcessState", value);			
					_applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY = value.ProcessStateKey;
				}

				_applicationDetailTypeBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");

				if ( changed == true )
				{
					InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY);
				}
			}
		}

		/// <summary>
		/// Merely a placeholder to reference the ApplicationDetailTypePK Column of Type Integer
		/// the underlying data store being the ApplicationDetailType Table 
		/// </summary>
		public virtual Int32 ApplicationDetailTypeKey
		{ 
			get
			{
				return _applicationDetailTypeBaseData.APBLDGAPPLDTLTYPEKEY;
			}
			set
			{

				bool notifyParent = false;
				bool changed = false;

				if((_applicationDetailTypeBaseData.APBLDGAPPLDTLTYPEKEY != value) ) 
				{
					_applicationDetailTypeBaseData.SetDirty("APBLDGAPPLDTLTYPEKEY");
					changed = true;	

					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}

				if ( IsEmptyValue(value) )
				{
					_applicationDetailTypeBaseData.SetNull("APBLDGAPPLDTLTYPEKEY");
					_applicationDetailTypeBaseData.APBLDGAPPLDTLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("APBLDGAPPLDTLTYPEKEY");
					_applicationDetailTypeBaseData.APBLDGAPPLDTLTYPEKEY = value;
				}
				if( notifyParent == true )
				{
					NotifyParent( );
				}
				if( changed == true )
				{
					InternalOnPropertyChanged("APBLDGAPPLDTLTYPEKEY", _applicationDetailTypeBaseData.APBLDGAPPLDTLTYPEKEY);
				}
			}
		}

		/// <summary>
		/// Merely a placeholder to reference the ApplicationTypePK Column of Type Integer
		/// the underlying data store being the ApplicationDetailType Table 
		/// </summary>
		public virtual IApplicationType ApplicationType
		{ 
			get
			{
				if ( CanAutoLoad("APBLDGDEFNKEY") )
				{
					LoadByKey();
				}
				IComponent component = null;
				if (_applicationDetailTypeBaseData.APBLDGDEFNKEY == NullDefault.IntDefault )
				{
					_applicationDetailTypeBaseData.APBLDGDEFNKEY = 1 ;
					_applicationDetailTypeBaseData.SetNotNull("APBLDGDEFNKEY");
				}
				Result result = GetChild("Welririx.CDR.Building.ApplicationType", "ApplicationType", ref component, true );
				if ( result[0].Code == 30 )
				{
					((IApplicationTypeBase)component).ApplicationTypeKey = _applicationDetailTypeBaseData.APBLDGDEFNKEY;
				}
				else
				{
					if ( component != null )
					{
						_applicationDetailTypeBaseData.APBLDGDEFNKEY = ((IApplicationTypeBase)component).ApplicationTypeKey;
						InternalOnPropertyChanged("APBLDGDEFNKEY", _applicationDetailTypeBaseData.APBLDGDEFNKEY);
					}
				}
				return (IApplicationType) component;
			}
			set
			{
				if ( CanAutoLoad ("APBLDGDEFNKEY") )
				{
					LoadByKey();
				}

				bool changed = false;

				if ( ( value == null && _applicationDetailTypeBaseData.APBLDGDEFNKEY != NullDefault.IntDefault ) || 
					( value != null && _applicationDetailTypeBaseData.APBLDGDEFNKEY != value.ApplicationTypeKey ) ) 
				{
					_applicationDetailTypeBaseData.SetDirty("APBLDGDEFNKEY");
					changed = true;	
				}
				if ( value == null || value.ApplicationTypeKey == 0 )
				{
					RemoveChild("Welririx.CDR.Building.ApplicationType", "ApplicationType");
					_applicationDetailTypeBaseData.APBLDGDEFNKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.ApplicationType", "ApplicationType", value);			
					_applicationDetailTypeBaseData.APBLDGDEFNKEY = value.ApplicationTypeKey;
				}

				_applicationDetailTypeBaseData.SetNotNull("APBLDGDEFNKEY");

				if ( changed == true )
				{
					InternalOnPropertyChanged("APBLDGDEFNKEY", _applicationDetailTypeBaseData.APBLDGDEFNKEY);
				}
			}
		}

		/// <summary>
		/// Merely a placeholder to reference the ClassName Column of Type String
		/// the underlying data store being the ApplicationDetailType Table 
		/// </summary>
		public virtual String ClassName
		{ 
			get
			{
				if ( CanAutoLoad("CLASSNAME") )
				{
					LoadByKey();
				}

				return _applicationDetailTypeBaseData.CLASSNAME;
			}
			set
			{
				if ( CanAutoLoad("CLASSNAME") )
				{
					LoadByKey();
				}

				bool changed = false;

				if( _applicationDetailTypeBaseData.CLASSNAME != value )
				{
					_applicationDetailTypeBaseData.SetDirty("CLASSNAME");
					changed = true;
				}

				if ( IsEmptyValue(value) )
				{
					_applicationDetailTypeBaseData.SetNull("CLASSNAME");		
					_applicationDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("CLASSNAME");
					_applicationDetailTypeBaseData.CLASSNAME = value;
				}

				if( changed == true )
				{
					InternalOnPropertyChanged("CLASSNAME", _applicationDetailTypeBaseData.CLASSNAME);
				}
			}
		}

		/// <summary>
		/// Merely a placeholder to reference the Description Column of Type String
		/// the underlying data store being the ApplicationDetailType Table 
		/// </summary>
		public virtual String Description
		{ 
			get
			{
				if ( CanAutoLoad("DESCRIPT") )
				{
					LoadByKey();
				}

				return _applicationDetailTypeBaseData.DESCRIPT;
			}
			set
			{
				if ( CanAutoLoad("DESCRIPT") )
				{
					LoadByKey();
				}

				bool changed = false;

				if( _applicationDetailTypeBaseData.DESCRIPT != value )
				{
					_applicationDetailTypeBaseData.SetDirty("DESCRIPT");
					changed = true;
				}

				if ( IsEmptyValue(value) )
				{
					_applicationDetailTypeBaseData.SetNull("DESCRIPT");		
					_applicationDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("DESCRIPT");
					_applicationDetailTypeBaseData.DESCRIPT = value;
				}

				if( changed == true )
				{
					InternalOnPropertyChanged("DESCRIPT", _applicationDetailTypeBaseData.DESCRIPT);
				}
			}
		}

		/// <summary>
		/// Merely a placeholder to reference the DisplayOrder Column of Type Integer
		/// the underlying data store being the ApplicationDetailType Table 
		/// </summary>
		public virtual Int32 DisplayOrder
		{ 
			get
			{
				if ( CanAutoLoad("DISPLAYORDER") )
				{
					LoadByKey();
				}

				return _applicationDetailTypeBaseData.DISPLAYORDER;
			}
			set
			{
				if ( CanAutoLoad("DISPLAYORDER") )
				{
					LoadByKey();
				}

				bool changed = false;

				if( _applicationDetailTypeBaseData.DISPLAYORDER != value )
				{
					_applicationDetailTypeBaseData.SetDirty("DISPLAYORDER");
					changed = true;
				}

				if ( IsEmptyValue(value) )
				{
					_applicationDetailTypeBaseData.SetNull("DISPLAYORDER");		
					_applicationDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("DISPLAYORDER");
					_applicationDetailTypeBaseData.DISPLAYORDER = value;
				}

				if( changed == true )
				{
					InternalOnPropertyChanged("DISPLAYORDER", _applicationDetailTypeBaseData.DISPLAYORDER);
				}
			}
		}

		/// <summary>
		/// Merely a placeholder to reference the EffectiveDate Column of Type Date
		/// the underlying data store being the ApplicationDetailType Table 
		/// </summary>
		public virtual DateTime EffectiveDate
		{ 
			get
			{
				if ( CanAutoLoad("EFFDATE") )
				{
					LoadByKey();
				}

				return _applicationDetailTypeBaseData.EFFDATE;
			}
			set
			{
				if ( CanAutoLoad("EFFDATE") )
				{
					LoadByKey();
				}

				bool changed = false;

				if( _applicationDetailTypeBaseData.EFFDATE != value )
				{
					_applicationDetailTypeBaseData.SetDirty("EFFDATE");
					changed = true;
				}

				if ( IsEmptyValue(value) )
				{
					_applicationDetailTypeBaseData.SetNull("EFFDATE");		
					_applicationDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("EFFDATE");
					_applicationDetailTypeBaseData.EFFDATE = value;
				}

				if( changed == true )
				{
					InternalOnPropertyChanged("EFFDATE", _applicationDetailTypeBaseData.EFFDATE);
				}
			}
		}

		/// <summary>
		/// Merely a placeholder to reference the ExpireDate Column of Type Date
		/// the underlying data store being the ApplicationDetailType Table 
		/// </summary>
		public virtual DateTime ExpireDate
		{ 
			get
			{
				if ( CanAutoLoad("EXPDATE") )
				{
					LoadByKey();
				}

				return _applicationDetailTypeBaseData.EXPDATE;
			}
			set
			{
				if ( CanAutoLoad("EXPDATE") )
				{
					LoadByKey();
				}

				bool changed = false;

				if( _applicationDetailTypeBaseData.EXPDATE != value )
				{
					_applicationDetailTypeBaseData.SetDirty("EXPDATE");
					changed = true;
				}

				if ( IsEmptyValue(value) )
				{
					_applicationDetailTypeBaseData.SetNull("EXPDATE");		
					_applicationDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("EXPDATE");
					_applicationDetailTypeBaseData.EXPDATE = value;
				}

				if( changed == true )
				{
					InternalOnPropertyChanged("EXPDATE", _applicationDetailTypeBaseData.EXPDATE);
				}
			}
		}

		/// <summary>
		/// Merely a placeholder to reference the StartApplicationFlag Column of Type String
		/// the underlying data store being the ApplicationDetailType Table 
		/// </summary>
		public virtual Boolean IsShownInStartApplication
		{ 
			get
			{
				if ( CanAutoLoad("STARTAPPLFLAG") )
				{
					LoadByKey();
				}
				return _applicationDetailTypeBaseData.STARTAPPLFLAG == "Y";
			}
			set
			{
				if ( CanAutoLoad("STARTAPPLFLAG") )
				{
					LoadByKey();
				}

				bool changed = false;

				if( _applicationDetailTypeBaseData.STARTAPPLFLAG != (value == true ? "Y" : "N") )
				{
					_applicationDetailTypeBaseData.SetDirty("STARTAPPLFLAG");
					changed = true;
				}

				if ( IsEmptyValue(value) )
				{
					_applicationDetailTypeBaseData.SetNull("STARTAPPLFLAG");		
					_applicationDetailTypeBaseData.STARTAPPLFLAG = "N";
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("STARTAPPLFLAG");
					_applicationDetailTypeBaseData.STARTAPPLFLAG = (value == true ? "Y" : "N");
				}

				if( changed == true )
				{
					InternalOnPropertyChanged("STARTAPPLFLAG", _applicationDetailTypeBaseData.STARTAPPLFLAG);
				}
			}
		}

		/// <summary>
		/// Merely a placeholder to reference the PagePath Column of Type String
		/// the underlying data store being the ApplicationDetailType Table 
		/// </summary>
		public virtual String PagePath
		{ 
			get
			{
				if ( CanAutoLoad("PAGEPATH") )
				{
					LoadByKey();
				}

				return _applicationDetailTypeBaseData.PAGEPATH;
			}
			set
			{
				if ( CanAutoLoad("PAGEPATH") )
				{
					LoadByKey();
				}

				bool changed = false;

				if( _applicationDetailTypeBaseData.PAGEPATH != value )
				{
					_applicationDetailTypeBaseData.SetDirty("PAGEPATH");
					changed = true;
				}

				if ( IsEmptyValue(value) )
				{
					_applicationDetailTypeBaseData.SetNull("PAGEPATH");		
					_applicationDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
				}
				else
				{
					_applicationDetailTypeBaseData.SetNotNull("PAGEPATH");
					_applicationDetailTypeBaseData.PAGEPATH = value;
				}

				if( changed == true )
				{
					InternalOnPropertyChanged("PAGEPATH", _applicationDetailTypeBaseData.PAGEPATH);
				}
			}
		}
		
        public override Boolean IsEffective
        {
			get
			{
				if ( (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date >= DateTime.Now.Date ) || ExpireDate == NullDefault.DateTimeDefault )
				{
					if ( (EffectiveDate != NullDefault.DateTimeDefault && EffectiveDate.Date <= DateTime.Now.Date ) || EffectiveDate == NullDefault.DateTimeDefault )
					{
						return true;
					}
				}
				return false;
			}
		}
		
		public override String SystemLicense
		{ 
			get
			{
				return "CDR Building Permits";
			}
		}

		#endregion

		#region Constructors 
        public ApplicationDetailTypeBase()
            : base()
        {
			m_sTableName = "BLDGAPPLDETAILTYPE";
			KeyColumns.Add( new DBRef(m_sTableName, "APBLDGAPPLDTLTYPEKEY") );
			ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));

			SetDefaultValues();
        }

        public ApplicationDetailTypeBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
			m_sTableName = "BLDGAPPLDETAILTYPE";
			KeyColumns.Add( new DBRef(m_sTableName, "APBLDGAPPLDTLTYPEKEY") );
			ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));

			SetDefaultValues();
 		}


		#endregion

		#region Public Methods

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if ( oFKRelationships.ContainsKey("FK_BLDGAPPLDETAILTYPE_ACCID1") == false )
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_BLDGAPPLDETAILTYPE_ACCID";
				relation.FromProdFamAndTable = "CDR.Building.BLDGAPPLDETAILTYPE";
				relation.FromKey = "ACCESSID";
				relation.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
				relation.ToKey = "ACCESSID";
				relation.CommonID = "BuildingApplicationDetailTypes";
				oFKRelationships.Add("FK_BLDGAPPLDETAILTYPE_ACCID1", relation);
			}
			if ( oFKRelationships.ContainsKey("FK_BLDGAPPLDETAILTYPE_CONDFRML1") == false )
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_BLDGAPPLDETAILTYPE_CONDFRML";
				relation.FromProdFamAndTable = "CDR.Building.BLDGAPPLDETAILTYPE";
				relation.FromKey = "ADDCONDFRMLA";
				relation.ToProdFamAndTable = "Core.EVENTHANDLER";
				relation.ToKey = "HANDLERKEY";
				relation.CommonID = "AddOnConditionFormula";
				oFKRelationships.Add("FK_BLDGAPPLDETAILTYPE_CONDFRML1", relation);
			}
			if ( oFKRelationships.ContainsKey("FK_BLDGAPPLDETAILTYPE_PROCSTAT1") == false )
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_BLDGAPPLDETAILTYPE_PROCSTAT";
				relation.FromProdFamAndTable = "CDR.Building.BLDGAPPLDETAILTYPE";
				relation.FromKey = "APBLDGPROCESSSTATEKEY";
				relation.ToProdFamAndTable = "CDR.Building.BLDGPROCESSSTATE";
				relation.ToKey = "APBLDGPROCESSSTATEKEY";
				relation.CommonID = "AddOnProcessState";
				oFKRelationships.Add("FK_BLDGAPPLDETAILTYPE_PROCSTAT1", relation);
			}
			if ( oFKRelationships.ContainsKey("FK_BLDGAPPLDETAILTYPE_APPLTYPE1") == false )
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_BLDGAPPLDETAILTYPE_APPLTYPE";
				relation.FromProdFamAndTable = "CDR.Building.BLDGAPPLDETAILTYPE";
				relation.FromKey = "APBLDGDEFNKEY";
				relation.ToProdFamAndTable = "CDR.Building.BLDGAPPLTYPE";
				relation.ToKey = "APBLDGDEFNKEY";
				relation.CommonID = "ApplicationDetailTypes";
				oFKRelationships.Add("FK_BLDGAPPLDETAILTYPE_APPLTYPE1", relation);
			}
			return result;
		}

 		public static string GetTableNameOfChildCollection( string sFKCommonID )
		{
			return null;
		}
	
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ACCESSID":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if ( value is Int32 )
					{
						if( (int) value != _applicationDetailTypeBaseData.ACCESSID )
						{
							_applicationDetailTypeBaseData.SetDirty("ACCESSID");
							_applicationDetailTypeBaseData.ACCESSID = (int) value;
							InternalOnPropertyChanged("ACCESSID", _applicationDetailTypeBaseData.ACCESSID);
						}
						if ( IsEmptyValue(value) )
						{
							_applicationDetailTypeBaseData.SetNull("ACCESSID");		
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("ACCESSID");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "ADDBY":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if ( value is String )
					{
						if( (String) value != _applicationDetailTypeBaseData.ADDBY )
						{
							_applicationDetailTypeBaseData.SetDirty("ADDBY");
							_applicationDetailTypeBaseData.ADDBY = (String) value;
							InternalOnPropertyChanged("ADDBY", _applicationDetailTypeBaseData.ADDBY);
						}
						if ( IsEmptyValue(value) )
						{
							_applicationDetailTypeBaseData.SetNull("ADDBY");		
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "ADDCONDFRMLA":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if ( value is Int32 )
					{
						if( (int) value != _applicationDetailTypeBaseData.ADDCONDFRMLA )
						{
							_applicationDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
							_applicationDetailTypeBaseData.ADDCONDFRMLA = (int) value;
							InternalOnPropertyChanged("ADDCONDFRMLA", _applicationDetailTypeBaseData.ADDCONDFRMLA);
						}
						if ( IsEmptyValue(value) )
						{
							_applicationDetailTypeBaseData.SetNull("ADDCONDFRMLA");		
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "ADDDTTM":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if ( value is DateTime )
					{
						if( (DateTime) value != _applicationDetailTypeBaseData.ADDDTTM )
						{
							_applicationDetailTypeBaseData.SetDirty("ADDDTTM");
							_applicationDetailTypeBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _applicationDetailTypeBaseData.ADDDTTM);
						}
						if ( IsEmptyValue(value) )
						{
							_applicationDetailTypeBaseData.SetNull("ADDDTTM");		
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "APBLDGAPPLDTLTYPEKEY":
					if ( value is Int32 )
					{
						if( (int) value != _applicationDetailTypeBaseData.APBLDGAPPLDTLTYPEKEY )
						{
							_applicationDetailTypeBaseData.SetDirty("APBLDGAPPLDTLTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_applicationDetailTypeBaseData.APBLDGAPPLDTLTYPEKEY = (int) value;
							NotifyParent( );
							InternalOnPropertyChanged("APBLDGAPPLDTLTYPEKEY", _applicationDetailTypeBaseData.APBLDGAPPLDTLTYPEKEY);
						}
						if ( IsEmptyValue(value) )
						{
							_applicationDetailTypeBaseData.SetNull("APBLDGAPPLDTLTYPEKEY");		
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("APBLDGAPPLDTLTYPEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "APBLDGDEFNKEY":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if ( value is Int32 )
					{
						if( (int) value != _applicationDetailTypeBaseData.APBLDGDEFNKEY )
						{
							_applicationDetailTypeBaseData.SetDirty("APBLDGDEFNKEY");
							_applicationDetailTypeBaseData.APBLDGDEFNKEY = (int) value;
							InternalOnPropertyChanged("APBLDGDEFNKEY", _applicationDetailTypeBaseData.APBLDGDEFNKEY);
						}
						if ( IsEmptyValue(value) )
						{
							_applicationDetailTypeBaseData.SetNull("APBLDGDEFNKEY");		
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("APBLDGDEFNKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "APBLDGPROCESSSTATEKEY":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if ( value is Int32 )
					{
						if( (int) value != _applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY )
						{
							_applicationDetailTypeBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
							_applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY = (int) value;
							InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY);
						}
						if ( IsEmptyValue(value) )
						{
							_applicationDetailTypeBaseData.SetNull("APBLDGPROCESSSTATEKEY");		
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "CLASSNAME":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if ( value is String )
					{
						if( (String) value != _applicationDetailTypeBaseData.CLASSNAME )
						{
							_applicationDetailTypeBaseData.SetDirty("CLASSNAME");
							_applicationDetailTypeBaseData.CLASSNAME = (String) value;
							InternalOnPropertyChanged("CLASSNAME", _applicationDetailTypeBaseData.CLASSNAME);
						}
						if ( IsEmptyValue(value) )
						{
							_applicationDetailTypeBaseData.SetNull("CLASSNAME");		
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("CLASSNAME");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "DESCRIPT":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if ( value is String )
					{
						if( (String) value != _applicationDetailTypeBaseData.DESCRIPT )
						{
							_applicationDetailTypeBaseData.SetDirty("DESCRIPT");
							_applicationDetailTypeBaseData.DESCRIPT = (String) value;
							InternalOnPropertyChanged("DESCRIPT", _applicationDetailTypeBaseData.DESCRIPT);
						}
						if ( IsEmptyValue(value) )
						{
							_applicationDetailTypeBaseData.SetNull("DESCRIPT");		
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "DISPLAYORDER":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if ( value is Int32 )
					{
						if( (int) value != _applicationDetailTypeBaseData.DISPLAYORDER )
						{
							_applicationDetailTypeBaseData.SetDirty("DISPLAYORDER");
							_applicationDetailTypeBaseData.DISPLAYORDER = (int) value;
							InternalOnPropertyChanged("DISPLAYORDER", _applicationDetailTypeBaseData.DISPLAYORDER);
						}
						if ( IsEmptyValue(value) )
						{
							_applicationDetailTypeBaseData.SetNull("DISPLAYORDER");		
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("DISPLAYORDER");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "EFFDATE":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if ( value is DateTime )
					{
						if( (DateTime) value != _applicationDetailTypeBaseData.EFFDATE )
						{
							_applicationDetailTypeBaseData.SetDirty("EFFDATE");
							_applicationDetailTypeBaseData.EFFDATE = (DateTime) value;
							InternalOnPropertyChanged("EFFDATE", _applicationDetailTypeBaseData.EFFDATE);
						}
						if ( IsEmptyValue(value) )
						{
							_applicationDetailTypeBaseData.SetNull("EFFDATE");		
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "EXPDATE":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if ( value is DateTime )
					{
						if( (DateTime) value != _applicationDetailTypeBaseData.EXPDATE )
						{
							_applicationDetailTypeBaseData.SetDirty("EXPDATE");
							_applicationDetailTypeBaseData.EXPDATE = (DateTime) value;
							InternalOnPropertyChanged("EXPDATE", _applicationDetailTypeBaseData.EXPDATE);
						}
						if ( IsEmptyValue(value) )
						{
							_applicationDetailTypeBaseData.SetNull("EXPDATE");		
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "MODBY":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if ( value is String )
					{
						if( (String) value != _applicationDetailTypeBaseData.MODBY )
						{
							_applicationDetailTypeBaseData.SetDirty("MODBY");
							_applicationDetailTypeBaseData.MODBY = (String) value;
							InternalOnPropertyChanged("MODBY", _applicationDetailTypeBaseData.MODBY);
						}
						if ( IsEmptyValue(value) )
						{
							_applicationDetailTypeBaseData.SetNull("MODBY");		
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "MODDTTM":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if ( value is DateTime )
					{
						if( (DateTime) value != _applicationDetailTypeBaseData.MODDTTM )
						{
							_applicationDetailTypeBaseData.SetDirty("MODDTTM");
							_applicationDetailTypeBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _applicationDetailTypeBaseData.MODDTTM);
						}
						if ( IsEmptyValue(value) )
						{
							_applicationDetailTypeBaseData.SetNull("MODDTTM");		
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "PAGEPATH":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if ( value is String )
					{
						if( (String) value != _applicationDetailTypeBaseData.PAGEPATH )
						{
							_applicationDetailTypeBaseData.SetDirty("PAGEPATH");
							_applicationDetailTypeBaseData.PAGEPATH = (String) value;
							InternalOnPropertyChanged("PAGEPATH", _applicationDetailTypeBaseData.PAGEPATH);
						}
						if ( IsEmptyValue(value) )
						{
							_applicationDetailTypeBaseData.SetNull("PAGEPATH");		
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("PAGEPATH");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "STARTAPPLFLAG":
					if ( CanAutoLoad(name) )
					{
						LoadByKey();
					}
					if ( value is String )
					{
						if( (String) value != _applicationDetailTypeBaseData.STARTAPPLFLAG )
						{
							_applicationDetailTypeBaseData.SetDirty("STARTAPPLFLAG");
							_applicationDetailTypeBaseData.STARTAPPLFLAG = (String) value;
							InternalOnPropertyChanged("STARTAPPLFLAG", _applicationDetailTypeBaseData.STARTAPPLFLAG);
						}
						if ( IsEmptyValue(value) )
						{
							_applicationDetailTypeBaseData.SetNull("STARTAPPLFLAG");		
						}
						else
						{
							_applicationDetailTypeBaseData.SetNotNull("STARTAPPLFLAG");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
 
		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "ACCESSID":
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					value = _applicationDetailTypeBaseData.ACCESSID;
					break;
				case "ADDBY":
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					value = _applicationDetailTypeBaseData.ADDBY;
					break;
				case "ADDCONDFRMLA":
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					value = _applicationDetailTypeBaseData.ADDCONDFRMLA;
					break;
				case "ADDDTTM":
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					value = _applicationDetailTypeBaseData.ADDDTTM;
					break;
				case "APBLDGAPPLDTLTYPEKEY":
					value = _applicationDetailTypeBaseData.APBLDGAPPLDTLTYPEKEY;
					break;
				case "APBLDGDEFNKEY":
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					value = _applicationDetailTypeBaseData.APBLDGDEFNKEY;
					break;
				case "APBLDGPROCESSSTATEKEY":
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					value = _applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY;
					break;
				case "CLASSNAME":
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					value = _applicationDetailTypeBaseData.CLASSNAME;
					break;
				case "DESCRIPT":
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					value = _applicationDetailTypeBaseData.DESCRIPT;
					break;
				case "DISPLAYORDER":
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					value = _applicationDetailTypeBaseData.DISPLAYORDER;
					break;
				case "EFFDATE":
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					value = _applicationDetailTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					value = _applicationDetailTypeBaseData.EXPDATE;
					break;
				case "MODBY":
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					value = _applicationDetailTypeBaseData.MODBY;
					break;
				case "MODDTTM":
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					value = _applicationDetailTypeBaseData.MODDTTM;
					break;
				case "PAGEPATH":
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					value = _applicationDetailTypeBaseData.PAGEPATH;
					break;
				case "STARTAPPLFLAG":
				if ( CanAutoLoad(name) )
				{
					LoadByKey();
				}
					value = _applicationDetailTypeBaseData.STARTAPPLFLAG;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}
		
		#endregion

		#region Protected Methods
		
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			result = base.CheckAllRequired();

			if ( IsNull("APBLDGAPPLDTLTYPEKEY") && ComponentStatus != ComponentProcessStatus.NewVersion)
			{
				result = result.Add(new Result(3777002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "ApplicationDetailTypeKey", "ApplicationDetailType" })));
			}
			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result finalResult = Result.Success;
			Result temp = Result.Success;

			finalResult = base.CheckChildrenInDatabase();

			if( AccessItem != null )
			{
				temp = AccessItem.CheckInDatabase();
				if(temp.IsSuccess == false)
				{
					finalResult = finalResult.Add(new Result(3777000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AccessItem" })));
					finalResult = finalResult.Add(temp);
				}
				else if ( IsDirty("ACCESSID") && AccessItem.IsEffective == false && ((IReadOnlyComponent)AccessItem).IsLoaded)
				{
					finalResult = finalResult.Add( new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "AccessItem" })));
				}
				else
				{
					AccessItem = AccessItem;
				}		
			}
			if(AddOnConditionFormula != null )
			{
				temp = AddOnConditionFormula.CheckInDatabase();
				if(temp.IsSuccess == false)
				{
					finalResult = finalResult.Add(new Result(3777001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AddOnConditionFormula" })));
					finalResult = finalResult.Add(temp);
				}
				else if ( IsDirty("ADDCONDFRMLA") && AddOnConditionFormula.IsEffective == false && ((IReadOnlyComponent)AddOnConditionFormula).IsLoaded)
				{
					finalResult = finalResult.Add( new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "AddOnConditionFormula" })));
				}
				else
				{
					AddOnConditionFormula = AddOnConditionFormula;
				}		
			}
			if(AddOnProcessState != null )
			{
				temp = AddOnProcessState.CheckInDatabase();
				if(temp.IsSuccess == false)
				{
					finalResult = finalResult.Add(new Result(3777004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AddOnProcessState" })));
					finalResult = finalResult.Add(temp);
				}
				else if ( IsDirty("APBLDGPROCESSSTATEKEY") && AddOnProcessState.IsEffective == false && ((IReadOnlyComponent)AddOnProcessState).IsLoaded)
				{
					finalResult = finalResult.Add( new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "AddOnProcessState" })));
				}
				else
				{
					AddOnProcessState = AddOnProcessState;
				}		
			}
			if(ApplicationType != null )
			{
				temp = ApplicationType.CheckInDatabase();
				if(temp.IsSuccess == false)
				{
					finalResult = finalResult.Add(new Result(3777003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ApplicationType" })));
					finalResult = finalResult.Add(temp);
				}
				else if ( IsDirty("APBLDGDEFNKEY") && ApplicationType.IsEffective == false && ((IReadOnlyComponent)ApplicationType).IsLoaded)
				{
					finalResult = finalResult.Add( new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ApplicationType" })));
				}
				else
				{
					ApplicationType = ApplicationType;
				}		
			}
			return finalResult;
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;

			result = GetSchemaTable(out oTable);					
			if( result.IsSuccess == true )
			{
				result = AppendParentClassColumnsToSchema(ref oTable);				
			}

			return result;
		}

		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if ( m_SchemaTable == null )
			{
				lock ( m_SchemaTableSync )
				{
					if ( m_SchemaTable == null )
					{
							oTable = new SchemaTable();
							oTable.Name = "BLDGAPPLDETAILTYPE" ;
							oTable.Owner = "CDR_Building";
							oTable.CommonID = "ApplicationDetailType" ;
							oTable.ProductFamily = "CDR.Building";
							oTable.HasNullRec = true;
							oTable.Moniker = "Welririx.CDR.Building.ApplicationDetailType";
							oTable.TableType = Welririx.Core.Data.TableType.Data;

							SchemaColumn column ;

							column = new SchemaColumn();
							column.Name = "ACCESSID" ;
							column.CommonID = "AccessItem" ;
							column.DataType = "I" ;
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0 ;
							column.ShowSearchOrder = 0 ;
							column.DefaultValue = "1" ;
							column.HasCheckConstraint = false ;
							column.FKey = "Core.AccessControl.ACCESSITEMS" ;
							column.FKeyAsCommonID = "Core.AccessControl.AccessItem" ;
							column.FKeyColName = "ACCESSID" ;
							oTable.Columns.Add( "ACCESSID", column);

							column = new SchemaColumn();
							column.Name = "ADDBY" ;
							column.CommonID = "AddedBy" ;
							column.DataType = "V" ;
							column.ParentObject = oTable;
							column.Length = 30;
							column.UseSearchOrder = 0 ;
							column.ShowSearchOrder = 0 ;
							column.DefaultValue = "" ;
							column.HasCheckConstraint = false ;
							oTable.Columns.Add( "ADDBY", column);

							column = new SchemaColumn();
							column.Name = "ADDDTTM" ;
							column.CommonID = "AddedDateTime" ;
							column.DataType = "T" ;
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0 ;
							column.ShowSearchOrder = 0 ;
							column.DefaultValue = "GETDATE()" ;
							column.HasCheckConstraint = false ;
							oTable.Columns.Add( "ADDDTTM", column);

							column = new SchemaColumn();
							column.Name = "ADDCONDFRMLA" ;
							column.CommonID = "AddOnConditionFormula" ;
							column.DataType = "I" ;
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0 ;
							column.ShowSearchOrder = 0 ;
							column.DefaultValue = "1" ;
							column.HasCheckConstraint = false ;
							column.FKey = "Core.EVENTHANDLER" ;
							column.FKeyAsCommonID = "Core.EventHandler" ;
							column.FKeyColName = "HANDLERKEY" ;
							oTable.Columns.Add( "ADDCONDFRMLA", column);

							column = new SchemaColumn();
							column.Name = "APBLDGPROCESSSTATEKEY" ;
							column.CommonID = "AddOnProcessState" ;
							column.DataType = "I" ;
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0 ;
							column.ShowSearchOrder = 0 ;
							column.DefaultValue = "1" ;
							column.HasCheckConstraint = false ;
							column.FKey = "CDR.Building.BLDGPROCESSSTATE" ;
							column.FKeyAsCommonID = "CDR.Building.ApplicationProcessState" ;
							column.FKeyColName = "APBLDGPROCESSSTATEKEY" ;
							oTable.Columns.Add( "APBLDGPROCESSSTATEKEY", column);

							column = new SchemaColumn();
							column.Name = "APBLDGAPPLDTLTYPEKEY" ;
							column.CommonID = "ApplicationDetailTypeKey" ;
							column.DataType = "I" ;
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0 ;
							column.ShowSearchOrder = 0 ;
							column.DefaultValue = "" ;
							column.HasCheckConstraint = false ;
							column.Key = "PRIMARY" ;
							column.RefTable = "ZEQ_BLDGAPPLDETAILTYPE" ;
							oTable.PrimaryKeyColl.Add( "APBLDGAPPLDTLTYPEKEY" );
							oTable.Columns.Add( "APBLDGAPPLDTLTYPEKEY", column);

							column = new SchemaColumn();
							column.Name = "APBLDGDEFNKEY" ;
							column.CommonID = "ApplicationType" ;
							column.DataType = "I" ;
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0 ;
							column.ShowSearchOrder = 0 ;
							column.DefaultValue = "1" ;
							column.HasCheckConstraint = false ;
							column.FKey = "CDR.Building.BLDGAPPLTYPE" ;
							column.FKeyAsCommonID = "CDR.Building.ApplicationType" ;
							column.FKeyColName = "APBLDGDEFNKEY" ;
							oTable.Columns.Add( "APBLDGDEFNKEY", column);

							column = new SchemaColumn();
							column.Name = "CLASSNAME" ;
							column.CommonID = "ClassName" ;
							column.DataType = "V" ;
							column.ParentObject = oTable;
							column.Length = 100;
							column.UseSearchOrder = 0 ;
							column.ShowSearchOrder = 0 ;
							column.DefaultValue = "" ;
							column.HasCheckConstraint = false ;
							oTable.Columns.Add( "CLASSNAME", column);

							column = new SchemaColumn();
							column.Name = "DESCRIPT" ;
							column.CommonID = "Description" ;
							column.DataType = "V" ;
							column.ParentObject = oTable;
							column.Length = 300;
							column.UseSearchOrder = 0 ;
							column.ShowSearchOrder = 0 ;
							column.DefaultValue = "" ;
							column.HasCheckConstraint = false ;
							oTable.Columns.Add( "DESCRIPT", column);

							column = new SchemaColumn();
							column.Name = "DISPLAYORDER" ;
							column.CommonID = "DisplayOrder" ;
							column.DataType = "I" ;
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0 ;
							column.ShowSearchOrder = 0 ;
							column.DefaultValue = "" ;
							column.HasCheckConstraint = false ;
							oTable.Columns.Add( "DISPLAYORDER", column);

							column = new SchemaColumn();
							column.Name = "EFFDATE" ;
							column.CommonID = "EffectiveDate" ;
							column.DataType = "T" ;
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0 ;
							column.ShowSearchOrder = 0 ;
							column.DefaultValue = "" ;
							column.HasCheckConstraint = false ;
							oTable.Columns.Add( "EFFDATE", column);

							column = new SchemaColumn();
							column.Name = "EXPDATE" ;
							column.CommonID = "ExpireDate" ;
							column.DataType = "T" ;
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0 ;
							column.ShowSearchOrder = 0 ;
							column.DefaultValue = "" ;
							column.HasCheckConstraint = false ;
							oTable.Columns.Add( "EXPDATE", column);

							column = new SchemaColumn();
							column.Name = "STARTAPPLFLAG" ;
							column.CommonID = "IsShownInStartApplication" ;
							column.DataType = "V" ;
							column.ParentObject = oTable;
							column.Length = 1;
							column.UseSearchOrder = 0 ;
							column.ShowSearchOrder = 0 ;
							column.DefaultValue = "" ;
							column.HasCheckConstraint = true ;
							oTable.Columns.Add( "STARTAPPLFLAG", column);

							column = new SchemaColumn();
							column.Name = "MODBY" ;
							column.CommonID = "LastModifiedBy" ;
							column.DataType = "V" ;
							column.ParentObject = oTable;
							column.Length = 30;
							column.UseSearchOrder = 0 ;
							column.ShowSearchOrder = 0 ;
							column.DefaultValue = "" ;
							column.HasCheckConstraint = false ;
							oTable.Columns.Add( "MODBY", column);

							column = new SchemaColumn();
							column.Name = "MODDTTM" ;
							column.CommonID = "LastModifiedDateTime" ;
							column.DataType = "T" ;
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0 ;
							column.ShowSearchOrder = 0 ;
							column.DefaultValue = "" ;
							column.HasCheckConstraint = false ;
							oTable.Columns.Add( "MODDTTM", column);

							column = new SchemaColumn();
							column.Name = "PAGEPATH" ;
							column.CommonID = "PagePath" ;
							column.DataType = "V" ;
							column.ParentObject = oTable;
							column.Length = 300;
							column.UseSearchOrder = 0 ;
							column.ShowSearchOrder = 0 ;
							column.DefaultValue = "" ;
							column.HasCheckConstraint = false ;
							oTable.Columns.Add( "PAGEPATH", column);

							m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return result;
		}
		#endregion

		#region Protected Methods

		public override void SetDefaultValues()
		{	 
			_applicationDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationDetailTypeBaseData.APBLDGAPPLDTLTYPEKEY = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_applicationDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_applicationDetailTypeBaseData.MODBY = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicationDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.STARTAPPLFLAG = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		#endregion

        #region "ApplicationDetailTypeBaseData Class"
      
        [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ApplicationDetailTypeBaseData : ComponentData<ApplicationDetailTypeBaseData>
        {
			public ApplicationDetailTypeBaseData()
				: base(16)
            {
            }

            public Int32 ACCESSID ;

            public String ADDBY ;

            public Int32 ADDCONDFRMLA ;

            public DateTime ADDDTTM ;

            public Int32 APBLDGAPPLDTLTYPEKEY ;

            public Int32 APBLDGDEFNKEY ;

            public Int32 APBLDGPROCESSSTATEKEY ;

            public String CLASSNAME ;

            public String DESCRIPT ;

            public Int32 DISPLAYORDER ;

            public DateTime EFFDATE ;

            public DateTime EXPDATE ;

            public String MODBY ;

            public DateTime MODDTTM ;

            public String PAGEPATH ;

            public String STARTAPPLFLAG ;

			public override int GetColumnIndex(string name)
			{
				int ordinal = -1;

				switch ( name.ToUpper() ) 
				{
					case "ACCESSID":
						ordinal = 0;  
						break;
					case "ADDBY":
						ordinal = 1;  
						break;
					case "ADDCONDFRMLA":
						ordinal = 2;  
						break;
					case "ADDDTTM":
						ordinal = 3;  
						break;
					case "APBLDGAPPLDTLTYPEKEY":
						ordinal = 4;  
						break;
					case "APBLDGDEFNKEY":
						ordinal = 5;  
						break;
					case "APBLDGPROCESSSTATEKEY":
						ordinal = 6;  
						break;
					case "CLASSNAME":
						ordinal = 7;  
						break;
					case "DESCRIPT":
						ordinal = 8;  
						break;
					case "DISPLAYORDER":
						ordinal = 9;  
						break;
					case "EFFDATE":
						ordinal = 10;  
						break;
					case "EXPDATE":
						ordinal = 11;  
						break;
					case "MODBY":
						ordinal = 12;  
						break;
					case "MODDTTM":
						ordinal = 13;  
						break;
					case "PAGEPATH":
						ordinal = 14;  
						break;
					case "STARTAPPLFLAG":
						ordinal = 15;  
						break;
				}

				return ordinal;
			}

			#region To and From Copy Methods
			
			protected override void Copy(ApplicationDetailTypeBaseData from, ApplicationDetailTypeBaseData to)
			{
				to.ACCESSID = from.ACCESSID;
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGAPPLDTLTYPEKEY = from.APBLDGAPPLDTLTYPEKEY;
				to.APBLDGDEFNKEY = from.APBLDGDEFNKEY;
				to.APBLDGPROCESSSTATEKEY = from.APBLDGPROCESSSTATEKEY;
				to.CLASSNAME = from.CLASSNAME;
				to.DESCRIPT = from.DESCRIPT;
				to.DISPLAYORDER = from.DISPLAYORDER;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PAGEPATH = from.PAGEPATH;
				to.STARTAPPLFLAG = from.STARTAPPLFLAG;				
			}
		
			#endregion
		}

	    #endregion
	}
}
