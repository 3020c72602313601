namespace Welririx.CDR.Building
{
    using System;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Data;
    using Welririx.Core.Business;

    /// <summary>
    /// CDR.Building.BLDGPROCESSSTATE Base class 
    /// This class is used to represent a row in the CDR.Building.BLDGPROCESSSTATE table.
    /// 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ApplicationProcessStateBase : Welririx.Core.Business.Component, IApplicationProcessStateBase
    {
        private ApplicationProcessStateBaseData _applicationProcessStateBaseData = new ApplicationProcessStateBaseData();

        #region Constructors

        /// Constructor
         /// Create a new instance of the <see cref="ApplicationProcessStateBase"/> class.
         /// Set Default Values in the constructor if any.
        public ApplicationProcessStateBase()
            : base()
        {
            m_sTableName = "BLDGPROCESSSTATE";

            KeyColumns.Add(new DBRef("BLDGPROCESSSTATE", "APBLDGPROCESSSTATEKEY"));
            IDColumns.Add(new DBRef("BLDGPROCESSSTATE", "APBLDGDEFNKEY"));
            IDColumns.Add(new DBRef("BLDGPROCESSSTATE", "CODE"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));
            SetDefaultValues();
        }

        /// <summary>
        /// The constructor used for deserialization.
        /// </summary>
        /// <param name="info">Serialized data to send</param>
        /// <param name="context">Serialized Context</param>
        public ApplicationProcessStateBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "BLDGPROCESSSTATE";

            KeyColumns.Add(new DBRef("BLDGPROCESSSTATE", "APBLDGPROCESSSTATEKEY"));
            IDColumns.Add(new DBRef("BLDGPROCESSSTATE", "APBLDGDEFNKEY"));
            IDColumns.Add(new DBRef("BLDGPROCESSSTATE", "CODE"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));
            SetDefaultValues();
        }

        #endregion

        #region Properties

        /// <summary>
                    /// Current Build Application Status
                    /// </summary>
        public virtual ApplicationStatus ApplicationStatus
        {
            get
            {
                if (CanAutoLoad("STAT"))
                {
                    LoadByKey();
                }


            string v = _applicationProcessStateBaseData.STAT;
                if( v.Length == 0 )
                    return ApplicationStatus.NotSet;
                else
                    return ( ApplicationStatus )v[ 0 ];

            }
            set
            {
            bool bValueChanged = false;

                if (CanAutoLoad("STAT"))
                {
                    LoadByKey();
                }

                if (_applicationProcessStateBaseData.STAT != (( char ) value).ToString())
                {
                    _applicationProcessStateBaseData.SetDirty("STAT");
                    bValueChanged = true;
                }


                if (value == ApplicationStatus.NotSet)
                {
                    _applicationProcessStateBaseData.SetNull("STAT");
                    _applicationProcessStateBaseData.STAT = NullDefault.StringDefault;
                }
                else
                {
                _applicationProcessStateBaseData.SetNotNull("STAT");
                _applicationProcessStateBaseData.STAT = (( char ) value).ToString();
                }
            if (bValueChanged)
            {
                InternalOnPropertyChanged("STAT", (_applicationProcessStateBaseData.STAT));
            }
            }
        }
        /// <summary>
                    /// The date of this status
                    /// </summary>
        public virtual BuildingStatusDate ApplicationStatusDateType
        {
            get
            {
                if (CanAutoLoad("STATDATETYPE"))
                {
                    LoadByKey();
                }


                return (BuildingStatusDate)_applicationProcessStateBaseData.STATDATETYPE;
            }
            set
            {
            bool bValueChanged = false;

                if (CanAutoLoad("STATDATETYPE"))
                {
                    LoadByKey();
                }

                if (_applicationProcessStateBaseData.STATDATETYPE != (int)value)
                {
                    _applicationProcessStateBaseData.SetDirty("STATDATETYPE");
                    bValueChanged = true;
                }


                if (value == BuildingStatusDate.NoneSelected)
                {
                    _applicationProcessStateBaseData.SetNull("STATDATETYPE");
                    _applicationProcessStateBaseData.STATDATETYPE = NullDefault.IntDefault;
                }
                else
                {
                _applicationProcessStateBaseData.SetNotNull("STATDATETYPE");
                _applicationProcessStateBaseData.STATDATETYPE = (int)value;
                }
            if (bValueChanged)
            {
                InternalOnPropertyChanged("STATDATETYPE", (_applicationProcessStateBaseData.STATDATETYPE));
            }
            }
        }
        /// <summary>
                    /// Type of Building Application
                    /// </summary>
            public virtual IApplicationType ApplicationType
        {
            get
            { 
            if (CanAutoLoad("APBLDGDEFNKEY"))
            {
                LoadByKey();
            }
            Result otmpResult = null;
            IComponent oTmpIComponent = null;

            // auto generate the default value for reference type
            if( _applicationProcessStateBaseData.APBLDGDEFNKEY == NullDefault.IntDefault)
            {
                _applicationProcessStateBaseData.APBLDGDEFNKEY = 1;
                _applicationProcessStateBaseData.SetNotNull("APBLDGDEFNKEY");
            }

            otmpResult = GetChild("Welririx.CDR.Building.ApplicationType", "ApplicationType", ref oTmpIComponent, true);
            if( otmpResult[0].Code == 30 )
            {
                // The Component is a new one. We auto generate if one of the key field
                // has a different value than its parent key field.
                ((IApplicationTypeBase)( IApplicationType )oTmpIComponent).ApplicationTypeKey =_applicationProcessStateBaseData.APBLDGDEFNKEY;
            }
            else if( oTmpIComponent != null )
            {
                _applicationProcessStateBaseData.APBLDGDEFNKEY = ((IApplicationTypeBase)( IApplicationType )oTmpIComponent).ApplicationTypeKey;
                InternalOnPropertyChanged("APBLDGDEFNKEY", _applicationProcessStateBaseData.APBLDGDEFNKEY);
            }

            return ( IApplicationType )oTmpIComponent;           
            }
            set
            {
            if (CanAutoLoad("APBLDGDEFNKEY"))
            {
                LoadByKey();
            }
            bool bValueChanged = false;

            if ((value == null && _applicationProcessStateBaseData.APBLDGDEFNKEY != NullDefault.IntDefault) ||
                (value != null && _applicationProcessStateBaseData.APBLDGDEFNKEY != ((IApplicationTypeBase)value).ApplicationTypeKey))
            {
                _applicationProcessStateBaseData.SetDirty("APBLDGDEFNKEY");
                bValueChanged = true;
                IsValid = false;

                // nullify properties that are unresolved
                if (IsEmptyValue(value))
                {
                    ProcessStateKey =NullDefault.IntDefault;
                }

            }

            if( value == null || ((IApplicationTypeBase)value).ApplicationTypeKey == 0)
            {
                RemoveChild("Welririx.CDR.Building.ApplicationType", "ApplicationType");
                _applicationProcessStateBaseData.APBLDGDEFNKEY = 1;
            }
            else
            {
                SetChild("Welririx.CDR.Building.ApplicationType", "ApplicationType", (IComponent)value);
                _applicationProcessStateBaseData.APBLDGDEFNKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
            }

                _applicationProcessStateBaseData.SetNotNull("APBLDGDEFNKEY");
                if (bValueChanged)
                {
                    InternalOnPropertyChanged("APBLDGDEFNKEY", (_applicationProcessStateBaseData.APBLDGDEFNKEY));
                }
            }
        }
        /// <summary>
                    /// Indicates the current status denoted by this process state.
                    /// </summary>
            public virtual IStatusCode BuildingApplicationStatus
        {
            get
            { 
            if (CanAutoLoad("BLDGAPPLSTATUS"))
            {
                LoadByKey();
            }
            Result otmpResult = null;
            IComponent oTmpIComponent = null;

            // auto generate the default value for reference type
            if( _applicationProcessStateBaseData.BLDGAPPLSTATUS == NullDefault.StringDefault)
            {
                _applicationProcessStateBaseData.BLDGAPPLSTATUS = " ";
                _applicationProcessStateBaseData.SetNotNull("BLDGAPPLSTATUS");
            }

            otmpResult = GetChild("Welririx.CDR.Building.StatusCode", "BuildingApplicationStatus", ref oTmpIComponent, true);
            if( otmpResult[0].Code == 30 )
            {
                // The Component is a new one. We auto generate if one of the key field
                // has a different value than its parent key field.
                ((IComponentCode)( IStatusCode )oTmpIComponent).Code =_applicationProcessStateBaseData.BLDGAPPLSTATUS;
            }
            else if( oTmpIComponent != null )
            {
                _applicationProcessStateBaseData.BLDGAPPLSTATUS = ((IComponentCode)( IStatusCode )oTmpIComponent).Code;
                InternalOnPropertyChanged("BLDGAPPLSTATUS", _applicationProcessStateBaseData.BLDGAPPLSTATUS);
            }

            return ( IStatusCode )oTmpIComponent;           
            }
            set
            {
            if (CanAutoLoad("BLDGAPPLSTATUS"))
            {
                LoadByKey();
            }
            bool bValueChanged = false;

            if ((value == null && _applicationProcessStateBaseData.BLDGAPPLSTATUS != NullDefault.StringDefault) ||
                (value != null && _applicationProcessStateBaseData.BLDGAPPLSTATUS != ((IComponentCode)value).Code))
            {
                _applicationProcessStateBaseData.SetDirty("BLDGAPPLSTATUS");
                bValueChanged = true;
            }

            if( value == null || ((IComponentCode)value).Code =="")
            {
                RemoveChild("Welririx.CDR.Building.StatusCode", "BuildingApplicationStatus");
                _applicationProcessStateBaseData.BLDGAPPLSTATUS = " ";
            }
            else
            {
                SetChild("Welririx.CDR.Building.StatusCode", "BuildingApplicationStatus", (IComponent)value);
                _applicationProcessStateBaseData.BLDGAPPLSTATUS = ((IComponentCode)value).Code;
            }

                _applicationProcessStateBaseData.SetNotNull("BLDGAPPLSTATUS");
                if (bValueChanged)
                {
                    InternalOnPropertyChanged("BLDGAPPLSTATUS", (_applicationProcessStateBaseData.BLDGAPPLSTATUS));
                }
            }
        }
        /// <summary>
                    /// Code of the APPLICATION PROCESS STATE that is unique within its own type
                    /// </summary>
        public virtual string Code
        {
            get
            {
                if (CanAutoLoad("CODE"))
                {
                    LoadByKey();
                }


                return _applicationProcessStateBaseData.CODE;
            }
            set
            {
            if (CanAutoLoad("CODE"))
            {
                LoadByKey();
            }
            bool bValueChanged = false;

            if (_applicationProcessStateBaseData.CODE != value)
            {
                _applicationProcessStateBaseData.SetDirty("CODE");
                bValueChanged = true;
                IsValid = false;

                // nullify properties that are unresolved
                if (IsEmptyValue(value))
                {
                    ProcessStateKey =NullDefault.IntDefault;
                }

            }

                if (IsEmptyValue(value))
                {
                    _applicationProcessStateBaseData.SetNull("CODE");
                    _applicationProcessStateBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    _applicationProcessStateBaseData.SetNotNull("CODE");
                    _applicationProcessStateBaseData.CODE = value;
                }
                if (bValueChanged)
                {
                    InternalOnPropertyChanged("CODE", (_applicationProcessStateBaseData.CODE));
                }
            }
        }
        /// <summary>
                    /// Comments about this state.
                    /// </summary>
        public virtual string Comments
        {
            get
            {
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }


                return _applicationProcessStateBaseData.COMMENTS;
            }
            set
            {
            if (CanAutoLoad("COMMENTS"))
            {
                LoadByKey();
            }
            bool bValueChanged = false;

            if (_applicationProcessStateBaseData.COMMENTS != value)
            {
                _applicationProcessStateBaseData.SetDirty("COMMENTS");
                bValueChanged = true;
            }

                if (IsEmptyValue(value))
                {
                    _applicationProcessStateBaseData.SetNull("COMMENTS");
                    _applicationProcessStateBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _applicationProcessStateBaseData.SetNotNull("COMMENTS");
                    _applicationProcessStateBaseData.COMMENTS = value;
                }
                if (bValueChanged)
                {
                    InternalOnPropertyChanged("COMMENTS", (_applicationProcessStateBaseData.COMMENTS));
                }
            }
        }
        /// <summary>
                    /// Constraints
                    /// </summary>
            public virtual IConstraintCollection Constraints
        {
            get
            { 

            Result otmpResult = null;
            IComponent oTmpIComponent = null;
            otmpResult = GetChild("Welririx.CDR.Building.ConstraintCollection", "Constraints", out oTmpIComponent);

            if( otmpResult[0].Code == 30 )
            {
                // The Component is a new one. We auto generate if one of the key field
                // has a different value than its parent key field.
                ((IConstraintCollectionBase)( IConstraintCollection )oTmpIComponent).Milestone =_applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY;
            }

            return ( IConstraintCollection )oTmpIComponent;           
            }
        }
        /// <summary>
                    /// The status to take an application to at the completion of this process state.
                    /// </summary>
            public virtual IApplicationProcessState DefaultNextState
        {
            get
            { 
            if (CanAutoLoad("NEXTSTATEKEY"))
            {
                LoadByKey();
            }
            Result otmpResult = null;
            IComponent oTmpIComponent = null;

            // auto generate the default value for reference type
            if( _applicationProcessStateBaseData.NEXTSTATEKEY == NullDefault.IntDefault)
            {
                _applicationProcessStateBaseData.NEXTSTATEKEY = 1;
                _applicationProcessStateBaseData.SetNotNull("NEXTSTATEKEY");
            }

            otmpResult = GetChild("Welririx.CDR.Building.ApplicationProcessState", "DefaultNextState", ref oTmpIComponent, true);
            if( otmpResult[0].Code == 30 )
            {
                // The Component is a new one. We auto generate if one of the key field
                // has a different value than its parent key field.
                ((IApplicationProcessStateBase)( IApplicationProcessState )oTmpIComponent).ProcessStateKey =_applicationProcessStateBaseData.NEXTSTATEKEY;
            }
            else if( oTmpIComponent != null )
            {
                _applicationProcessStateBaseData.NEXTSTATEKEY = ((IApplicationProcessStateBase)( IApplicationProcessState )oTmpIComponent).ProcessStateKey;
                InternalOnPropertyChanged("NEXTSTATEKEY", _applicationProcessStateBaseData.NEXTSTATEKEY);
            }

            return ( IApplicationProcessState )oTmpIComponent;           
            }
            set
            {
            if (CanAutoLoad("NEXTSTATEKEY"))
            {
                LoadByKey();
            }
            bool bValueChanged = false;

            if ((value == null && _applicationProcessStateBaseData.NEXTSTATEKEY != NullDefault.IntDefault) ||
                (value != null && _applicationProcessStateBaseData.NEXTSTATEKEY != ((IApplicationProcessStateBase)value).ProcessStateKey))
            {
                _applicationProcessStateBaseData.SetDirty("NEXTSTATEKEY");
                bValueChanged = true;
            }

            if( value == null || ((IApplicationProcessStateBase)value).ProcessStateKey == 0)
            {
                RemoveChild("Welririx.CDR.Building.ApplicationProcessState", "DefaultNextState");
                _applicationProcessStateBaseData.NEXTSTATEKEY = 1;
            }
            else
            {
                SetChild("Welririx.CDR.Building.ApplicationProcessState", "DefaultNextState", (IComponent)value);
                _applicationProcessStateBaseData.NEXTSTATEKEY = ((IApplicationProcessStateBase)value).ProcessStateKey;
            }

                _applicationProcessStateBaseData.SetNotNull("NEXTSTATEKEY");
                if (bValueChanged)
                {
                    InternalOnPropertyChanged("NEXTSTATEKEY", (_applicationProcessStateBaseData.NEXTSTATEKEY));
                }
            }
        }
        /// <summary>
                    /// Orders the PS's of the type, starting with the Initial PS.
                    /// </summary>
        public virtual int DisplayOrder
        {
            get
            {
                if (CanAutoLoad("DISPLAYORDER"))
                {
                    LoadByKey();
                }


                return _applicationProcessStateBaseData.DISPLAYORDER;
            }
            set
            {
            if (CanAutoLoad("DISPLAYORDER"))
            {
                LoadByKey();
            }
            bool bValueChanged = false;

            if (_applicationProcessStateBaseData.DISPLAYORDER != value)
            {
                _applicationProcessStateBaseData.SetDirty("DISPLAYORDER");
                bValueChanged = true;
            }

                if (IsEmptyValue(value))
                {
                    _applicationProcessStateBaseData.SetNull("DISPLAYORDER");
                    _applicationProcessStateBaseData.DISPLAYORDER = NullDefault.IntDefault;
                }
                else
                {
                    _applicationProcessStateBaseData.SetNotNull("DISPLAYORDER");
                    _applicationProcessStateBaseData.DISPLAYORDER = value;
                }
                if (bValueChanged)
                {
                    InternalOnPropertyChanged("DISPLAYORDER", (_applicationProcessStateBaseData.DISPLAYORDER));
                }
            }
        }
        /// <summary>
                    /// Date on and after which this Application Process State is Effective
                    /// </summary>
        public virtual DateTime EffectiveDate
        {
            get
            {
                if (CanAutoLoad("EFFDATE"))
                {
                    LoadByKey();
                }


                return _applicationProcessStateBaseData.EFFDATE;
            }
            set
            {
            if (CanAutoLoad("EFFDATE"))
            {
                LoadByKey();
            }
            bool bValueChanged = false;

            if (_applicationProcessStateBaseData.EFFDATE != value)
            {
                _applicationProcessStateBaseData.SetDirty("EFFDATE");
                bValueChanged = true;
            }

                if (IsEmptyValue(value))
                {
                    _applicationProcessStateBaseData.SetNull("EFFDATE");
                    _applicationProcessStateBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _applicationProcessStateBaseData.SetNotNull("EFFDATE");
                    _applicationProcessStateBaseData.EFFDATE = value;
                }
                if (bValueChanged)
                {
                    InternalOnPropertyChanged("EFFDATE", (_applicationProcessStateBaseData.EFFDATE));
                }
            }
        }
        /// <summary>
                    /// Date after which this Application Process State is No Longer Effective
                    /// </summary>
        public virtual DateTime ExpireDate
        {
            get
            {
                if (CanAutoLoad("EXPDATE"))
                {
                    LoadByKey();
                }


                return _applicationProcessStateBaseData.EXPDATE;
            }
            set
            {
            if (CanAutoLoad("EXPDATE"))
            {
                LoadByKey();
            }
            bool bValueChanged = false;

            if (_applicationProcessStateBaseData.EXPDATE != value)
            {
                _applicationProcessStateBaseData.SetDirty("EXPDATE");
                bValueChanged = true;
            }

                if (IsEmptyValue(value))
                {
                    _applicationProcessStateBaseData.SetNull("EXPDATE");
                    _applicationProcessStateBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _applicationProcessStateBaseData.SetNotNull("EXPDATE");
                    _applicationProcessStateBaseData.EXPDATE = value;
                }
                if (bValueChanged)
                {
                    InternalOnPropertyChanged("EXPDATE", (_applicationProcessStateBaseData.EXPDATE));
                }
            }
        }
        /// <summary>
                    /// Inspection Types
                    /// </summary>
            public virtual IInspectionTypeCollection InspectionTypes
        {
            get
            { 

            Result otmpResult = null;
            IComponent oTmpIComponent = null;
            otmpResult = GetChild("Welririx.CDR.Building.InspectionTypeCollection", "InspectionTypes", out oTmpIComponent);

            if( otmpResult[0].Code == 30 )
            {
                // The Component is a new one. We auto generate if one of the key field
                // has a different value than its parent key field.
                ((IInspectionTypeCollectionBase)( IInspectionTypeCollection )oTmpIComponent).AddOnProcessState =_applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY;
            }

            return ( IInspectionTypeCollection )oTmpIComponent;           
            }
        }
        /// <summary>
                    /// Indicates if a calculation is required after this Process State is completed
                    /// to set the expiry date for an application for which this is the current Process
                    /// State.
                    /// </summary>
        public virtual bool IsApplicationExpirationDateCalculationRequired
        {
            get
            {
                if (CanAutoLoad("APPLEXPDATECALCREQD"))
                {
                    LoadByKey();
                }


                return (_applicationProcessStateBaseData.APPLEXPDATECALCREQD == "Y");
            }
            set
            {
            if (CanAutoLoad("APPLEXPDATECALCREQD"))
            {
                LoadByKey();
            }
            bool bValueChanged = false;

            if (_applicationProcessStateBaseData.APPLEXPDATECALCREQD != (value ? "Y" : "N"))
            {
                _applicationProcessStateBaseData.SetDirty("APPLEXPDATECALCREQD");
                bValueChanged = true;
            }

                if (IsEmptyValue(value))
                {
                    _applicationProcessStateBaseData.SetNull("APPLEXPDATECALCREQD");
                    _applicationProcessStateBaseData.APPLEXPDATECALCREQD = "N";
                }
                else
                {
                    _applicationProcessStateBaseData.SetNotNull("APPLEXPDATECALCREQD");
                    _applicationProcessStateBaseData.APPLEXPDATECALCREQD = (value ? "Y" : "N");
                }
                if (bValueChanged)
                {
                    InternalOnPropertyChanged("APPLEXPDATECALCREQD", (_applicationProcessStateBaseData.APPLEXPDATECALCREQD));
                }
            }
        }
        /// <summary>
                    /// Indicates if the Application has been completed, and thus has the Complete status.
                    /// </summary>
        public virtual bool IsCompletedProcessState
        {
            get
            {
                if (CanAutoLoad("COMPLETEDSTATEFLAG"))
                {
                    LoadByKey();
                }


                return (_applicationProcessStateBaseData.COMPLETEDSTATEFLAG == "Y");
            }
            set
            {
            if (CanAutoLoad("COMPLETEDSTATEFLAG"))
            {
                LoadByKey();
            }
            bool bValueChanged = false;

            if (_applicationProcessStateBaseData.COMPLETEDSTATEFLAG != (value ? "Y" : "N"))
            {
                _applicationProcessStateBaseData.SetDirty("COMPLETEDSTATEFLAG");
                bValueChanged = true;
            }

                if (IsEmptyValue(value))
                {
                    _applicationProcessStateBaseData.SetNull("COMPLETEDSTATEFLAG");
                    _applicationProcessStateBaseData.COMPLETEDSTATEFLAG = "N";
                }
                else
                {
                    _applicationProcessStateBaseData.SetNotNull("COMPLETEDSTATEFLAG");
                    _applicationProcessStateBaseData.COMPLETEDSTATEFLAG = (value ? "Y" : "N");
                }
                if (bValueChanged)
                {
                    InternalOnPropertyChanged("COMPLETEDSTATEFLAG", (_applicationProcessStateBaseData.COMPLETEDSTATEFLAG));
                }
            }
        }
        /// <summary>
                    /// Indicates whether this Process State is the first Process State of the Application Type
                    /// </summary>
        public virtual bool IsInitialProcessState
        {
            get
            {
                if (CanAutoLoad("INITIALSTATEFLAG"))
                {
                    LoadByKey();
                }


                return (_applicationProcessStateBaseData.INITIALSTATEFLAG == "Y");
            }
            set
            {
            if (CanAutoLoad("INITIALSTATEFLAG"))
            {
                LoadByKey();
            }
            bool bValueChanged = false;

            if (_applicationProcessStateBaseData.INITIALSTATEFLAG != (value ? "Y" : "N"))
            {
                _applicationProcessStateBaseData.SetDirty("INITIALSTATEFLAG");
                bValueChanged = true;
            }

                if (IsEmptyValue(value))
                {
                    _applicationProcessStateBaseData.SetNull("INITIALSTATEFLAG");
                    _applicationProcessStateBaseData.INITIALSTATEFLAG = "N";
                }
                else
                {
                    _applicationProcessStateBaseData.SetNotNull("INITIALSTATEFLAG");
                    _applicationProcessStateBaseData.INITIALSTATEFLAG = (value ? "Y" : "N");
                }
                if (bValueChanged)
                {
                    InternalOnPropertyChanged("INITIALSTATEFLAG", (_applicationProcessStateBaseData.INITIALSTATEFLAG));
                }
            }
        }
        /// <summary>
                    /// Determine what the next state should be.
                    /// </summary>
            public virtual IEventHandler NextStateFormula
        {
            get
            { 
            if (CanAutoLoad("NEXTSTATEFRMLA"))
            {
                LoadByKey();
            }
            Result otmpResult = null;
            IComponent oTmpIComponent = null;

            // auto generate the default value for reference type
            if( _applicationProcessStateBaseData.NEXTSTATEFRMLA == NullDefault.IntDefault)
            {
                _applicationProcessStateBaseData.NEXTSTATEFRMLA = 1;
                _applicationProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");
            }

            otmpResult = GetChild("Welririx.Core.EventHandler", "NextStateFormula", ref oTmpIComponent, true);
            if( otmpResult[0].Code == 30 )
            {
                // The Component is a new one. We auto generate if one of the key field
                // has a different value than its parent key field.
                ((IEventHandlerBase)( IEventHandler )oTmpIComponent).HandlerKey =_applicationProcessStateBaseData.NEXTSTATEFRMLA;
            }
            else if( oTmpIComponent != null )
            {
                _applicationProcessStateBaseData.NEXTSTATEFRMLA = ((IEventHandlerBase)( IEventHandler )oTmpIComponent).HandlerKey;
                InternalOnPropertyChanged("NEXTSTATEFRMLA", _applicationProcessStateBaseData.NEXTSTATEFRMLA);
            }

            return ( IEventHandler )oTmpIComponent;           
            }
            set
            {
            if (CanAutoLoad("NEXTSTATEFRMLA"))
            {
                LoadByKey();
            }
            bool bValueChanged = false;

            if ((value == null && _applicationProcessStateBaseData.NEXTSTATEFRMLA != NullDefault.IntDefault) ||
                (value != null && _applicationProcessStateBaseData.NEXTSTATEFRMLA != ((IEventHandlerBase)value).HandlerKey))
            {
                _applicationProcessStateBaseData.SetDirty("NEXTSTATEFRMLA");
                bValueChanged = true;
            }

            if( value == null || ((IEventHandlerBase)value).HandlerKey == 0)
            {
                RemoveChild("Welririx.Core.EventHandler", "NextStateFormula");
                _applicationProcessStateBaseData.NEXTSTATEFRMLA = 1;
            }
            else
            {
                SetChild("Welririx.Core.EventHandler", "NextStateFormula", (IComponent)value);
                _applicationProcessStateBaseData.NEXTSTATEFRMLA = ((IEventHandlerBase)value).HandlerKey;
            }

                _applicationProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");
                if (bValueChanged)
                {
                    InternalOnPropertyChanged("NEXTSTATEFRMLA", (_applicationProcessStateBaseData.NEXTSTATEFRMLA));
                }
            }
        }
        /// <summary>
                    /// Process State Key
                    /// </summary>
        public virtual int ProcessStateKey
        {
            get
            {

                return _applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY;
            }
            set
            {
            bool bNotifyParent = false;
            bool bValueChanged = false;

            if (_applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY != value)
            {
                _applicationProcessStateBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
                bValueChanged = true;
                IsValid = false;
                IsLoaded = false;
                bNotifyParent = true;
            }

                if (IsEmptyValue(value))
                {
                    _applicationProcessStateBaseData.SetNull("APBLDGPROCESSSTATEKEY");
                    _applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _applicationProcessStateBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
                    _applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY = value;
                }
            if (bNotifyParent)
            {
                NotifyParent();
            }
            if (bValueChanged)
            {
                InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", (_applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY));
            }
            }
        }
        /// <summary>
                    /// Process State Status Checks
                    /// </summary>
            public virtual IProcessStateStatusCheckCollection ProcessStateStatusChecks
        {
            get
            { 

            Result otmpResult = null;
            IComponent oTmpIComponent = null;
            otmpResult = GetChild("Welririx.CDR.Building.ProcessStateStatusCheckCollection", "ProcessStateStatusChecks", out oTmpIComponent);

            if( otmpResult[0].Code == 30 )
            {
                // The Component is a new one. We auto generate if one of the key field
                // has a different value than its parent key field.
                ((IProcessStateStatusCheckCollectionBase)( IProcessStateStatusCheckCollection )oTmpIComponent).ProcessState =_applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY;
            }

            return ( IProcessStateStatusCheckCollection )oTmpIComponent;           
            }
        }
        /// <summary>
                    /// Review Types
                    /// </summary>
            public virtual IReviewTypeCollection ReviewTypes
        {
            get
            { 

            Result otmpResult = null;
            IComponent oTmpIComponent = null;
            otmpResult = GetChild("Welririx.CDR.Building.ReviewTypeCollection", "ReviewTypes", out oTmpIComponent);

            if( otmpResult[0].Code == 30 )
            {
                // The Component is a new one. We auto generate if one of the key field
                // has a different value than its parent key field.
                ((IReviewTypeCollectionBase)( IReviewTypeCollection )oTmpIComponent).AddOnProcessState =_applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY;
            }

            return ( IReviewTypeCollection )oTmpIComponent;           
            }
        }
        /// <summary>
                    /// Indicates (when set to Yes) that the building application's status date that
                    /// is associated with this process state should only be set when the process state
                    /// is added. The status date will not be updated otherwise.
                    /// </summary>
        public virtual bool SetStatusDateOnce
        {
            get
            {
                if (CanAutoLoad("SETSTATDATE"))
                {
                    LoadByKey();
                }


                return (_applicationProcessStateBaseData.SETSTATDATE == "Y");
            }
            set
            {
            if (CanAutoLoad("SETSTATDATE"))
            {
                LoadByKey();
            }
            bool bValueChanged = false;

            if (_applicationProcessStateBaseData.SETSTATDATE != (value ? "Y" : "N"))
            {
                _applicationProcessStateBaseData.SetDirty("SETSTATDATE");
                bValueChanged = true;
            }

                if (IsEmptyValue(value))
                {
                    _applicationProcessStateBaseData.SetNull("SETSTATDATE");
                    _applicationProcessStateBaseData.SETSTATDATE = "N";
                }
                else
                {
                    _applicationProcessStateBaseData.SetNotNull("SETSTATDATE");
                    _applicationProcessStateBaseData.SETSTATDATE = (value ? "Y" : "N");
                }
                if (bValueChanged)
                {
                    InternalOnPropertyChanged("SETSTATDATE", (_applicationProcessStateBaseData.SETSTATDATE));
                }
            }
        }
        /// <summary>
        /// Indicates if this record is Effective
        /// </summary>
        public override bool IsEffective
        {
            get
            {
                if ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date) && 
                    (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Gets the system license this component belongs to.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Building Permits";
            }
        }

        /// <summary>
        /// Gets the underlying data store for this component.
        /// </summary>
        /// <value>The underlying data store.</value>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PrivateVisibility)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _applicationProcessStateBaseData;
            }
        }

        #endregion

        /// <summary>
        ///  CheckAllRequired method.
        /// </summary>
        /// <returns>Result object containing Result.SUCCESS_CODE if no required column is null
        ///  otherwise a collection of Result Objects for each failing key is also returned.</returns>
        protected override Result CheckAllRequired()
        {
            Result ovRslt = Result.Success;
            Result ovRsltTmp = Result.Success;


            ovRslt = base.CheckAllRequired();


            if (ApplicationType != null)
            {
            	ovRsltTmp = ((Welririx.Core.Business.IComponent)ApplicationType).CheckRequiredIDs();
            }

            if (ApplicationType == null || ((IComponent)ApplicationType).IsNullRec || IsNull("APBLDGDEFNKEY") || !(ovRsltTmp.IsSuccess))
            {
            	ovRslt = ovRslt.Add(ovRsltTmp);
            	ovRslt = ovRslt.Add(new Result(2952000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"ApplicationType", "ApplicationProcessState"})));
            }


            if (IsNull("APBLDGPROCESSSTATEKEY") && this.ComponentStatus != ComponentProcessStatus.CreatingNew)
            {
            	ovRslt = ovRslt.Add(new Result(2952002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"ProcessStateKey", "ApplicationProcessState"})));
            }


            return ovRslt;
        }

        /// <summary>
        /// CheckChildrenInDatabase method.
        /// </summary>
        /// <returns>Result object containing Result.SUCCESS_CODE if all children are in the database otherwise a Result object
        ///  containing Result.INVALID_CHILD with a collection of Result Objects for each failing child.</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result ovRslt = Result.Success;
            Result ovRsltChild = Result.Success;

            ovRslt = base.CheckChildrenInDatabase();

            if (ApplicationType != null)
            {
                ovRsltChild = ((Welririx.Core.Business.IComponent)ApplicationType).CheckInDatabase();
                if (!ovRsltChild.IsSuccess)
            	{
                    ovRslt = ovRslt.Add(new Result(2952001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ApplicationType"})));
            		ovRslt = ovRslt.Add(ovRsltChild);
                }
                else if ( IsDirty("APBLDGDEFNKEY") && !((Welririx.Core.Business.IComponent)ApplicationType).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)ApplicationType).IsLoaded )
                {
                    ovRslt = ovRslt.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ApplicationType" })));
                }
                else
                {
            	// Re-assign to run the property setter
                    this.ApplicationType = this.ApplicationType;
                }
            }

            if (BuildingApplicationStatus != null)
            {
                ovRsltChild = ((Welririx.Core.Business.IComponent)BuildingApplicationStatus).CheckInDatabase();
                if (!ovRsltChild.IsSuccess)
            	{
                    ovRslt = ovRslt.Add(new Result(2952003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"BuildingApplicationStatus"})));
            		ovRslt = ovRslt.Add(ovRsltChild);
                }
                else if ( IsDirty("BLDGAPPLSTATUS") && !((Welririx.Core.Business.IComponent)BuildingApplicationStatus).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)BuildingApplicationStatus).IsLoaded )
                {
                    ovRslt = ovRslt.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "BuildingApplicationStatus" })));
                }
                else
                {
            	// Re-assign to run the property setter
                    BuildingApplicationStatus = BuildingApplicationStatus;
                }
            }

            if (DefaultNextState != null)
            {
                ovRsltChild = ((Welririx.Core.Business.IComponent)DefaultNextState).CheckInDatabase();
                if (!ovRsltChild.IsSuccess)
            	{
                    ovRslt = ovRslt.Add(new Result(2952005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"DefaultNextState"})));
            		ovRslt = ovRslt.Add(ovRsltChild);
                }
                else if ( IsDirty("NEXTSTATEKEY") && !((Welririx.Core.Business.IComponent)DefaultNextState).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)DefaultNextState).IsLoaded )
                {
                    ovRslt = ovRslt.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "DefaultNextState" })));
                }
                else
                {
            	// Re-assign to run the property setter
                    DefaultNextState = DefaultNextState;
                }
            }

            if (NextStateFormula != null)
            {
                ovRsltChild = ((Welririx.Core.Business.IComponent)NextStateFormula).CheckInDatabase();
                if (!ovRsltChild.IsSuccess)
            	{
                    ovRslt = ovRslt.Add(new Result(2952004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"NextStateFormula"})));
            		ovRslt = ovRslt.Add(ovRsltChild);
                }
                else if ( IsDirty("NEXTSTATEFRMLA") && !((Welririx.Core.Business.IComponent)NextStateFormula).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)NextStateFormula).IsLoaded )
                {
                    ovRslt = ovRslt.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "NextStateFormula" })));
                }
                else
                {
            	// Re-assign to run the property setter
                    NextStateFormula = NextStateFormula;
                }
            }

            return ovRslt;
        }


        /// <summary>
        /// This function return the property value of this class.
        /// Conversion must be done be the sub_class.
        /// </summary>
        /// <param name="name" type="string">
        ///    <para>
        ///     The Name of the Property.
        ///    </para>
        /// </param>
        /// <returns>The value of the property.</returns>
        public override object GetDataValue(string name)
        {
            object objValue = null;

            switch( name.ToUpper() )
            {
                case "ADDBY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    objValue = _applicationProcessStateBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    objValue = _applicationProcessStateBaseData.ADDDTTM;
                    break;
                case "APBLDGDEFNKEY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    objValue = _applicationProcessStateBaseData.APBLDGDEFNKEY;
                    break;
                case "APBLDGPROCESSSTATEKEY":
                    objValue = _applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY;
                    break;
                case "APPLEXPDATECALCREQD":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    objValue = _applicationProcessStateBaseData.APPLEXPDATECALCREQD;
                    break;
                case "BLDGAPPLSTATUS":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    objValue = _applicationProcessStateBaseData.BLDGAPPLSTATUS;
                    break;
                case "CODE":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    objValue = _applicationProcessStateBaseData.CODE;
                    break;
                case "COMMENTS":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    objValue = _applicationProcessStateBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    objValue = _applicationProcessStateBaseData.COMMENTS_SEARCH;
                    break;
                case "COMPLETEDSTATEFLAG":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    objValue = _applicationProcessStateBaseData.COMPLETEDSTATEFLAG;
                    break;
                case "DISPLAYORDER":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    objValue = _applicationProcessStateBaseData.DISPLAYORDER;
                    break;
                case "EFFDATE":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    objValue = _applicationProcessStateBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    objValue = _applicationProcessStateBaseData.EXPDATE;
                    break;
                case "INITIALSTATEFLAG":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    objValue = _applicationProcessStateBaseData.INITIALSTATEFLAG;
                    break;
                case "MODBY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    objValue = _applicationProcessStateBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    objValue = _applicationProcessStateBaseData.MODDTTM;
                    break;
                case "NEXTSTATEFRMLA":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    objValue = _applicationProcessStateBaseData.NEXTSTATEFRMLA;
                    break;
                case "NEXTSTATEKEY":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    objValue = _applicationProcessStateBaseData.NEXTSTATEKEY;
                    break;
                case "SETSTATDATE":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    objValue = _applicationProcessStateBaseData.SETSTATDATE;
                    break;
                case "STAT":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    objValue = _applicationProcessStateBaseData.STAT;
                    break;
                case "STATDATETYPE":
                    if( CanAutoLoad(name) )
                    {
                        LoadByKey();
                    }

                    objValue = _applicationProcessStateBaseData.STATDATETYPE;
                    break;
                default:
                    objValue = base.GetDataValue(name);
                    break;
            }
            return objValue;
        }

        /// <summary>
        /// Gets the FK relationships.
        /// </summary>
        /// <param name="oFKRelationships">The o FK relationships.</param>
        /// <returns></returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result ovRslt = Result.Success;
            if( !oFKRelationships.ContainsKey("FK_BLDGPROCESSSTATE_BLDGDFNKEY1") )
            {
            CRelation oFK_BLDGPROCESSSTATE_BLDGDFNKEY = new CRelation();
            oFK_BLDGPROCESSSTATE_BLDGDFNKEY.Name = "FK_BLDGPROCESSSTATE_BLDGDFNKEY";
            oFK_BLDGPROCESSSTATE_BLDGDFNKEY.FromProdFamAndTable = "CDR.Building.BLDGPROCESSSTATE";
            oFK_BLDGPROCESSSTATE_BLDGDFNKEY.FromKey = "APBLDGDEFNKEY";
            oFK_BLDGPROCESSSTATE_BLDGDFNKEY.ToProdFamAndTable = "CDR.Building.BLDGAPPLTYPE";
            oFK_BLDGPROCESSSTATE_BLDGDFNKEY.ToKey = "APBLDGDEFNKEY";
            oFK_BLDGPROCESSSTATE_BLDGDFNKEY.CommonID = "ApplicationProcessStates";

            oFKRelationships.Add("FK_BLDGPROCESSSTATE_BLDGDFNKEY1",oFK_BLDGPROCESSSTATE_BLDGDFNKEY);
            }
            if( !oFKRelationships.ContainsKey("FK_BLDGPROCESSSTATE_STATUS1") )
            {
            CRelation oFK_BLDGPROCESSSTATE_STATUS = new CRelation();
            oFK_BLDGPROCESSSTATE_STATUS.Name = "FK_BLDGPROCESSSTATE_STATUS";
            oFK_BLDGPROCESSSTATE_STATUS.FromProdFamAndTable = "CDR.Building.BLDGPROCESSSTATE";
            oFK_BLDGPROCESSSTATE_STATUS.FromKey = "BLDGAPPLSTATUS";
            oFK_BLDGPROCESSSTATE_STATUS.ToProdFamAndTable = "CDR.Building.BLDGSTATUSCODE";
            oFK_BLDGPROCESSSTATE_STATUS.ToKey = "CODE";
            oFK_BLDGPROCESSSTATE_STATUS.CommonID = "ApplicationProcessStateStatus";

            oFKRelationships.Add("FK_BLDGPROCESSSTATE_STATUS1",oFK_BLDGPROCESSSTATE_STATUS);
            }
            if( !oFKRelationships.ContainsKey("FK_BLDGPROCSTATE_NEXTSTATEKEY1") )
            {
            CRelation oFK_BLDGPROCSTATE_NEXTSTATEKEY = new CRelation();
            oFK_BLDGPROCSTATE_NEXTSTATEKEY.Name = "FK_BLDGPROCSTATE_NEXTSTATEKEY";
            oFK_BLDGPROCSTATE_NEXTSTATEKEY.FromProdFamAndTable = "CDR.Building.BLDGPROCESSSTATE";
            oFK_BLDGPROCSTATE_NEXTSTATEKEY.FromKey = "NEXTSTATEKEY";
            oFK_BLDGPROCSTATE_NEXTSTATEKEY.ToProdFamAndTable = "CDR.Building.BLDGPROCESSSTATE";
            oFK_BLDGPROCSTATE_NEXTSTATEKEY.ToKey = "APBLDGPROCESSSTATEKEY";
            oFK_BLDGPROCSTATE_NEXTSTATEKEY.CommonID = "ProcessStates";

            oFKRelationships.Add("FK_BLDGPROCSTATE_NEXTSTATEKEY1",oFK_BLDGPROCSTATE_NEXTSTATEKEY);
            }
            if( !oFKRelationships.ContainsKey("FK_BLDGPROCESSSTATE_NXTSTFRMLA1") )
            {
            CRelation oFK_BLDGPROCESSSTATE_NXTSTFRMLA = new CRelation();
            oFK_BLDGPROCESSSTATE_NXTSTFRMLA.Name = "FK_BLDGPROCESSSTATE_NXTSTFRMLA";
            oFK_BLDGPROCESSSTATE_NXTSTFRMLA.FromProdFamAndTable = "CDR.Building.BLDGPROCESSSTATE";
            oFK_BLDGPROCESSSTATE_NXTSTFRMLA.FromKey = "NEXTSTATEFRMLA";
            oFK_BLDGPROCESSSTATE_NXTSTFRMLA.ToProdFamAndTable = "Core.EVENTHANDLER";
            oFK_BLDGPROCESSSTATE_NXTSTFRMLA.ToKey = "HANDLERKEY";
            oFK_BLDGPROCESSSTATE_NXTSTFRMLA.CommonID = "ApplicationProcessState";

            oFKRelationships.Add("FK_BLDGPROCESSSTATE_NXTSTFRMLA1",oFK_BLDGPROCESSSTATE_NXTSTFRMLA);
            }

            return ovRslt;
        }
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
        private static object m_SchemaTableSync = new object();

        /// <summary>
        /// The Schema of the CDR.Building.BLDGPROCESSSTATE is defined here
        /// oTable contains the schema information needed by the Application Server.
        /// This function is useful for the Application Server to work out the field type
        /// and length etc.
        /// 
        /// This information is cached after the first time.
        /// </summary>
        /// <param name="oTable">Out parameter of type <see cref="SchemaTable"/> variable that will hold the schema.</param>
        /// <returns>The <see cref="Result"/> object.</returns>
        public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result result = Result.Success;
        
            // Schema Table is created only once and is stored in cache after the first request
            if (m_SchemaTable == null)
            {
            	lock (m_SchemaTableSync)
                {
                    // try again once lock object is acquired
            	    if (m_SchemaTable == null)
            	    {
                        // This table is expected to have columns that reside in the database
            		oTable = new Welririx.Core.Data.SchemaTable();

                        // Set the Object Properties
                        oTable.Name = "BLDGPROCESSSTATE";
                        oTable.Owner = "CDR_Building";
                        oTable.CommonID = "ApplicationProcessState";
                        oTable.ProductFamily = "CDR.Building";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Building.ApplicationProcessState";
                        oTable.TableType = TableType.Data;

                        // Add the columns in this table
                        SchemaColumn oSchemaColumn0 = null;
                        SchemaColumn oSchemaColumn1 = null;
                        SchemaColumn oSchemaColumn2 = null;
                        SchemaColumn oSchemaColumn3 = null;
                        SchemaColumn oSchemaColumn4 = null;
                        SchemaColumn oSchemaColumn5 = null;
                        SchemaColumn oSchemaColumn6 = null;
                        SchemaColumn oSchemaColumn7 = null;
                        SchemaColumn oSchemaColumn8 = null;
                        SchemaColumn oSchemaColumn9 = null;
                        SchemaColumn oSchemaColumn10 = null;
                        SchemaColumn oSchemaColumn11 = null;
                        SchemaColumn oSchemaColumn12 = null;
                        SchemaColumn oSchemaColumn13 = null;
                        SchemaColumn oSchemaColumn14 = null;
                        SchemaColumn oSchemaColumn15 = null;
                        SchemaColumn oSchemaColumn16 = null;
                        SchemaColumn oSchemaColumn17 = null;
                        SchemaColumn oSchemaColumn18 = null;
                        SchemaColumn oSchemaColumn19 = null;
                        SchemaColumn oSchemaColumn20 = null;

                        // Build the oTable and oSchemaColumn
                        oSchemaColumn0 = new SchemaColumn();
                        oSchemaColumn0.Name = "ADDBY";
                        oSchemaColumn0.CommonID = "AddedBy";
                        oSchemaColumn0.DataType = "V";
                        oSchemaColumn0.ParentObject = oTable;
                        oSchemaColumn0.Length = 30;
                        oSchemaColumn0.UseSearchOrder = 0;
                        oSchemaColumn0.ShowSearchOrder = 0;
                        oSchemaColumn0.DefaultValue = @"";
                        //Properties
                        oSchemaColumn0.HasCheckConstraint = false;
            
                        oTable.Columns.Add("ADDBY", oSchemaColumn0);


                        // Build the oTable and oSchemaColumn
                        oSchemaColumn1 = new SchemaColumn();
                        oSchemaColumn1.Name = "ADDDTTM";
                        oSchemaColumn1.CommonID = "AddedDateTime";
                        oSchemaColumn1.DataType = "T";
                        oSchemaColumn1.ParentObject = oTable;
                        oSchemaColumn1.Length = 0;
                        oSchemaColumn1.UseSearchOrder = 0;
                        oSchemaColumn1.ShowSearchOrder = 0;
                        oSchemaColumn1.DefaultValue = @"GETDATE()";
                        //Properties
                        oSchemaColumn1.HasCheckConstraint = false;
            
                        oTable.Columns.Add("ADDDTTM", oSchemaColumn1);


                        // Build the oTable and oSchemaColumn
                        oSchemaColumn2 = new SchemaColumn();
                        oSchemaColumn2.Name = "STAT";
                        oSchemaColumn2.CommonID = "ApplicationStatus";
                        oSchemaColumn2.DataType = "V";
                        oSchemaColumn2.ParentObject = oTable;
                        oSchemaColumn2.Length = 1;
                        oSchemaColumn2.UseSearchOrder = 0;
                        oSchemaColumn2.ShowSearchOrder = 0;
                        oSchemaColumn2.DefaultValue = @"";
                        //Properties
                        oSchemaColumn2.HasCheckConstraint = true;

                        oTable.Columns.Add("STAT", oSchemaColumn2);

                        // Build the oTable and oSchemaColumn
                        oSchemaColumn3 = new SchemaColumn();
                        oSchemaColumn3.Name = "STATDATETYPE";
                        oSchemaColumn3.CommonID = "ApplicationStatusDateType";
                        oSchemaColumn3.DataType = "I";
                        oSchemaColumn3.ParentObject = oTable;
                        oSchemaColumn3.Length = 0;
                        oSchemaColumn3.UseSearchOrder = 0;
                        oSchemaColumn3.ShowSearchOrder = 0;
                        oSchemaColumn3.DefaultValue = @"";
                        //Properties
                        oSchemaColumn3.HasCheckConstraint = true;

                        oTable.Columns.Add("STATDATETYPE", oSchemaColumn3);

                        // Build the oTable and oSchemaColumn
                        oSchemaColumn4 = new SchemaColumn();
                        oSchemaColumn4.Name = "APBLDGDEFNKEY";
                        oSchemaColumn4.CommonID = "ApplicationType";
                        oSchemaColumn4.DataType = "I";
                        oSchemaColumn4.ParentObject = oTable;
                        oSchemaColumn4.Length = 0;
                        oSchemaColumn4.UseSearchOrder = 0;
                        oSchemaColumn4.ShowSearchOrder = 0;
                        oSchemaColumn4.DefaultValue = @"1";
                        //Properties
                        oSchemaColumn4.HasCheckConstraint = false;
                        oSchemaColumn4.FKey = "CDR.Building.BLDGAPPLTYPE";
                        oSchemaColumn4.FKeyAsCommonID = "CDR.Building.ApplicationType";
                        oSchemaColumn4.FKeyColName = "APBLDGDEFNKEY";

                     //Unique Columns
                     oSchemaColumn4.Key = "UNIQUE";
                     oTable.UniqueConstraintColl.Add("ApplicationType");
            
                        oTable.Columns.Add("APBLDGDEFNKEY", oSchemaColumn4);

                        // Build the oTable and oSchemaColumn
                        oSchemaColumn5 = new SchemaColumn();
                        oSchemaColumn5.Name = "BLDGAPPLSTATUS";
                        oSchemaColumn5.CommonID = "BuildingApplicationStatus";
                        oSchemaColumn5.DataType = "V";
                        oSchemaColumn5.ParentObject = oTable;
                        oSchemaColumn5.Length = 10;
                        oSchemaColumn5.UseSearchOrder = 0;
                        oSchemaColumn5.ShowSearchOrder = 0;
                        oSchemaColumn5.DefaultValue = @" ";
                        //Properties
                        oSchemaColumn5.HasCheckConstraint = false;
                        oSchemaColumn5.FKey = "CDR.Building.BLDGSTATUSCODE";
                        oSchemaColumn5.FKeyAsCommonID = "CDR.Building.StatusCode";
                        oSchemaColumn5.FKeyColName = "CODE";

                        oTable.Columns.Add("BLDGAPPLSTATUS", oSchemaColumn5);

                        // Build the oTable and oSchemaColumn
                        oSchemaColumn6 = new SchemaColumn();
                        oSchemaColumn6.Name = "CODE";
                        oSchemaColumn6.CommonID = "Code";
                        oSchemaColumn6.DataType = "V";
                        oSchemaColumn6.ParentObject = oTable;
                        oSchemaColumn6.Length = 30;
                        oSchemaColumn6.UseSearchOrder = 1;
                        oSchemaColumn6.ShowSearchOrder = 1;
                        oSchemaColumn6.DefaultValue = @"";
                        //Properties
                        oSchemaColumn6.HasCheckConstraint = false;

                     //Unique Columns
                     oSchemaColumn6.Key = "UNIQUE";
                     oTable.UniqueConstraintColl.Add("Code");
            
                        oTable.Columns.Add("CODE", oSchemaColumn6);

                        // Build the oTable and oSchemaColumn
                        oSchemaColumn7 = new SchemaColumn();
                        oSchemaColumn7.Name = "COMMENTS";
                        oSchemaColumn7.CommonID = "Comments";
                        oSchemaColumn7.DataType = "L";
                        oSchemaColumn7.ParentObject = oTable;
                        oSchemaColumn7.Length = 0;
                        oSchemaColumn7.UseSearchOrder = 0;
                        oSchemaColumn7.ShowSearchOrder = 4;
                        oSchemaColumn7.DefaultValue = @"";
                        //Properties
                        oSchemaColumn7.HasCheckConstraint = false;
            
                        oTable.Columns.Add("COMMENTS", oSchemaColumn7);


                        // Build the oTable and oSchemaColumn
                        oSchemaColumn8 = new SchemaColumn();
                        oSchemaColumn8.Name = "COMMENTS_SEARCH";
                        oSchemaColumn8.CommonID  = "";
                        oSchemaColumn8.DataType = "V";
                        oSchemaColumn8.ParentObject = oTable;
                        oSchemaColumn8.Length = 2000;
                        oSchemaColumn8.UseSearchOrder = 0;
                        oSchemaColumn8.ShowSearchOrder = 0;
                        oSchemaColumn8.DefaultValue = @"";
                        //Properties
                        oSchemaColumn8.HasCheckConstraint = false;
            
                        oTable.Columns.Add("COMMENTS_SEARCH", oSchemaColumn8);


                        // Build the oTable and oSchemaColumn
                        oSchemaColumn9 = new SchemaColumn();
                        oSchemaColumn9.Name = "NEXTSTATEKEY";
                        oSchemaColumn9.CommonID = "DefaultNextState";
                        oSchemaColumn9.DataType = "I";
                        oSchemaColumn9.ParentObject = oTable;
                        oSchemaColumn9.Length = 0;
                        oSchemaColumn9.UseSearchOrder = 0;
                        oSchemaColumn9.ShowSearchOrder = 0;
                        oSchemaColumn9.DefaultValue = @"1";
                        //Properties
                        oSchemaColumn9.HasCheckConstraint = false;
                        oSchemaColumn9.FKey = "CDR.Building.BLDGPROCESSSTATE";
                        oSchemaColumn9.FKeyAsCommonID = "CDR.Building.ApplicationProcessState";
                        oSchemaColumn9.FKeyColName = "APBLDGPROCESSSTATEKEY";

                        oTable.Columns.Add("NEXTSTATEKEY", oSchemaColumn9);

                        // Build the oTable and oSchemaColumn
                        oSchemaColumn10 = new SchemaColumn();
                        oSchemaColumn10.Name = "DISPLAYORDER";
                        oSchemaColumn10.CommonID = "DisplayOrder";
                        oSchemaColumn10.DataType = "I";
                        oSchemaColumn10.ParentObject = oTable;
                        oSchemaColumn10.Length = 0;
                        oSchemaColumn10.UseSearchOrder = 0;
                        oSchemaColumn10.ShowSearchOrder = 0;
                        oSchemaColumn10.DefaultValue = @"0";
                        //Properties
                        oSchemaColumn10.HasCheckConstraint = false;
            
                        oTable.Columns.Add("DISPLAYORDER", oSchemaColumn10);


                        // Build the oTable and oSchemaColumn
                        oSchemaColumn11 = new SchemaColumn();
                        oSchemaColumn11.Name = "EFFDATE";
                        oSchemaColumn11.CommonID = "EffectiveDate";
                        oSchemaColumn11.DataType = "T";
                        oSchemaColumn11.ParentObject = oTable;
                        oSchemaColumn11.Length = 0;
                        oSchemaColumn11.UseSearchOrder = 0;
                        oSchemaColumn11.ShowSearchOrder = 2;
                        oSchemaColumn11.DefaultValue = @"";
                        //Properties
                        oSchemaColumn11.HasCheckConstraint = false;
            
                        oTable.Columns.Add("EFFDATE", oSchemaColumn11);


                        // Build the oTable and oSchemaColumn
                        oSchemaColumn12 = new SchemaColumn();
                        oSchemaColumn12.Name = "EXPDATE";
                        oSchemaColumn12.CommonID = "ExpireDate";
                        oSchemaColumn12.DataType = "T";
                        oSchemaColumn12.ParentObject = oTable;
                        oSchemaColumn12.Length = 0;
                        oSchemaColumn12.UseSearchOrder = 0;
                        oSchemaColumn12.ShowSearchOrder = 3;
                        oSchemaColumn12.DefaultValue = @"";
                        //Properties
                        oSchemaColumn12.HasCheckConstraint = false;
            
                        oTable.Columns.Add("EXPDATE", oSchemaColumn12);


                        // Build the oTable and oSchemaColumn
                        oSchemaColumn13 = new SchemaColumn();
                        oSchemaColumn13.Name = "APPLEXPDATECALCREQD";
                        oSchemaColumn13.CommonID = "IsApplicationExpirationDateCalculationRequired";
                        oSchemaColumn13.DataType = "V";
                        oSchemaColumn13.ParentObject = oTable;
                        oSchemaColumn13.Length = 1;
                        oSchemaColumn13.UseSearchOrder = 0;
                        oSchemaColumn13.ShowSearchOrder = 0;
                        oSchemaColumn13.DefaultValue = @"N";
                        //Properties
                        oSchemaColumn13.HasCheckConstraint = true;

                        oTable.Columns.Add("APPLEXPDATECALCREQD", oSchemaColumn13);

                        // Build the oTable and oSchemaColumn
                        oSchemaColumn14 = new SchemaColumn();
                        oSchemaColumn14.Name = "COMPLETEDSTATEFLAG";
                        oSchemaColumn14.CommonID = "IsCompletedProcessState";
                        oSchemaColumn14.DataType = "V";
                        oSchemaColumn14.ParentObject = oTable;
                        oSchemaColumn14.Length = 1;
                        oSchemaColumn14.UseSearchOrder = 0;
                        oSchemaColumn14.ShowSearchOrder = 0;
                        oSchemaColumn14.DefaultValue = @"N";
                        //Properties
                        oSchemaColumn14.HasCheckConstraint = true;

                        oTable.Columns.Add("COMPLETEDSTATEFLAG", oSchemaColumn14);

                        // Build the oTable and oSchemaColumn
                        oSchemaColumn15 = new SchemaColumn();
                        oSchemaColumn15.Name = "INITIALSTATEFLAG";
                        oSchemaColumn15.CommonID = "IsInitialProcessState";
                        oSchemaColumn15.DataType = "V";
                        oSchemaColumn15.ParentObject = oTable;
                        oSchemaColumn15.Length = 1;
                        oSchemaColumn15.UseSearchOrder = 0;
                        oSchemaColumn15.ShowSearchOrder = 0;
                        oSchemaColumn15.DefaultValue = @"N";
                        //Properties
                        oSchemaColumn15.HasCheckConstraint = true;

                        oTable.Columns.Add("INITIALSTATEFLAG", oSchemaColumn15);

                        // Build the oTable and oSchemaColumn
                        oSchemaColumn16 = new SchemaColumn();
                        oSchemaColumn16.Name = "MODBY";
                        oSchemaColumn16.CommonID = "LastModifiedBy";
                        oSchemaColumn16.DataType = "V";
                        oSchemaColumn16.ParentObject = oTable;
                        oSchemaColumn16.Length = 30;
                        oSchemaColumn16.UseSearchOrder = 0;
                        oSchemaColumn16.ShowSearchOrder = 0;
                        oSchemaColumn16.DefaultValue = @"";
                        //Properties
                        oSchemaColumn16.HasCheckConstraint = false;
            
                        oTable.Columns.Add("MODBY", oSchemaColumn16);


                        // Build the oTable and oSchemaColumn
                        oSchemaColumn17 = new SchemaColumn();
                        oSchemaColumn17.Name = "MODDTTM";
                        oSchemaColumn17.CommonID = "LastModifiedDateTime";
                        oSchemaColumn17.DataType = "T";
                        oSchemaColumn17.ParentObject = oTable;
                        oSchemaColumn17.Length = 0;
                        oSchemaColumn17.UseSearchOrder = 0;
                        oSchemaColumn17.ShowSearchOrder = 0;
                        oSchemaColumn17.DefaultValue = @"";
                        //Properties
                        oSchemaColumn17.HasCheckConstraint = false;
            
                        oTable.Columns.Add("MODDTTM", oSchemaColumn17);


                        // Build the oTable and oSchemaColumn
                        oSchemaColumn18 = new SchemaColumn();
                        oSchemaColumn18.Name = "NEXTSTATEFRMLA";
                        oSchemaColumn18.CommonID = "NextStateFormula";
                        oSchemaColumn18.DataType = "I";
                        oSchemaColumn18.ParentObject = oTable;
                        oSchemaColumn18.Length = 0;
                        oSchemaColumn18.UseSearchOrder = 0;
                        oSchemaColumn18.ShowSearchOrder = 0;
                        oSchemaColumn18.DefaultValue = @"1";
                        //Properties
                        oSchemaColumn18.HasCheckConstraint = false;
                        oSchemaColumn18.FKey = "Core.EVENTHANDLER";
                        oSchemaColumn18.FKeyAsCommonID = "Core.EventHandler";
                        oSchemaColumn18.FKeyColName = "HANDLERKEY";

                        oTable.Columns.Add("NEXTSTATEFRMLA", oSchemaColumn18);

                        // Build the oTable and oSchemaColumn
                        oSchemaColumn19 = new SchemaColumn();
                        oSchemaColumn19.Name = "APBLDGPROCESSSTATEKEY";
                        oSchemaColumn19.CommonID = "ProcessStateKey";
                        oSchemaColumn19.DataType = "I";
                        oSchemaColumn19.ParentObject = oTable;
                        oSchemaColumn19.Length = 0;
                        oSchemaColumn19.UseSearchOrder = 0;
                        oSchemaColumn19.ShowSearchOrder = 0;
                        oSchemaColumn19.DefaultValue = @"";
                        //Properties
                        oSchemaColumn19.HasCheckConstraint = false;

                      //Primary Columns
                      oSchemaColumn19.Key = "PRIMARY";
                      oSchemaColumn19.RefTable = "ZEQ_BLDGPROCESSSTATE";
                      oTable.PrimaryKeyColl.Add("APBLDGPROCESSSTATEKEY");
            
                        oTable.Columns.Add("APBLDGPROCESSSTATEKEY", oSchemaColumn19);

                        // Build the oTable and oSchemaColumn
                        oSchemaColumn20 = new SchemaColumn();
                        oSchemaColumn20.Name = "SETSTATDATE";
                        oSchemaColumn20.CommonID = "SetStatusDateOnce";
                        oSchemaColumn20.DataType = "V";
                        oSchemaColumn20.ParentObject = oTable;
                        oSchemaColumn20.Length = 1;
                        oSchemaColumn20.UseSearchOrder = 0;
                        oSchemaColumn20.ShowSearchOrder = 0;
                        oSchemaColumn20.DefaultValue = @"";
                        //Properties
                        oSchemaColumn20.HasCheckConstraint = true;

                        oTable.Columns.Add("SETSTATDATE", oSchemaColumn20);

                        m_SchemaTable = oTable;
            	    }
                }
            }

            // return the one stored in cache, because garanteed to be available even in a multi-thread environment
            oTable = m_SchemaTable;  
        
            return result;
        }
        /// <summary>
        /// Gets the name of a collection's relating table.
        /// </summary>
        /// <param name="sFKCommonID">Common id of the collection.</param>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if ( sFKCommonID.CompareTo("Constraints") == 0 )
            {
                return "CDR.Building.Constraint";
            }
            if ( sFKCommonID.CompareTo("InspectionTypes") == 0 )
            {
                return "CDR.Building.InspectionType";
            }
            if ( sFKCommonID.CompareTo("ProcessStateStatusChecks") == 0 )
            {
                return "CDR.Building.ProcessStateStatusCheck";
            }
            if ( sFKCommonID.CompareTo("ReviewTypes") == 0 )
            {
                return "CDR.Building.ReviewType";
            }
            return null;
        }

        /// <summary>
        /// Gets the Schema table information.
        /// </summary>
        /// <param name="oTable">The schema information</param>
        /// <returns>The result object.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;

            result = GetSchemaTable(out oTable);
            if ( result.IsSuccess )
            {
                result = AppendParentClassColumnsToSchema( ref oTable );
            }

            return result;
        }


        /// <summary>
        /// This function is used to set the property values of this class.
        /// 
        /// Conversion must be done be the sub_class.
        /// </summary>
        /// <param name="name" type="string">
        ///    <para>
        ///     The Name of the Property.
        ///    </para>
        /// </param>
        /// <param name="value" type="object">
        ///    <para>
        ///     The new value of the property.
        ///    </para>
        /// </param>
        /// <returns>Welririx.WelririxResult</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch( name.ToUpper() )
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if( ((string) value ) != _applicationProcessStateBaseData.ADDBY)
                        {
                            _applicationProcessStateBaseData.SetDirty("ADDBY");
                            _applicationProcessStateBaseData.ADDBY = ((string) value );
                            InternalOnPropertyChanged("ADDBY", ( _applicationProcessStateBaseData.ADDBY ));
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationProcessStateBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _applicationProcessStateBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {   name, "System.String", Convert.ToString(value) }));
                    }
                    break;

                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is DateTime )
                    {
                        if(((DateTime)value ) != _applicationProcessStateBaseData.ADDDTTM)
                        {
                            _applicationProcessStateBaseData.SetDirty("ADDDTTM");
                            _applicationProcessStateBaseData.ADDDTTM = ((DateTime)value );
                            InternalOnPropertyChanged("ADDDTTM", ( _applicationProcessStateBaseData.ADDDTTM ));
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationProcessStateBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _applicationProcessStateBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {   name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;

                case "APBLDGDEFNKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }


                    if (value is int)
                    {
                        if(((int)value ) != _applicationProcessStateBaseData.APBLDGDEFNKEY)
                        {
                            _applicationProcessStateBaseData.SetDirty("APBLDGDEFNKEY");
                            IsValid = false;
                            _applicationProcessStateBaseData.APBLDGDEFNKEY = ((int)value );
                            InternalOnPropertyChanged("APBLDGDEFNKEY", ( _applicationProcessStateBaseData.APBLDGDEFNKEY ));

                            // nullify properties that are unresolved
                           if (IsEmptyValue(value))
                           {
                               SetDataValue("APBLDGPROCESSSTATEKEY", NullDefault.IntDefault);
                           }
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationProcessStateBaseData.SetNull("APBLDGDEFNKEY");
                        }
                        else
                        {
                            _applicationProcessStateBaseData.SetNotNull("APBLDGDEFNKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {   name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;

                case "APBLDGPROCESSSTATEKEY":

                    if (value is int)
                    {
                        if(((int)value ) != _applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY)
                        {
                            _applicationProcessStateBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY = ((int)value );
                            NotifyParent();
                            InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", ( _applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY ));
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationProcessStateBaseData.SetNull("APBLDGPROCESSSTATEKEY");
                        }
                        else
                        {
                            _applicationProcessStateBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {   name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;

                case "APPLEXPDATECALCREQD":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if( ((string) value ) != _applicationProcessStateBaseData.APPLEXPDATECALCREQD)
                        {
                            _applicationProcessStateBaseData.SetDirty("APPLEXPDATECALCREQD");
                            _applicationProcessStateBaseData.APPLEXPDATECALCREQD = ((string) value );
                            InternalOnPropertyChanged("APPLEXPDATECALCREQD", ( _applicationProcessStateBaseData.APPLEXPDATECALCREQD ));
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationProcessStateBaseData.SetNull("APPLEXPDATECALCREQD");
                        }
                        else
                        {
                            _applicationProcessStateBaseData.SetNotNull("APPLEXPDATECALCREQD");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {   name, "System.String", Convert.ToString(value) }));
                    }
                    break;

                case "BLDGAPPLSTATUS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }


                    if (value is string)
                    {
                        if( ((string) value ) != _applicationProcessStateBaseData.BLDGAPPLSTATUS)
                        {
                            _applicationProcessStateBaseData.SetDirty("BLDGAPPLSTATUS");
                            _applicationProcessStateBaseData.BLDGAPPLSTATUS = ((string) value );
                            InternalOnPropertyChanged("BLDGAPPLSTATUS", ( _applicationProcessStateBaseData.BLDGAPPLSTATUS ));
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationProcessStateBaseData.SetNull("BLDGAPPLSTATUS");
                        }
                        else
                        {
                            _applicationProcessStateBaseData.SetNotNull("BLDGAPPLSTATUS");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {   name, "System.String", Convert.ToString(value) }));
                    }
                    break;

                case "CODE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }


                    if (value is string)
                    {
                        if( ((string) value ) != _applicationProcessStateBaseData.CODE)
                        {
                            _applicationProcessStateBaseData.SetDirty("CODE");
                            IsValid = false;
                            _applicationProcessStateBaseData.CODE = ((string) value );
                            InternalOnPropertyChanged("CODE", ( _applicationProcessStateBaseData.CODE ));

                            // nullify properties that are unresolved
                           if (IsEmptyValue(value))
                           {
                               SetDataValue("APBLDGPROCESSSTATEKEY", NullDefault.IntDefault);
                           }
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationProcessStateBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _applicationProcessStateBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {   name, "System.String", Convert.ToString(value) }));
                    }
                    break;


                case "COMMENTS":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }


                    if (value is string)
                    {
                        if( ((string) value ) != _applicationProcessStateBaseData.COMMENTS)
                        {
                            _applicationProcessStateBaseData.SetDirty("COMMENTS");
                            _applicationProcessStateBaseData.COMMENTS = ((string) value );
                            InternalOnPropertyChanged("COMMENTS", ( _applicationProcessStateBaseData.COMMENTS ));
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationProcessStateBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            _applicationProcessStateBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {   name, "System.String", Convert.ToString(value) }));
                    }
                    break;

                case "COMMENTS_SEARCH":
                    if (value is string)
                    {
                        if( ((string) value ) != _applicationProcessStateBaseData.COMMENTS_SEARCH)
                        {
                            _applicationProcessStateBaseData.SetDirty("COMMENTS_SEARCH");
                            _applicationProcessStateBaseData.COMMENTS_SEARCH = ((string) value );
                            InternalOnPropertyChanged("COMMENTS", ( _applicationProcessStateBaseData.COMMENTS ));
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationProcessStateBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
                            _applicationProcessStateBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {   name, "System.String", Convert.ToString(value) }));
                    }
                    break;

                case "COMPLETEDSTATEFLAG":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if( ((string) value ) != _applicationProcessStateBaseData.COMPLETEDSTATEFLAG)
                        {
                            _applicationProcessStateBaseData.SetDirty("COMPLETEDSTATEFLAG");
                            _applicationProcessStateBaseData.COMPLETEDSTATEFLAG = ((string) value );
                            InternalOnPropertyChanged("COMPLETEDSTATEFLAG", ( _applicationProcessStateBaseData.COMPLETEDSTATEFLAG ));
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationProcessStateBaseData.SetNull("COMPLETEDSTATEFLAG");
                        }
                        else
                        {
                            _applicationProcessStateBaseData.SetNotNull("COMPLETEDSTATEFLAG");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {   name, "System.String", Convert.ToString(value) }));
                    }
                    break;

                case "DISPLAYORDER":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }


                    if (value is int)
                    {
                        if(((int)value ) != _applicationProcessStateBaseData.DISPLAYORDER)
                        {
                            _applicationProcessStateBaseData.SetDirty("DISPLAYORDER");
                            _applicationProcessStateBaseData.DISPLAYORDER = ((int)value );
                            InternalOnPropertyChanged("DISPLAYORDER", ( _applicationProcessStateBaseData.DISPLAYORDER ));
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationProcessStateBaseData.SetNull("DISPLAYORDER");
                        }
                        else
                        {
                            _applicationProcessStateBaseData.SetNotNull("DISPLAYORDER");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {   name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;

                case "EFFDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is DateTime )
                    {
                        if(((DateTime)value ) != _applicationProcessStateBaseData.EFFDATE)
                        {
                            _applicationProcessStateBaseData.SetDirty("EFFDATE");
                            _applicationProcessStateBaseData.EFFDATE = ((DateTime)value );
                            InternalOnPropertyChanged("EFFDATE", ( _applicationProcessStateBaseData.EFFDATE ));
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationProcessStateBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _applicationProcessStateBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {   name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;

                case "EXPDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is DateTime )
                    {
                        if(((DateTime)value ) != _applicationProcessStateBaseData.EXPDATE)
                        {
                            _applicationProcessStateBaseData.SetDirty("EXPDATE");
                            _applicationProcessStateBaseData.EXPDATE = ((DateTime)value );
                            InternalOnPropertyChanged("EXPDATE", ( _applicationProcessStateBaseData.EXPDATE ));
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationProcessStateBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _applicationProcessStateBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {   name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;

                case "INITIALSTATEFLAG":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if( ((string) value ) != _applicationProcessStateBaseData.INITIALSTATEFLAG)
                        {
                            _applicationProcessStateBaseData.SetDirty("INITIALSTATEFLAG");
                            _applicationProcessStateBaseData.INITIALSTATEFLAG = ((string) value );
                            InternalOnPropertyChanged("INITIALSTATEFLAG", ( _applicationProcessStateBaseData.INITIALSTATEFLAG ));
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationProcessStateBaseData.SetNull("INITIALSTATEFLAG");
                        }
                        else
                        {
                            _applicationProcessStateBaseData.SetNotNull("INITIALSTATEFLAG");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {   name, "System.String", Convert.ToString(value) }));
                    }
                    break;

                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }


                    if (value is string)
                    {
                        if( ((string) value ) != _applicationProcessStateBaseData.MODBY)
                        {
                            _applicationProcessStateBaseData.SetDirty("MODBY");
                            _applicationProcessStateBaseData.MODBY = ((string) value );
                            InternalOnPropertyChanged("MODBY", ( _applicationProcessStateBaseData.MODBY ));
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationProcessStateBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _applicationProcessStateBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {   name, "System.String", Convert.ToString(value) }));
                    }
                    break;

                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is DateTime )
                    {
                        if(((DateTime)value ) != _applicationProcessStateBaseData.MODDTTM)
                        {
                            _applicationProcessStateBaseData.SetDirty("MODDTTM");
                            _applicationProcessStateBaseData.MODDTTM = ((DateTime)value );
                            InternalOnPropertyChanged("MODDTTM", ( _applicationProcessStateBaseData.MODDTTM ));
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationProcessStateBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _applicationProcessStateBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {   name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;

                case "NEXTSTATEFRMLA":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }


                    if (value is int)
                    {
                        if(((int)value ) != _applicationProcessStateBaseData.NEXTSTATEFRMLA)
                        {
                            _applicationProcessStateBaseData.SetDirty("NEXTSTATEFRMLA");
                            _applicationProcessStateBaseData.NEXTSTATEFRMLA = ((int)value );
                            InternalOnPropertyChanged("NEXTSTATEFRMLA", ( _applicationProcessStateBaseData.NEXTSTATEFRMLA ));
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationProcessStateBaseData.SetNull("NEXTSTATEFRMLA");
                        }
                        else
                        {
                            _applicationProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {   name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;

                case "NEXTSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }


                    if (value is int)
                    {
                        if(((int)value ) != _applicationProcessStateBaseData.NEXTSTATEKEY)
                        {
                            _applicationProcessStateBaseData.SetDirty("NEXTSTATEKEY");
                            _applicationProcessStateBaseData.NEXTSTATEKEY = ((int)value );
                            InternalOnPropertyChanged("NEXTSTATEKEY", ( _applicationProcessStateBaseData.NEXTSTATEKEY ));
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationProcessStateBaseData.SetNull("NEXTSTATEKEY");
                        }
                        else
                        {
                            _applicationProcessStateBaseData.SetNotNull("NEXTSTATEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {   name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;

                case "SETSTATDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if( ((string) value ) != _applicationProcessStateBaseData.SETSTATDATE)
                        {
                            _applicationProcessStateBaseData.SetDirty("SETSTATDATE");
                            _applicationProcessStateBaseData.SETSTATDATE = ((string) value );
                            InternalOnPropertyChanged("SETSTATDATE", ( _applicationProcessStateBaseData.SETSTATDATE ));
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationProcessStateBaseData.SetNull("SETSTATDATE");
                        }
                        else
                        {
                            _applicationProcessStateBaseData.SetNotNull("SETSTATDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {   name, "System.String", Convert.ToString(value) }));
                    }
                    break;

                case "STAT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is ApplicationStatus)
                    {
                        base.SetProperty("ApplicationStatus", value);
                    }
                    else if (value is string)
                    {
                        if( ((string) value ) != _applicationProcessStateBaseData.STAT)
                        {
                            _applicationProcessStateBaseData.SetDirty("STAT");
                            _applicationProcessStateBaseData.STAT = ((string) value );
                            InternalOnPropertyChanged("STAT", ( _applicationProcessStateBaseData.STAT ));
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationProcessStateBaseData.SetNull("STAT");
                        }
                        else
                        {
                            _applicationProcessStateBaseData.SetNotNull("STAT");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {   name, "System.String", Convert.ToString(value) }));
                    }
                    break;

                case "STATDATETYPE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is BuildingStatusDate)
                    {
                        base.SetProperty("ApplicationStatusDateType", value);
                    }
                    else if (value is int)
                    {
                        if(((int)value ) != _applicationProcessStateBaseData.STATDATETYPE)
                        {
                            _applicationProcessStateBaseData.SetDirty("STATDATETYPE");
                            _applicationProcessStateBaseData.STATDATETYPE = ((int)value );
                            InternalOnPropertyChanged("STATDATETYPE", ( _applicationProcessStateBaseData.STATDATETYPE ));
                        }
                        if (IsEmptyValue(value))
                        {
                            _applicationProcessStateBaseData.SetNull("STATDATETYPE");
                        }
                        else
                        {
                            _applicationProcessStateBaseData.SetNotNull("STATDATETYPE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {   name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                default:
                        result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Sets the default values to the default value specified in the schema of the table.
        /// </summary>
        public override void SetDefaultValues()
        {
                    _applicationProcessStateBaseData.ADDBY = NullDefault.StringDefault;
                    _applicationProcessStateBaseData.ADDDTTM = NullDefault.DateTimeDefault;
                    _applicationProcessStateBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
                    _applicationProcessStateBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
                    _applicationProcessStateBaseData.APPLEXPDATECALCREQD = @"N";
                    _applicationProcessStateBaseData.BLDGAPPLSTATUS = NullDefault.StringDefault;
                    _applicationProcessStateBaseData.CODE = NullDefault.StringDefault;
                    _applicationProcessStateBaseData.COMMENTS = NullDefault.StringDefault;
                    _applicationProcessStateBaseData.COMPLETEDSTATEFLAG = @"N";
                    _applicationProcessStateBaseData.DISPLAYORDER = 0;
                    _applicationProcessStateBaseData.EFFDATE = NullDefault.DateTimeDefault;
                    _applicationProcessStateBaseData.EXPDATE = NullDefault.DateTimeDefault;
                    _applicationProcessStateBaseData.INITIALSTATEFLAG = @"N";
                    _applicationProcessStateBaseData.MODBY = NullDefault.StringDefault;
                    _applicationProcessStateBaseData.MODDTTM = NullDefault.DateTimeDefault;
                    _applicationProcessStateBaseData.NEXTSTATEFRMLA = NullDefault.IntDefault;
                    _applicationProcessStateBaseData.NEXTSTATEKEY = NullDefault.IntDefault;
                    _applicationProcessStateBaseData.SETSTATDATE = NullDefault.StringDefault;
                    _applicationProcessStateBaseData.STAT = NullDefault.StringDefault;
                    _applicationProcessStateBaseData.STATDATETYPE = NullDefault.IntDefault;

            base.SetDefaultValues();
        }

        /// <summary>
        /// Holds the column values of a CDR.Building.BLDGPROCESSSTATE row.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ApplicationProcessStateBaseData : Welririx.Core.Business.ComponentData<ApplicationProcessStateBase.ApplicationProcessStateBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int APBLDGDEFNKEY;
            public int APBLDGPROCESSSTATEKEY;
            public string APPLEXPDATECALCREQD;
            public string BLDGAPPLSTATUS;
            public string CODE;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public string COMPLETEDSTATEFLAG;
            public int DISPLAYORDER;
            public DateTime EFFDATE;
            public DateTime EXPDATE;
            public string INITIALSTATEFLAG;
            public string MODBY;
            public DateTime MODDTTM;
            public int NEXTSTATEFRMLA;
            public int NEXTSTATEKEY;
            public string SETSTATDATE;
            public string STAT;
            public int STATDATETYPE;
            /// <summary>
            /// Sets the number of columns.
            /// </summary>
            public ApplicationProcessStateBaseData()
                :base(21)
            {
            }

        public override int GetColumnIndex( string name )
        {
            int idx = -1;
            switch( name.ToUpper() )
            {
                case "ADDBY":
                    idx = 0;
                    break;
                case "ADDDTTM":
                    idx = 1;
                    break;
                case "APBLDGDEFNKEY":
                    idx = 2;
                    break;
                case "APBLDGPROCESSSTATEKEY":
                    idx = 3;
                    break;
                case "APPLEXPDATECALCREQD":
                    idx = 4;
                    break;
                case "BLDGAPPLSTATUS":
                    idx = 5;
                    break;
                case "CODE":
                    idx = 6;
                    break;
                case "COMMENTS":
                    idx = 7;
                    break;
                case "COMMENTS_SEARCH":
                    idx = 8;
                    break;
                case "COMPLETEDSTATEFLAG":
                    idx = 9;
                    break;
                case "DISPLAYORDER":
                    idx = 10;
                    break;
                case "EFFDATE":
                    idx = 11;
                    break;
                case "EXPDATE":
                    idx = 12;
                    break;
                case "INITIALSTATEFLAG":
                    idx = 13;
                    break;
                case "MODBY":
                    idx = 14;
                    break;
                case "MODDTTM":
                    idx = 15;
                    break;
                case "NEXTSTATEFRMLA":
                    idx = 16;
                    break;
                case "NEXTSTATEKEY":
                    idx = 17;
                    break;
                case "SETSTATDATE":
                    idx = 18;
                    break;
                case "STAT":
                    idx = 19;
                    break;
                case "STATDATETYPE":
                    idx = 20;
                    break;
            }
            return idx;
        }


            protected override void Copy( ApplicationProcessStateBaseData from, 
                ApplicationProcessStateBaseData to)
            {
                    to.ADDBY = from.ADDBY;
                    to.ADDDTTM = from.ADDDTTM;
                    to.APBLDGDEFNKEY = from.APBLDGDEFNKEY;
                    to.APBLDGPROCESSSTATEKEY = from.APBLDGPROCESSSTATEKEY;
                    to.APPLEXPDATECALCREQD = from.APPLEXPDATECALCREQD;
                    to.BLDGAPPLSTATUS = from.BLDGAPPLSTATUS;
                    to.CODE = from.CODE;
                    to.COMMENTS = from.COMMENTS;
                    to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                    to.COMPLETEDSTATEFLAG = from.COMPLETEDSTATEFLAG;
                    to.DISPLAYORDER = from.DISPLAYORDER;
                    to.EFFDATE = from.EFFDATE;
                    to.EXPDATE = from.EXPDATE;
                    to.INITIALSTATEFLAG = from.INITIALSTATEFLAG;
                    to.MODBY = from.MODBY;
                    to.MODDTTM = from.MODDTTM;
                    to.NEXTSTATEFRMLA = from.NEXTSTATEFRMLA;
                    to.NEXTSTATEKEY = from.NEXTSTATEKEY;
                    to.SETSTATDATE = from.SETSTATDATE;
                    to.STAT = from.STAT;
                    to.STATDATETYPE = from.STATDATETYPE;
            }
        }
    }
}
