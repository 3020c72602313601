using System;
using System.Runtime.Serialization;



using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.CDR.Building;

// Do not add any using statements below this line, There should be no dependencies on Server
namespace Welririx.CDR.Building
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ProcessStateStatusCheckBase : Welririx.Core.Business.Component , IProcessStateStatusCheckBase 
	{ 
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		//
		// The data storage for this component.
		//
		private ProcessStateStatusCheckBaseData _processStateStatusCheckBaseData = new ProcessStateStatusCheckBaseData();

		#region Initialization

		/// <summary>
		/// Default constructor. Creates an instance of this component with the default configuration.
		/// </summary>
		public ProcessStateStatusCheckBase() : base()
		{
			m_sTableName = "BLDGPROCSTATECHECK";
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGPROCSTATECHKKEY"));

			ParentLinkages.Add(new DBParentLinkage("APBLDGPROCESSSTATEKEY", "APBLDGPROCESSSTATEKEY", "BLDGPROCESSSTATE"));
			SetDefaultValues();
		}
		
		/// <summary>
		/// Special copy constructor. Creates an instance of this component from the specified serialization info.
		/// </summary>
		public ProcessStateStatusCheckBase(SerializationInfo info, StreamingContext context) : base(info,context)
		{
			m_sTableName = "BLDGPROCSTATECHECK";
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGPROCSTATECHKKEY"));

			ParentLinkages.Add(new DBParentLinkage("APBLDGPROCESSSTATEKEY", "APBLDGPROCESSSTATEKEY", "BLDGPROCESSSTATE"));
			SetDefaultValues();
		}

		/// <summary>
		/// The data storage object for this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _processStateStatusCheckBaseData;
			}
		}
		#endregion

		#region Data Properties
        
		/// <summary>
		/// Property to access the CheckFormula system data value.
		/// </summary>
		public virtual IEventHandler CheckFormula
		{
			get
			{
				if (CanAutoLoad("CHECKFRMLA"))LoadByKey();
				Result result = null;
				if (_processStateStatusCheckBaseData.CHECKFRMLA == NullDefault.IntDefault)
				{
					_processStateStatusCheckBaseData.CHECKFRMLA = 1;
					_processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
				}
				IComponent theChild=null;
				result = GetChild("Welririx.Core.EventHandler", "CheckFormula", ref theChild, true);
				// If null record returned, apply default
				if (result[0].Code == ResultCode.NULL_RECORD_RETURNED)
					((IEventHandler)theChild).HandlerKey=_processStateStatusCheckBaseData.CHECKFRMLA;
				else if (theChild!=null)
				{
					_processStateStatusCheckBaseData.CHECKFRMLA = ((IEventHandler)theChild).HandlerKey;
					InternalOnPropertyChanged("CHECKFRMLA", _processStateStatusCheckBaseData.CHECKFRMLA);
				}
				return (IEventHandler)theChild;
			}
			set
			{
				if (CanAutoLoad("CHECKFRMLA"))LoadByKey();
				bool isChange=false;

				if (value == null && _processStateStatusCheckBaseData.CHECKFRMLA != NullDefault.IntDefault ||
					value != null && _processStateStatusCheckBaseData.CHECKFRMLA != value.HandlerKey)
				{
					_processStateStatusCheckBaseData.SetDirty("CHECKFRMLA");
					isChange=true;
				}

				if (value == null || value.HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "CheckFormula");
					_processStateStatusCheckBaseData.CHECKFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "CheckFormula", value);
					_processStateStatusCheckBaseData.CHECKFRMLA = value.HandlerKey;
				}
				_processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");

				if (isChange)
					InternalOnPropertyChanged("CHECKFRMLA", _processStateStatusCheckBaseData.CHECKFRMLA);
				
			}
		}
		
		/// <summary>
		/// Property to access the CheckTitle system data value.
		/// </summary>
		public virtual System.String CheckTitle
		{
			get
			{
				if (CanAutoLoad("CHECKTITLE"))LoadByKey();
				return _processStateStatusCheckBaseData.CHECKTITLE;
			}
			set
			{
				if (CanAutoLoad("CHECKTITLE"))LoadByKey();
				bool isChange=false;

				if (_processStateStatusCheckBaseData.CHECKTITLE != value)
				{
					_processStateStatusCheckBaseData.SetDirty("CHECKTITLE");
					isChange=true;
				}

				if (Component.IsEmptyValue(value))
				{
					_processStateStatusCheckBaseData.SetNull("CHECKTITLE");
					_processStateStatusCheckBaseData.CHECKTITLE = NullDefault.StringDefault;
				}
				else
				{
					_processStateStatusCheckBaseData.SetNotNull("CHECKTITLE");
					_processStateStatusCheckBaseData.CHECKTITLE = value;
				}
				if (isChange)
					InternalOnPropertyChanged("CHECKTITLE", _processStateStatusCheckBaseData.CHECKTITLE);
				
			}
		}
		
		/// <summary>
		/// The enumerated data property for the "CheckType" column.
		/// </summary>
		public virtual BuildingProcessStateCheckType CheckType
		{
			get
			{
				if (CanAutoLoad("CHECKTYPE"))LoadByKey();
				return (BuildingProcessStateCheckType) _processStateStatusCheckBaseData.CHECKTYPE;
			}
			set
			{
				bool isChange=false;
				if (CanAutoLoad("CHECKTYPE"))LoadByKey();
				if (_processStateStatusCheckBaseData.CHECKTYPE != (System.Int32) value)
				{
					_processStateStatusCheckBaseData.SetDirty("CHECKTYPE");
					isChange=true;
				}

				if ((int) value == 0)
				{
					_processStateStatusCheckBaseData.SetNull("CHECKTYPE");
					_processStateStatusCheckBaseData.CHECKTYPE = NullDefault.IntDefault;
				}
				else
				{
					_processStateStatusCheckBaseData.SetNotNull("CHECKTYPE");
					_processStateStatusCheckBaseData.CHECKTYPE = (System.Int32) value;
				}
				if (isChange)
					InternalOnPropertyChanged("CHECKTYPE", _processStateStatusCheckBaseData.CHECKTYPE);
				
			}
		}
		
		/// <summary>
		/// Property to access the Description system data value.
		/// </summary>
		public virtual System.String DPDescription
		{
			get
			{
				if (CanAutoLoad("DPDESC"))LoadByKey();
				return _processStateStatusCheckBaseData.DPDESC;
			}
			set
			{
				if (CanAutoLoad("DPDESC"))LoadByKey();
				bool isChange=false;

				if (_processStateStatusCheckBaseData.DPDESC != value)
				{
					_processStateStatusCheckBaseData.SetDirty("DPDESC");
					isChange=true;
				}

				if (Component.IsEmptyValue(value))
				{
					_processStateStatusCheckBaseData.SetNull("DPDESC");
					_processStateStatusCheckBaseData.DPDESC = NullDefault.StringDefault;
				}
				else
				{
					_processStateStatusCheckBaseData.SetNotNull("DPDESC");
					_processStateStatusCheckBaseData.DPDESC = value;
				}
				if (isChange)
					InternalOnPropertyChanged("DPDESC", _processStateStatusCheckBaseData.DPDESC);
				
			}
		}
		
		/// <summary>
		/// Property to access the EffectiveDate system data value.
		/// </summary>
		public virtual System.DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE"))LoadByKey();
				return _processStateStatusCheckBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE"))LoadByKey();
				bool isChange=false;

				if (_processStateStatusCheckBaseData.EFFDATE != value)
				{
					_processStateStatusCheckBaseData.SetDirty("EFFDATE");
					isChange=true;
				}

				if (Component.IsEmptyValue(value))
				{
					_processStateStatusCheckBaseData.SetNull("EFFDATE");
					_processStateStatusCheckBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_processStateStatusCheckBaseData.SetNotNull("EFFDATE");
					_processStateStatusCheckBaseData.EFFDATE = value;
				}
				if (isChange)
					InternalOnPropertyChanged("EFFDATE", _processStateStatusCheckBaseData.EFFDATE);
				
			}
		}
		
		/// <summary>
		/// Property to access the ExpireDate system data value.
		/// </summary>
		public virtual System.DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE"))LoadByKey();
				return _processStateStatusCheckBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE"))LoadByKey();
				bool isChange=false;

				if (_processStateStatusCheckBaseData.EXPDATE != value)
				{
					_processStateStatusCheckBaseData.SetDirty("EXPDATE");
					isChange=true;
				}

				if (Component.IsEmptyValue(value))
				{
					_processStateStatusCheckBaseData.SetNull("EXPDATE");
					_processStateStatusCheckBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_processStateStatusCheckBaseData.SetNotNull("EXPDATE");
					_processStateStatusCheckBaseData.EXPDATE = value;
				}
				if (isChange)
					InternalOnPropertyChanged("EXPDATE", _processStateStatusCheckBaseData.EXPDATE);
				
			}
		}
		
		/// <summary>
		/// The Boolean data property for the "IsInternalOnly" column.
		/// </summary>
		public virtual System.Boolean IsInternalOnly
		{
			get
			{
				if (CanAutoLoad("INTERNALONLYFLAG"))LoadByKey();
				return (_processStateStatusCheckBaseData.INTERNALONLYFLAG  == "Y");
			}
			set
			{
				if (CanAutoLoad("INTERNALONLYFLAG"))LoadByKey();
				bool isChange=false;

				if (_processStateStatusCheckBaseData.INTERNALONLYFLAG != (value  ? "Y":"N"))
				{
					_processStateStatusCheckBaseData.SetDirty("INTERNALONLYFLAG");
					isChange=true;
				}

				if (Component.IsEmptyValue(value))
				{
					_processStateStatusCheckBaseData.SetNull("INTERNALONLYFLAG");
					_processStateStatusCheckBaseData.INTERNALONLYFLAG = "N";
				}
				else
				{
					_processStateStatusCheckBaseData.SetNotNull("INTERNALONLYFLAG");
					_processStateStatusCheckBaseData.INTERNALONLYFLAG = value  ? "Y":"N";
				}
				if (isChange)
					InternalOnPropertyChanged("INTERNALONLYFLAG", _processStateStatusCheckBaseData.INTERNALONLYFLAG);
				
			}
		}
		
		/// <summary>
		/// Property to access the ProcessState system data value.
		/// </summary>
		public virtual IApplicationProcessState ProcessState
		{
			get
			{
				if (CanAutoLoad("APBLDGPROCESSSTATEKEY"))LoadByKey();
				Result result = null;
				if (_processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY == NullDefault.IntDefault)
				{
					_processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY = 1;
					_processStateStatusCheckBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
				}
				IComponent theChild=null;
				result = GetChild("Welririx.CDR.Building.ApplicationProcessState", "ProcessState", ref theChild, true);
				// If null record returned, apply default
				if (result[0].Code == ResultCode.NULL_RECORD_RETURNED)
					((IApplicationProcessState)theChild).ProcessStateKey=_processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY;
				else if (theChild!=null)
				{
					_processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY = ((IApplicationProcessState)theChild).ProcessStateKey;
					InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY);
				}
				return (IApplicationProcessState)theChild;
			}
			set
			{
				if (CanAutoLoad("APBLDGPROCESSSTATEKEY"))LoadByKey();
				bool isChange=false;

				if (value == null && _processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY != NullDefault.IntDefault ||
					value != null && _processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY != value.ProcessStateKey)
				{
					_processStateStatusCheckBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
					isChange=true;
				}

				if (value == null || value.ProcessStateKey == 0)
				{
					RemoveChild("Welririx.CDR.Building.ApplicationProcessState", "ProcessState");
					_processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Building.ApplicationProcessState", "ProcessState", value);
					_processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY = value.ProcessStateKey;
				}
				_processStateStatusCheckBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");

				if (isChange)
					InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY);
				
			}
		}
		
		/// <summary>
		/// Property to access the ProcessStateCaseStatusChecks system data value.
		/// </summary>
		public virtual IProcessStateCaseStatusCheckCollection ProcessStateCaseStatusChecks
		{
			get
			{
				IComponent theChild;
				Result result = GetChild("Welririx.CDR.Building.ProcessStateCaseStatusCheckCollection", "ProcessStateCaseStatusChecks", out theChild);

				if (result[0].Code == ResultCode.NULL_RECORD_RETURNED)
					((IProcessStateCaseStatusCheckCollection)theChild).ProcessStateStatusCheckKey=_processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY;

				return (IProcessStateCaseStatusCheckCollection)theChild;
			}
		}
		
		/// <summary>
		/// Property to access the ProcessStateConditionStatusChecks system data value.
		/// </summary>
		public virtual IProcessStateConditionStatusCheckCollection ProcessStateConditionStatusChecks
		{
			get
			{
				IComponent theChild;
				Result result = GetChild("Welririx.CDR.Building.ProcessStateConditionStatusCheckCollection", "ProcessStateConditionStatusChecks", out theChild);

				if (result[0].Code == ResultCode.NULL_RECORD_RETURNED)
					((IProcessStateConditionStatusCheckCollection)theChild).ProcessStateStatusCheck=_processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY;

				return (IProcessStateConditionStatusCheckCollection)theChild;
			}
		}
		
		/// <summary>
		/// Property to access the ProcessStateFeeStatusChecks system data value.
		/// </summary>
		public virtual IProcessStateFeeStatusCheckCollection ProcessStateFeeStatusChecks
		{
			get
			{
				IComponent theChild;
				Result result = GetChild("Welririx.CDR.Building.ProcessStateFeeStatusCheckCollection", "ProcessStateFeeStatusChecks", out theChild);

				if (result[0].Code == ResultCode.NULL_RECORD_RETURNED)
					((IProcessStateFeeStatusCheckCollection)theChild).ProcessStateStatusCheck=_processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY;

				return (IProcessStateFeeStatusCheckCollection)theChild;
			}
		}
		
		/// <summary>
		/// Property to access the ProcessStateInspStatusChecks system data value.
		/// </summary>
		public virtual IProcessStateInspectionStatusCheckCollection ProcessStateInspStatusChecks
		{
			get
			{
				IComponent theChild;
				Result result = GetChild("Welririx.CDR.Building.ProcessStateInspectionStatusCheckCollection", "ProcessStateInspStatusChecks", out theChild);

				if (result[0].Code == ResultCode.NULL_RECORD_RETURNED)
					((IProcessStateInspectionStatusCheckCollection)theChild).ProcessStateStatusCheck=_processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY;

				return (IProcessStateInspectionStatusCheckCollection)theChild;
			}
		}
		
		/// <summary>
		/// Property to access the ProcessStateReviewStatusChecks system data value.
		/// </summary>
		public virtual IProcessStateReviewStatusCheckCollection ProcessStateReviewStatusChecks
		{
			get
			{
				IComponent theChild;
				Result result = GetChild("Welririx.CDR.Building.ProcessStateReviewStatusCheckCollection", "ProcessStateReviewStatusChecks", out theChild);

				if (result[0].Code == ResultCode.NULL_RECORD_RETURNED)
					((IProcessStateReviewStatusCheckCollection)theChild).ProcessStateStatusCheck=_processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY;

				return (IProcessStateReviewStatusCheckCollection)theChild;
			}
		}
		
		/// <summary>
		/// Property to access the ProcessStateStatusCheckKey system data value.
		/// </summary>
		public virtual System.Int32 ProcessStateStatusCheckKey
		{
			get
			{
				return _processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
			}
			set
			{
				bool notifyParent=false;
				bool dispatch=false;

				if (_processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY != value)
				{
					_processStateStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
					dispatch=true;
					IsValid=false;
					IsLoaded=false;
					notifyParent=true;
				}

				if (Component.IsEmptyValue(value))
				{
					_processStateStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKKEY");
					_processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
					_processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY = value;
				}
				if (notifyParent)
					NotifyParent();
				if (dispatch)
					InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
				
			}
		}
		
		/// <summary>
		/// Property to access the StandardOperatingProcedure system data value.
		/// </summary>
		public virtual System.String StandardOperatingProcedure
		{
			get
			{
				if (CanAutoLoad("STDOPPROC"))LoadByKey();
				return _processStateStatusCheckBaseData.STDOPPROC;
			}
			set
			{
				if (CanAutoLoad("STDOPPROC"))LoadByKey();
				bool isChange=false;

				if (_processStateStatusCheckBaseData.STDOPPROC != value)
				{
					_processStateStatusCheckBaseData.SetDirty("STDOPPROC");
					isChange=true;
				}

				if (Component.IsEmptyValue(value))
				{
					_processStateStatusCheckBaseData.SetNull("STDOPPROC");
					_processStateStatusCheckBaseData.STDOPPROC = NullDefault.StringDefault;
				}
				else
				{
					_processStateStatusCheckBaseData.SetNotNull("STDOPPROC");
					_processStateStatusCheckBaseData.STDOPPROC = value;
				}
				if (isChange)
					InternalOnPropertyChanged("STDOPPROC", _processStateStatusCheckBaseData.STDOPPROC);
				
			}
		}

		#endregion

		#region NonValidateComponent Properties

		/// <summary>
		/// Whether the record is effective today, judged by its effective and expire dates
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				if (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date)
				{
					if (EffectiveDate != NullDefault.DateTimeDefault)
					{
						return EffectiveDate.Date <= DateTime.Now.Date;
					}
					else
					{
						return true;
					}
				}

				return false;
			}
		}
		#endregion

		#region Component Properties

		/// <summary>
		/// Returns the system license.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Building Permits"; }
		}
        
		#endregion

		#region Validation

		/// <summary>
		/// Checks that all data currently stored on client can be saved
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result resultTemp = Result.Success;

			// Call base
			result = base.CheckAllRequired();

			if (IsNull("CHECKTITLE"))
				result = result.Add(new Result(3525004, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "CheckTitle", "ProcessStateStatusCheck")));
			
			if(ProcessState !=null)
				resultTemp = ProcessState.CheckRequiredIDs();
			if (ProcessState == null || ProcessState.IsNullRec || IsNull("APBLDGPROCESSSTATEKEY") || !resultTemp.IsSuccess)
			{
				result = result.Add(resultTemp);
				result = result.Add(new Result(3525000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ProcessState", "ProcessStateStatusCheck")));
			} 
			if (IsNull("APBLDGPROCSTATECHKKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Creating)
				result = result.Add(new Result(3525002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ProcessStateStatusCheckKey", "ProcessStateStatusCheck")));

			return result;
		}

		/// <summary>
		/// Checks that the child component exists in the database
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result resultTemp = Result.Success;

			// Call the base function
			result = base.CheckChildrenInDatabase();

			if (CheckFormula != null)
			{
				resultTemp = CheckFormula.CheckInDatabase();
				if (!resultTemp.IsSuccess)
				{
					result = result.Add(new Result(3525003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CheckFormula")));
					result = result.Add(resultTemp);
				}
				else
				{
					if (IsDirty("CHECKFRMLA") && !CheckFormula.IsEffective && ((IReadOnlyComponent)CheckFormula).IsLoaded)
						result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CheckFormula")));
					else
						CheckFormula = CheckFormula;
				}
			}
			if (ProcessState != null)
			{
				resultTemp = ProcessState.CheckInDatabase();
				if (!resultTemp.IsSuccess)
				{
					result = result.Add(new Result(3525001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ProcessState")));
					result = result.Add(resultTemp);
				}
				else
				{
					if (IsDirty("APBLDGPROCESSSTATEKEY") && !ProcessState.IsEffective && ((IReadOnlyComponent)ProcessState).IsLoaded)
						result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ProcessState")));
					else
						ProcessState = ProcessState;
				}
			}

			return result;
		}
        
		#endregion

            
		//
		// Reflection Methods
		//
		/// <summary>
		/// Generic method to get the value of a data field in this business object.
		/// </summary>
		public override System.Object GetDataValue(System.String name)
		{
			object oResult=null;
            
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))LoadByKey();
					oResult = _processStateStatusCheckBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))LoadByKey();
					oResult = _processStateStatusCheckBaseData.ADDDTTM;
					break;
				case "APBLDGPROCESSSTATEKEY":
					if (CanAutoLoad(name))LoadByKey();
					oResult = _processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY;
					break;
				case "APBLDGPROCSTATECHKKEY":
					oResult = _processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
					break;
				case "CHECKFRMLA":
					if (CanAutoLoad(name))LoadByKey();
					oResult = _processStateStatusCheckBaseData.CHECKFRMLA;
					break;
				case "CHECKTITLE":
					if (CanAutoLoad(name))LoadByKey();
					oResult = _processStateStatusCheckBaseData.CHECKTITLE;
					break;
				case "CHECKTYPE":
					if (CanAutoLoad(name))LoadByKey();
					oResult = _processStateStatusCheckBaseData.CHECKTYPE;
					break;
				case "DPDESC":
					if (CanAutoLoad(name))LoadByKey();
					oResult = _processStateStatusCheckBaseData.DPDESC;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))LoadByKey();
					oResult = _processStateStatusCheckBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))LoadByKey();
					oResult = _processStateStatusCheckBaseData.EXPDATE;
					break;
				case "INTERNALONLYFLAG":
					if (CanAutoLoad(name))LoadByKey();
					oResult = _processStateStatusCheckBaseData.INTERNALONLYFLAG;
					break;
				case "MODBY":
					if (CanAutoLoad(name))LoadByKey();
					oResult = _processStateStatusCheckBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))LoadByKey();
					oResult = _processStateStatusCheckBaseData.MODDTTM;
					break;
				case "STDOPPROC":
					if (CanAutoLoad(name))LoadByKey();
					oResult = _processStateStatusCheckBaseData.STDOPPROC;
					break;
				case "STDOPPROC_SEARCH":
					oResult = _processStateStatusCheckBaseData.STDOPPROC_SEARCH;
					break;
				default:
					oResult = base.GetDataValue(name);
					break;
			}

			return oResult;
		}
        
		/// <summary>
		/// Method to get the foreign key properties of the object. Should only be called by RunTimeServer.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_BLDGPROCSTATECHECK_CHKFRMLA1"))
			{
				CRelation relate = new CRelation();
				relate.Name = "FK_BLDGPROCSTATECHECK_CHKFRMLA";
				relate.FromProdFamAndTable = "CDR.Building.BLDGPROCSTATECHECK";
				relate.FromKey = "CHECKFRMLA";
				relate.ToProdFamAndTable = "Core.EVENTHANDLER";
				relate.ToKey = "HANDLERKEY";
				relate.CommonID = "ProcessStateStatusCheck";
				oFKRelationships.Add("FK_BLDGPROCSTATECHECK_CHKFRMLA1", relate);
			}
			if (!oFKRelationships.ContainsKey("FK_BLDGPROCSTATECHK_PRCSTATEKY1"))
			{
				CRelation relate = new CRelation();
				relate.Name = "FK_BLDGPROCSTATECHK_PRCSTATEKY";
				relate.FromProdFamAndTable = "CDR.Building.BLDGPROCSTATECHECK";
				relate.FromKey = "APBLDGPROCESSSTATEKEY";
				relate.ToProdFamAndTable = "CDR.Building.BLDGPROCESSSTATE";
				relate.ToKey = "APBLDGPROCESSSTATEKEY";
				relate.CommonID = "ProcessStateStatusChecks";
				oFKRelationships.Add("FK_BLDGPROCSTATECHK_PRCSTATEKY1", relate);
			}

			return result;
		}

		/// <summary>
		/// Method to get the schema table schemas. Should only be called by RunTimeServer.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "BLDGPROCSTATECHECK";
						oTable.Owner = "CDR_Building";
						oTable.CommonID = "ProcessStateStatusCheck";
						oTable.ProductFamily = "CDR.Building";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Building.ProcessStateStatusCheck";
						oTable.TableType = TableType.Regular;

						SchemaColumn column0 = new SchemaColumn();
						column0.Name = "ADDBY";
						column0.CommonID = "AddedBy";
						column0.DataType = "V";
						column0.ParentObject = oTable;
						column0.Length = 30;
						column0.UseSearchOrder = 0;
						column0.ShowSearchOrder = 0;
						column0.DefaultValue = "";
						column0.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", column0);

						SchemaColumn column1 = new SchemaColumn();
						column1.Name = "ADDDTTM";
						column1.CommonID = "AddedDateTime";
						column1.DataType = "T";
						column1.ParentObject = oTable;
						column1.Length = 0;
						column1.UseSearchOrder = 0;
						column1.ShowSearchOrder = 0;
						column1.DefaultValue = "GETDATE()";
						column1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", column1);

						SchemaColumn column16 = new SchemaColumn();
						column16.Name = "CHECKFRMLA";
						column16.CommonID = "CheckFormula";
						column16.DataType = "I";
						column16.ParentObject = oTable;
						column16.Length = 0;
						column16.UseSearchOrder = 0;
						column16.ShowSearchOrder = 0;
						column16.DefaultValue = "1";
						column16.HasCheckConstraint = false;
						column16.FKey = "Core.EVENTHANDLER";
						column16.FKeyAsCommonID = "Core.EventHandler";
						column16.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("CHECKFRMLA", column16);

						SchemaColumn column32 = new SchemaColumn();
						column32.Name = "CHECKTITLE";
						column32.CommonID = "CheckTitle";
						column32.DataType = "V";
						column32.ParentObject = oTable;
						column32.Length = 300;
						column32.UseSearchOrder = 0;
						column32.ShowSearchOrder = 0;
						column32.DefaultValue = "";
						column32.HasCheckConstraint = false;
						oTable.Columns.Add("CHECKTITLE", column32);

						SchemaColumn column48 = new SchemaColumn();
						column48.Name = "CHECKTYPE";
						column48.CommonID = "CheckType";
						column48.DataType = "I";
						column48.ParentObject = oTable;
						column48.Length = 0;
						column48.UseSearchOrder = 0;
						column48.ShowSearchOrder = 0;
						column48.DefaultValue = "";
						column48.HasCheckConstraint = true;
						oTable.Columns.Add("CHECKTYPE", column48);

						SchemaColumn column64 = new SchemaColumn();
						column64.Name = "DPDESC";
						column64.CommonID = "DPDescription";
						column64.DataType = "V";
						column64.ParentObject = oTable;
						column64.Length = 300;
						column64.UseSearchOrder = 0;
						column64.ShowSearchOrder = 0;
						column64.DefaultValue = "";
						column64.HasCheckConstraint = false;
						oTable.Columns.Add("DPDESC", column64);

						SchemaColumn column80 = new SchemaColumn();
						column80.Name = "EFFDATE";
						column80.CommonID = "EffectiveDate";
						column80.DataType = "T";
						column80.ParentObject = oTable;
						column80.Length = 0;
						column80.UseSearchOrder = 0;
						column80.ShowSearchOrder = 0;
						column80.DefaultValue = "";
						column80.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", column80);

						SchemaColumn column96 = new SchemaColumn();
						column96.Name = "EXPDATE";
						column96.CommonID = "ExpireDate";
						column96.DataType = "T";
						column96.ParentObject = oTable;
						column96.Length = 0;
						column96.UseSearchOrder = 0;
						column96.ShowSearchOrder = 0;
						column96.DefaultValue = "";
						column96.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", column96);

						SchemaColumn column112 = new SchemaColumn();
						column112.Name = "INTERNALONLYFLAG";
						column112.CommonID = "IsInternalOnly";
						column112.DataType = "V";
						column112.ParentObject = oTable;
						column112.Length = 1;
						column112.UseSearchOrder = 0;
						column112.ShowSearchOrder = 0;
						column112.DefaultValue = "";
						column112.HasCheckConstraint = true;
						oTable.Columns.Add("INTERNALONLYFLAG", column112);

						SchemaColumn column128 = new SchemaColumn();
						column128.Name = "MODBY";
						column128.CommonID = "LastModifiedBy";
						column128.DataType = "V";
						column128.ParentObject = oTable;
						column128.Length = 30;
						column128.UseSearchOrder = 0;
						column128.ShowSearchOrder = 0;
						column128.DefaultValue = "";
						column128.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", column128);

						SchemaColumn column144 = new SchemaColumn();
						column144.Name = "MODDTTM";
						column144.CommonID = "LastModifiedDateTime";
						column144.DataType = "T";
						column144.ParentObject = oTable;
						column144.Length = 0;
						column144.UseSearchOrder = 0;
						column144.ShowSearchOrder = 0;
						column144.DefaultValue = "";
						column144.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", column144);

						SchemaColumn column160 = new SchemaColumn();
						column160.Name = "APBLDGPROCESSSTATEKEY";
						column160.CommonID = "ProcessState";
						column160.DataType = "I";
						column160.ParentObject = oTable;
						column160.Length = 0;
						column160.UseSearchOrder = 0;
						column160.ShowSearchOrder = 0;
						column160.DefaultValue = "1";
						column160.HasCheckConstraint = false;
						column160.FKey = "CDR.Building.BLDGPROCESSSTATE";
						column160.FKeyAsCommonID = "CDR.Building.ApplicationProcessState";
						column160.FKeyColName = "APBLDGPROCESSSTATEKEY";
						oTable.Columns.Add("APBLDGPROCESSSTATEKEY", column160);

						SchemaColumn column176 = new SchemaColumn();
						column176.Name = "APBLDGPROCSTATECHKKEY";
						column176.CommonID = "ProcessStateStatusCheckKey";
						column176.DataType = "I";
						column176.ParentObject = oTable;
						column176.Length = 0;
						column176.UseSearchOrder = 0;
						column176.ShowSearchOrder = 0;
						column176.DefaultValue = "";
						column176.HasCheckConstraint = false;
						column176.Key = "PRIMARY";
						column176.RefTable = "ZEQ_BLDGPROCSTATECHECK";
						oTable.PrimaryKeyColl.Add("APBLDGPROCSTATECHKKEY");
						oTable.Columns.Add("APBLDGPROCSTATECHKKEY", column176);

						SchemaColumn column192 = new SchemaColumn();
						column192.Name = "STDOPPROC";
						column192.CommonID = "StandardOperatingProcedure";
						column192.DataType = "L";
						column192.ParentObject = oTable;
						column192.Length = 0;
						column192.UseSearchOrder = 0;
						column192.ShowSearchOrder = 0;
						column192.DefaultValue = "";
						column192.HasCheckConstraint = false;
						oTable.Columns.Add("STDOPPROC", column192);

						SchemaColumn column208 = new SchemaColumn();
						column208.Name = "STDOPPROC_SEARCH";
						column208.CommonID = "";
						column208.DataType = "V";
						column208.ParentObject = oTable;
						column208.Length = 2000;
						column208.UseSearchOrder = 0;
						column208.ShowSearchOrder = 0;
						column208.DefaultValue = "";
						column208.HasCheckConstraint = false;
						oTable.Columns.Add("STDOPPROC_SEARCH", column208);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return result;
		}

		/// <summary>
		/// Utility function to tell the table name of a child collection. Should only be called by RunTimeServer.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("ProcessStateCaseStatusChecks") == 0)
				return "CDR.Building.ProcessStateCaseStatusCheck";
			if (sFKCommonID.CompareTo("ProcessStateConditionStatusChecks") == 0)
				return "CDR.Building.ProcessStateConditionStatusCheck";
			if (sFKCommonID.CompareTo("ProcessStateFeeStatusChecks") == 0)
				return "CDR.Building.ProcessStateFeeStatusCheck";
			if (sFKCommonID.CompareTo("ProcessStateInspStatusChecks") == 0)
				return "CDR.Building.ProcessStateInspectionStatusCheck";
			if (sFKCommonID.CompareTo("ProcessStateReviewStatusChecks") == 0)
				return "CDR.Building.ProcessStateReviewStatusCheck";
			return null;
		}
		/// <summary>
		/// Method to get the schema table schema.
		/// </summary>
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
		///  Generic method to set the value of a data field in this business object.
		/// </summary>
		public override Result SetDataValue(System.String name, System.Object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))LoadByKey();
					if(value is System.String)
					{
						if ((String)value != _processStateStatusCheckBaseData.ADDBY)
						{
							_processStateStatusCheckBaseData.SetDirty("ADDBY");

							_processStateStatusCheckBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", _processStateStatusCheckBaseData.ADDBY);
						}

						if (Component.IsEmptyValue(value))
							_processStateStatusCheckBaseData.SetNull("ADDBY");
						else
							_processStateStatusCheckBaseData.SetNotNull("ADDBY");
					}
					else		
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))LoadByKey();
					if(value is System.DateTime)
					{
						if ((System.DateTime)value != _processStateStatusCheckBaseData.ADDDTTM)
						{
							_processStateStatusCheckBaseData.SetDirty("ADDDTTM");

							_processStateStatusCheckBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _processStateStatusCheckBaseData.ADDDTTM);
						}

						if (Component.IsEmptyValue(value))
							_processStateStatusCheckBaseData.SetNull("ADDDTTM");
						else
							_processStateStatusCheckBaseData.SetNotNull("ADDDTTM");
					}
					else		
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "APBLDGPROCESSSTATEKEY":
					if (CanAutoLoad(name))LoadByKey();
					if(value is System.Int32)
					{
						if ((System.Int32)value != _processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY)
						{
							_processStateStatusCheckBaseData.SetDirty("APBLDGPROCESSSTATEKEY");

							_processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY = (System.Int32)value;
							InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY);
						}

						if (Component.IsEmptyValue(value))
							_processStateStatusCheckBaseData.SetNull("APBLDGPROCESSSTATEKEY");
						else
							_processStateStatusCheckBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
					}
					else		
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "APBLDGPROCSTATECHKKEY":
					if(value is Int32)
					{
						if ((Int32)value != _processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY)
						{
							_processStateStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
							IsValid=false;IsLoaded=false;

							_processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
						}

						if (Component.IsEmptyValue(value))
							_processStateStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKKEY");
						else
							_processStateStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
					}
					else		
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "CHECKFRMLA":
					if (CanAutoLoad(name))LoadByKey();
					if(value is System.Int32)
					{
						if ((System.Int32)value != _processStateStatusCheckBaseData.CHECKFRMLA)
						{
							_processStateStatusCheckBaseData.SetDirty("CHECKFRMLA");

							_processStateStatusCheckBaseData.CHECKFRMLA = (System.Int32)value;
							InternalOnPropertyChanged("CHECKFRMLA", _processStateStatusCheckBaseData.CHECKFRMLA);
						}

						if (Component.IsEmptyValue(value))
							_processStateStatusCheckBaseData.SetNull("CHECKFRMLA");
						else
							_processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
					}
					else		
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "CHECKTITLE":
					if (CanAutoLoad(name))LoadByKey();
					if(value is System.String)
					{
						if ((String)value != _processStateStatusCheckBaseData.CHECKTITLE)
						{
							_processStateStatusCheckBaseData.SetDirty("CHECKTITLE");

							_processStateStatusCheckBaseData.CHECKTITLE = (System.String)value;
							InternalOnPropertyChanged("CHECKTITLE", _processStateStatusCheckBaseData.CHECKTITLE);
						}

						if (Component.IsEmptyValue(value))
							_processStateStatusCheckBaseData.SetNull("CHECKTITLE");
						else
							_processStateStatusCheckBaseData.SetNotNull("CHECKTITLE");
					}
					else		
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "CHECKTYPE":
					if (CanAutoLoad(name))LoadByKey();
					if(value is BuildingProcessStateCheckType)
					{
						SetProperty("CheckType", value);
					}
					else if(value is System.Int32)
					{
						if ((System.Int32)value != _processStateStatusCheckBaseData.CHECKTYPE)
						{
							_processStateStatusCheckBaseData.SetDirty("CHECKTYPE");

							_processStateStatusCheckBaseData.CHECKTYPE = (System.Int32)value;
							InternalOnPropertyChanged("CHECKTYPE", _processStateStatusCheckBaseData.CHECKTYPE);
						}

						if (Component.IsEmptyValue(value))
							_processStateStatusCheckBaseData.SetNull("CHECKTYPE");
						else
							_processStateStatusCheckBaseData.SetNotNull("CHECKTYPE");
					}
					else		
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "DPDESC":
					if (CanAutoLoad(name))LoadByKey();
					if(value is System.String)
					{
						if ((String)value != _processStateStatusCheckBaseData.DPDESC)
						{
							_processStateStatusCheckBaseData.SetDirty("DPDESC");

							_processStateStatusCheckBaseData.DPDESC = (System.String)value;
							InternalOnPropertyChanged("DPDESC", _processStateStatusCheckBaseData.DPDESC);
						}

						if (Component.IsEmptyValue(value))
							_processStateStatusCheckBaseData.SetNull("DPDESC");
						else
							_processStateStatusCheckBaseData.SetNotNull("DPDESC");
					}
					else		
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))LoadByKey();
					if(value is System.DateTime)
					{
						if ((System.DateTime)value != _processStateStatusCheckBaseData.EFFDATE)
						{
							_processStateStatusCheckBaseData.SetDirty("EFFDATE");

							_processStateStatusCheckBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _processStateStatusCheckBaseData.EFFDATE);
						}

						if (Component.IsEmptyValue(value))
							_processStateStatusCheckBaseData.SetNull("EFFDATE");
						else
							_processStateStatusCheckBaseData.SetNotNull("EFFDATE");
					}
					else		
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))LoadByKey();
					if(value is System.DateTime)
					{
						if ((System.DateTime)value != _processStateStatusCheckBaseData.EXPDATE)
						{
							_processStateStatusCheckBaseData.SetDirty("EXPDATE");

							_processStateStatusCheckBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _processStateStatusCheckBaseData.EXPDATE);
						}

						if (Component.IsEmptyValue(value))
							_processStateStatusCheckBaseData.SetNull("EXPDATE");
						else
							_processStateStatusCheckBaseData.SetNotNull("EXPDATE");
					}
					else		
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "INTERNALONLYFLAG":
					if (CanAutoLoad(name))LoadByKey();
					if(value is System.String)
					{
						if ((String)value != _processStateStatusCheckBaseData.INTERNALONLYFLAG)
						{
							_processStateStatusCheckBaseData.SetDirty("INTERNALONLYFLAG");

							_processStateStatusCheckBaseData.INTERNALONLYFLAG = (System.String)value;
							InternalOnPropertyChanged("INTERNALONLYFLAG", _processStateStatusCheckBaseData.INTERNALONLYFLAG);
						}

						if (Component.IsEmptyValue(value))
							_processStateStatusCheckBaseData.SetNull("INTERNALONLYFLAG");
						else
							_processStateStatusCheckBaseData.SetNotNull("INTERNALONLYFLAG");
					}
					else		
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODBY":
					if (CanAutoLoad(name))LoadByKey();
					if(value is System.String)
					{
						if ((String)value != _processStateStatusCheckBaseData.MODBY)
						{
							_processStateStatusCheckBaseData.SetDirty("MODBY");

							_processStateStatusCheckBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", _processStateStatusCheckBaseData.MODBY);
						}

						if (Component.IsEmptyValue(value))
							_processStateStatusCheckBaseData.SetNull("MODBY");
						else
							_processStateStatusCheckBaseData.SetNotNull("MODBY");
					}
					else		
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))LoadByKey();
					if(value is System.DateTime)
					{
						if ((System.DateTime)value != _processStateStatusCheckBaseData.MODDTTM)
						{
							_processStateStatusCheckBaseData.SetDirty("MODDTTM");

							_processStateStatusCheckBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _processStateStatusCheckBaseData.MODDTTM);
						}

						if (Component.IsEmptyValue(value))
							_processStateStatusCheckBaseData.SetNull("MODDTTM");
						else
							_processStateStatusCheckBaseData.SetNotNull("MODDTTM");
					}
					else		
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "STDOPPROC":
					if (CanAutoLoad(name))LoadByKey();
					if(value is System.String)
					{
						if ((String)value != _processStateStatusCheckBaseData.STDOPPROC)
						{
							_processStateStatusCheckBaseData.SetDirty("STDOPPROC");

							_processStateStatusCheckBaseData.STDOPPROC = (System.String)value;
							InternalOnPropertyChanged("STDOPPROC", _processStateStatusCheckBaseData.STDOPPROC);
						}

						if (Component.IsEmptyValue(value))
							_processStateStatusCheckBaseData.SetNull("STDOPPROC");
						else
							_processStateStatusCheckBaseData.SetNotNull("STDOPPROC");
					}
					else		
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "STDOPPROC_SEARCH":
					if (value is System.String)
					{
						if ((String)value != _processStateStatusCheckBaseData.STDOPPROC_SEARCH)
						{
							_processStateStatusCheckBaseData.SetDirty("STDOPPROC_SEARCH");

							_processStateStatusCheckBaseData.STDOPPROC_SEARCH = (System.String)value;
							InternalOnPropertyChanged("STDOPPROC", _processStateStatusCheckBaseData.STDOPPROC);
						}

						if (Component.IsEmptyValue(value))
							_processStateStatusCheckBaseData.SetNull("STDOPPROC_SEARCH");
						else
							_processStateStatusCheckBaseData.SetNotNull("STDOPPROC_SEARCH");
					}
					else
						oResult = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}

		#region SetDefaultValues

		/// <summary>
		/// Set some columns to their default values
		 /// </summary>
		public override void SetDefaultValues()
		{	
			_processStateStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			_processStateStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_processStateStatusCheckBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
			_processStateStatusCheckBaseData.APBLDGPROCSTATECHKKEY = NullDefault.IntDefault;
			_processStateStatusCheckBaseData.CHECKFRMLA = NullDefault.IntDefault;
			_processStateStatusCheckBaseData.CHECKTITLE = NullDefault.StringDefault;
			_processStateStatusCheckBaseData.CHECKTYPE = NullDefault.IntDefault;
			_processStateStatusCheckBaseData.DPDESC = NullDefault.StringDefault;
			_processStateStatusCheckBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_processStateStatusCheckBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_processStateStatusCheckBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			_processStateStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			_processStateStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_processStateStatusCheckBaseData.STDOPPROC = NullDefault.StringDefault;
			base.SetDefaultValues();

		}
		#endregion
        
		#region ProcessStateStatusCheckBaseData

		/// <summary>
		/// The data storage class corresponding to ProcessStateStatusCheckBase.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ProcessStateStatusCheckBaseData : ComponentData<ProcessStateStatusCheckBaseData>
		{
			//
			// Internal field variables.
			//
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.Int32 APBLDGPROCESSSTATEKEY;
			public System.Int32 APBLDGPROCSTATECHKKEY;
			public System.Int32 CHECKFRMLA;
			public System.String CHECKTITLE;
			public System.Int32 CHECKTYPE;
			public System.String DPDESC;
			public System.DateTime EFFDATE;
			public System.DateTime EXPDATE;
			public System.String INTERNALONLYFLAG;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public System.String STDOPPROC;
            public System.String STDOPPROC_SEARCH;
		
			public ProcessStateStatusCheckBaseData()
				: base(15)
			{
			}

			protected override void Copy(ProcessStateStatusCheckBaseData from, ProcessStateStatusCheckBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGPROCESSSTATEKEY = from.APBLDGPROCESSSTATEKEY;
				to.APBLDGPROCSTATECHKKEY = from.APBLDGPROCSTATECHKKEY;
				to.CHECKFRMLA = from.CHECKFRMLA;
				to.CHECKTITLE = from.CHECKTITLE;
				to.CHECKTYPE = from.CHECKTYPE;
				to.DPDESC = from.DPDESC;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STDOPPROC = from.STDOPPROC;
				to.STDOPPROC_SEARCH = from.STDOPPROC_SEARCH;

			}
    
			public override int GetColumnIndex(string name)
			{
				int col = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						col = 0;
						break;
					case "ADDDTTM":
						col = 1;
						break;
					case "APBLDGPROCESSSTATEKEY":
						col = 2;
						break;
					case "APBLDGPROCSTATECHKKEY":
						col = 3;
						break;
					case "CHECKFRMLA":
						col = 4;
						break;
					case "CHECKTITLE":
						col = 5;
						break;
					case "CHECKTYPE":
						col = 6;
						break;
					case "DPDESC":
						col = 7;
						break;
					case "EFFDATE":
						col = 8;
						break;
					case "EXPDATE":
						col = 9;
						break;
					case "INTERNALONLYFLAG":
						col = 10;
						break;
					case "MODBY":
						col = 11;
						break;
					case "MODDTTM":
						col = 12;
						break;
					case "STDOPPROC":
						col = 13;
						break;
					case "STDOPPROC_SEARCH":
						col = 14;
						break;
				}
				return col;
			}
		}
		#endregion

	}
}
