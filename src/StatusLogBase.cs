namespace Welririx.CDR.Building
{
	using System;
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;
	using Welririx.Resources;

	/// <summary>
	/// This is the abstract base class for the StatusLog component.
	/// </summary>
	/// <remarks>
	/// This class is generated; custom code belongs in the derived StatusLog class.
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class StatusLogBase : Component, IStatusLogBase
	{
		#region Public Properties

		/// <summary>
		/// This is the ApplicationStatus property for the StatusLog component that is used to get and set data.  It maps  to the STAT table column.
		/// </summary>
		/// <remarks>
		/// This is a enum property that is optionally nullable.
		/// </remarks>
		public virtual ApplicationStatus ApplicationStatus
		{
			get 
			{
				if ( CanAutoLoad( "STAT" ) )
				{
					LoadByKey();
				}
				if ( _statusLogBaseData.STAT.Length == 0 )
				{
					return ApplicationStatus.None;
				}
				else
				{
					return (ApplicationStatus) _statusLogBaseData.STAT[0];
				}
			}
			set 
			{
				bool bDataChanged = false;
				if ( CanAutoLoad( "STAT" ) )
				{
					LoadByKey();
				}
				if ( _statusLogBaseData.STAT != ((char)value).ToString() )
				{
					_statusLogBaseData.SetDirty("STAT");
					bDataChanged = true;
				}
				if ( value == ApplicationStatus.None )
				{
					_statusLogBaseData.SetNull("STAT");
					_statusLogBaseData.STAT = NullDefault.StringDefault;
				}
				else
				{
					_statusLogBaseData.SetNotNull("STAT");
					_statusLogBaseData.STAT = ((char)value).ToString();
				}
				if ( bDataChanged )
				{
					InternalOnPropertyChanged("STAT", _statusLogBaseData.STAT); // Mapped from Table: BLDGSTATUSLOG, Column: STAT
				}
			}
		}
		
		/// <summary>
		/// This is the BuildingApplication property for the StatusLog component that is used to get and make changes to the related BuildingApplication.  It is associated with the APBLDGKEY table column.
		/// </summary>
		public virtual IBuildingApplication BuildingApplication
		{
			get
			{
				if ( CanAutoLoad( "APBLDGKEY" ) )
				{
					LoadByKey();
				}
				Result oResult = null;
				IComponent oTheComponent = null;
				if ( _statusLogBaseData.APBLDGKEY == NullDefault.IntDefault )
				{
					_statusLogBaseData.APBLDGKEY = (int) 1;
					_statusLogBaseData.SetNotNull("APBLDGKEY");
				}
				oResult = GetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", ref oTheComponent, true);
				if ( oResult[0].Code == 30 )
				{
					((IBuildingApplicationBase) (IBuildingApplication) oTheComponent).BuildingApplicationKey = (int) _statusLogBaseData.APBLDGKEY;
				}
				else
				{
					if ( oTheComponent != null)
					{
						_statusLogBaseData.APBLDGKEY = ((IBuildingApplicationBase) (IBuildingApplication) oTheComponent).BuildingApplicationKey;
						InternalOnPropertyChanged("APBLDGKEY", _statusLogBaseData.APBLDGKEY); // Mapped from Table: BLDGSTATUSLOG, Column: APBLDGKEY
					}
				}
				return (IBuildingApplication) oTheComponent;
			}
			set
			{
				if ( CanAutoLoad( "APBLDGKEY" ) )
				{
					LoadByKey();
				}
				bool bDataChanged = false;
				if ( (value == null && _statusLogBaseData.APBLDGKEY != NullDefault.IntDefault) ||
					(value != null && _statusLogBaseData.APBLDGKEY != ((IBuildingApplicationBase)value).BuildingApplicationKey) )
				{
					_statusLogBaseData.SetDirty("APBLDGKEY");
					bDataChanged = true;
				}
				if ( value == null || ((IBuildingApplicationBase) value).BuildingApplicationKey == 0 )
				{
					RemoveChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication");
					_statusLogBaseData.APBLDGKEY = 1;
				}
				else
				{
					SetChild( "Welririx.CDR.Building.BuildingApplication", "BuildingApplication", value );
					_statusLogBaseData.APBLDGKEY = ((IBuildingApplicationBase)value).BuildingApplicationKey;
				}
				_statusLogBaseData.SetNotNull("APBLDGKEY");
				if ( bDataChanged )
				{
					InternalOnPropertyChanged("APBLDGKEY", _statusLogBaseData.APBLDGKEY); // Mapped from Table: BLDGSTATUSLOG, Column: APBLDGKEY
				}
			}
		}
		
		/// <summary>
		/// This is the BuildingApplicationStatus property for the StatusLog component that is used to get and make changes to the related StatusCode.  It is associated with the BLDGAPPLSTATUS table column.
		/// </summary>
		public virtual IStatusCode BuildingApplicationStatus
		{
			get
			{
				if ( CanAutoLoad( "BLDGAPPLSTATUS" ) )
				{
					LoadByKey();
				}
				Result oResult = null;
				IComponent oTheComponent = null;
				if ( _statusLogBaseData.BLDGAPPLSTATUS == NullDefault.StringDefault )
				{
					_statusLogBaseData.BLDGAPPLSTATUS = " ";
					_statusLogBaseData.SetNotNull("BLDGAPPLSTATUS");
				}
				oResult = GetChild("Welririx.CDR.Building.StatusCode", "BuildingApplicationStatus", ref oTheComponent, true);
				if ( oResult[0].Code == 30 )
				{
					((IComponentCode) (IStatusCode) oTheComponent).Code = (string) _statusLogBaseData.BLDGAPPLSTATUS;
				}
				else
				{
					if ( oTheComponent != null)
					{
						_statusLogBaseData.BLDGAPPLSTATUS = ((IComponentCode) (IStatusCode) oTheComponent).Code;
						InternalOnPropertyChanged("BLDGAPPLSTATUS", _statusLogBaseData.BLDGAPPLSTATUS); // Mapped from Table: BLDGSTATUSLOG, Column: BLDGAPPLSTATUS
					}
				}
				return (IStatusCode) oTheComponent;
			}
			set
			{
				if ( CanAutoLoad( "BLDGAPPLSTATUS" ) )
				{
					LoadByKey();
				}
				bool bDataChanged = false;
				if ( (value == null && _statusLogBaseData.BLDGAPPLSTATUS != NullDefault.StringDefault) ||
					(value != null && _statusLogBaseData.BLDGAPPLSTATUS != ((IComponentCode)value).Code) )
				{
					_statusLogBaseData.SetDirty("BLDGAPPLSTATUS");
					bDataChanged = true;
				}
				if ( value == null || ((IComponentCode) value).Code == "" )
				{
					RemoveChild("Welririx.CDR.Building.StatusCode", "BuildingApplicationStatus");
					_statusLogBaseData.BLDGAPPLSTATUS = " ";
				}
				else
				{
					SetChild( "Welririx.CDR.Building.StatusCode", "BuildingApplicationStatus", value );
					_statusLogBaseData.BLDGAPPLSTATUS = ((IComponentCode)value).Code;
				}
				_statusLogBaseData.SetNotNull("BLDGAPPLSTATUS");
				if ( bDataChanged )
				{
					InternalOnPropertyChanged("BLDGAPPLSTATUS", _statusLogBaseData.BLDGAPPLSTATUS); // Mapped from Table: BLDGSTATUSLOG, Column: BLDGAPPLSTATUS
				}
			}
		}
		
		/// <summary>
		/// This is the Comments property for the StatusLog component that is used to get and set data.  It maps  to the COMMENTS table column.
		/// </summary>
		public virtual string Comments
		{
			get 
			{
				if ( CanAutoLoad( "COMMENTS" ) )
				{
					LoadByKey();
				}
				return _statusLogBaseData.COMMENTS;
			}
			set 
			{
				if ( CanAutoLoad( "COMMENTS" ) )
				{
					LoadByKey();
				}
				bool bDataChanged = false;
				if ( _statusLogBaseData.COMMENTS != value )
				{
					_statusLogBaseData.SetDirty("COMMENTS");
					bDataChanged = true;
				}
				if ( IsEmptyValue(value) )
				{
					_statusLogBaseData.SetNull("COMMENTS");
					_statusLogBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_statusLogBaseData.SetNotNull("COMMENTS");
					_statusLogBaseData.COMMENTS = value;
				}
				if ( bDataChanged )
				{
					InternalOnPropertyChanged("COMMENTS", _statusLogBaseData.COMMENTS); // Mapped from Table: BLDGSTATUSLOG, Column: COMMENTS
				}
			}
		}
		
		/// <summary>
		/// This is the IsComputerGenerated property for the StatusLog component that is used to get and set data.  It maps  to the CMPTRGEN table column.
		/// </summary>
		/// <remarks>
		/// This is a boolean property that is optionally nullable.
		/// </remarks>
		public virtual bool IsComputerGenerated
		{
			get 
			{
				if ( CanAutoLoad( "CMPTRGEN" ) )
				{
					LoadByKey();
				}
				return (_statusLogBaseData.CMPTRGEN == "Y");
			}
			set 
			{
				if ( CanAutoLoad( "CMPTRGEN" ) )
				{
					LoadByKey();
				}
				bool bDataChanged = false;
				if ( _statusLogBaseData.CMPTRGEN != (value ? "Y" : "N")  )
				{
					_statusLogBaseData.SetDirty("CMPTRGEN");
					bDataChanged = true;
				}
				if ( IsEmptyValue(value) )
				{
					_statusLogBaseData.SetNull("CMPTRGEN");
					_statusLogBaseData.CMPTRGEN = "N";
				}
				else 
				{
					_statusLogBaseData.SetNotNull("CMPTRGEN");
					_statusLogBaseData.CMPTRGEN = (value ? "Y" : "N");
				}
				if ( bDataChanged )
				{
					InternalOnPropertyChanged("CMPTRGEN", _statusLogBaseData.CMPTRGEN); // Mapped from Table: BLDGSTATUSLOG, Column: CMPTRGEN
				}
			}
		}
		
		/// <summary>
		/// This is the ProcessState property for the StatusLog component that is used to get and make changes to the related ApplicationProcessState.  It is associated with the APBLDGPROCESSSTATEKEY table column.
		/// </summary>
		public virtual IApplicationProcessState ProcessState
		{
			get
			{
				if ( CanAutoLoad( "APBLDGPROCESSSTATEKEY" ) )
				{
					LoadByKey();
				}
				Result oResult = null;
				IComponent oTheComponent = null;
				if ( _statusLogBaseData.APBLDGPROCESSSTATEKEY == NullDefault.IntDefault )
				{
					_statusLogBaseData.APBLDGPROCESSSTATEKEY = (int) 1;
					_statusLogBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
				}
				oResult = GetChild("Welririx.CDR.Building.ApplicationProcessState", "ProcessState", ref oTheComponent, true);
				if ( oResult[0].Code == 30 )
				{
					((IApplicationProcessStateBase) (IApplicationProcessState) oTheComponent).ProcessStateKey = (int) _statusLogBaseData.APBLDGPROCESSSTATEKEY;
				}
				else
				{
					if ( oTheComponent != null)
					{
						_statusLogBaseData.APBLDGPROCESSSTATEKEY = ((IApplicationProcessStateBase) (IApplicationProcessState) oTheComponent).ProcessStateKey;
						InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _statusLogBaseData.APBLDGPROCESSSTATEKEY); // Mapped from Table: BLDGSTATUSLOG, Column: APBLDGPROCESSSTATEKEY
					}
				}
				return (IApplicationProcessState) oTheComponent;
			}
			set
			{
				if ( CanAutoLoad( "APBLDGPROCESSSTATEKEY" ) )
				{
					LoadByKey();
				}
				bool bDataChanged = false;
				if ( (value == null && _statusLogBaseData.APBLDGPROCESSSTATEKEY != NullDefault.IntDefault) ||
					(value != null && _statusLogBaseData.APBLDGPROCESSSTATEKEY != ((IApplicationProcessStateBase)value).ProcessStateKey) )
				{
					_statusLogBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
					bDataChanged = true;
				}
				if ( value == null || ((IApplicationProcessStateBase) value).ProcessStateKey == 0 )
				{
					RemoveChild("Welririx.CDR.Building.ApplicationProcessState", "ProcessState");
					_statusLogBaseData.APBLDGPROCESSSTATEKEY = 1;
				}
				else
				{
					SetChild( "Welririx.CDR.Building.ApplicationProcessState", "ProcessState", value );
					_statusLogBaseData.APBLDGPROCESSSTATEKEY = ((IApplicationProcessStateBase)value).ProcessStateKey;
				}
				_statusLogBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
				if ( bDataChanged )
				{
					InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _statusLogBaseData.APBLDGPROCESSSTATEKEY); // Mapped from Table: BLDGSTATUSLOG, Column: APBLDGPROCESSSTATEKEY
				}
			}
		}
		
		/// <summary>
		/// This is the StatusBy property for the StatusLog component that is used to get and make changes to the related Employee.  It is associated with the STATUSBY table column.
		/// </summary>
		public virtual Welririx.Resources.IEmployee StatusBy
		{
			get
			{
				if ( CanAutoLoad( "STATUSBY" ) )
				{
					LoadByKey();
				}
				Result oResult = null;
				IComponent oTheComponent = null;
				if ( _statusLogBaseData.STATUSBY == NullDefault.StringDefault )
				{
					_statusLogBaseData.STATUSBY = " ";
					_statusLogBaseData.SetNotNull("STATUSBY");
				}
				oResult = GetChild("Welririx.Resources.Employee", "StatusBy", ref oTheComponent, true);
				if ( oResult[0].Code == 30 )
				{
					((Welririx.Resources.IEmployeeBase) (Welririx.Resources.IEmployee) oTheComponent).EmployeeID = (string) _statusLogBaseData.STATUSBY;
				}
				else
				{
					if ( oTheComponent != null)
					{
						_statusLogBaseData.STATUSBY = ((Welririx.Resources.IEmployeeBase) (Welririx.Resources.IEmployee) oTheComponent).EmployeeID;
						InternalOnPropertyChanged("STATUSBY", _statusLogBaseData.STATUSBY); // Mapped from Table: BLDGSTATUSLOG, Column: STATUSBY
					}
				}
				return (Welririx.Resources.IEmployee) oTheComponent;
			}
			set
			{
				if ( CanAutoLoad( "STATUSBY" ) )
				{
					LoadByKey();
				}
				bool bDataChanged = false;
				if ( (value == null && _statusLogBaseData.STATUSBY != NullDefault.StringDefault) ||
					(value != null && _statusLogBaseData.STATUSBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID) )
				{
					_statusLogBaseData.SetDirty("STATUSBY");
					bDataChanged = true;
				}
				if ( value == null || ((Welririx.Resources.IEmployeeBase) value).EmployeeID == "" )
				{
					RemoveChild("Welririx.Resources.Employee", "StatusBy");
					_statusLogBaseData.STATUSBY = " ";
				}
				else
				{
					SetChild( "Welririx.Resources.Employee", "StatusBy", value );
					_statusLogBaseData.STATUSBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				_statusLogBaseData.SetNotNull("STATUSBY");
				if ( bDataChanged )
				{
					InternalOnPropertyChanged("STATUSBY", _statusLogBaseData.STATUSBY); // Mapped from Table: BLDGSTATUSLOG, Column: STATUSBY
				}
			}
		}
		
		/// <summary>
		/// This is the StatusDateTime property for the StatusLog component that is used to get and set data.  It maps  to the STATUSDTTM table column.
		/// </summary>
		public virtual DateTime StatusDateTime
		{
			get 
			{
				if ( CanAutoLoad( "STATUSDTTM" ) )
				{
					LoadByKey();
				}
				return _statusLogBaseData.STATUSDTTM;
			}
			set 
			{
				if ( CanAutoLoad( "STATUSDTTM" ) )
				{
					LoadByKey();
				}
				bool bDataChanged = false;
				if ( _statusLogBaseData.STATUSDTTM != value )
				{
					_statusLogBaseData.SetDirty("STATUSDTTM");
					bDataChanged = true;
				}
				if ( IsEmptyValue(value) )
				{
					_statusLogBaseData.SetNull("STATUSDTTM");
					_statusLogBaseData.STATUSDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_statusLogBaseData.SetNotNull("STATUSDTTM");
					_statusLogBaseData.STATUSDTTM = value;
				}
				if ( bDataChanged )
				{
					InternalOnPropertyChanged("STATUSDTTM", _statusLogBaseData.STATUSDTTM); // Mapped from Table: BLDGSTATUSLOG, Column: STATUSDTTM
				}
			}
		}
		
		/// <summary>
		/// This is the StatusLogKey key property for the StatusLog component that is used to key and set data.  It maps  to the APBLDGSTATLOGKEY table column.
		/// </summary>
		/// <remarks>
		/// This is a non-nullable property.
		/// </remarks>
		public virtual int StatusLogKey
		{
			get 
			{
				return _statusLogBaseData.APBLDGSTATLOGKEY;
			}
			set 
			{
				bool bNotifyParent = false;
				bool bDataChanged = false;
				if ( _statusLogBaseData.APBLDGSTATLOGKEY != value )
				{
					_statusLogBaseData.SetDirty("APBLDGSTATLOGKEY");
					bDataChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if ( IsEmptyValue(value))
				{
					_statusLogBaseData.SetNull("APBLDGSTATLOGKEY");
					_statusLogBaseData.APBLDGSTATLOGKEY = NullDefault.IntDefault;
				}
				else 
				{
					_statusLogBaseData.SetNotNull("APBLDGSTATLOGKEY");
					_statusLogBaseData.APBLDGSTATLOGKEY = value;
				}
				if ( bNotifyParent )
				{
					NotifyParent();
				}
				if ( bDataChanged )
				{
					InternalOnPropertyChanged("APBLDGSTATLOGKEY", _statusLogBaseData.APBLDGSTATLOGKEY); // Mapped from Table: BLDGSTATUSLOG, Column: APBLDGSTATLOGKEY
				}
			}
		}
		#endregion

		#region Overridden properties of Component Class

		/// <summary>
		/// This is an Overridden version of the base class property of to facilitate getting to the base class.  
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Building Permits";
			}
		}
		
		/// <summary>
		/// This is a private variable holding the data storage for the component.
		/// </summary>
		private StatusLogBaseData _statusLogBaseData = new StatusLogBaseData();
		
		/// <summary>
		/// This is an Overridden version of the base class property of ComponentData to get a reference to the underlying data storage for the object.  It is useful for persisting and rolling back the underlying data.  
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Debug)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _statusLogBaseData;
			}
		}
		#endregion
		
		#region Constructors

		/// <summary>
		/// This is the base constructor for the StatusLog component. 
		/// </summary>
		/// <remarks>
		/// This does not need overriden.
		/// </remarks>
		public StatusLogBase() : base()
		{
			m_sTableName = "BLDGSTATUSLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGSTATLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
			SetDefaultValues();
		}
		
		/// <summary>
		///  Constructor used by .NET for deserialization.
		/// </summary>
		public StatusLogBase( System.Runtime.Serialization.SerializationInfo info,
						System.Runtime.Serialization.StreamingContext context ) : base( info, context )
		{
			m_sTableName = "BLDGSTATUSLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "APBLDGSTATLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
			SetDefaultValues();
		}		
		#endregion

		#region Methods to support Inserting, Viewing, Updating and Deleting from the database

		/// <summary>
		/// Returns an error result if required parent records or key values are missing.
		/// </summary>
		/// <remarks>
		/// Applications will likely want to either override this method to provide more
		/// appropriate messages to the user, or check IsValid before setting the required data.
		/// </remarks>
		protected override Result CheckAllRequired()
		{
			Result oRetVal = Result.Success;
			Result oRes = Result.Success;

			oRetVal = base.CheckAllRequired();

			if ( this.BuildingApplication != null )
			{
				oRes = this.BuildingApplication.CheckRequiredIDs();
			}

			if ( this.BuildingApplication == null || this.BuildingApplication.IsNullRec || IsNull("APBLDGKEY") || !oRes.IsSuccess )
			{
				oRetVal = oRetVal.Add(oRes);
				oRetVal = oRetVal.Add(new Result(3118000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "BuildingApplication", "StatusLog")));
			}
			if ( IsNull("APBLDGSTATLOGKEY") && ComponentStatus != ComponentProcessStatus.New )
			{
				oRetVal = oRetVal.Add(new Result(3118003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "StatusLogKey", "StatusLog")));
			}
			return oRetVal;
		}
		
		/// <summary>
		///  CheckChildrenInDatabase is used before saving the component to make sure that 
		/// the related components exist already in the database.
		/// </summary>
		/// <remarks>
		/// Each related component is checked; an error is returned if it is not in the
		/// database, or if it was changed to a record that is not effective. Otherwise the
		/// relationship is reassigned.
		/// </remarks>
		protected override Result CheckChildrenInDatabase()
		{
			Result oRetVal = Result.Success;
			Result oVal;
			
			oRetVal = base.CheckChildrenInDatabase();
			if ( this.BuildingApplication != null )
			{
				oVal = this.BuildingApplication.CheckInDatabase();
				if ( ! oVal.IsSuccess )
				{
					oRetVal = oRetVal.Add(new Result(3118001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BuildingApplication")));
					oRetVal = oRetVal.Add(oVal);
				}
				else if ( IsDirty("APBLDGKEY") && !this.BuildingApplication.IsEffective && this.BuildingApplication.IsLoaded )
				{
					oRetVal = oRetVal.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "BuildingApplication")));
				}
				else
				{
					this.BuildingApplication = this.BuildingApplication;	// forces relationship population
				}
			}
			if ( BuildingApplicationStatus != null )
			{
				oVal = BuildingApplicationStatus.CheckInDatabase();
				if ( ! oVal.IsSuccess )
				{
					oRetVal = oRetVal.Add(new Result(3118004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "BuildingApplicationStatus")));
					oRetVal = oRetVal.Add(oVal);
				}
				else if ( IsDirty("BLDGAPPLSTATUS") && !BuildingApplicationStatus.IsEffective && BuildingApplicationStatus.IsLoaded )
				{
					oRetVal = oRetVal.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "BuildingApplicationStatus")));
				}
				else
				{
					BuildingApplicationStatus = BuildingApplicationStatus;	// forces relationship population
				}
			}
			if ( ProcessState != null )
			{
				oVal = ProcessState.CheckInDatabase();
				if ( ! oVal.IsSuccess )
				{
					oRetVal = oRetVal.Add(new Result(3118002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ProcessState")));
					oRetVal = oRetVal.Add(oVal);
				}
				else if ( IsDirty("APBLDGPROCESSSTATEKEY") && !ProcessState.IsEffective && ProcessState.IsLoaded )
				{
					oRetVal = oRetVal.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ProcessState")));
				}
				else
				{
					ProcessState = ProcessState;	// forces relationship population
				}
			}
			if ( StatusBy != null )
			{
				oVal = StatusBy.CheckInDatabase();
				if ( ! oVal.IsSuccess )
				{
					oRetVal = oRetVal.Add(new Result(3118005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "StatusBy")));
					oRetVal = oRetVal.Add(oVal);
				}
				else if ( IsDirty("STATUSBY") && !StatusBy.IsEffective && StatusBy.IsLoaded )
				{
					oRetVal = oRetVal.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "StatusBy")));
				}
				else
				{
					StatusBy = StatusBy;	// forces relationship population
				}
			}

			return oRetVal;
		}

		/// <summary>
		/// The cached schema shared by all instances of this component.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Lock object guarding the creation of the cached schema.
		/// </summary>
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// A static method which returns the schema for the entities this component maps to.
		/// </summary>
		/// <remarks>
		/// The schema is built once and cached for later calls.
		/// </remarks>
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			Result oRetVal = Result.Success;
			SchemaColumn oCol;

			// If the singleton hasnt been initialized, do so now...
			if ( m_SchemaTable == null )
			{
				lock ( m_SchemaTableSync )
				{
				if ( m_SchemaTable == null )
				{
				oTable = new SchemaTable();
				oTable.Name = ("BLDGSTATUSLOG");
				oTable.Owner = ("CDR_Building");
				oTable.CommonID = ("StatusLog");
				oTable.ProductFamily = ("CDR.Building");
				oTable.HasNullRec = (true);
				oTable.Moniker = ("Welririx.CDR.Building.StatusLog");
				oTable.TableType = Welririx.Core.Data.TableType.Table;
			
				oCol = new SchemaColumn();
				oCol.Name = "ADDBY";
				oCol.CommonID = ("AddedBy");
				oCol.DataType = "V";
				oCol.ParentObject = oTable;
				oCol.Length = (short) 30;
				oCol.UseSearchOrder = 0;
				oCol.ShowSearchOrder = 0;
				oCol.DefaultValue = ("");
				oCol.HasCheckConstraint = (false);
				oTable.Columns.Add("ADDBY", oCol);

				oCol = new SchemaColumn();
				oCol.Name = "ADDDTTM";
				oCol.CommonID = ("AddedDateTime");
				oCol.DataType = "T";
				oCol.ParentObject = oTable;
				oCol.Length = (short) 0;
				oCol.UseSearchOrder = 0;
				oCol.ShowSearchOrder = 0;
				oCol.DefaultValue = ("GETDATE()");
				oCol.HasCheckConstraint = (false);
				oTable.Columns.Add("ADDDTTM", oCol);

				oCol = new SchemaColumn();
				oCol.Name = "STAT";
				oCol.CommonID = ("ApplicationStatus");
				oCol.DataType = "V";
				oCol.ParentObject = oTable;
				oCol.Length = (short) 1;
				oCol.UseSearchOrder = 0;
				oCol.ShowSearchOrder = 0;
				oCol.DefaultValue = ("");
				oCol.HasCheckConstraint = (true);
				oTable.Columns.Add("STAT", oCol);

				oCol = new SchemaColumn();
				oCol.Name = "APBLDGKEY";
				oCol.CommonID = ("BuildingApplication");
				oCol.DataType = "I";
				oCol.ParentObject = oTable;
				oCol.Length = (short) 0;
				oCol.UseSearchOrder = 0;
				oCol.ShowSearchOrder = 0;
				oCol.DefaultValue = ("1");
				oCol.HasCheckConstraint = (false);
				oCol.FKey = "CDR.Building.BLDGAPPL";
				oCol.FKeyAsCommonID = "CDR.Building.BuildingApplication";
				oCol.FKeyColName = "APBLDGKEY";
				oTable.Columns.Add("APBLDGKEY", oCol);

				oCol = new SchemaColumn();
				oCol.Name = "BLDGAPPLSTATUS";
				oCol.CommonID = ("BuildingApplicationStatus");
				oCol.DataType = "V";
				oCol.ParentObject = oTable;
				oCol.Length = (short) 10;
				oCol.UseSearchOrder = 0;
				oCol.ShowSearchOrder = 0;
				oCol.DefaultValue = (" ");
				oCol.HasCheckConstraint = (false);
				oCol.FKey = "CDR.Building.BLDGSTATUSCODE";
				oCol.FKeyAsCommonID = "CDR.Building.StatusCode";
				oCol.FKeyColName = "CODE";
				oTable.Columns.Add("BLDGAPPLSTATUS", oCol);

				oCol = new SchemaColumn();
				oCol.Name = "COMMENTS";
				oCol.CommonID = ("Comments");
				oCol.DataType = "L";
				oCol.ParentObject = oTable;
				oCol.Length = (short) 0;
				oCol.UseSearchOrder = 0;
				oCol.ShowSearchOrder = 0;
				oCol.DefaultValue = ("");
				oCol.HasCheckConstraint = (false);
				oTable.Columns.Add("COMMENTS", oCol);

				oCol = new SchemaColumn();
				oCol.Name = "COMMENTS_SEARCH";
				oCol.CommonID = ("");
				oCol.DataType = "V";
				oCol.ParentObject = oTable;
				oCol.Length = (short) 2000;
				oCol.UseSearchOrder = 0;
				oCol.ShowSearchOrder = 0;
				oCol.DefaultValue = ("");
				oCol.HasCheckConstraint = (false);
				oTable.Columns.Add("COMMENTS_SEARCH", oCol);

				oCol = new SchemaColumn();
				oCol.Name = "CMPTRGEN";
				oCol.CommonID = ("IsComputerGenerated");
				oCol.DataType = "V";
				oCol.ParentObject = oTable;
				oCol.Length = (short) 1;
				oCol.UseSearchOrder = 0;
				oCol.ShowSearchOrder = 0;
				oCol.DefaultValue = ("");
				oCol.HasCheckConstraint = (true);
				oTable.Columns.Add("CMPTRGEN", oCol);

				oCol = new SchemaColumn();
				oCol.Name = "MODBY";
				oCol.CommonID = ("LastModifiedBy");
				oCol.DataType = "V";
				oCol.ParentObject = oTable;
				oCol.Length = (short) 30;
				oCol.UseSearchOrder = 0;
				oCol.ShowSearchOrder = 0;
				oCol.DefaultValue = ("");
				oCol.HasCheckConstraint = (false);
				oTable.Columns.Add("MODBY", oCol);

				oCol = new SchemaColumn();
				oCol.Name = "MODDTTM";
				oCol.CommonID = ("LastModifiedDateTime");
				oCol.DataType = "T";
				oCol.ParentObject = oTable;
				oCol.Length = (short) 0;
				oCol.UseSearchOrder = 0;
				oCol.ShowSearchOrder = 0;
				oCol.DefaultValue = ("");
				oCol.HasCheckConstraint = (false);
				oTable.Columns.Add("MODDTTM", oCol);

				oCol = new SchemaColumn();
				oCol.Name = "APBLDGPROCESSSTATEKEY";
				oCol.CommonID = ("ProcessState");
				oCol.DataType = "I";
				oCol.ParentObject = oTable;
				oCol.Length = (short) 0;
				oCol.UseSearchOrder = 0;
				oCol.ShowSearchOrder = 0;
				oCol.DefaultValue = ("1");
				oCol.HasCheckConstraint = (false);
				oCol.FKey = "CDR.Building.BLDGPROCESSSTATE";
				oCol.FKeyAsCommonID = "CDR.Building.ApplicationProcessState";
				oCol.FKeyColName = "APBLDGPROCESSSTATEKEY";
				oTable.Columns.Add("APBLDGPROCESSSTATEKEY", oCol);

				oCol = new SchemaColumn();
				oCol.Name = "STATUSBY";
				oCol.CommonID = ("StatusBy");
				oCol.DataType = "V";
				oCol.ParentObject = oTable;
				oCol.Length = (short) 12;
				oCol.UseSearchOrder = 0;
				oCol.ShowSearchOrder = 0;
				oCol.DefaultValue = (" ");
				oCol.HasCheckConstraint = (false);
				oCol.FKey = "Resources.EMPLOYEE";
				oCol.FKeyAsCommonID = "Resources.Employee";
				oCol.FKeyColName = "EMPID";
				oTable.Columns.Add("STATUSBY", oCol);

				oCol = new SchemaColumn();
				oCol.Name = "STATUSDTTM";
				oCol.CommonID = ("StatusDateTime");
				oCol.DataType = "T";
				oCol.ParentObject = oTable;
				oCol.Length = (short) 0;
				oCol.UseSearchOrder = 0;
				oCol.ShowSearchOrder = 0;
				oCol.DefaultValue = ("");
				oCol.HasCheckConstraint = (false);
				oTable.Columns.Add("STATUSDTTM", oCol);

				oCol = new SchemaColumn();
				oCol.Name = "APBLDGSTATLOGKEY";
				oCol.CommonID = ("StatusLogKey");
				oCol.DataType = "I";
				oCol.ParentObject = oTable;
				oCol.Length = (short) 0;
				oCol.UseSearchOrder = 0;
				oCol.ShowSearchOrder = 0;
				oCol.DefaultValue = ("");
				oCol.HasCheckConstraint = (false);
				oCol.Key = "PRIMARY";
				oCol.RefTable = "ZEQ_BLDGSTATUSLOG";
				oTable.PrimaryKeyColl.Add("APBLDGSTATLOGKEY");
				oTable.Columns.Add("APBLDGSTATLOGKEY", oCol);
				m_SchemaTable = oTable;
			}
			}
			}
			// Return schema from singleton.
			oTable = m_SchemaTable;
			return oRetVal;
		}



		/// <summary>
		/// This method is intended to provide the table name of the child collection by common ID
		/// </summary>
		public static string GetTableNameOfChildCollection( string sFKCommonID )
		{
			return null;
		}



		/// <summary>
		/// Retrieves the structure of this object's entity tables.
		/// </summary>
		/// <remarks>
		/// The static schema is extended with the columns of the parent classes.
		/// </remarks>
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			Result oRetVal = Result.Success;
			oTable = null;

			oRetVal = GetSchemaTable( out oTable );
			if ( oRetVal.IsSuccess )
			{
				oRetVal = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oRetVal;
		}

		/// <summary>
		/// Sets a named data value in this object
		/// </summary>
		/// <remarks>
		/// This method should only be called by internal archietecture code. In other words, this method is not intended
		/// to be called by applications.
		/// </remarks>
		public override Result SetDataValue( string name, object value )
		{
			Result oRetVal = Result.Success;

			switch ( name.ToUpper() )
			{
				case "ADDBY":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if ( value is System.String )
					{
						if ( ((string) value != _statusLogBaseData.ADDBY) )
						{
							_statusLogBaseData.SetDirty("ADDBY");
							_statusLogBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _statusLogBaseData.ADDBY);
						}
						if ( IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("ADDBY");
						}
						else
						{
							_statusLogBaseData.SetNotNull("ADDBY");
						}
					}
					else 
					{
						oRetVal = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if ( value is System.DateTime )
					{
						if ( ((DateTime) value != _statusLogBaseData.ADDDTTM) )
						{
							_statusLogBaseData.SetDirty("ADDDTTM");
							_statusLogBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _statusLogBaseData.ADDDTTM);
						}
						if ( IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_statusLogBaseData.SetNotNull("ADDDTTM");
						}
					}
					else 
					{
						oRetVal = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "APBLDGKEY":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if ( value is System.Int32 )
					{
						if ( ((int) value != _statusLogBaseData.APBLDGKEY) )
						{
							_statusLogBaseData.SetDirty("APBLDGKEY");
							_statusLogBaseData.APBLDGKEY = (int) value;
							InternalOnPropertyChanged("APBLDGKEY", _statusLogBaseData.APBLDGKEY);
						}
						if ( IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("APBLDGKEY");
						}
						else
						{
							_statusLogBaseData.SetNotNull("APBLDGKEY");
						}
					}
					else 
					{
						oRetVal = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APBLDGPROCESSSTATEKEY":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if ( value is System.Int32 )
					{
						if ( ((int) value != _statusLogBaseData.APBLDGPROCESSSTATEKEY) )
						{
							_statusLogBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
							_statusLogBaseData.APBLDGPROCESSSTATEKEY = (int) value;
							InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _statusLogBaseData.APBLDGPROCESSSTATEKEY);
						}
						if ( IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("APBLDGPROCESSSTATEKEY");
						}
						else
						{
							_statusLogBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
						}
					}
					else 
					{
						oRetVal = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APBLDGSTATLOGKEY":
					if ( value is System.Int32 )
					{
						if ( ((int) value != _statusLogBaseData.APBLDGSTATLOGKEY) )
						{
							_statusLogBaseData.SetDirty("APBLDGSTATLOGKEY");
							IsValid = false;
							IsLoaded = false;
							_statusLogBaseData.APBLDGSTATLOGKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APBLDGSTATLOGKEY", _statusLogBaseData.APBLDGSTATLOGKEY);
						}
						if ( IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("APBLDGSTATLOGKEY");
						}
						else 
						{
							_statusLogBaseData.SetNotNull("APBLDGSTATLOGKEY");
						}
					}
					else 
					{
						oRetVal = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "BLDGAPPLSTATUS":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if ( value is System.String )
					{
						if ( ((string) value != _statusLogBaseData.BLDGAPPLSTATUS) )
						{
							_statusLogBaseData.SetDirty("BLDGAPPLSTATUS");
							_statusLogBaseData.BLDGAPPLSTATUS = (string) value;
							InternalOnPropertyChanged("BLDGAPPLSTATUS", _statusLogBaseData.BLDGAPPLSTATUS);
						}
						if ( IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("BLDGAPPLSTATUS");
						}
						else
						{
							_statusLogBaseData.SetNotNull("BLDGAPPLSTATUS");
						}
					}
					else 
					{
						oRetVal = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "CMPTRGEN":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if ( value is System.String )
					{
						if ( ((string) value != _statusLogBaseData.CMPTRGEN) )
						{
							_statusLogBaseData.SetDirty("CMPTRGEN");
							_statusLogBaseData.CMPTRGEN = (string) value;
							InternalOnPropertyChanged("CMPTRGEN", _statusLogBaseData.CMPTRGEN);
						}
						if ( IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("CMPTRGEN");
						}
						else
						{
							_statusLogBaseData.SetNotNull("CMPTRGEN");
						}
					}
					else 
					{
						oRetVal = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "COMMENTS":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if ( value is System.String )
					{
						if ( ((string) value != _statusLogBaseData.COMMENTS) )
						{
							_statusLogBaseData.SetDirty("COMMENTS");
							_statusLogBaseData.COMMENTS = (string) value;
							InternalOnPropertyChanged("COMMENTS", _statusLogBaseData.COMMENTS);
						}
						if ( IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("COMMENTS");
						}
						else
						{
							_statusLogBaseData.SetNotNull("COMMENTS");
						}
					}
					else 
					{
						oRetVal = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "COMMENTS_SEARCH":
					if ( value is System.String )
					{
						if ( ((string) value != _statusLogBaseData.COMMENTS_SEARCH) )
						{
							_statusLogBaseData.SetDirty("COMMENTS_SEARCH");
							_statusLogBaseData.COMMENTS_SEARCH = (string) value;
							InternalOnPropertyChanged("COMMENTS", _statusLogBaseData.COMMENTS);
						}
						if ( IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_statusLogBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else 
					{
						oRetVal = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if ( value is System.String )
					{
						if ( ((string) value != _statusLogBaseData.MODBY) )
						{
							_statusLogBaseData.SetDirty("MODBY");
							_statusLogBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _statusLogBaseData.MODBY);
						}
						if ( IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("MODBY");
						}
						else
						{
							_statusLogBaseData.SetNotNull("MODBY");
						}
					}
					else 
					{
						oRetVal = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if ( value is System.DateTime )
					{
						if ( ((DateTime) value != _statusLogBaseData.MODDTTM) )
						{
							_statusLogBaseData.SetDirty("MODDTTM");
							_statusLogBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _statusLogBaseData.MODDTTM);
						}
						if ( IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("MODDTTM");
						}
						else
						{
							_statusLogBaseData.SetNotNull("MODDTTM");
						}
					}
					else 
					{
						oRetVal = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "STAT":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if ( value is ApplicationStatus )
					{
						SetProperty( "ApplicationStatus", value );
					}
					else if ( value is System.String )
					{
						if ( ((string) value != _statusLogBaseData.STAT) )
						{
							_statusLogBaseData.SetDirty("STAT");
							_statusLogBaseData.STAT = (string) value;
							InternalOnPropertyChanged("STAT", _statusLogBaseData.STAT);
						}
						if ( IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("STAT");
						}
						else
						{
							_statusLogBaseData.SetNotNull("STAT");
						}
					}
					else 
					{
						oRetVal = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "STATUSBY":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if ( value is System.String )
					{
						if ( ((string) value != _statusLogBaseData.STATUSBY) )
						{
							_statusLogBaseData.SetDirty("STATUSBY");
							_statusLogBaseData.STATUSBY = (string) value;
							InternalOnPropertyChanged("STATUSBY", _statusLogBaseData.STATUSBY);
						}
						if ( IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("STATUSBY");
						}
						else
						{
							_statusLogBaseData.SetNotNull("STATUSBY");
						}
					}
					else 
					{
						oRetVal = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "STATUSDTTM":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					if ( value is System.DateTime )
					{
						if ( ((DateTime) value != _statusLogBaseData.STATUSDTTM) )
						{
							_statusLogBaseData.SetDirty("STATUSDTTM");
							_statusLogBaseData.STATUSDTTM = (DateTime) value;
							InternalOnPropertyChanged("STATUSDTTM", _statusLogBaseData.STATUSDTTM);
						}
						if ( IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("STATUSDTTM");
						}
						else
						{
							_statusLogBaseData.SetNotNull("STATUSDTTM");
						}
					}
					else 
					{
						oRetVal = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				default:
					oRetVal = base.SetDataValue( name, value );
					break;
			}
			return oRetVal;
		}
		
		/// <summary>
		/// Access to data in this object using column name.
		/// </summary>
		/// <remarks>
		/// This method is less prefered to using the public component properties, but is supported to
		/// facilitate access running formulas in a generic fashion. The column 
		/// named datames generally match field names in an interface or UI surface.
		///</remarks>
		public override object GetDataValue( string name )
		{
			object oRetVal = null;

			switch ( name.ToUpper() )
			{
				case "ADDBY":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					oRetVal = _statusLogBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					oRetVal = _statusLogBaseData.ADDDTTM;
					break;
				case "APBLDGKEY":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					oRetVal = _statusLogBaseData.APBLDGKEY;
					break;
				case "APBLDGPROCESSSTATEKEY":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					oRetVal = _statusLogBaseData.APBLDGPROCESSSTATEKEY;
					break;
				case "APBLDGSTATLOGKEY":
					oRetVal = _statusLogBaseData.APBLDGSTATLOGKEY;
					break;
				case "BLDGAPPLSTATUS":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					oRetVal = _statusLogBaseData.BLDGAPPLSTATUS;
					break;
				case "CMPTRGEN":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					oRetVal = _statusLogBaseData.CMPTRGEN;
					break;
				case "COMMENTS":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					oRetVal = _statusLogBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					oRetVal = _statusLogBaseData.COMMENTS_SEARCH;
					break;
				case "MODBY":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					oRetVal = _statusLogBaseData.MODBY;
					break;
				case "MODDTTM":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					oRetVal = _statusLogBaseData.MODDTTM;
					break;
				case "STAT":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					oRetVal = _statusLogBaseData.STAT;
					break;
				case "STATUSBY":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					oRetVal = _statusLogBaseData.STATUSBY;
					break;
				case "STATUSDTTM":
					if ( CanAutoLoad( name ) )
					{
						LoadByKey();
					}
					oRetVal = _statusLogBaseData.STATUSDTTM;
					break;
				default:
					oRetVal = base.GetDataValue( name );
					break;
			}
			return oRetVal;
		}
		
		/// <summary>
		/// Sets the default data values (in the address space) which will be used should this record be inserted into the database.
		/// </summary>
		/// <remarks>
		/// This method is called from the constructors.
		///</remarks>
		public override void SetDefaultValues()
		{
			_statusLogBaseData.ADDBY = NullDefault.StringDefault;
			_statusLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_statusLogBaseData.APBLDGKEY = NullDefault.IntDefault;
			_statusLogBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
			_statusLogBaseData.APBLDGSTATLOGKEY = NullDefault.IntDefault;
			_statusLogBaseData.BLDGAPPLSTATUS = NullDefault.StringDefault;
			_statusLogBaseData.CMPTRGEN = NullDefault.StringDefault;
			_statusLogBaseData.COMMENTS = NullDefault.StringDefault;
			_statusLogBaseData.MODBY = NullDefault.StringDefault;
			_statusLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_statusLogBaseData.STAT = NullDefault.StringDefault;
			_statusLogBaseData.STATUSBY = NullDefault.StringDefault;
			_statusLogBaseData.STATUSDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>
		/// A static, shared method called to add the foreign key relationships of this component to the given pool.
		/// </summary>
		public static Result GetFKRelationships( ref RelationPool oFKRelationships )
		{
			Result oRetVal = Result.Success;

			if ( ! oFKRelationships.ContainsKey( "FK_BLDGSTATUSLOG_APBLDGKEY1" ) )
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = ( "FK_BLDGSTATUSLOG_APBLDGKEY" );
				oRelation.FromProdFamAndTable = ( "CDR.Building.BLDGSTATUSLOG" );
				oRelation.FromKey = ( "APBLDGKEY" );
				oRelation.ToProdFamAndTable = ( "CDR.Building.BLDGAPPL" );
				oRelation.ToKey = ( "APBLDGKEY" );
				oRelation.CommonID = ( "StatusLog" );
				oFKRelationships.Add( "FK_BLDGSTATUSLOG_APBLDGKEY1", oRelation );
			}
			if ( ! oFKRelationships.ContainsKey( "FK_BLDGSTATUSLOG_STATUS1" ) )
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = ( "FK_BLDGSTATUSLOG_STATUS" );
				oRelation.FromProdFamAndTable = ( "CDR.Building.BLDGSTATUSLOG" );
				oRelation.FromKey = ( "BLDGAPPLSTATUS" );
				oRelation.ToProdFamAndTable = ( "CDR.Building.BLDGSTATUSCODE" );
				oRelation.ToKey = ( "CODE" );
				oRelation.CommonID = ( "StatusLogStatusCode" );
				oFKRelationships.Add( "FK_BLDGSTATUSLOG_STATUS1", oRelation );
			}
			if ( ! oFKRelationships.ContainsKey( "FK_BLDGSTATUSLOG_PROCSTATEKEY1" ) )
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = ( "FK_BLDGSTATUSLOG_PROCSTATEKEY" );
				oRelation.FromProdFamAndTable = ( "CDR.Building.BLDGSTATUSLOG" );
				oRelation.FromKey = ( "APBLDGPROCESSSTATEKEY" );
				oRelation.ToProdFamAndTable = ( "CDR.Building.BLDGPROCESSSTATE" );
				oRelation.ToKey = ( "APBLDGPROCESSSTATEKEY" );
				oRelation.CommonID = ( "StatusLog" );
				oFKRelationships.Add( "FK_BLDGSTATUSLOG_PROCSTATEKEY1", oRelation );
			}
			if ( ! oFKRelationships.ContainsKey( "FK_BLDGSTATUSLOG_STATUSBY1" ) )
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = ( "FK_BLDGSTATUSLOG_STATUSBY" );
				oRelation.FromProdFamAndTable = ( "CDR.Building.BLDGSTATUSLOG" );
				oRelation.FromKey = ( "STATUSBY" );
				oRelation.ToProdFamAndTable = ( "Resources.EMPLOYEE" );
				oRelation.ToKey = ( "EMPID" );
				oRelation.CommonID = ( "StatusLog" );
				oFKRelationships.Add( "FK_BLDGSTATUSLOG_STATUSBY1", oRelation );
			}
			return oRetVal;
		}
		#endregion
		
		#region Data Storage Class

		/// <summary>
		/// This is the storage class that holds all of the data for the component.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class StatusLogBaseData : ComponentData<StatusLogBase.StatusLogBaseData>
		{
		public string ADDBY;
		public DateTime ADDDTTM;
		public int APBLDGKEY;
		public int APBLDGPROCESSSTATEKEY;
		public int APBLDGSTATLOGKEY;
		public string BLDGAPPLSTATUS;
		public string CMPTRGEN;
		public string COMMENTS;
		public string COMMENTS_SEARCH;
		public string MODBY;
		public DateTime MODDTTM;
		public string STAT;
		public string STATUSBY;
		public DateTime STATUSDTTM;
		public StatusLogBaseData() : base(14)
		{}
			public override int GetColumnIndex(string name)
			{
				int iColumnIndex = -1;
				switch ( name.ToUpper() )
				{
					case "ADDBY":
						iColumnIndex = 0;
						break;
					case "ADDDTTM":
						iColumnIndex = 1;
						break;
					case "APBLDGKEY":
						iColumnIndex = 2;
						break;
					case "APBLDGPROCESSSTATEKEY":
						iColumnIndex = 3;
						break;
					case "APBLDGSTATLOGKEY":
						iColumnIndex = 4;
						break;
					case "BLDGAPPLSTATUS":
						iColumnIndex = 5;
						break;
					case "CMPTRGEN":
						iColumnIndex = 6;
						break;
					case "COMMENTS":
						iColumnIndex = 7;
						break;
					case "COMMENTS_SEARCH":
						iColumnIndex = 8;
						break;
					case "MODBY":
						iColumnIndex = 9;
						break;
					case "MODDTTM":
						iColumnIndex = 10;
						break;
					case "STAT":
						iColumnIndex = 11;
						break;
					case "STATUSBY":
						iColumnIndex = 12;
						break;
					case "STATUSDTTM":
						iColumnIndex = 13;
						break;
				}
				return iColumnIndex;
			}
			protected override void Copy(StatusLogBase.StatusLogBaseData from, StatusLogBase.StatusLogBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBLDGKEY = from.APBLDGKEY;
				to.APBLDGPROCESSSTATEKEY = from.APBLDGPROCESSSTATEKEY;
				to.APBLDGSTATLOGKEY = from.APBLDGSTATLOGKEY;
				to.BLDGAPPLSTATUS = from.BLDGAPPLSTATUS;
				to.CMPTRGEN = from.CMPTRGEN;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STAT = from.STAT;
				to.STATUSBY = from.STATUSBY;
				to.STATUSDTTM = from.STATUSDTTM;
			}

		}
		#endregion
	}
}
