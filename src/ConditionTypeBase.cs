using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Building
{
	#region ConditionTypeBase Class

	/// <summary>
	/// Definition of ConditionType Component.
	/// </summary>
	[GeneratedCode("Fabrikam Systems - Fabrikam Civic Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ConditionTypeBase : Welririx.Core.Business.Component, IConditionTypeBase
	{
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private ConditionTypeBaseData _conditionTypeBaseData = new ConditionTypeBaseData();

		#region Constructors

		/// <summary><para>Initializes a new instance of the <see cref="ConditionTypeBase"/> class.</para>
		/// 
		/// </summary>
		public ConditionTypeBase() : base()
		{
			m_sTableName = "BLDGCONDTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGCONDTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APBLDGDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CONDTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			
			
			ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY","APBLDGDEFNKEY", "BLDGAPPLTYPE"));

			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ConditionTypeBase"/> class.
		/// This is the constructor that should be implemented to support remoting.
		/// </summary>
		/// <param name="info">Holds all the data needed to serialize or deserialize an object</param>
		/// <param name="context">Indicates the source context of the remote connection</param>
		public ConditionTypeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "BLDGCONDTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGCONDTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APBLDGDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CONDTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			
			
			ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY","APBLDGDEFNKEY", "BLDGAPPLTYPE"));

			SetDefaultValues();
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Get and sets value to ADDCONDFRMLA column
		/// </summary>
		public virtual IEventHandler AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
				{
					LoadByKey();
				}

				Result rlt = null;
				IComponent cmp = null;
				
				if (_conditionTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
				{
					_conditionTypeBaseData.ADDCONDFRMLA = 1;
					_conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
				}

				rlt = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref cmp, true);
				if (rlt[0].Code == 30)
				{
					((IEventHandler)cmp).HandlerKey = _conditionTypeBaseData.ADDCONDFRMLA;
				}
				else if (cmp != null)
				{
					_conditionTypeBaseData.ADDCONDFRMLA = ((IEventHandler)cmp).HandlerKey;
					InternalOnPropertyChanged("ADDCONDFRMLA", _conditionTypeBaseData.ADDCONDFRMLA);
				}
				return (IEventHandler)cmp;
			}
			set
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
				{
					LoadByKey();
				}
				bool blnChange = false;
				if (((value == null) && (_conditionTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault))
					|| ((value != null) && (_conditionTypeBaseData.ADDCONDFRMLA != value.HandlerKey)))
				{
					_conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
					blnChange = true;
				}
				if (value == null || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
					_conditionTypeBaseData.ADDCONDFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", (IComponent)value);
					_conditionTypeBaseData.ADDCONDFRMLA = value.HandlerKey;
				}
				_conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
				if (blnChange)
				{
					InternalOnPropertyChanged("ADDCONDFRMLA", _conditionTypeBaseData.ADDCONDFRMLA);
				}
			}
		}

		/// <summary>
		/// Get and sets value to APBLDGPROCESSSTATEKEY column
		/// </summary>
		public virtual IApplicationProcessState AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("APBLDGPROCESSSTATEKEY"))
				{
					LoadByKey();
				}

				Result rlt = null;
				IComponent cmp = null;
				
				if (_conditionTypeBaseData.APBLDGPROCESSSTATEKEY == NullDefault.IntDefault)
				{
					_conditionTypeBaseData.APBLDGPROCESSSTATEKEY = 1;
					_conditionTypeBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
				}

				rlt = GetChild("Welririx.CDR.Building.ApplicationProcessState", "AddOnProcessState", ref cmp, true);
				if (rlt[0].Code == 30)
				{
					((IApplicationProcessState)cmp).ProcessStateKey = _conditionTypeBaseData.APBLDGPROCESSSTATEKEY;
				}
				else if (cmp != null)
				{
					_conditionTypeBaseData.APBLDGPROCESSSTATEKEY = ((IApplicationProcessState)cmp).ProcessStateKey;
					InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _conditionTypeBaseData.APBLDGPROCESSSTATEKEY);
				}
				return (IApplicationProcessState)cmp;
			}
			set
			{
				if (CanAutoLoad("APBLDGPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				bool blnChange = false;
				if (((value == null) && (_conditionTypeBaseData.APBLDGPROCESSSTATEKEY != NullDefault.IntDefault))
					|| ((value != null) && (_conditionTypeBaseData.APBLDGPROCESSSTATEKEY != value.ProcessStateKey)))
				{
					_conditionTypeBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
					blnChange = true;
				}
				if (value == null || value.ProcessStateKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.ApplicationProcessState", "AddOnProcessState");
					_conditionTypeBaseData.APBLDGPROCESSSTATEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.ApplicationProcessState", "AddOnProcessState", (IComponent)value);
					_conditionTypeBaseData.APBLDGPROCESSSTATEKEY = value.ProcessStateKey;
				}
				_conditionTypeBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
				if (blnChange)
				{
					InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _conditionTypeBaseData.APBLDGPROCESSSTATEKEY);
				}
			}
		}

		/// <summary>
		/// Get and sets value to APBLDGDEFNKEY column
		/// </summary>
		public virtual IApplicationType ApplicationType
		{
			get
			{
				if (CanAutoLoad("APBLDGDEFNKEY"))
				{
					LoadByKey();
				}

				Result rlt = null;
				IComponent cmp = null;
				
				if (_conditionTypeBaseData.APBLDGDEFNKEY == NullDefault.IntDefault)
				{
					_conditionTypeBaseData.APBLDGDEFNKEY = 1;
					_conditionTypeBaseData.SetNotNull("APBLDGDEFNKEY");
				}

				rlt = GetChild("Welririx.CDR.Building.ApplicationType", "ApplicationType", ref cmp, true);
				if (rlt[0].Code == 30)
				{
					((IApplicationType)cmp).ApplicationTypeKey = _conditionTypeBaseData.APBLDGDEFNKEY;
				}
				else if (cmp != null)
				{
					_conditionTypeBaseData.APBLDGDEFNKEY = ((IApplicationType)cmp).ApplicationTypeKey;
					InternalOnPropertyChanged("APBLDGDEFNKEY", _conditionTypeBaseData.APBLDGDEFNKEY);
				}
				return (IApplicationType)cmp;
			}
			set
			{
				if (CanAutoLoad("APBLDGDEFNKEY"))
				{
					LoadByKey();
				}
				bool blnChange = false;
				if (((value == null) && (_conditionTypeBaseData.APBLDGDEFNKEY != NullDefault.IntDefault))
					|| ((value != null) && (_conditionTypeBaseData.APBLDGDEFNKEY != value.ApplicationTypeKey)))
				{
					_conditionTypeBaseData.SetDirty("APBLDGDEFNKEY");
					blnChange = true;
					IsValid = false;
					if(IsEmptyValue(value))
					{
						ConditionTypeKey = NullDefault.IntDefault;
					}
				}
				if (value == null || value.ApplicationTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.ApplicationType", "ApplicationType");
					_conditionTypeBaseData.APBLDGDEFNKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.ApplicationType", "ApplicationType", (IComponent)value);
					_conditionTypeBaseData.APBLDGDEFNKEY = value.ApplicationTypeKey;
				}
				_conditionTypeBaseData.SetNotNull("APBLDGDEFNKEY");
				if (blnChange)
				{
					InternalOnPropertyChanged("APBLDGDEFNKEY", _conditionTypeBaseData.APBLDGDEFNKEY);
				}
			}
		}

		/// <summary>
		/// Get and sets value to CONDTYPE column
		/// </summary>
		public virtual string Code
		{
			get
			{
				if (CanAutoLoad("CONDTYPE"))
				{
					LoadByKey();
				}

				return _conditionTypeBaseData.CONDTYPE;
			}
			set
			{
				if (CanAutoLoad("CONDTYPE"))
				{
					LoadByKey();
				}
				bool blnChange = false;
				if (_conditionTypeBaseData.CONDTYPE != value)
				{
					_conditionTypeBaseData.SetDirty("CONDTYPE");
					blnChange = true;
					IsValid = false;
					if(IsEmptyValue(value))
					{
						ConditionTypeKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("CONDTYPE");
					_conditionTypeBaseData.CONDTYPE = NullDefault.StringDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("CONDTYPE");
					_conditionTypeBaseData.CONDTYPE = value;
				}
				if (blnChange)
				{
					InternalOnPropertyChanged("CONDTYPE", _conditionTypeBaseData.CONDTYPE);
				}
			}
		}

		/// <summary>
		/// Get and sets value to COMMENTS column
		/// </summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

				return _conditionTypeBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool blnChange = false;
				if (_conditionTypeBaseData.COMMENTS != value)
				{
					_conditionTypeBaseData.SetDirty("COMMENTS");
					blnChange = true;
				}
				if (IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("COMMENTS");
					_conditionTypeBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("COMMENTS");
					_conditionTypeBaseData.COMMENTS = value;
				}
				if (blnChange)
				{
					InternalOnPropertyChanged("COMMENTS", _conditionTypeBaseData.COMMENTS);
				}
			}
		}

		/// <summary>
		/// Get and sets value to APBLDGCONDTYPEKEY column
		/// </summary>
		public virtual int ConditionTypeKey
		{
			get
			{
				return _conditionTypeBaseData.APBLDGCONDTYPEKEY;
			}
			set
			{
				bool blnNotify = false;
				bool blnChange = false;
				if (_conditionTypeBaseData.APBLDGCONDTYPEKEY != value)
				{
					_conditionTypeBaseData.SetDirty("APBLDGCONDTYPEKEY");
					blnChange = true;
					IsValid = false;
					IsLoaded = false;
					blnNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("APBLDGCONDTYPEKEY");
					_conditionTypeBaseData.APBLDGCONDTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("APBLDGCONDTYPEKEY");
					_conditionTypeBaseData.APBLDGCONDTYPEKEY = value;
				}
				if (blnNotify)
				{
					NotifyParent();
				}
				if (blnChange)
				{
					InternalOnPropertyChanged("APBLDGCONDTYPEKEY", _conditionTypeBaseData.APBLDGCONDTYPEKEY);
				}
			}
		}

		/// <summary>
		/// Get and sets value to DESCRIPT column
		/// </summary>
		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPT"))
				{
					LoadByKey();
				}

				return _conditionTypeBaseData.DESCRIPT;
			}
			set
			{
				if (CanAutoLoad("DESCRIPT"))
				{
					LoadByKey();
				}
				bool blnChange = false;
				if (_conditionTypeBaseData.DESCRIPT != value)
				{
					_conditionTypeBaseData.SetDirty("DESCRIPT");
					blnChange = true;
					IsValid = false;
					if(IsEmptyValue(value))
					{
						ConditionTypeKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("DESCRIPT");
					_conditionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("DESCRIPT");
					_conditionTypeBaseData.DESCRIPT = value;
				}
				if (blnChange)
				{
					InternalOnPropertyChanged("DESCRIPT", _conditionTypeBaseData.DESCRIPT);
				}
			}
		}

		/// <summary>
		/// Get and sets value to DPDESC column
		/// </summary>
		public virtual string DynamicPORTALDescription
		{
			get
			{
				if (CanAutoLoad("DPDESC"))
				{
					LoadByKey();
				}

				return _conditionTypeBaseData.DPDESC;
			}
			set
			{
				if (CanAutoLoad("DPDESC"))
				{
					LoadByKey();
				}
				bool blnChange = false;
				if (_conditionTypeBaseData.DPDESC != value)
				{
					_conditionTypeBaseData.SetDirty("DPDESC");
					blnChange = true;
				}
				if (IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("DPDESC");
					_conditionTypeBaseData.DPDESC = NullDefault.StringDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("DPDESC");
					_conditionTypeBaseData.DPDESC = value;
				}
				if (blnChange)
				{
					InternalOnPropertyChanged("DPDESC", _conditionTypeBaseData.DPDESC);
				}
			}
		}

		/// <summary>
		/// Get and sets value to EFFDATE column
		/// </summary>
		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}

				return _conditionTypeBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				bool blnChange = false;
				if (_conditionTypeBaseData.EFFDATE != value)
				{
					_conditionTypeBaseData.SetDirty("EFFDATE");
					blnChange = true;
				}
				if (IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("EFFDATE");
					_conditionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("EFFDATE");
					_conditionTypeBaseData.EFFDATE = value;
				}
				if (blnChange)
				{
					InternalOnPropertyChanged("EFFDATE", _conditionTypeBaseData.EFFDATE);
				}
			}
		}

		/// <summary>
		/// Get and sets value to EXPDATE column
		/// </summary>
		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}

				return _conditionTypeBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				bool blnChange = false;
				if (_conditionTypeBaseData.EXPDATE != value)
				{
					_conditionTypeBaseData.SetDirty("EXPDATE");
					blnChange = true;
				}
				if (IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("EXPDATE");
					_conditionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("EXPDATE");
					_conditionTypeBaseData.EXPDATE = value;
				}
				if (blnChange)
				{
					InternalOnPropertyChanged("EXPDATE", _conditionTypeBaseData.EXPDATE);
				}
			}
		}

		/// <summary>
		/// Get and sets value to INTERNALONLYFLAG column
		/// </summary>
		public virtual bool IsInternalOnly
		{
			get
			{
				if (CanAutoLoad("INTERNALONLYFLAG"))
				{
					LoadByKey();
				}

				return _conditionTypeBaseData.INTERNALONLYFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("INTERNALONLYFLAG"))
				{
					LoadByKey();
				}
				bool blnChange = false;
				if (_conditionTypeBaseData.INTERNALONLYFLAG != (value?"Y":"N"))
				{
					_conditionTypeBaseData.SetDirty("INTERNALONLYFLAG");
					blnChange = true;
				}
				if (IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("INTERNALONLYFLAG");
					_conditionTypeBaseData.INTERNALONLYFLAG = "N";
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("INTERNALONLYFLAG");
					_conditionTypeBaseData.INTERNALONLYFLAG = value?"Y":"N";
				}
				if (blnChange)
				{
					InternalOnPropertyChanged("INTERNALONLYFLAG", _conditionTypeBaseData.INTERNALONLYFLAG);
				}
			}
		}

		/// <summary>
		/// Get and sets value to PRECHECK column
		/// </summary>
		public virtual bool IsPrecheck
		{
			get
			{
				if (CanAutoLoad("PRECHECK"))
				{
					LoadByKey();
				}

				return _conditionTypeBaseData.PRECHECK == "Y";
			}
			set
			{
				if (CanAutoLoad("PRECHECK"))
				{
					LoadByKey();
				}
				bool blnChange = false;
				if (_conditionTypeBaseData.PRECHECK != (value?"Y":"N"))
				{
					_conditionTypeBaseData.SetDirty("PRECHECK");
					blnChange = true;
				}
				if (IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("PRECHECK");
					_conditionTypeBaseData.PRECHECK = "N";
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("PRECHECK");
					_conditionTypeBaseData.PRECHECK = value?"Y":"N";
				}
				if (blnChange)
				{
					InternalOnPropertyChanged("PRECHECK", _conditionTypeBaseData.PRECHECK);
				}
			}
		}

		/// <summary>
		/// Get and sets value to ALERTFLAG column
		/// </summary>
		public virtual bool IsPrecheckAlert
		{
			get
			{
				if (CanAutoLoad("ALERTFLAG"))
				{
					LoadByKey();
				}

				return _conditionTypeBaseData.ALERTFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("ALERTFLAG"))
				{
					LoadByKey();
				}
				bool blnChange = false;
				if (_conditionTypeBaseData.ALERTFLAG != (value?"Y":"N"))
				{
					_conditionTypeBaseData.SetDirty("ALERTFLAG");
					blnChange = true;
				}
				if (IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("ALERTFLAG");
					_conditionTypeBaseData.ALERTFLAG = "N";
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("ALERTFLAG");
					_conditionTypeBaseData.ALERTFLAG = value?"Y":"N";
				}
				if (blnChange)
				{
					InternalOnPropertyChanged("ALERTFLAG", _conditionTypeBaseData.ALERTFLAG);
				}
			}
		}

		/// <summary>
		/// Get and sets value to SUPREQD column
		/// </summary>
		public virtual bool IsSupervisorApprovalRequired
		{
			get
			{
				if (CanAutoLoad("SUPREQD"))
				{
					LoadByKey();
				}

				return _conditionTypeBaseData.SUPREQD == "Y";
			}
			set
			{
				if (CanAutoLoad("SUPREQD"))
				{
					LoadByKey();
				}
				bool blnChange = false;
				if (_conditionTypeBaseData.SUPREQD != (value?"Y":"N"))
				{
					_conditionTypeBaseData.SetDirty("SUPREQD");
					blnChange = true;
				}
				if (IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("SUPREQD");
					_conditionTypeBaseData.SUPREQD = "N";
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("SUPREQD");
					_conditionTypeBaseData.SUPREQD = value?"Y":"N";
				}
				if (blnChange)
				{
					InternalOnPropertyChanged("SUPREQD", _conditionTypeBaseData.SUPREQD);
				}
			}
		}

		/// <summary>
		/// Get a boolean true if the dates EffectiveDate and ExpireDate are in the valid range
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				if (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date)
				{
					if (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date)
					{
						return true;
					}
				}
                
				return false;
			}
		}


		/// <summary>
		/// Returns the system license associated with the component
		/// </summary>
		public override string SystemLicense { get { return "CDR Building Permits"; } }

		/// <summary>
		/// Updates the data stores associated with the objects that 
		/// need to be accessed by the client
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore { get { return _conditionTypeBaseData; } }
		#endregion

		#region Methods

		#region Protected Methods

		/// <summary>
		/// Checks if all the required properties are set
		/// </summary>
		/// <returns><see cref="Result"/></returns>
		protected override Result CheckAllRequired()
		{
			Result rlt = Result.Success;
			Result reqrslt = Result.Success;
			rlt = base.CheckAllRequired();
			
			if (IsNull("CONDTYPE"))
			{
				rlt = rlt.Add(new Result(2967003, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]{"Code","ConditionType"})));
			}
			
			if (IsNull("DESCRIPT"))
			{
				rlt = rlt.Add(new Result(2967004, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[]{"Description","ConditionType"})));
			}
			return rlt;
		}

		/// <summary>
		/// Checks if the child components in the database
		/// </summary>
		/// <returns><see cref="Result"/></returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result rlt = Result.Success;
			Result childrlt = Result.Success;
			rlt = base.CheckChildrenInDatabase();

			if (AddOnConditionFormula != null)
			{
				childrlt = ((IComponent)AddOnConditionFormula).CheckInDatabase();
				if (!childrlt.IsSuccess)
				{
					rlt = rlt.Add(new Result(2967000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AddOnConditionFormula"})));
					rlt = rlt.Add(childrlt);
				}
				else if (IsDirty("ADDCONDFRMLA") && !((IComponent)AddOnConditionFormula).IsEffective && ((IReadOnlyComponent)AddOnConditionFormula).IsLoaded)
				{
					rlt = rlt.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"AddOnConditionFormula"})));
				}
				else
				{
					AddOnConditionFormula = AddOnConditionFormula;
				}
			}
			
			if (AddOnProcessState != null)
			{
				childrlt = ((IComponent)AddOnProcessState).CheckInDatabase();
				if (!childrlt.IsSuccess)
				{
					rlt = rlt.Add(new Result(2967002, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"AddOnProcessState"})));
					rlt = rlt.Add(childrlt);
				}
				else if (IsDirty("APBLDGPROCESSSTATEKEY") && !((IComponent)AddOnProcessState).IsEffective && ((IReadOnlyComponent)AddOnProcessState).IsLoaded)
				{
					rlt = rlt.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"AddOnProcessState"})));
				}
				else
				{
					AddOnProcessState = AddOnProcessState;
				}
			}
			
			if (this.ApplicationType != null)
			{
				childrlt = ((IComponent)this.ApplicationType).CheckInDatabase();
				if (!childrlt.IsSuccess)
				{
					rlt = rlt.Add(new Result(2967001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ApplicationType"})));
					rlt = rlt.Add(childrlt);
				}
				else if (IsDirty("APBLDGDEFNKEY") && !((IComponent)this.ApplicationType).IsEffective && ((IReadOnlyComponent)this.ApplicationType).IsLoaded)
				{
					rlt = rlt.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[]{"ApplicationType"})));
				}
				else
				{
					this.ApplicationType = this.ApplicationType;
				}
			}
			return rlt;
		}

		public override object GetDataValue(string name)
		{
			object val = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _conditionTypeBaseData.ADDBY;
				} break;

				case "ADDCONDFRMLA":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _conditionTypeBaseData.ADDCONDFRMLA;
				} break;

				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _conditionTypeBaseData.ADDDTTM;
				} break;

				case "ALERTFLAG":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _conditionTypeBaseData.ALERTFLAG;
				} break;

				case "APBLDGCONDTYPEKEY":
				{
					val = _conditionTypeBaseData.APBLDGCONDTYPEKEY;
				} break;

				case "APBLDGDEFNKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _conditionTypeBaseData.APBLDGDEFNKEY;
				} break;

				case "APBLDGPROCESSSTATEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _conditionTypeBaseData.APBLDGPROCESSSTATEKEY;
				} break;

				case "COMMENTS":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _conditionTypeBaseData.COMMENTS;
				} break;

				case "COMMENTS_SEARCH":
				{
					val = _conditionTypeBaseData.COMMENTS_SEARCH;
				} break;

				case "CONDTYPE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _conditionTypeBaseData.CONDTYPE;
				} break;

				case "DESCRIPT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _conditionTypeBaseData.DESCRIPT;
				} break;

				case "DPDESC":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _conditionTypeBaseData.DPDESC;
				} break;

				case "EFFDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _conditionTypeBaseData.EFFDATE;
				} break;

				case "EXPDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _conditionTypeBaseData.EXPDATE;
				} break;

				case "INTERNALONLYFLAG":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _conditionTypeBaseData.INTERNALONLYFLAG;
				} break;

				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _conditionTypeBaseData.MODBY;
				} break;

				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _conditionTypeBaseData.MODDTTM;
				} break;

				case "PRECHECK":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _conditionTypeBaseData.PRECHECK;
				} break;

				case "SUPREQD":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _conditionTypeBaseData.SUPREQD;
				} break;

				default:
					val = base.GetDataValue (name);
					break;
			}
			return val;
		}

	

		#region GetFKRelationships

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result rtn = Result.Success;

			if (!oFKRelationships.ContainsKey ("FK_BLDGCONDTYPE_ADDCONDFRMLA1"))
			{
				CRelation oRelation = new CRelation();

				oRelation.Name = "FK_BLDGCONDTYPE_ADDCONDFRMLA";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGCONDTYPE";
				oRelation.FromKey = "ADDCONDFRMLA";
				oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRelation.ToKey = "HANDLERKEY";
				oRelation.CommonID = "BuildingConditionTypes";
				oFKRelationships.Add("FK_BLDGCONDTYPE_ADDCONDFRMLA1", oRelation);
			} 
			if (!oFKRelationships.ContainsKey ("FK_BLDGCONDTYPE_PROCSTATEKEY1"))
			{
				CRelation oRelation = new CRelation();

				oRelation.Name = "FK_BLDGCONDTYPE_PROCSTATEKEY";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGCONDTYPE";
				oRelation.FromKey = "APBLDGPROCESSSTATEKEY";
				oRelation.ToProdFamAndTable = "CDR.Building.BLDGPROCESSSTATE";
				oRelation.ToKey = "APBLDGPROCESSSTATEKEY";
				oRelation.CommonID = "ConditionTypes";
				oFKRelationships.Add("FK_BLDGCONDTYPE_PROCSTATEKEY1", oRelation);
			} 
			if (!oFKRelationships.ContainsKey ("FK_BLDGCONDTYPE_APBLDGDEFNKEY1"))
			{
				CRelation oRelation = new CRelation();

				oRelation.Name = "FK_BLDGCONDTYPE_APBLDGDEFNKEY";
				oRelation.FromProdFamAndTable = "CDR.Building.BLDGCONDTYPE";
				oRelation.FromKey = "APBLDGDEFNKEY";
				oRelation.ToProdFamAndTable = "CDR.Building.BLDGAPPLTYPE";
				oRelation.ToKey = "APBLDGDEFNKEY";
				oRelation.CommonID = "ConditionTypes";
				oFKRelationships.Add("FK_BLDGCONDTYPE_APBLDGDEFNKEY1", oRelation);
			} 
			return rtn;
		}
		#endregion

		#region GetSchemaTable

		/// <summary> Provides access to the schema information for this component </summary>
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			Result rtn = Result.Success;
			if( m_SchemaTable == null )
			{
				lock( m_SchemaTableSync )
				{
					if( m_SchemaTable == null )
					{
						oTable = new SchemaTable();

						oTable.Name = "BLDGCONDTYPE";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "ConditionType";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						
						oTable.Moniker = "Welririx.CDR.Building.ConditionType";
						oTable.TableType = TableType.Business;

						SchemaColumn oADDBY = new SchemaColumn();

						oADDBY.Name = "ADDBY";
						oADDBY.CommonID = "AddedBy";
						oADDBY.DataType = "V";
						oADDBY.ParentObject = oTable;
						oADDBY.Length = 30;
						oADDBY.UseSearchOrder = 0;
						oADDBY.ShowSearchOrder = 0;
						oADDBY.DefaultValue = "";
						oADDBY.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDBY", oADDBY);

						SchemaColumn oADDDTTM = new SchemaColumn();

						oADDDTTM.Name = "ADDDTTM";
						oADDDTTM.CommonID = "AddedDateTime";
						oADDDTTM.DataType = "T";
						oADDDTTM.ParentObject = oTable;
						oADDDTTM.Length = 0;
						oADDDTTM.UseSearchOrder = 0;
						oADDDTTM.ShowSearchOrder = 0;
						oADDDTTM.DefaultValue = "GETDATE()";
						oADDDTTM.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDDTTM", oADDDTTM);

						SchemaColumn oADDCONDFRMLA = new SchemaColumn();

						oADDCONDFRMLA.Name = "ADDCONDFRMLA";
						oADDCONDFRMLA.CommonID = "AddOnConditionFormula";
						oADDCONDFRMLA.DataType = "I";
						oADDCONDFRMLA.ParentObject = oTable;
						oADDCONDFRMLA.Length = 0;
						oADDCONDFRMLA.UseSearchOrder = 0;
						oADDCONDFRMLA.ShowSearchOrder = 0;
						oADDCONDFRMLA.DefaultValue = "1";
						oADDCONDFRMLA.HasCheckConstraint = false;
						
						oADDCONDFRMLA.FKey = "Core.EVENTHANDLER";
						oADDCONDFRMLA.FKeyAsCommonID = "Core.EventHandler";
						oADDCONDFRMLA.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ADDCONDFRMLA", oADDCONDFRMLA);

						SchemaColumn oAPBLDGPROCESSSTATEKEY = new SchemaColumn();

						oAPBLDGPROCESSSTATEKEY.Name = "APBLDGPROCESSSTATEKEY";
						oAPBLDGPROCESSSTATEKEY.CommonID = "AddOnProcessState";
						oAPBLDGPROCESSSTATEKEY.DataType = "I";
						oAPBLDGPROCESSSTATEKEY.ParentObject = oTable;
						oAPBLDGPROCESSSTATEKEY.Length = 0;
						oAPBLDGPROCESSSTATEKEY.UseSearchOrder = 0;
						oAPBLDGPROCESSSTATEKEY.ShowSearchOrder = 0;
						oAPBLDGPROCESSSTATEKEY.DefaultValue = "1";
						oAPBLDGPROCESSSTATEKEY.HasCheckConstraint = false;
						
						oAPBLDGPROCESSSTATEKEY.FKey = "CDR.Building.BLDGPROCESSSTATE";
						oAPBLDGPROCESSSTATEKEY.FKeyAsCommonID = "CDR.Building.ApplicationProcessState";
						oAPBLDGPROCESSSTATEKEY.FKeyColName = "APBLDGPROCESSSTATEKEY";
						oTable.Columns.Add("APBLDGPROCESSSTATEKEY", oAPBLDGPROCESSSTATEKEY);

						SchemaColumn oAPBLDGDEFNKEY = new SchemaColumn();

						oAPBLDGDEFNKEY.Name = "APBLDGDEFNKEY";
						oAPBLDGDEFNKEY.CommonID = "ApplicationType";
						oAPBLDGDEFNKEY.DataType = "I";
						oAPBLDGDEFNKEY.ParentObject = oTable;
						oAPBLDGDEFNKEY.Length = 0;
						oAPBLDGDEFNKEY.UseSearchOrder = 0;
						oAPBLDGDEFNKEY.ShowSearchOrder = 0;
						oAPBLDGDEFNKEY.DefaultValue = "1";
						oAPBLDGDEFNKEY.HasCheckConstraint = false;
						
						oAPBLDGDEFNKEY.FKey = "CDR.Building.BLDGAPPLTYPE";
						oAPBLDGDEFNKEY.FKeyAsCommonID = "CDR.Building.ApplicationType";
						oAPBLDGDEFNKEY.FKeyColName = "APBLDGDEFNKEY";
						oAPBLDGDEFNKEY.Key = "UNIQUE";

						oTable.UniqueConstraintColl.Add("ApplicationType");
						oTable.Columns.Add("APBLDGDEFNKEY", oAPBLDGDEFNKEY);

						SchemaColumn oCONDTYPE = new SchemaColumn();

						oCONDTYPE.Name = "CONDTYPE";
						oCONDTYPE.CommonID = "Code";
						oCONDTYPE.DataType = "V";
						oCONDTYPE.ParentObject = oTable;
						oCONDTYPE.Length = 10;
						oCONDTYPE.UseSearchOrder = 0;
						oCONDTYPE.ShowSearchOrder = 0;
						oCONDTYPE.DefaultValue = "";
						oCONDTYPE.HasCheckConstraint = false;
						oCONDTYPE.Key = "UNIQUE";

						oTable.UniqueConstraintColl.Add("Code");
						oTable.Columns.Add("CONDTYPE", oCONDTYPE);

						SchemaColumn oCOMMENTS = new SchemaColumn();

						oCOMMENTS.Name = "COMMENTS";
						oCOMMENTS.CommonID = "Comments";
						oCOMMENTS.DataType = "L";
						oCOMMENTS.ParentObject = oTable;
						oCOMMENTS.Length = 0;
						oCOMMENTS.UseSearchOrder = 0;
						oCOMMENTS.ShowSearchOrder = 0;
						oCOMMENTS.DefaultValue = "";
						oCOMMENTS.HasCheckConstraint = false;
						
						oTable.Columns.Add("COMMENTS", oCOMMENTS);

						SchemaColumn oCOMMENTS_SEARCH = new SchemaColumn();

						oCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
						oCOMMENTS_SEARCH.CommonID = "";
						oCOMMENTS_SEARCH.DataType = "V";
						oCOMMENTS_SEARCH.ParentObject = oTable;
						oCOMMENTS_SEARCH.Length = 2000;
						oCOMMENTS_SEARCH.UseSearchOrder = 0;
						oCOMMENTS_SEARCH.ShowSearchOrder = 0;
						oCOMMENTS_SEARCH.DefaultValue = "";
						oCOMMENTS_SEARCH.HasCheckConstraint = false;
						
						oTable.Columns.Add("COMMENTS_SEARCH", oCOMMENTS_SEARCH);

						SchemaColumn oAPBLDGCONDTYPEKEY = new SchemaColumn();

						oAPBLDGCONDTYPEKEY.Name = "APBLDGCONDTYPEKEY";
						oAPBLDGCONDTYPEKEY.CommonID = "ConditionTypeKey";
						oAPBLDGCONDTYPEKEY.DataType = "I";
						oAPBLDGCONDTYPEKEY.ParentObject = oTable;
						oAPBLDGCONDTYPEKEY.Length = 0;
						oAPBLDGCONDTYPEKEY.UseSearchOrder = 0;
						oAPBLDGCONDTYPEKEY.ShowSearchOrder = 0;
						oAPBLDGCONDTYPEKEY.DefaultValue = "";
						oAPBLDGCONDTYPEKEY.HasCheckConstraint = false;
						oAPBLDGCONDTYPEKEY.Key = "PRIMARY";
						oAPBLDGCONDTYPEKEY.RefTable = "ZEQ_BLDGCONDTYPE";

						oTable.PrimaryKeyColl.Add("APBLDGCONDTYPEKEY");
						oTable.Columns.Add("APBLDGCONDTYPEKEY", oAPBLDGCONDTYPEKEY);

						SchemaColumn oDESCRIPT = new SchemaColumn();

						oDESCRIPT.Name = "DESCRIPT";
						oDESCRIPT.CommonID = "Description";
						oDESCRIPT.DataType = "V";
						oDESCRIPT.ParentObject = oTable;
						oDESCRIPT.Length = 300;
						oDESCRIPT.UseSearchOrder = 0;
						oDESCRIPT.ShowSearchOrder = 0;
						oDESCRIPT.DefaultValue = "";
						oDESCRIPT.HasCheckConstraint = false;
						oDESCRIPT.Key = "UNIQUE";

						oTable.UniqueConstraintColl.Add("Description");
						oTable.Columns.Add("DESCRIPT", oDESCRIPT);

						SchemaColumn oDPDESC = new SchemaColumn();

						oDPDESC.Name = "DPDESC";
						oDPDESC.CommonID = "DynamicPORTALDescription";
						oDPDESC.DataType = "V";
						oDPDESC.ParentObject = oTable;
						oDPDESC.Length = 300;
						oDPDESC.UseSearchOrder = 0;
						oDPDESC.ShowSearchOrder = 0;
						oDPDESC.DefaultValue = "";
						oDPDESC.HasCheckConstraint = false;
						
						oTable.Columns.Add("DPDESC", oDPDESC);

						SchemaColumn oEFFDATE = new SchemaColumn();

						oEFFDATE.Name = "EFFDATE";
						oEFFDATE.CommonID = "EffectiveDate";
						oEFFDATE.DataType = "T";
						oEFFDATE.ParentObject = oTable;
						oEFFDATE.Length = 0;
						oEFFDATE.UseSearchOrder = 0;
						oEFFDATE.ShowSearchOrder = 0;
						oEFFDATE.DefaultValue = "";
						oEFFDATE.HasCheckConstraint = false;
						
						oTable.Columns.Add("EFFDATE", oEFFDATE);

						SchemaColumn oEXPDATE = new SchemaColumn();

						oEXPDATE.Name = "EXPDATE";
						oEXPDATE.CommonID = "ExpireDate";
						oEXPDATE.DataType = "T";
						oEXPDATE.ParentObject = oTable;
						oEXPDATE.Length = 0;
						oEXPDATE.UseSearchOrder = 0;
						oEXPDATE.ShowSearchOrder = 0;
						oEXPDATE.DefaultValue = "";
						oEXPDATE.HasCheckConstraint = false;
						
						oTable.Columns.Add("EXPDATE", oEXPDATE);

						SchemaColumn oINTERNALONLYFLAG = new SchemaColumn();

						oINTERNALONLYFLAG.Name = "INTERNALONLYFLAG";
						oINTERNALONLYFLAG.CommonID = "IsInternalOnly";
						oINTERNALONLYFLAG.DataType = "V";
						oINTERNALONLYFLAG.ParentObject = oTable;
						oINTERNALONLYFLAG.Length = 1;
						oINTERNALONLYFLAG.UseSearchOrder = 0;
						oINTERNALONLYFLAG.ShowSearchOrder = 0;
						oINTERNALONLYFLAG.DefaultValue = "";
						oINTERNALONLYFLAG.HasCheckConstraint = true;
						
						oTable.Columns.Add("INTERNALONLYFLAG", oINTERNALONLYFLAG);

						SchemaColumn oPRECHECK = new SchemaColumn();

						oPRECHECK.Name = "PRECHECK";
						oPRECHECK.CommonID = "IsPrecheck";
						oPRECHECK.DataType = "V";
						oPRECHECK.ParentObject = oTable;
						oPRECHECK.Length = 1;
						oPRECHECK.UseSearchOrder = 0;
						oPRECHECK.ShowSearchOrder = 0;
						oPRECHECK.DefaultValue = "";
						oPRECHECK.HasCheckConstraint = true;
						
						oTable.Columns.Add("PRECHECK", oPRECHECK);

						SchemaColumn oALERTFLAG = new SchemaColumn();

						oALERTFLAG.Name = "ALERTFLAG";
						oALERTFLAG.CommonID = "IsPrecheckAlert";
						oALERTFLAG.DataType = "V";
						oALERTFLAG.ParentObject = oTable;
						oALERTFLAG.Length = 1;
						oALERTFLAG.UseSearchOrder = 0;
						oALERTFLAG.ShowSearchOrder = 0;
						oALERTFLAG.DefaultValue = "";
						oALERTFLAG.HasCheckConstraint = true;
						
						oTable.Columns.Add("ALERTFLAG", oALERTFLAG);

						SchemaColumn oSUPREQD = new SchemaColumn();

						oSUPREQD.Name = "SUPREQD";
						oSUPREQD.CommonID = "IsSupervisorApprovalRequired";
						oSUPREQD.DataType = "V";
						oSUPREQD.ParentObject = oTable;
						oSUPREQD.Length = 1;
						oSUPREQD.UseSearchOrder = 0;
						oSUPREQD.ShowSearchOrder = 0;
						oSUPREQD.DefaultValue = "";
						oSUPREQD.HasCheckConstraint = true;
						
						oTable.Columns.Add("SUPREQD", oSUPREQD);

						SchemaColumn oMODBY = new SchemaColumn();

						oMODBY.Name = "MODBY";
						oMODBY.CommonID = "LastModifiedBy";
						oMODBY.DataType = "V";
						oMODBY.ParentObject = oTable;
						oMODBY.Length = 30;
						oMODBY.UseSearchOrder = 0;
						oMODBY.ShowSearchOrder = 0;
						oMODBY.DefaultValue = "";
						oMODBY.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODBY", oMODBY);

						SchemaColumn oMODDTTM = new SchemaColumn();

						oMODDTTM.Name = "MODDTTM";
						oMODDTTM.CommonID = "LastModifiedDateTime";
						oMODDTTM.DataType = "T";
						oMODDTTM.ParentObject = oTable;
						oMODDTTM.Length = 0;
						oMODDTTM.UseSearchOrder = 0;
						oMODDTTM.ShowSearchOrder = 0;
						oMODDTTM.DefaultValue = "";
						oMODDTTM.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODDTTM", oMODDTTM);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return rtn;
		}


		/// <summary>Gets the table name of the collection table from the foreign key.</summary>
		/// <returns>The table name for the collection represented by the foreign key.</returns>
		public static string GetTableNameOfChildCollection( string sFKCommonID )
		{
			return null;
		}

		/// <summary>Get this Component's (and all inherited classes') schema table</summary>
		/// <param name="oTable">The schema table for this Component (out parameter)</param>
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			Result rtn = Result.Success;
			oTable = null;
			rtn = GetSchemaTable( out oTable );
			if( rtn.IsSuccess )
			{
				rtn = AppendParentClassColumnsToSchema( ref oTable );
			}
			return rtn;
		}

		#endregion

		public override Result SetDataValue(string name, object value)
		{
			Result rtn = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _conditionTypeBaseData.ADDBY)
						{
							_conditionTypeBaseData.SetDirty("ADDBY");
							_conditionTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _conditionTypeBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						rtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
				} break;

				case "ADDCONDFRMLA":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _conditionTypeBaseData.ADDCONDFRMLA)
						{
							_conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
							_conditionTypeBaseData.ADDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("ADDCONDFRMLA", _conditionTypeBaseData.ADDCONDFRMLA);
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						rtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
				} break;

				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _conditionTypeBaseData.ADDDTTM)
						{
							_conditionTypeBaseData.SetDirty("ADDDTTM");
							_conditionTypeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _conditionTypeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						rtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
				} break;

				case "ALERTFLAG":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _conditionTypeBaseData.ALERTFLAG)
						{
							_conditionTypeBaseData.SetDirty("ALERTFLAG");
							_conditionTypeBaseData.ALERTFLAG = (string)value;
							InternalOnPropertyChanged("ALERTFLAG", _conditionTypeBaseData.ALERTFLAG);
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("ALERTFLAG");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("ALERTFLAG");
						}
					}
					else
					{
						rtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
				} break;

				case "APBLDGCONDTYPEKEY":
				{
					if (value is int)
					{
						if ((int)value != _conditionTypeBaseData.APBLDGCONDTYPEKEY)
						{
							_conditionTypeBaseData.SetDirty("APBLDGCONDTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_conditionTypeBaseData.APBLDGCONDTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APBLDGCONDTYPEKEY", _conditionTypeBaseData.APBLDGCONDTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("APBLDGCONDTYPEKEY");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("APBLDGCONDTYPEKEY");
						}
					}
					else
					{
						rtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
				} break;

				case "APBLDGDEFNKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _conditionTypeBaseData.APBLDGDEFNKEY)
						{
							_conditionTypeBaseData.SetDirty("APBLDGDEFNKEY");
							IsValid = false;
							_conditionTypeBaseData.APBLDGDEFNKEY = (int)value;
							InternalOnPropertyChanged("APBLDGDEFNKEY", _conditionTypeBaseData.APBLDGDEFNKEY);
							if(IsEmptyValue(value))
							{
								SetDataValue("APBLDGCONDTYPEKEY",NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("APBLDGDEFNKEY");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("APBLDGDEFNKEY");
						}
					}
					else
					{
						rtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
				} break;

				case "APBLDGPROCESSSTATEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _conditionTypeBaseData.APBLDGPROCESSSTATEKEY)
						{
							_conditionTypeBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
							_conditionTypeBaseData.APBLDGPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _conditionTypeBaseData.APBLDGPROCESSSTATEKEY);
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("APBLDGPROCESSSTATEKEY");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
						}
					}
					else
					{
						rtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
				} break;

				case "COMMENTS":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _conditionTypeBaseData.COMMENTS)
						{
							_conditionTypeBaseData.SetDirty("COMMENTS");
							_conditionTypeBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _conditionTypeBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("COMMENTS");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						rtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
				} break;

				case "COMMENTS_SEARCH":
				{
					if (value is string)
					{
						if ((string)value != _conditionTypeBaseData.COMMENTS_SEARCH)
						{
							_conditionTypeBaseData.SetDirty("COMMENTS_SEARCH");
							_conditionTypeBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _conditionTypeBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						rtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
				} break;

				case "CONDTYPE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _conditionTypeBaseData.CONDTYPE)
						{
							_conditionTypeBaseData.SetDirty("CONDTYPE");
							IsValid = false;
							_conditionTypeBaseData.CONDTYPE = (string)value;
							InternalOnPropertyChanged("CONDTYPE", _conditionTypeBaseData.CONDTYPE);
							if(IsEmptyValue(value))
							{
								SetDataValue("APBLDGCONDTYPEKEY",NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("CONDTYPE");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("CONDTYPE");
						}
					}
					else
					{
						rtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
				} break;

				case "DESCRIPT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _conditionTypeBaseData.DESCRIPT)
						{
							_conditionTypeBaseData.SetDirty("DESCRIPT");
							IsValid = false;
							_conditionTypeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _conditionTypeBaseData.DESCRIPT);
							if(IsEmptyValue(value))
							{
								SetDataValue("APBLDGCONDTYPEKEY",NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						rtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
				} break;

				case "DPDESC":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _conditionTypeBaseData.DPDESC)
						{
							_conditionTypeBaseData.SetDirty("DPDESC");
							_conditionTypeBaseData.DPDESC = (string)value;
							InternalOnPropertyChanged("DPDESC", _conditionTypeBaseData.DPDESC);
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("DPDESC");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("DPDESC");
						}
					}
					else
					{
						rtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
				} break;

				case "EFFDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _conditionTypeBaseData.EFFDATE)
						{
							_conditionTypeBaseData.SetDirty("EFFDATE");
							_conditionTypeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _conditionTypeBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						rtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
				} break;

				case "EXPDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _conditionTypeBaseData.EXPDATE)
						{
							_conditionTypeBaseData.SetDirty("EXPDATE");
							_conditionTypeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _conditionTypeBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						rtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
				} break;

				case "INTERNALONLYFLAG":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _conditionTypeBaseData.INTERNALONLYFLAG)
						{
							_conditionTypeBaseData.SetDirty("INTERNALONLYFLAG");
							_conditionTypeBaseData.INTERNALONLYFLAG = (string)value;
							InternalOnPropertyChanged("INTERNALONLYFLAG", _conditionTypeBaseData.INTERNALONLYFLAG);
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("INTERNALONLYFLAG");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("INTERNALONLYFLAG");
						}
					}
					else
					{
						rtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
				} break;

				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _conditionTypeBaseData.MODBY)
						{
							_conditionTypeBaseData.SetDirty("MODBY");
							_conditionTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _conditionTypeBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("MODBY");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						rtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
				} break;

				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _conditionTypeBaseData.MODDTTM)
						{
							_conditionTypeBaseData.SetDirty("MODDTTM");
							_conditionTypeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _conditionTypeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						rtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
				} break;

				case "PRECHECK":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _conditionTypeBaseData.PRECHECK)
						{
							_conditionTypeBaseData.SetDirty("PRECHECK");
							_conditionTypeBaseData.PRECHECK = (string)value;
							InternalOnPropertyChanged("PRECHECK", _conditionTypeBaseData.PRECHECK);
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("PRECHECK");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("PRECHECK");
						}
					}
					else
					{
						rtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
				} break;

				case "SUPREQD":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _conditionTypeBaseData.SUPREQD)
						{
							_conditionTypeBaseData.SetDirty("SUPREQD");
							_conditionTypeBaseData.SUPREQD = (string)value;
							InternalOnPropertyChanged("SUPREQD", _conditionTypeBaseData.SUPREQD);
						}
						if (IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("SUPREQD");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("SUPREQD");
						}
					}
					else
					{
						rtn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
				} break;

				default:
					rtn = base.SetDataValue(name, value);
					break;
			}
			return rtn;
		}

		public override void SetDefaultValues()
		{
			_conditionTypeBaseData.ADDBY = NullDefault.StringDefault;
			_conditionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_conditionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_conditionTypeBaseData.ALERTFLAG = NullDefault.StringDefault;
			_conditionTypeBaseData.APBLDGCONDTYPEKEY = NullDefault.IntDefault;
			_conditionTypeBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
			_conditionTypeBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
			_conditionTypeBaseData.COMMENTS = NullDefault.StringDefault;
			_conditionTypeBaseData.CONDTYPE = NullDefault.StringDefault;
			_conditionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_conditionTypeBaseData.DPDESC = NullDefault.StringDefault;
			_conditionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_conditionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_conditionTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			_conditionTypeBaseData.MODBY = NullDefault.StringDefault;
			_conditionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_conditionTypeBaseData.PRECHECK = NullDefault.StringDefault;
			_conditionTypeBaseData.SUPREQD = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion

		#endregion

		#region ConditionTypeBaseData Class

		/// <summary>
		/// The ConditionType Raw Data class 
		/// </summary>
		[GeneratedCode("Fabrikam Systems - Fabrikam Civic Rev 8.4.0.0", "8.4.0.0")]
		public class ConditionTypeBaseData : ComponentData<ConditionTypeBaseData>
		{
			public string ADDBY;

			public int ADDCONDFRMLA;

			public DateTime ADDDTTM;

			public string ALERTFLAG;

			public int APBLDGCONDTYPEKEY;

			public int APBLDGDEFNKEY;

			public int APBLDGPROCESSSTATEKEY;

			public string COMMENTS;

			public string COMMENTS_SEARCH;

			public string CONDTYPE;

			public string DESCRIPT;

			public string DPDESC;

			public DateTime EFFDATE;

			public DateTime EXPDATE;

			public string INTERNALONLYFLAG;

			public string MODBY;

			public DateTime MODDTTM;

			public string PRECHECK;

			public string SUPREQD;

            /// <summary>
            /// Initializes a new instance of the <see cref="ConditionTypeBaseData"/> class.
            /// </summary>
            public ConditionTypeBaseData()
                : base(19)
            {
            }
            
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
					{
						index = 0;
					} break;

					case "ADDCONDFRMLA":
					{
						index = 1;
					} break;

					case "ADDDTTM":
					{
						index = 2;
					} break;

					case "ALERTFLAG":
					{
						index = 3;
					} break;

					case "APBLDGCONDTYPEKEY":
					{
						index = 4;
					} break;

					case "APBLDGDEFNKEY":
					{
						index = 5;
					} break;

					case "APBLDGPROCESSSTATEKEY":
					{
						index = 6;
					} break;

					case "COMMENTS":
					{
						index = 7;
					} break;

					case "COMMENTS_SEARCH":
					{
						index = 8;
					} break;

					case "CONDTYPE":
					{
						index = 9;
					} break;

					case "DESCRIPT":
					{
						index = 10;
					} break;

					case "DPDESC":
					{
						index = 11;
					} break;

					case "EFFDATE":
					{
						index = 12;
					} break;

					case "EXPDATE":
					{
						index = 13;
					} break;

					case "INTERNALONLYFLAG":
					{
						index = 14;
					} break;

					case "MODBY":
					{
						index = 15;
					} break;

					case "MODDTTM":
					{
						index = 16;
					} break;

					case "PRECHECK":
					{
						index = 17;
					} break;

					case "SUPREQD":
					{
						index = 18;
					} break;
				}
				return index;
			}

			protected override void Copy(ConditionTypeBaseData from, ConditionTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.ALERTFLAG = from.ALERTFLAG;
				to.APBLDGCONDTYPEKEY = from.APBLDGCONDTYPEKEY;
				to.APBLDGDEFNKEY = from.APBLDGDEFNKEY;
				to.APBLDGPROCESSSTATEKEY = from.APBLDGPROCESSSTATEKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.CONDTYPE = from.CONDTYPE;
				to.DESCRIPT = from.DESCRIPT;
				to.DPDESC = from.DPDESC;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PRECHECK = from.PRECHECK;
				to.SUPREQD = from.SUPREQD;
			}
		}
		#endregion
	}
	#endregion
}
