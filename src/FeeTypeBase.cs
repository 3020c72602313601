using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.CDR;



namespace Welririx.CDR.Building
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public  abstract class FeeTypeBase : Component, IFeeTypeBase
    {

        #region Fields

        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        private FeeTypeBaseData _feeTypeBaseData = new FeeTypeBaseData();

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor for persistent classes.  If you override the default constructor, you must call the base
        /// constructor.
        /// </summary>
        public FeeTypeBase() : base()
        {
            m_sTableName = "BLDGFEETYPE";

            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGFEETYPEKEY"));

            IDColumns.Add(new DBRef(m_sTableName, "APBLDGDEFNKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "FEETYPEKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));

            SetDefaultValues();
        }

        public FeeTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "BLDGFEETYPE";

            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGFEETYPEKEY"));

            IDColumns.Add(new DBRef(m_sTableName, "APBLDGDEFNKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "FEETYPEKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));

            SetDefaultValues();
        }

        #endregion

        #region Properties

        /// <summary>
        /// ADDDEPPROCESSSTATEKEY (Additional Deposit Milestone) references APPLICATION PROCESS STATE:.
        /// </summary>
        public virtual IApplicationProcessState AdditionalDepositMilestone{
            get
            {
                if (CanAutoLoad("ADDDEPPROCESSSTATEKEY")) LoadByKey();

                Result r = null;
                IComponent rIComponent = null;
                if (_feeTypeBaseData.ADDDEPPROCESSSTATEKEY == NullDefault.IntDefault)
                {
                    _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = 1;
                    _feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
                }
                r = GetChild("Welririx.CDR.Building.ApplicationProcessState", "AdditionalDepositMilestone", ref rIComponent, true);
                if (r[0].Code == 30)
                    ((IApplicationProcessStateBase)rIComponent).ProcessStateKey = _feeTypeBaseData.ADDDEPPROCESSSTATEKEY;
                else if (rIComponent != null)
                {
                    _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = ((IApplicationProcessStateBase)rIComponent).ProcessStateKey;
                    InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
                }
                return (IApplicationProcessState)rIComponent;
            }
            set
            {
                if (CanAutoLoad("ADDDEPPROCESSSTATEKEY")) LoadByKey();

                bool bPropChanged = false;
                if ((value == null && _feeTypeBaseData.ADDDEPPROCESSSTATEKEY != NullDefault.IntDefault) ||
                    (value != null && _feeTypeBaseData.ADDDEPPROCESSSTATEKEY != value.ProcessStateKey))
                {
                    _feeTypeBaseData.SetDirty("ADDDEPPROCESSSTATEKEY");
                    bPropChanged = true;
                }
                if (value == null || value.ProcessStateKey == 0)
                {
                    RemoveChild("Welririx.CDR.Building.ApplicationProcessState", "AdditionalDepositMilestone");
                    _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Building.ApplicationProcessState", "AdditionalDepositMilestone", ((IComponent)value));
                    _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = value.ProcessStateKey;
                }
                _feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
                if (bPropChanged)
                    InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
            }
        }

        /// <summary>
        /// ADDCONDFRMLA (Addtional Condition Formula) references EVENT HANDLER:.
        /// </summary>
        public virtual IEventHandler AddOnConditionFormula{
            get
            {
                if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();

                Result r = null;
                IComponent rIComponent = null;
                if (_feeTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
                {
                    _feeTypeBaseData.ADDCONDFRMLA = 1;
                    _feeTypeBaseData.SetNotNull("ADDCONDFRMLA");
                }
                r = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref rIComponent, true);
                if (r[0].Code == 30)
                    ((IEventHandlerBase)rIComponent).HandlerKey = _feeTypeBaseData.ADDCONDFRMLA;
                else if (rIComponent != null)
                {
                    _feeTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase)rIComponent).HandlerKey;
                    InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
                }
                return (IEventHandler)rIComponent;
            }
            set
            {
                if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();

                bool bPropChanged = false;
                if ((value == null && _feeTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault) ||
                    (value != null && _feeTypeBaseData.ADDCONDFRMLA != value.HandlerKey))
                {
                    _feeTypeBaseData.SetDirty("ADDCONDFRMLA");
                    bPropChanged = true;
                }
                if (value == null || value.HandlerKey == 0)
                {
                    RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
                    _feeTypeBaseData.ADDCONDFRMLA = 1;
                }
                else
                {
                    SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ((IComponent)value));
                    _feeTypeBaseData.ADDCONDFRMLA = value.HandlerKey;
                }
                _feeTypeBaseData.SetNotNull("ADDCONDFRMLA");
                if (bPropChanged)
                    InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
            }
        }

        /// <summary>
        /// APBLDGPROCESSSTATEKEY (Add On Process State) references APPLICATION PROCESS STATE:.
        /// </summary>
        public virtual IApplicationProcessState AddOnProcessState{
            get
            {
                if (CanAutoLoad("APBLDGPROCESSSTATEKEY")) LoadByKey();

                Result r = null;
                IComponent rIComponent = null;
                if (_feeTypeBaseData.APBLDGPROCESSSTATEKEY == NullDefault.IntDefault)
                {
                    _feeTypeBaseData.APBLDGPROCESSSTATEKEY = 1;
                    _feeTypeBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
                }
                r = GetChild("Welririx.CDR.Building.ApplicationProcessState", "AddOnProcessState", ref rIComponent, true);
                if (r[0].Code == 30)
                    ((IApplicationProcessStateBase)rIComponent).ProcessStateKey = _feeTypeBaseData.APBLDGPROCESSSTATEKEY;
                else if (rIComponent != null)
                {
                    _feeTypeBaseData.APBLDGPROCESSSTATEKEY = ((IApplicationProcessStateBase)rIComponent).ProcessStateKey;
                    InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _feeTypeBaseData.APBLDGPROCESSSTATEKEY);
                }
                return (IApplicationProcessState)rIComponent;
            }
            set
            {
                if (CanAutoLoad("APBLDGPROCESSSTATEKEY")) LoadByKey();

                bool bPropChanged = false;
                if ((value == null && _feeTypeBaseData.APBLDGPROCESSSTATEKEY != NullDefault.IntDefault) ||
                    (value != null && _feeTypeBaseData.APBLDGPROCESSSTATEKEY != value.ProcessStateKey))
                {
                    _feeTypeBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
                    bPropChanged = true;
                }
                if (value == null || value.ProcessStateKey == 0)
                {
                    RemoveChild("Welririx.CDR.Building.ApplicationProcessState", "AddOnProcessState");
                    _feeTypeBaseData.APBLDGPROCESSSTATEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Building.ApplicationProcessState", "AddOnProcessState", ((IComponent)value));
                    _feeTypeBaseData.APBLDGPROCESSSTATEKEY = value.ProcessStateKey;
                }
                _feeTypeBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
                if (bPropChanged)
                    InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _feeTypeBaseData.APBLDGPROCESSSTATEKEY);
            }
        }

        /// <summary>
        /// APBLDGDEFNKEY (Application Type) references APPLICATION TYPE:.
        /// </summary>
        public virtual IApplicationType ApplicationType{
            get
            {
                if (CanAutoLoad("APBLDGDEFNKEY")) LoadByKey();

                Result r = null;
                IComponent rIComponent = null;
                if (_feeTypeBaseData.APBLDGDEFNKEY == NullDefault.IntDefault)
                {
                    _feeTypeBaseData.APBLDGDEFNKEY = 1;
                    _feeTypeBaseData.SetNotNull("APBLDGDEFNKEY");
                }
                r = GetChild("Welririx.CDR.Building.ApplicationType", "ApplicationType", ref rIComponent, true);
                if (r[0].Code == 30)
                    ((IApplicationTypeBase)rIComponent).ApplicationTypeKey = _feeTypeBaseData.APBLDGDEFNKEY;
                else if (rIComponent != null)
                {
                    _feeTypeBaseData.APBLDGDEFNKEY = ((IApplicationTypeBase)rIComponent).ApplicationTypeKey;
                    InternalOnPropertyChanged("APBLDGDEFNKEY", _feeTypeBaseData.APBLDGDEFNKEY);
                }
                return (IApplicationType)rIComponent;
            }
            set
            {
                if (CanAutoLoad("APBLDGDEFNKEY")) LoadByKey();

                bool bPropChanged = false;
                if ((value == null && _feeTypeBaseData.APBLDGDEFNKEY != NullDefault.IntDefault) ||
                    (value != null && _feeTypeBaseData.APBLDGDEFNKEY != value.ApplicationTypeKey))
                {
                    _feeTypeBaseData.SetDirty("APBLDGDEFNKEY");
                    bPropChanged = true;
                    IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        FeeTypeKey = NullDefault.IntDefault;
                    }
                }
                if (value == null || value.ApplicationTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.Building.ApplicationType", "ApplicationType");
                    _feeTypeBaseData.APBLDGDEFNKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Building.ApplicationType", "ApplicationType", ((IComponent)value));
                    _feeTypeBaseData.APBLDGDEFNKEY = value.ApplicationTypeKey;
                }
                _feeTypeBaseData.SetNotNull("APBLDGDEFNKEY");
                if (bPropChanged)
                    InternalOnPropertyChanged("APBLDGDEFNKEY", _feeTypeBaseData.APBLDGDEFNKEY);
            }
        }

        /// <summary>
        /// FEETYPEKEY (Fee Library Type) references FEE TYPE:.
        /// </summary>
        public virtual Welririx.CDR.IFeeType FeeLibraryType{
            get
            {
                if (CanAutoLoad("FEETYPEKEY")) LoadByKey();

                Result r = null;
                IComponent rIComponent = null;
                if (_feeTypeBaseData.FEETYPEKEY == NullDefault.IntDefault)
                {
                    _feeTypeBaseData.FEETYPEKEY = 1;
                    _feeTypeBaseData.SetNotNull("FEETYPEKEY");
                }
                r = GetChild("Welririx.CDR.FeeType", "FeeLibraryType", ref rIComponent, true);
                if (r[0].Code == 30)
                    ((Welririx.CDR.IFeeTypeBase)rIComponent).FeeTypeKey = _feeTypeBaseData.FEETYPEKEY;
                else if (rIComponent != null)
                {
                    _feeTypeBaseData.FEETYPEKEY = ((Welririx.CDR.IFeeTypeBase)rIComponent).FeeTypeKey;
                    InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
                }
                return (Welririx.CDR.IFeeType)rIComponent;
            }
            set
            {
                if (CanAutoLoad("FEETYPEKEY")) LoadByKey();

                bool bPropChanged = false;
                if ((value == null && _feeTypeBaseData.FEETYPEKEY != NullDefault.IntDefault) ||
                    (value != null && _feeTypeBaseData.FEETYPEKEY != ((Welririx.CDR.IFeeTypeBase)value).FeeTypeKey))
                {
                    _feeTypeBaseData.SetDirty("FEETYPEKEY");
                    bPropChanged = true;
                    IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        FeeTypeKey = NullDefault.IntDefault;
                    }
                }
                if (value == null || ((Welririx.CDR.IFeeTypeBase)value).FeeTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.FeeType", "FeeLibraryType");
                    _feeTypeBaseData.FEETYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.FeeType", "FeeLibraryType", ((IComponent)value));
                    _feeTypeBaseData.FEETYPEKEY = ((Welririx.CDR.IFeeTypeBase)value).FeeTypeKey;
                }
                _feeTypeBaseData.SetNotNull("FEETYPEKEY");
                if (bPropChanged)
                    InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
            }
        }

        /// <summary>
        /// FEELIBTYPEUSEFROMDT (Fee Library Type Used From Date).
        /// </summary>
        public virtual System.DateTime FeeLibraryTypeUsedFromDate
        {
            get
            {
                if (CanAutoLoad("FEELIBTYPEUSEFROMDT")) LoadByKey();

                return _feeTypeBaseData.FEELIBTYPEUSEFROMDT;
            }
            set
            {
                if (CanAutoLoad("FEELIBTYPEUSEFROMDT")) LoadByKey();

                bool bPropChanged = false;
                if (_feeTypeBaseData.FEELIBTYPEUSEFROMDT != value)
                {
                    _feeTypeBaseData.SetDirty("FEELIBTYPEUSEFROMDT");
                    bPropChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("FEELIBTYPEUSEFROMDT");
                    _feeTypeBaseData.FEELIBTYPEUSEFROMDT = NullDefault.DateTimeDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("FEELIBTYPEUSEFROMDT");
                    _feeTypeBaseData.FEELIBTYPEUSEFROMDT = value;
                }
                if (bPropChanged)
                    InternalOnPropertyChanged("FEELIBTYPEUSEFROMDT", _feeTypeBaseData.FEELIBTYPEUSEFROMDT);
            }
        }

        /// <summary>
        /// FEELIBTYPEUSETODT (Fee Library Type Used To Date).
        /// </summary>
        public virtual System.DateTime FeeLibraryTypeUsedToDate
        {
            get
            {
                if (CanAutoLoad("FEELIBTYPEUSETODT")) LoadByKey();

                return _feeTypeBaseData.FEELIBTYPEUSETODT;
            }
            set
            {
                if (CanAutoLoad("FEELIBTYPEUSETODT")) LoadByKey();

                bool bPropChanged = false;
                if (_feeTypeBaseData.FEELIBTYPEUSETODT != value)
                {
                    _feeTypeBaseData.SetDirty("FEELIBTYPEUSETODT");
                    bPropChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("FEELIBTYPEUSETODT");
                    _feeTypeBaseData.FEELIBTYPEUSETODT = NullDefault.DateTimeDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("FEELIBTYPEUSETODT");
                    _feeTypeBaseData.FEELIBTYPEUSETODT = value;
                }
                if (bPropChanged)
                    InternalOnPropertyChanged("FEELIBTYPEUSETODT", _feeTypeBaseData.FEELIBTYPEUSETODT);
            }
        }

        /// <summary>
        /// APBLDGFEETYPEKEY (Fee Type Key).
        /// </summary>
        public virtual int FeeTypeKey
        {
            get
            {
                return _feeTypeBaseData.APBLDGFEETYPEKEY;
            }
            set
            {
                bool bParentIDsChanged = false;
                bool bPropChanged = false;
                if (_feeTypeBaseData.APBLDGFEETYPEKEY != value)
                {
                    _feeTypeBaseData.SetDirty("APBLDGFEETYPEKEY");
                    bPropChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bParentIDsChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("APBLDGFEETYPEKEY");
                    _feeTypeBaseData.APBLDGFEETYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("APBLDGFEETYPEKEY");
                    _feeTypeBaseData.APBLDGFEETYPEKEY = value;
                }
                if (bParentIDsChanged)
                {
                    NotifyParent();
                }
                if (bPropChanged)
                    InternalOnPropertyChanged("APBLDGFEETYPEKEY", _feeTypeBaseData.APBLDGFEETYPEKEY);
            }
        }

        /// <summary>
        /// Gets the current status of InspectionTypes (Fee Inspection Types) reference collection FEE INSPECTION TYPE LINK:.
        /// </summary>
        public virtual IFeeInspectionTypeLinkCollection InspectionTypes{
            get
            {
                IComponent rIComponent;
                Result r = GetChild("Welririx.CDR.Building.FeeInspectionTypeLinkCollection", "InspectionTypes", out rIComponent);
                if (r[0].Code == 30)
                    ((IFeeInspectionTypeLinkCollectionBase)rIComponent).FeeType = _feeTypeBaseData.APBLDGFEETYPEKEY;
                return (IFeeInspectionTypeLinkCollection)rIComponent;
            }
        }

        /// <summary>
        /// Indicates whether the given component object is an internal only resource and, therefore, should never show in portal.
        /// INTERNALONLYFLAG (Is Internal Only).
        /// </summary>
        public virtual bool IsInternalOnly
        {
            get
            {
                if (CanAutoLoad("INTERNALONLYFLAG")) LoadByKey();

                return _feeTypeBaseData.INTERNALONLYFLAG == "Y";
            }
            set
            {
                if (CanAutoLoad("INTERNALONLYFLAG")) LoadByKey();

                bool bPropChanged = false;
                if (_feeTypeBaseData.INTERNALONLYFLAG !=  (value ? "Y" : "N"))
                {
                    _feeTypeBaseData.SetDirty("INTERNALONLYFLAG");
                    bPropChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _feeTypeBaseData.SetNull("INTERNALONLYFLAG");
                    _feeTypeBaseData.INTERNALONLYFLAG = "N";
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("INTERNALONLYFLAG");
                    _feeTypeBaseData.INTERNALONLYFLAG = value ? "Y" : "N";
                }
                if (bPropChanged)
                    InternalOnPropertyChanged("INTERNALONLYFLAG", _feeTypeBaseData.INTERNALONLYFLAG);
            }
        }

        /// <summary>
        /// PAYFEEPROCESSSTATEKEY (Pay Fee Milestone) references APPLICATION PROCESS STATE:.
        /// </summary>
        public virtual IApplicationProcessState PayFeeMilestone{
            get
            {
                if (CanAutoLoad("PAYFEEPROCESSSTATEKEY")) LoadByKey();

                Result r = null;
                IComponent rIComponent = null;
                if (_feeTypeBaseData.PAYFEEPROCESSSTATEKEY == NullDefault.IntDefault)
                {
                    _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = 1;
                    _feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
                }
                r = GetChild("Welririx.CDR.Building.ApplicationProcessState", "PayFeeMilestone", ref rIComponent, true);
                if (r[0].Code == 30)
                    ((IApplicationProcessStateBase)rIComponent).ProcessStateKey = _feeTypeBaseData.PAYFEEPROCESSSTATEKEY;
                else if (rIComponent != null)
                {
                    _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = ((IApplicationProcessStateBase)rIComponent).ProcessStateKey;
                    InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
                }
                return (IApplicationProcessState)rIComponent;
            }
            set
            {
                if (CanAutoLoad("PAYFEEPROCESSSTATEKEY")) LoadByKey();

                bool bPropChanged = false;
                if ((value == null && _feeTypeBaseData.PAYFEEPROCESSSTATEKEY != NullDefault.IntDefault) ||
                    (value != null && _feeTypeBaseData.PAYFEEPROCESSSTATEKEY != value.ProcessStateKey))
                {
                    _feeTypeBaseData.SetDirty("PAYFEEPROCESSSTATEKEY");
                    bPropChanged = true;
                }
                if (value == null || value.ProcessStateKey == 0)
                {
                    RemoveChild("Welririx.CDR.Building.ApplicationProcessState", "PayFeeMilestone");
                    _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Building.ApplicationProcessState", "PayFeeMilestone", ((IComponent)value));
                    _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = value.ProcessStateKey;
                }
                _feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
                if (bPropChanged)
                    InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
            }
        }

        /// <summary>
        /// Gets the current status of ReviewTypes (Fee Review Types) reference collection FEE REVIEW TYPE LINK:.
        /// </summary>
        public virtual IFeeReviewTypeLinkCollection ReviewTypes{
            get
            {
                IComponent rIComponent;
                Result r = GetChild("Welririx.CDR.Building.FeeReviewTypeLinkCollection", "ReviewTypes", out rIComponent);
                if (r[0].Code == 30)
                    ((IFeeReviewTypeLinkCollectionBase)rIComponent).FeeType = _feeTypeBaseData.APBLDGFEETYPEKEY;
                return (IFeeReviewTypeLinkCollection)rIComponent;
            }
        }

        /// <summary>
        /// The system license string.
        /// </summary>
        override public string SystemLicense
        {
            get { return "CDR Building Permits"; }
        }

        /// <summary>
        /// Retrieves the data store instance.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _feeTypeBaseData; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Check that all the required fields have been specified.
        /// </summary>
        protected override Result CheckAllRequired()
        {
            Result myResult = Result.Success;
            
            //
            // Go to base class to check all its fields first.
            //
            myResult = base.CheckAllRequired();

            Result arrResult = Result.Success;
            if (this.ApplicationType != null)
            {
                arrResult =  ((IComponent)this.ApplicationType).CheckRequiredIDs();
            }
            
            if (this.ApplicationType == null || this.ApplicationType.IsNullRec || IsNull("APBLDGDEFNKEY") || !arrResult.IsSuccess)
            {
                myResult = myResult.Add(arrResult);
                //
                // ERROR: %s is a required field.
                // Missing parent ID
                //
                myResult = myResult.Add(new Result(3541002, ResultSeverity.Critical,
                    base.LoadLocalString("Component_ErrorRequired", "ApplicationType", "FeeType")));
            }

            if (FeeLibraryType != null)
            {
                arrResult =  ((IComponent)FeeLibraryType).CheckRequiredIDs();
            }
            
            if (FeeLibraryType == null || FeeLibraryType.IsNullRec || IsNull("FEETYPEKEY") || !arrResult.IsSuccess)
            {
                myResult = myResult.Add(arrResult);
                //
                // ERROR: %s is a required field.
                // Missing parent ID
                //
                myResult = myResult.Add(new Result(3541006, ResultSeverity.Critical,
                    base.LoadLocalString("Component_ErrorRequired", "FeeLibraryType", "FeeType")));
            }

            if (IsNull("APBLDGFEETYPEKEY") && this.ComponentStatus != ComponentProcessStatus.Add)
            {
                //
                // ERROR: %s is a required field.
                //
                myResult = myResult.Add(new Result(3541004, ResultSeverity.Critical,
                    base.LoadLocalString("Component_ErrorRequired", "FeeTypeKey", "FeeType")));
            }

            return myResult;
        }

        /// <summary>
        /// Check that all child components exist in the database and their states are still valid.
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
            Result myResult = Result.Success;
            Result arrResult = Result.Success;

            //
            // Go to base class to check all its fields first.
            //
            myResult = base.CheckChildrenInDatabase();

            if (AdditionalDepositMilestone != null)
            {
                arrResult = ((IComponent)AdditionalDepositMilestone).CheckInDatabase();
                if (!arrResult.IsSuccess)
                {
                    //
                    // ERROR: %s is either no longer valid (doesn't exist in database).
                    //
                    myResult = myResult.Add(new Result(3541001, ResultSeverity.Critical,
                        base.LoadLocalString("Component_ErrorInvalidRecord", "AdditionalDepositMilestone")));
                    myResult = myResult.Add(arrResult);
                }
                else if (IsDirty("ADDDEPPROCESSSTATEKEY") && !((IComponent)AdditionalDepositMilestone).IsEffective && ((IReadOnlyComponent)AdditionalDepositMilestone).IsLoaded)
                {
                    //
                    // ERROR: component is no longer effective
                    //
                    myResult = myResult.Add(new Result(2029, ResultSeverity.Critical,
                        base.LoadLocalString("Component_ErrorNotEffective", "AdditionalDepositMilestone")));
                }
                else
                    AdditionalDepositMilestone = AdditionalDepositMilestone; //force set to check parentID
            }

            if (AddOnConditionFormula != null)
            {
                arrResult = ((IComponent)AddOnConditionFormula).CheckInDatabase();
                if (!arrResult.IsSuccess)
                {
                    //
                    // ERROR: %s is either no longer valid (doesn't exist in database).
                    //
                    myResult = myResult.Add(new Result(3541000, ResultSeverity.Critical,
                        base.LoadLocalString("Component_ErrorInvalidRecord", "AddOnConditionFormula")));
                    myResult = myResult.Add(arrResult);
                }
                else if (IsDirty("ADDCONDFRMLA") && !((IComponent)AddOnConditionFormula).IsEffective && ((IReadOnlyComponent)AddOnConditionFormula).IsLoaded)
                {
                    //
                    // ERROR: component is no longer effective
                    //
                    myResult = myResult.Add(new Result(2029, ResultSeverity.Critical,
                        base.LoadLocalString("Component_ErrorNotEffective", "AddOnConditionFormula")));
                }
                else
                    AddOnConditionFormula = AddOnConditionFormula; //force set to check parentID
            }

            if (AddOnProcessState != null)
            {
                arrResult = ((IComponent)AddOnProcessState).CheckInDatabase();
                if (!arrResult.IsSuccess)
                {
                    //
                    // ERROR: %s is either no longer valid (doesn't exist in database).
                    //
                    myResult = myResult.Add(new Result(3541005, ResultSeverity.Critical,
                        base.LoadLocalString("Component_ErrorInvalidRecord", "AddOnProcessState")));
                    myResult = myResult.Add(arrResult);
                }
                else if (IsDirty("APBLDGPROCESSSTATEKEY") && !((IComponent)AddOnProcessState).IsEffective && ((IReadOnlyComponent)AddOnProcessState).IsLoaded)
                {
                    //
                    // ERROR: component is no longer effective
                    //
                    myResult = myResult.Add(new Result(2029, ResultSeverity.Critical,
                        base.LoadLocalString("Component_ErrorNotEffective", "AddOnProcessState")));
                }
                else
                    AddOnProcessState = AddOnProcessState; //force set to check parentID
            }

            if (this.ApplicationType != null)
            {
                arrResult = ((IComponent)this.ApplicationType).CheckInDatabase();
                if (!arrResult.IsSuccess)
                {
                    //
                    // ERROR: %s is either no longer valid (doesn't exist in database).
                    //
                    myResult = myResult.Add(new Result(3541003, ResultSeverity.Critical,
                        base.LoadLocalString("Component_ErrorInvalidRecord", "ApplicationType")));
                    myResult = myResult.Add(arrResult);
                }
                else if (IsDirty("APBLDGDEFNKEY") && !((IComponent)this.ApplicationType).IsEffective && ((IReadOnlyComponent)this.ApplicationType).IsLoaded)
                {
                    //
                    // ERROR: component is no longer effective
                    //
                    myResult = myResult.Add(new Result(2029, ResultSeverity.Critical,
                        base.LoadLocalString("Component_ErrorNotEffective", "ApplicationType")));
                }
                else
                    this.ApplicationType = this.ApplicationType; //force set to check parentID
            }

            if (FeeLibraryType != null)
            {
                arrResult = ((IComponent)FeeLibraryType).CheckInDatabase();
                if (!arrResult.IsSuccess)
                {
                    //
                    // ERROR: %s is either no longer valid (doesn't exist in database).
                    //
                    myResult = myResult.Add(new Result(3541007, ResultSeverity.Critical,
                        base.LoadLocalString("Component_ErrorInvalidRecord", "FeeLibraryType")));
                    myResult = myResult.Add(arrResult);
                }
                else if (IsDirty("FEETYPEKEY") && !((IComponent)FeeLibraryType).IsEffective && ((IReadOnlyComponent)FeeLibraryType).IsLoaded)
                {
                    //
                    // ERROR: component is no longer effective
                    //
                    myResult = myResult.Add(new Result(2029, ResultSeverity.Critical,
                        base.LoadLocalString("Component_ErrorNotEffective", "FeeLibraryType")));
                }
                else
                    FeeLibraryType = FeeLibraryType; //force set to check parentID
            }

            if (PayFeeMilestone != null)
            {
                arrResult = ((IComponent)PayFeeMilestone).CheckInDatabase();
                if (!arrResult.IsSuccess)
                {
                    //
                    // ERROR: %s is either no longer valid (doesn't exist in database).
                    //
                    myResult = myResult.Add(new Result(3541008, ResultSeverity.Critical,
                        base.LoadLocalString("Component_ErrorInvalidRecord", "PayFeeMilestone")));
                    myResult = myResult.Add(arrResult);
                }
                else if (IsDirty("PAYFEEPROCESSSTATEKEY") && !((IComponent)PayFeeMilestone).IsEffective && ((IReadOnlyComponent)PayFeeMilestone).IsLoaded)
                {
                    //
                    // ERROR: component is no longer effective
                    //
                    myResult = myResult.Add(new Result(2029, ResultSeverity.Critical,
                        base.LoadLocalString("Component_ErrorNotEffective", "PayFeeMilestone")));
                }
                else
                    PayFeeMilestone = PayFeeMilestone; //force set to check parentID
            }

            return myResult;
        }


        /// <summary>
        /// Returns the value of a field.
        /// </summary>
        override public Object GetDataValue(string name)
        {
            Object oValue = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _feeTypeBaseData.ADDBY;
                    break;
                case "ADDCONDFRMLA":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _feeTypeBaseData.ADDCONDFRMLA;
                    break;
                case "ADDDEPPROCESSSTATEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _feeTypeBaseData.ADDDEPPROCESSSTATEKEY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _feeTypeBaseData.ADDDTTM;
                    break;
                case "APBLDGDEFNKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _feeTypeBaseData.APBLDGDEFNKEY;
                    break;
                case "APBLDGFEETYPEKEY":
                    oValue = _feeTypeBaseData.APBLDGFEETYPEKEY;
                    break;
                case "APBLDGPROCESSSTATEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _feeTypeBaseData.APBLDGPROCESSSTATEKEY;
                    break;
                case "FEELIBTYPEUSEFROMDT":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _feeTypeBaseData.FEELIBTYPEUSEFROMDT;
                    break;
                case "FEELIBTYPEUSETODT":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _feeTypeBaseData.FEELIBTYPEUSETODT;
                    break;
                case "FEETYPEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _feeTypeBaseData.FEETYPEKEY;
                    break;
                case "FEEGROUP":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _feeTypeBaseData.FEEGROUP;
                    break;
                case "INTERNALONLYFLAG":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _feeTypeBaseData.INTERNALONLYFLAG;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _feeTypeBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _feeTypeBaseData.MODDTTM;
                    break;
                case "PAYFEEPROCESSSTATEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _feeTypeBaseData.PAYFEEPROCESSSTATEKEY;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        /// <summary>
        /// Returns an object containing the FK relationship definitions for this class.
        /// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result r = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_BLDGFEETYPE_ADDDEPPROCSTATE1"))
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_BLDGFEETYPE_ADDDEPPROCSTATE";
                rel.FromProdFamAndTable = "CDR.Building.BLDGFEETYPE";
                rel.FromKey = "ADDDEPPROCESSSTATEKEY";
                rel.ToProdFamAndTable = "CDR.Building.BLDGPROCESSSTATE";
                rel.ToKey = "APBLDGPROCESSSTATEKEY";
                rel.CommonID = "FeeTypes";
                oFKRelationships.Add("FK_BLDGFEETYPE_ADDDEPPROCSTATE1", rel);
            }

            if (!oFKRelationships.ContainsKey("FK_BLDGFEETYPE_ADDCONDFRMLA1"))
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_BLDGFEETYPE_ADDCONDFRMLA";
                rel.FromProdFamAndTable = "CDR.Building.BLDGFEETYPE";
                rel.FromKey = "ADDCONDFRMLA";
                rel.ToProdFamAndTable = "Core.EVENTHANDLER";
                rel.ToKey = "HANDLERKEY";
                rel.CommonID = "FeeTypes";
                oFKRelationships.Add("FK_BLDGFEETYPE_ADDCONDFRMLA1", rel);
            }

            if (!oFKRelationships.ContainsKey("FK_BLDGFEETYPE_PROCESSSTATEKEY1"))
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_BLDGFEETYPE_PROCESSSTATEKEY";
                rel.FromProdFamAndTable = "CDR.Building.BLDGFEETYPE";
                rel.FromKey = "APBLDGPROCESSSTATEKEY";
                rel.ToProdFamAndTable = "CDR.Building.BLDGPROCESSSTATE";
                rel.ToKey = "APBLDGPROCESSSTATEKEY";
                rel.CommonID = "FeeTypes";
                oFKRelationships.Add("FK_BLDGFEETYPE_PROCESSSTATEKEY1", rel);
            }

            if (!oFKRelationships.ContainsKey("FK_BLDGFEETYPE_APBLDGDEFNKEY1"))
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_BLDGFEETYPE_APBLDGDEFNKEY";
                rel.FromProdFamAndTable = "CDR.Building.BLDGFEETYPE";
                rel.FromKey = "APBLDGDEFNKEY";
                rel.ToProdFamAndTable = "CDR.Building.BLDGAPPLTYPE";
                rel.ToKey = "APBLDGDEFNKEY";
                rel.CommonID = "FeeTypes";
                oFKRelationships.Add("FK_BLDGFEETYPE_APBLDGDEFNKEY1", rel);
            }

            if (!oFKRelationships.ContainsKey("FK_BLDGFEETYPE_FEELIBTYPEKEY1"))
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_BLDGFEETYPE_FEELIBTYPEKEY";
                rel.FromProdFamAndTable = "CDR.Building.BLDGFEETYPE";
                rel.FromKey = "FEETYPEKEY";
                rel.ToProdFamAndTable = "CDR.FEETYPE";
                rel.ToKey = "FEETYPEKEY";
                rel.CommonID = "BuildingFeeTypes";
                oFKRelationships.Add("FK_BLDGFEETYPE_FEELIBTYPEKEY1", rel);
            }

            if (!oFKRelationships.ContainsKey("FK_BLDGFEETYPE_PAYFEEPROCSTATE1"))
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_BLDGFEETYPE_PAYFEEPROCSTATE";
                rel.FromProdFamAndTable = "CDR.Building.BLDGFEETYPE";
                rel.FromKey = "PAYFEEPROCESSSTATEKEY";
                rel.ToProdFamAndTable = "CDR.Building.BLDGPROCESSSTATE";
                rel.ToKey = "APBLDGPROCESSSTATEKEY";
                rel.CommonID = "FeeTypes";
                oFKRelationships.Add("FK_BLDGFEETYPE_PAYFEEPROCSTATE1", rel);
            }

            return r;
        }


        /// <summary>
        /// Gets the schema object describing this object.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result r = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "BLDGFEETYPE";
                        oTable.Owner = "CDR_Building";
                        oTable.CommonID = "FeeType";
                        oTable.ProductFamily = "CDR.Building";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Building.FeeType";
                        oTable.TableType = TableType.Table;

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

                        SchemaColumn oADDDEPPROCESSSTATEKEY = new SchemaColumn();
                        oADDDEPPROCESSSTATEKEY.Name = "ADDDEPPROCESSSTATEKEY";
                        oADDDEPPROCESSSTATEKEY.CommonID = "AdditionalDepositMilestone";
                        oADDDEPPROCESSSTATEKEY.DataType = "I";
                        oADDDEPPROCESSSTATEKEY.ParentObject = oTable;
                        oADDDEPPROCESSSTATEKEY.Length = 0;
                        oADDDEPPROCESSSTATEKEY.UseSearchOrder = 0;
                        oADDDEPPROCESSSTATEKEY.ShowSearchOrder = 0;
                        oADDDEPPROCESSSTATEKEY.DefaultValue = "1";
                        oADDDEPPROCESSSTATEKEY.HasCheckConstraint = false;
                        oADDDEPPROCESSSTATEKEY.FKey = "CDR.Building.BLDGPROCESSSTATE";
                        oADDDEPPROCESSSTATEKEY.FKeyAsCommonID = "CDR.Building.ApplicationProcessState";
                        oADDDEPPROCESSSTATEKEY.FKeyColName = "APBLDGPROCESSSTATEKEY";
                        oTable.Columns.Add("ADDDEPPROCESSSTATEKEY", oADDDEPPROCESSSTATEKEY);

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

                        SchemaColumn oFEETYPEKEY = new SchemaColumn();
                        oFEETYPEKEY.Name = "FEETYPEKEY";
                        oFEETYPEKEY.CommonID = "FeeLibraryType";
                        oFEETYPEKEY.DataType = "I";
                        oFEETYPEKEY.ParentObject = oTable;
                        oFEETYPEKEY.Length = 0;
                        oFEETYPEKEY.UseSearchOrder = 0;
                        oFEETYPEKEY.ShowSearchOrder = 0;
                        oFEETYPEKEY.DefaultValue = "1";
                        oFEETYPEKEY.HasCheckConstraint = false;
                        oFEETYPEKEY.FKey = "CDR.FEETYPE";
                        oFEETYPEKEY.FKeyAsCommonID = "CDR.FeeType";
                        oFEETYPEKEY.FKeyColName = "FEETYPEKEY";
                        oFEETYPEKEY.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("FeeLibraryType");
                        oTable.Columns.Add("FEETYPEKEY", oFEETYPEKEY);

                        SchemaColumn oFEELIBTYPEUSEFROMDT = new SchemaColumn();
                        oFEELIBTYPEUSEFROMDT.Name = "FEELIBTYPEUSEFROMDT";
                        oFEELIBTYPEUSEFROMDT.CommonID = "FeeLibraryTypeUsedFromDate";
                        oFEELIBTYPEUSEFROMDT.DataType = "T";
                        oFEELIBTYPEUSEFROMDT.ParentObject = oTable;
                        oFEELIBTYPEUSEFROMDT.Length = 0;
                        oFEELIBTYPEUSEFROMDT.UseSearchOrder = 0;
                        oFEELIBTYPEUSEFROMDT.ShowSearchOrder = 0;
                        oFEELIBTYPEUSEFROMDT.DefaultValue = "";
                        oFEELIBTYPEUSEFROMDT.HasCheckConstraint = false;
                        oTable.Columns.Add("FEELIBTYPEUSEFROMDT", oFEELIBTYPEUSEFROMDT);

                        SchemaColumn oFEELIBTYPEUSETODT = new SchemaColumn();
                        oFEELIBTYPEUSETODT.Name = "FEELIBTYPEUSETODT";
                        oFEELIBTYPEUSETODT.CommonID = "FeeLibraryTypeUsedToDate";
                        oFEELIBTYPEUSETODT.DataType = "T";
                        oFEELIBTYPEUSETODT.ParentObject = oTable;
                        oFEELIBTYPEUSETODT.Length = 0;
                        oFEELIBTYPEUSETODT.UseSearchOrder = 0;
                        oFEELIBTYPEUSETODT.ShowSearchOrder = 0;
                        oFEELIBTYPEUSETODT.DefaultValue = "";
                        oFEELIBTYPEUSETODT.HasCheckConstraint = false;
                        oTable.Columns.Add("FEELIBTYPEUSETODT", oFEELIBTYPEUSETODT);

                        SchemaColumn oAPBLDGFEETYPEKEY = new SchemaColumn();
                        oAPBLDGFEETYPEKEY.Name = "APBLDGFEETYPEKEY";
                        oAPBLDGFEETYPEKEY.CommonID = "FeeTypeKey";
                        oAPBLDGFEETYPEKEY.DataType = "I";
                        oAPBLDGFEETYPEKEY.ParentObject = oTable;
                        oAPBLDGFEETYPEKEY.Length = 0;
                        oAPBLDGFEETYPEKEY.UseSearchOrder = 0;
                        oAPBLDGFEETYPEKEY.ShowSearchOrder = 0;
                        oAPBLDGFEETYPEKEY.DefaultValue = "";
                        oAPBLDGFEETYPEKEY.HasCheckConstraint = false;
                        oAPBLDGFEETYPEKEY.Key = "PRIMARY";
                        oAPBLDGFEETYPEKEY.RefTable = "ZEQ_BLDGFEETYPE";
                        oTable.PrimaryKeyColl.Add("APBLDGFEETYPEKEY");
                        oTable.Columns.Add("APBLDGFEETYPEKEY", oAPBLDGFEETYPEKEY);

                        SchemaColumn oFEEGROUP = new SchemaColumn();
                        oFEEGROUP.Name = "FEEGROUP";
                        oFEEGROUP.CommonID = "FeeGroup";
                        oFEEGROUP.DataType = "V";
                        oFEEGROUP.ParentObject = oTable;
                        oTable.Columns.Add("FEEGROUP", oFEEGROUP);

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

                        SchemaColumn oPAYFEEPROCESSSTATEKEY = new SchemaColumn();
                        oPAYFEEPROCESSSTATEKEY.Name = "PAYFEEPROCESSSTATEKEY";
                        oPAYFEEPROCESSSTATEKEY.CommonID = "PayFeeMilestone";
                        oPAYFEEPROCESSSTATEKEY.DataType = "I";
                        oPAYFEEPROCESSSTATEKEY.ParentObject = oTable;
                        oPAYFEEPROCESSSTATEKEY.Length = 0;
                        oPAYFEEPROCESSSTATEKEY.UseSearchOrder = 0;
                        oPAYFEEPROCESSSTATEKEY.ShowSearchOrder = 0;
                        oPAYFEEPROCESSSTATEKEY.DefaultValue = "1";
                        oPAYFEEPROCESSSTATEKEY.HasCheckConstraint = false;
                        oPAYFEEPROCESSSTATEKEY.FKey = "CDR.Building.BLDGPROCESSSTATE";
                        oPAYFEEPROCESSSTATEKEY.FKeyAsCommonID = "CDR.Building.ApplicationProcessState";
                        oPAYFEEPROCESSSTATEKEY.FKeyColName = "APBLDGPROCESSSTATEKEY";
                        oTable.Columns.Add("PAYFEEPROCESSSTATEKEY", oPAYFEEPROCESSSTATEKEY);

                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;
            return r;
        }


        /// <summary>Gets the table name of the child collection component.</summary>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("InspectionTypes") == 0)
            {
                return "CDR.Building.FeeInspectionTypeLink";
            }
            if (sFKCommonID.CompareTo("ReviewTypes") == 0)
            {
                return "CDR.Building.FeeReviewTypeLink";
            }
            return null;
        }


        /// <summary>Internal function.</summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result r = Core.Result.Success;
            oTable = null;

            r = FeeTypeBase.GetSchemaTable(out oTable);
            if (r.IsSuccess)
            {
                r = AppendParentClassColumnsToSchema(ref oTable);
            }

            return r;
        }


        /// <summary>
        /// Sets the value of a field.
        /// </summary>
        override public Result SetDataValue(string name, Object value)
        {
            Result returnValue = Core.Result.Success;
            var fieldName = name.ToUpper();
            switch (fieldName)
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _feeTypeBaseData.ADDBY)
                        {
                            _feeTypeBaseData.SetDirty("ADDBY");
                            _feeTypeBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _feeTypeBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeTypeBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _feeTypeBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        returnValue = new Result(28011, ResultSeverity.Error,
                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDCONDFRMLA":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Int32)
                    {
                        if ((int)value != _feeTypeBaseData.ADDCONDFRMLA)
                        {
                            _feeTypeBaseData.SetDirty("ADDCONDFRMLA");
                            _feeTypeBaseData.ADDCONDFRMLA = (int)value;
                            InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeTypeBaseData.SetNull("ADDCONDFRMLA");
                        }
                        else
                        {
                            _feeTypeBaseData.SetNotNull("ADDCONDFRMLA");
                        }
                    }
                    else
                    {
                        returnValue = new Result(28011, ResultSeverity.Error,
                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "ADDDEPPROCESSSTATEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Int32)
                    {
                        if ((int)value != _feeTypeBaseData.ADDDEPPROCESSSTATEKEY)
                        {
                            _feeTypeBaseData.SetDirty("ADDDEPPROCESSSTATEKEY");
                            _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeTypeBaseData.SetNull("ADDDEPPROCESSSTATEKEY");
                        }
                        else
                        {
                            _feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
                        }
                    }
                    else
                    {
                        returnValue = new Result(28011, ResultSeverity.Error,
                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _feeTypeBaseData.ADDDTTM)
                        {
                            _feeTypeBaseData.SetDirty("ADDDTTM");
                            _feeTypeBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _feeTypeBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeTypeBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _feeTypeBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        returnValue = new Result(28011, ResultSeverity.Error,
                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "APBLDGDEFNKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Int32)
                    {
                        if ((int)value != _feeTypeBaseData.APBLDGDEFNKEY)
                        {
                            _feeTypeBaseData.SetDirty("APBLDGDEFNKEY");
                            IsValid = false;
                            _feeTypeBaseData.APBLDGDEFNKEY = (int)value;
                            InternalOnPropertyChanged("APBLDGDEFNKEY", _feeTypeBaseData.APBLDGDEFNKEY);
                            if (Component.IsEmptyValue(value))
                            {
                                this.SetDataValue("APBLDGFEETYPEKEY", NullDefault.IntDefault);
                            }
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeTypeBaseData.SetNull("APBLDGDEFNKEY");
                        }
                        else
                        {
                            _feeTypeBaseData.SetNotNull("APBLDGDEFNKEY");
                        }
                    }
                    else
                    {
                        returnValue = new Result(28011, ResultSeverity.Error,
                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APBLDGFEETYPEKEY":
                    if (value is Int32)
                    {
                        if ((int)value != _feeTypeBaseData.APBLDGFEETYPEKEY)
                        {
                            _feeTypeBaseData.SetDirty("APBLDGFEETYPEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _feeTypeBaseData.APBLDGFEETYPEKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APBLDGFEETYPEKEY", _feeTypeBaseData.APBLDGFEETYPEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeTypeBaseData.SetNull("APBLDGFEETYPEKEY");
                        }
                        else
                        {
                            _feeTypeBaseData.SetNotNull("APBLDGFEETYPEKEY");
                        }
                    }
                    else
                    {
                        returnValue = new Result(28011, ResultSeverity.Error,
                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APBLDGPROCESSSTATEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Int32)
                    {
                        if ((int)value != _feeTypeBaseData.APBLDGPROCESSSTATEKEY)
                        {
                            _feeTypeBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
                            _feeTypeBaseData.APBLDGPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _feeTypeBaseData.APBLDGPROCESSSTATEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeTypeBaseData.SetNull("APBLDGPROCESSSTATEKEY");
                        }
                        else
                        {
                            _feeTypeBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
                        }
                    }
                    else
                    {
                        returnValue = new Result(28011, ResultSeverity.Error,
                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "FEELIBTYPEUSEFROMDT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _feeTypeBaseData.FEELIBTYPEUSEFROMDT)
                        {
                            _feeTypeBaseData.SetDirty("FEELIBTYPEUSEFROMDT");
                            _feeTypeBaseData.FEELIBTYPEUSEFROMDT = (DateTime)value;
                            InternalOnPropertyChanged("FEELIBTYPEUSEFROMDT", _feeTypeBaseData.FEELIBTYPEUSEFROMDT);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeTypeBaseData.SetNull("FEELIBTYPEUSEFROMDT");
                        }
                        else
                        {
                            _feeTypeBaseData.SetNotNull("FEELIBTYPEUSEFROMDT");
                        }
                    }
                    else
                    {
                        returnValue = new Result(28011, ResultSeverity.Error,
                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "FEELIBTYPEUSETODT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _feeTypeBaseData.FEELIBTYPEUSETODT)
                        {
                            _feeTypeBaseData.SetDirty("FEELIBTYPEUSETODT");
                            _feeTypeBaseData.FEELIBTYPEUSETODT = (DateTime)value;
                            InternalOnPropertyChanged("FEELIBTYPEUSETODT", _feeTypeBaseData.FEELIBTYPEUSETODT);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeTypeBaseData.SetNull("FEELIBTYPEUSETODT");
                        }
                        else
                        {
                            _feeTypeBaseData.SetNotNull("FEELIBTYPEUSETODT");
                        }
                    }
                    else
                    {
                        returnValue = new Result(28011, ResultSeverity.Error,
                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "FEETYPEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Int32)
                    {
                        if ((int)value != _feeTypeBaseData.FEETYPEKEY)
                        {
                            _feeTypeBaseData.SetDirty("FEETYPEKEY");
                            IsValid = false;
                            _feeTypeBaseData.FEETYPEKEY = (int)value;
                            InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
                            if (Component.IsEmptyValue(value))
                            {
                                this.SetDataValue("APBLDGFEETYPEKEY", NullDefault.IntDefault);
                            }
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeTypeBaseData.SetNull("FEETYPEKEY");
                        }
                        else
                        {
                            _feeTypeBaseData.SetNotNull("FEETYPEKEY");
                        }
                    }
                    else
                    {
                        returnValue = new Result(28011, ResultSeverity.Error,
                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "FEEGROUP":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _feeTypeBaseData.FEEGROUP)
                        {
                            _feeTypeBaseData.SetDirty("FEEGROUP");
                            _feeTypeBaseData.FEEGROUP = (string)value;
                            InternalOnPropertyChanged("FEEGROUP", _feeTypeBaseData.FEEGROUP);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeTypeBaseData.SetNull("FEEGROUP");
                        }
                        else
                        {
                            _feeTypeBaseData.SetNotNull("FEEGROUP");
                        }
                    }
                    else
                    {
                        returnValue = new Result(28011, ResultSeverity.Error,
                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "INTERNALONLYFLAG":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _feeTypeBaseData.INTERNALONLYFLAG)
                        {
                            _feeTypeBaseData.SetDirty("INTERNALONLYFLAG");
                            _feeTypeBaseData.INTERNALONLYFLAG = (string)value;
                            InternalOnPropertyChanged("INTERNALONLYFLAG", _feeTypeBaseData.INTERNALONLYFLAG);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeTypeBaseData.SetNull("INTERNALONLYFLAG");
                        }
                        else
                        {
                            _feeTypeBaseData.SetNotNull("INTERNALONLYFLAG");
                        }
                    }
                    else
                    {
                        returnValue = new Result(28011, ResultSeverity.Error,
                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _feeTypeBaseData.MODBY)
                        {
                            _feeTypeBaseData.SetDirty("MODBY");
                            _feeTypeBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _feeTypeBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeTypeBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _feeTypeBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        returnValue = new Result(28011, ResultSeverity.Error,
                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _feeTypeBaseData.MODDTTM)
                        {
                            _feeTypeBaseData.SetDirty("MODDTTM");
                            _feeTypeBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _feeTypeBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeTypeBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _feeTypeBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        returnValue = new Result(28011, ResultSeverity.Error,
                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "PAYFEEPROCESSSTATEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Int32)
                    {
                        if ((int)value != _feeTypeBaseData.PAYFEEPROCESSSTATEKEY)
                        {
                            _feeTypeBaseData.SetDirty("PAYFEEPROCESSSTATEKEY");
                            _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeTypeBaseData.SetNull("PAYFEEPROCESSSTATEKEY");
                        }
                        else
                        {
                            _feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
                        }
                    }
                    else
                    {
                        returnValue = new Result(28011, ResultSeverity.Error,
                            base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    returnValue = base.SetDataValue(name, value);
                    break;
            }
            return returnValue;
        }


        /// <summary>
        /// Sets default values for the fields in this component to appropriate values.
        /// </summary>
        /// <remarks>
        /// If called, should replace all values with default values.  Note the call does not alter IsDirty nor does it ensure
        /// that all required fields are set.
        /// </remarks>
        override public void SetDefaultValues()
        {
            _feeTypeBaseData.ADDBY = NullDefault.StringDefault;
            _feeTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
            _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = NullDefault.IntDefault;
            _feeTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _feeTypeBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
            _feeTypeBaseData.APBLDGFEETYPEKEY = NullDefault.IntDefault;
            _feeTypeBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
            _feeTypeBaseData.FEELIBTYPEUSEFROMDT = NullDefault.DateTimeDefault;
            _feeTypeBaseData.FEELIBTYPEUSETODT = NullDefault.DateTimeDefault;
            _feeTypeBaseData.FEETYPEKEY = NullDefault.IntDefault;
            _feeTypeBaseData.FEEGROUP = NullDefault.StringDefault;
            _feeTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            _feeTypeBaseData.MODBY = NullDefault.StringDefault;
            _feeTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

        #endregion

        #region Inner Classes


        /// <summary>
        /// Holds the underlying data.
        /// </summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class FeeTypeBaseData : ComponentData<Welririx.CDR.Building.FeeTypeBase.FeeTypeBaseData>
        {
            public string ADDBY;
            public int ADDCONDFRMLA;
            public int ADDDEPPROCESSSTATEKEY;
            public DateTime ADDDTTM;
            public int APBLDGDEFNKEY;
            public int APBLDGFEETYPEKEY;
            public int APBLDGPROCESSSTATEKEY;
            public DateTime FEELIBTYPEUSEFROMDT;
            public DateTime FEELIBTYPEUSETODT;
            public int FEETYPEKEY;
            public string FEEGROUP;
            public string INTERNALONLYFLAG;
            public string MODBY;
            public DateTime MODDTTM;
            public int PAYFEEPROCESSSTATEKEY;

            /// <summary>
            /// Initializes a new instance of the <see cref="T:Welririx.CDR.Building.FeeTypeBase.FeeTypeBaseData"/> class.
            /// </summary>
            public FeeTypeBaseData()
                : base(15)
            { }
            /// <summary>
            /// Returns the column index associated with the field name.
            /// </summary>
            public override int GetColumnIndex(string name)
            {
                var index = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDCONDFRMLA":
                        index = 1;
                        break;
                    case "ADDDEPPROCESSSTATEKEY":
                        index = 2;
                        break;
                    case "ADDDTTM":
                        index = 3;
                        break;
                    case "APBLDGDEFNKEY":
                        index = 4;
                        break;
                    case "APBLDGFEETYPEKEY":
                        index = 5;
                        break;
                    case "APBLDGPROCESSSTATEKEY":
                        index = 6;
                        break;
                    case "FEELIBTYPEUSEFROMDT":
                        index = 7;
                        break;
                    case "FEELIBTYPEUSETODT":
                        index = 8;
                        break;
                    case "FEETYPEKEY":
                        index = 9;
                        break;
                    case "INTERNALONLYFLAG":
                        index = 10;
                        break;
                    case "MODBY":
                        index = 11;
                        break;
                    case "MODDTTM":
                        index = 12;
                        break;
                    case "PAYFEEPROCESSSTATEKEY":
                        index = 13;
                        break;
                    case "FEEGROUP":
                        index = 14;
                        break;
                }
                return index;
            }
            /// <summary>
            /// Copies data from one copy to another.
            /// </summary>
            protected override void Copy(FeeTypeBaseData from, FeeTypeBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDCONDFRMLA = from.ADDCONDFRMLA;
                to.ADDDEPPROCESSSTATEKEY = from.ADDDEPPROCESSSTATEKEY;
                to.ADDDTTM = from.ADDDTTM;
                to.APBLDGDEFNKEY = from.APBLDGDEFNKEY;
                to.APBLDGFEETYPEKEY = from.APBLDGFEETYPEKEY;
                to.APBLDGPROCESSSTATEKEY = from.APBLDGPROCESSSTATEKEY;
                to.FEELIBTYPEUSEFROMDT = from.FEELIBTYPEUSEFROMDT;
                to.FEELIBTYPEUSETODT = from.FEELIBTYPEUSETODT;
                to.FEETYPEKEY = from.FEETYPEKEY;
                to.FEEGROUP = from.FEEGROUP;
                to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PAYFEEPROCESSSTATEKEY = from.PAYFEEPROCESSSTATEKEY;
            }

        }
        #endregion
    }
}
