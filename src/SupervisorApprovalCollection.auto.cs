namespace Welririx.CDR.Building
{
    #region Using Directives

    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #endregion — Using Directives

    /// <summary>
    /// Provides a collection of SupervisorApproval instances.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class  SupervisorApprovalCollectionBase : ComponentCollection, ISupervisorApprovalCollectionBase
    {

        private SupervisorApprovalBase.SupervisorApprovalBaseData _supervisorApprovalBaseData = new SupervisorApprovalBase.SupervisorApprovalBaseData();


        #region Constructors and Destructors

        /// <summary>
        /// Constructor
        /// </summary>
        public SupervisorApprovalCollectionBase() 
        {
            m_sTableName = "BLDGSUPOVR";
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGSUPOVRKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
            SetDefaultValues();
        }

        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        /// <param name="info">Streaming information.</param>
        /// <param name="context">Streaming context.</param>
        public SupervisorApprovalCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "BLDGSUPOVR";
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGSUPOVRKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
            SetDefaultValues();
        }

        #endregion — Constructors and Destructors
        
        #region Public Properties

        /// <summary>
        /// Moniker of child components
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Building.SupervisorApproval";
            }
        }
        /// <summary>
        /// <para>
        /// Denotes the ApplicationType core field.
        /// </para>
        /// </summary>
        public virtual Int32 ApplicationType
        {
            get
            {
                if (CanAutoLoad("APBLDGDEFNKEY"))
                {
                    LoadByKey();
                }
                return _supervisorApprovalBaseData.APBLDGDEFNKEY;
            }
            set
            {
                if (CanAutoLoad("APBLDGDEFNKEY"))
                {
                    LoadByKey();
                }
                Boolean bValueChanged = false;
                if (_supervisorApprovalBaseData.APBLDGDEFNKEY != value)
                {
                    _supervisorApprovalBaseData.SetDirty("APBLDGDEFNKEY");
                    bValueChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _supervisorApprovalBaseData.SetNull("APBLDGDEFNKEY");
                    _supervisorApprovalBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
                }
                else
                {
                    _supervisorApprovalBaseData.SetNotNull("APBLDGDEFNKEY");
                    _supervisorApprovalBaseData.APBLDGDEFNKEY = value;
                }

                if (bValueChanged == true)
                {
					InternalOnPropertyChanged("APBLDGDEFNKEY", _supervisorApprovalBaseData.APBLDGDEFNKEY);
                }
           }
        }
        /// <summary>
        /// <para>
        /// Denotes the BillingPayment core field.
        /// </para>
        /// </summary>
        public virtual Int32 BillingPayment
        {
            get
            {
                if (CanAutoLoad("BILLPAYKEY"))
                {
                    LoadByKey();
                }
                return _supervisorApprovalBaseData.BILLPAYKEY;
            }
            set
            {
                if (CanAutoLoad("BILLPAYKEY"))
                {
                    LoadByKey();
                }
                Boolean bValueChanged = false;
                if (_supervisorApprovalBaseData.BILLPAYKEY != value)
                {
                    _supervisorApprovalBaseData.SetDirty("BILLPAYKEY");
                    bValueChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _supervisorApprovalBaseData.SetNull("BILLPAYKEY");
                    _supervisorApprovalBaseData.BILLPAYKEY = NullDefault.IntDefault;
                }
                else
                {
                    _supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
                    _supervisorApprovalBaseData.BILLPAYKEY = value;
                }

                if (bValueChanged == true)
                {
					InternalOnPropertyChanged("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
                }
           }
        }
        /// <summary>
        /// <para>
        /// Denotes the BuildingApplication core field.
        /// </para>
        /// </summary>
        public virtual Int32 BuildingApplication
        {
            get
            {
                if (CanAutoLoad("APBLDGKEY"))
                {
                    LoadByKey();
                }
                return _supervisorApprovalBaseData.APBLDGKEY;
            }
            set
            {
                if (CanAutoLoad("APBLDGKEY"))
                {
                    LoadByKey();
                }
                Boolean bValueChanged = false;
                if (_supervisorApprovalBaseData.APBLDGKEY != value)
                {
                    _supervisorApprovalBaseData.SetDirty("APBLDGKEY");
                    bValueChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _supervisorApprovalBaseData.SetNull("APBLDGKEY");
                    _supervisorApprovalBaseData.APBLDGKEY = NullDefault.IntDefault;
                }
                else
                {
                    _supervisorApprovalBaseData.SetNotNull("APBLDGKEY");
                    _supervisorApprovalBaseData.APBLDGKEY = value;
                }

                if (bValueChanged == true)
                {
					InternalOnPropertyChanged("APBLDGKEY", _supervisorApprovalBaseData.APBLDGKEY);
                }
           }
        }
        /// <summary>
        /// <para>
        /// Denotes the Condition core field.
        /// </para>
        /// </summary>
        public virtual Int32 Condition
        {
            get
            {
                if (CanAutoLoad("APBLDGCONDKEY"))
                {
                    LoadByKey();
                }
                return _supervisorApprovalBaseData.APBLDGCONDKEY;
            }
            set
            {
                if (CanAutoLoad("APBLDGCONDKEY"))
                {
                    LoadByKey();
                }
                Boolean bValueChanged = false;
                if (_supervisorApprovalBaseData.APBLDGCONDKEY != value)
                {
                    _supervisorApprovalBaseData.SetDirty("APBLDGCONDKEY");
                    bValueChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _supervisorApprovalBaseData.SetNull("APBLDGCONDKEY");
                    _supervisorApprovalBaseData.APBLDGCONDKEY = NullDefault.IntDefault;
                }
                else
                {
                    _supervisorApprovalBaseData.SetNotNull("APBLDGCONDKEY");
                    _supervisorApprovalBaseData.APBLDGCONDKEY = value;
                }

                if (bValueChanged == true)
                {
					InternalOnPropertyChanged("APBLDGCONDKEY", _supervisorApprovalBaseData.APBLDGCONDKEY);
                }
           }
        }
        /// <summary>
        /// <para>
        /// Denotes the Fee core field.
        /// </para>
        /// </summary>
        public virtual Int32 Fee
        {
            get
            {
                if (CanAutoLoad("APFEEKEY"))
                {
                    LoadByKey();
                }
                return _supervisorApprovalBaseData.APFEEKEY;
            }
            set
            {
                if (CanAutoLoad("APFEEKEY"))
                {
                    LoadByKey();
                }
                Boolean bValueChanged = false;
                if (_supervisorApprovalBaseData.APFEEKEY != value)
                {
                    _supervisorApprovalBaseData.SetDirty("APFEEKEY");
                    bValueChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _supervisorApprovalBaseData.SetNull("APFEEKEY");
                    _supervisorApprovalBaseData.APFEEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _supervisorApprovalBaseData.SetNotNull("APFEEKEY");
                    _supervisorApprovalBaseData.APFEEKEY = value;
                }

                if (bValueChanged == true)
                {
					InternalOnPropertyChanged("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
                }
           }
        }
        /// <summary>
        /// <para>
        /// Denotes the FeePayment core field.
        /// </para>
        /// </summary>
        public virtual Int32 FeePayment
        {
            get
            {
                if (CanAutoLoad("APPAYKEY"))
                {
                    LoadByKey();
                }
                return _supervisorApprovalBaseData.APPAYKEY;
            }
            set
            {
                if (CanAutoLoad("APPAYKEY"))
                {
                    LoadByKey();
                }
                Boolean bValueChanged = false;
                if (_supervisorApprovalBaseData.APPAYKEY != value)
                {
                    _supervisorApprovalBaseData.SetDirty("APPAYKEY");
                    bValueChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _supervisorApprovalBaseData.SetNull("APPAYKEY");
                    _supervisorApprovalBaseData.APPAYKEY = NullDefault.IntDefault;
                }
                else
                {
                    _supervisorApprovalBaseData.SetNotNull("APPAYKEY");
                    _supervisorApprovalBaseData.APPAYKEY = value;
                }

                if (bValueChanged == true)
                {
					InternalOnPropertyChanged("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
                }
           }
        }
        /// <summary>
        /// <para>
        /// Denotes the PlanningCondition core field.
        /// </para>
        /// </summary>
        public virtual Int32 PlanningCondition
        {
            get
            {
                if (CanAutoLoad("APBLDGPLCONDKEY"))
                {
                    LoadByKey();
                }
                return _supervisorApprovalBaseData.APBLDGPLCONDKEY;
            }
            set
            {
                if (CanAutoLoad("APBLDGPLCONDKEY"))
                {
                    LoadByKey();
                }
                Boolean bValueChanged = false;
                if (_supervisorApprovalBaseData.APBLDGPLCONDKEY != value)
                {
                    _supervisorApprovalBaseData.SetDirty("APBLDGPLCONDKEY");
                    bValueChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _supervisorApprovalBaseData.SetNull("APBLDGPLCONDKEY");
                    _supervisorApprovalBaseData.APBLDGPLCONDKEY = NullDefault.IntDefault;
                }
                else
                {
                    _supervisorApprovalBaseData.SetNotNull("APBLDGPLCONDKEY");
                    _supervisorApprovalBaseData.APBLDGPLCONDKEY = value;
                }

                if (bValueChanged == true)
                {
					InternalOnPropertyChanged("APBLDGPLCONDKEY", _supervisorApprovalBaseData.APBLDGPLCONDKEY);
                }
           }
        }
        /// <summary>
        /// <para>
        /// Denotes the RefundTransaction core field.
        /// </para>
        /// </summary>
        public virtual Int32 RefundTransaction
        {
            get
            {
                if (CanAutoLoad("APRFNDTRNNO"))
                {
                    LoadByKey();
                }
                return _supervisorApprovalBaseData.APRFNDTRNNO;
            }
            set
            {
                if (CanAutoLoad("APRFNDTRNNO"))
                {
                    LoadByKey();
                }
                Boolean bValueChanged = false;
                if (_supervisorApprovalBaseData.APRFNDTRNNO != value)
                {
                    _supervisorApprovalBaseData.SetDirty("APRFNDTRNNO");
                    bValueChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _supervisorApprovalBaseData.SetNull("APRFNDTRNNO");
                    _supervisorApprovalBaseData.APRFNDTRNNO = NullDefault.IntDefault;
                }
                else
                {
                    _supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
                    _supervisorApprovalBaseData.APRFNDTRNNO = value;
                }

                if (bValueChanged == true)
                {
					InternalOnPropertyChanged("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
                }
           }
        }
        /// <summary>
        /// <para>
        /// Denotes the Supervisor core field.
        /// </para>
        /// </summary>
        public virtual Int32 Supervisor
        {
            get
            {
                if (CanAutoLoad("SUPERVISOR"))
                {
                    LoadByKey();
                }
                return _supervisorApprovalBaseData.SUPERVISOR;
            }
            set
            {
                if (CanAutoLoad("SUPERVISOR"))
                {
                    LoadByKey();
                }
                Boolean bValueChanged = false;
                if (_supervisorApprovalBaseData.SUPERVISOR != value)
                {
                    _supervisorApprovalBaseData.SetDirty("SUPERVISOR");
                    bValueChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _supervisorApprovalBaseData.SetNull("SUPERVISOR");
                    _supervisorApprovalBaseData.SUPERVISOR = NullDefault.IntDefault;
                }
                else
                {
                    _supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
                    _supervisorApprovalBaseData.SUPERVISOR = value;
                }

                if (bValueChanged == true)
                {
					InternalOnPropertyChanged("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
                }
           }
        }
        /// <summary>
        /// <para>
        /// Denotes the SupervisorApprovalKey core field.
        /// </para>
        /// </summary>
        public virtual Int32 SupervisorApprovalKey
        {
            get
            {
                return _supervisorApprovalBaseData.APBLDGSUPOVRKEY;
            }
            set
            {
                Boolean bValueChanged = false;
                Boolean bIsKeyChanging = false;
                if (_supervisorApprovalBaseData.APBLDGSUPOVRKEY != value)
                {
                    _supervisorApprovalBaseData.SetDirty("APBLDGSUPOVRKEY");

                    bIsKeyChanging = true;
                    IsValid = false;
                    IsLoaded = false;
                    bValueChanged = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _supervisorApprovalBaseData.SetNull("APBLDGSUPOVRKEY");
                    _supervisorApprovalBaseData.APBLDGSUPOVRKEY = NullDefault.IntDefault;
                }
                else
                {
                    _supervisorApprovalBaseData.SetNotNull("APBLDGSUPOVRKEY");
                    _supervisorApprovalBaseData.APBLDGSUPOVRKEY = value;
                }

                if (bValueChanged == true)
                {
                    NotifyParent();
                }
                if (bIsKeyChanging)
                {
					InternalOnPropertyChanged("APBLDGSUPOVRKEY", _supervisorApprovalBaseData.APBLDGSUPOVRKEY);
                }
           }
        }
        public override string SystemLicense
        {
            get
            {
                return "CDR Building Permits";
            }
        }



        #region UnderlyingDataStore

        /// <summary>
        /// Represents the backing store for data for this component and is
        /// used by Welririx.Core.Business.Database.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _supervisorApprovalBaseData; }
        }

        #endregion — UnderlyingDataStore


        #endregion — Public Properties


        #region Public Methods

        /// <summary>This method gets a data value.</summary>
        /// <returns>The requested data value.</returns>
        /// <param name="name">The name of the requested data.</param>
        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {

            case "APBLDGCONDKEY":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                oValue = _supervisorApprovalBaseData.APBLDGCONDKEY;
                break;

            case "APBLDGDEFNKEY":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                oValue = _supervisorApprovalBaseData.APBLDGDEFNKEY;
                break;

            case "APBLDGKEY":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                oValue = _supervisorApprovalBaseData.APBLDGKEY;
                break;

            case "APBLDGPLCONDKEY":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                oValue = _supervisorApprovalBaseData.APBLDGPLCONDKEY;
                break;

            case "APBLDGSUPOVRKEY":
                oValue = _supervisorApprovalBaseData.APBLDGSUPOVRKEY;
                break;

            case "APFEEKEY":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                oValue = _supervisorApprovalBaseData.APFEEKEY;
                break;

            case "APPAYKEY":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                oValue = _supervisorApprovalBaseData.APPAYKEY;
                break;

            case "APRFNDTRNNO":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                oValue = _supervisorApprovalBaseData.APRFNDTRNNO;
                break;

            case "BILLPAYKEY":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                oValue = _supervisorApprovalBaseData.BILLPAYKEY;
                break;

            case "SUPERVISOR":
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                oValue = _supervisorApprovalBaseData.SUPERVISOR;
                break;

            default:
                oValue = base.GetDataValue(name);
                break;
            }
            return oValue;
        }
        #region Static Methods

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return SupervisorApprovalBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return GetSchemaTable(out oTable);
        }

        #endregion — Static Methods
		
        /// <summary>This method allows a data value to be set.</summary>
        /// <returns>Result</returns>
        /// <param name="name">The name of the data field to be set.</param>
        /// <param name="value">The value to set.</param>
        /// <remarks>Please refer to ValidationResult for necessary error handling for this method.</remarks>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "APBLDGCONDKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
                    {
                        var iValue = (Int32) value;
				        if (iValue != _supervisorApprovalBaseData.APBLDGCONDKEY)
				        {
                            _supervisorApprovalBaseData.SetDirty("APBLDGCONDKEY");
					        _supervisorApprovalBaseData.APBLDGCONDKEY = iValue;
					        InternalOnPropertyChanged("APBLDGCONDKEY", _supervisorApprovalBaseData.APBLDGCONDKEY);
				        }

                        if (IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("APBLDGCONDKEY");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("APBLDGCONDKEY");
                        }
                    }
                    else
                    {
                        result = new Result
                            (
                                28011L,
                                ResultSeverity.Fatal,
                                LoadLocalString
                                    (
                                        "Component_ErrorInvalidValue",
                                        new[]
                                        {
                                            name,
                                            typeof (Int32).ToString(),
                                            Convert.ToString(value)
                                        }
                                    )
                                );
                    }
                    break;

                case "APBLDGDEFNKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
                    {
                        var iValue = (Int32) value;
				        if (iValue != _supervisorApprovalBaseData.APBLDGDEFNKEY)
				        {
                            _supervisorApprovalBaseData.SetDirty("APBLDGDEFNKEY");
					        _supervisorApprovalBaseData.APBLDGDEFNKEY = iValue;
					        InternalOnPropertyChanged("APBLDGDEFNKEY", _supervisorApprovalBaseData.APBLDGDEFNKEY);
				        }

                        if (IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("APBLDGDEFNKEY");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("APBLDGDEFNKEY");
                        }
                    }
                    else
                    {
                        result = new Result
                            (
                                28011L,
                                ResultSeverity.Fatal,
                                LoadLocalString
                                    (
                                        "Component_ErrorInvalidValue",
                                        new[]
                                        {
                                            name,
                                            typeof (Int32).ToString(),
                                            Convert.ToString(value)
                                        }
                                    )
                                );
                    }
                    break;

                case "APBLDGKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
                    {
                        var iValue = (Int32) value;
				        if (iValue != _supervisorApprovalBaseData.APBLDGKEY)
				        {
                            _supervisorApprovalBaseData.SetDirty("APBLDGKEY");
					        _supervisorApprovalBaseData.APBLDGKEY = iValue;
					        InternalOnPropertyChanged("APBLDGKEY", _supervisorApprovalBaseData.APBLDGKEY);
				        }

                        if (IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("APBLDGKEY");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("APBLDGKEY");
                        }
                    }
                    else
                    {
                        result = new Result
                            (
                                28011L,
                                ResultSeverity.Fatal,
                                LoadLocalString
                                    (
                                        "Component_ErrorInvalidValue",
                                        new[]
                                        {
                                            name,
                                            typeof (Int32).ToString(),
                                            Convert.ToString(value)
                                        }
                                    )
                                );
                    }
                    break;

                case "APBLDGPLCONDKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
                    {
                        var iValue = (Int32) value;
				        if (iValue != _supervisorApprovalBaseData.APBLDGPLCONDKEY)
				        {
                            _supervisorApprovalBaseData.SetDirty("APBLDGPLCONDKEY");
					        _supervisorApprovalBaseData.APBLDGPLCONDKEY = iValue;
					        InternalOnPropertyChanged("APBLDGPLCONDKEY", _supervisorApprovalBaseData.APBLDGPLCONDKEY);
				        }

                        if (IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("APBLDGPLCONDKEY");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("APBLDGPLCONDKEY");
                        }
                    }
                    else
                    {
                        result = new Result
                            (
                                28011L,
                                ResultSeverity.Fatal,
                                LoadLocalString
                                    (
                                        "Component_ErrorInvalidValue",
                                        new[]
                                        {
                                            name,
                                            typeof (Int32).ToString(),
                                            Convert.ToString(value)
                                        }
                                    )
                                );
                    }
                    break;

                case "APBLDGSUPOVRKEY":
                    if (value is Int32)
                    {
                        var iValue = (Int32) value;
                        
                        if (iValue != _supervisorApprovalBaseData.APBLDGSUPOVRKEY)
                        {
                            _supervisorApprovalBaseData.SetDirty("APBLDGSUPOVRKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _supervisorApprovalBaseData.APBLDGSUPOVRKEY = iValue;
                            NotifyParent();
                            InternalOnPropertyChanged("APBLDGSUPOVRKEY", _supervisorApprovalBaseData.APBLDGSUPOVRKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("APBLDGSUPOVRKEY");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("APBLDGSUPOVRKEY");
                        }
                    }
                    else
                    {
                        result = new Result
                            (
                                28011L,
                                ResultSeverity.Fatal,
                                LoadLocalString
                                    (
                                        "Component_ErrorInvalidValue",
                                        new[]
                                        {
                                            name,
                                            typeof (Int32).ToString(),
                                            Convert.ToString(value)
                                        }
                                    )
                                );
                    }
                    break;

                case "APFEEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
                    {
                        var iValue = (Int32) value;
				        if (iValue != _supervisorApprovalBaseData.APFEEKEY)
				        {
                            _supervisorApprovalBaseData.SetDirty("APFEEKEY");
					        _supervisorApprovalBaseData.APFEEKEY = iValue;
					        InternalOnPropertyChanged("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
				        }

                        if (IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("APFEEKEY");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("APFEEKEY");
                        }
                    }
                    else
                    {
                        result = new Result
                            (
                                28011L,
                                ResultSeverity.Fatal,
                                LoadLocalString
                                    (
                                        "Component_ErrorInvalidValue",
                                        new[]
                                        {
                                            name,
                                            typeof (Int32).ToString(),
                                            Convert.ToString(value)
                                        }
                                    )
                                );
                    }
                    break;

                case "APPAYKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
                    {
                        var iValue = (Int32) value;
				        if (iValue != _supervisorApprovalBaseData.APPAYKEY)
				        {
                            _supervisorApprovalBaseData.SetDirty("APPAYKEY");
					        _supervisorApprovalBaseData.APPAYKEY = iValue;
					        InternalOnPropertyChanged("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
				        }

                        if (IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("APPAYKEY");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("APPAYKEY");
                        }
                    }
                    else
                    {
                        result = new Result
                            (
                                28011L,
                                ResultSeverity.Fatal,
                                LoadLocalString
                                    (
                                        "Component_ErrorInvalidValue",
                                        new[]
                                        {
                                            name,
                                            typeof (Int32).ToString(),
                                            Convert.ToString(value)
                                        }
                                    )
                                );
                    }
                    break;

                case "APRFNDTRNNO":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
                    {
                        var iValue = (Int32) value;
				        if (iValue != _supervisorApprovalBaseData.APRFNDTRNNO)
				        {
                            _supervisorApprovalBaseData.SetDirty("APRFNDTRNNO");
					        _supervisorApprovalBaseData.APRFNDTRNNO = iValue;
					        InternalOnPropertyChanged("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
				        }

                        if (IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("APRFNDTRNNO");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
                        }
                    }
                    else
                    {
                        result = new Result
                            (
                                28011L,
                                ResultSeverity.Fatal,
                                LoadLocalString
                                    (
                                        "Component_ErrorInvalidValue",
                                        new[]
                                        {
                                            name,
                                            typeof (Int32).ToString(),
                                            Convert.ToString(value)
                                        }
                                    )
                                );
                    }
                    break;

                case "BILLPAYKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
                    {
                        var iValue = (Int32) value;
				        if (iValue != _supervisorApprovalBaseData.BILLPAYKEY)
				        {
                            _supervisorApprovalBaseData.SetDirty("BILLPAYKEY");
					        _supervisorApprovalBaseData.BILLPAYKEY = iValue;
					        InternalOnPropertyChanged("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
				        }

                        if (IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("BILLPAYKEY");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
                        }
                    }
                    else
                    {
                        result = new Result
                            (
                                28011L,
                                ResultSeverity.Fatal,
                                LoadLocalString
                                    (
                                        "Component_ErrorInvalidValue",
                                        new[]
                                        {
                                            name,
                                            typeof (Int32).ToString(),
                                            Convert.ToString(value)
                                        }
                                    )
                                );
                    }
                    break;

                case "SUPERVISOR":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
                    {
                        var iValue = (Int32) value;
				        if (iValue != _supervisorApprovalBaseData.SUPERVISOR)
				        {
                            _supervisorApprovalBaseData.SetDirty("SUPERVISOR");
					        _supervisorApprovalBaseData.SUPERVISOR = iValue;
					        InternalOnPropertyChanged("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
				        }

                        if (IsEmptyValue(value))
                        {
                            _supervisorApprovalBaseData.SetNull("SUPERVISOR");
                        }
                        else
                        {
                            _supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
                        }
                    }
                    else
                    {
                        result = new Result
                            (
                                28011L,
                                ResultSeverity.Fatal,
                                LoadLocalString
                                    (
                                        "Component_ErrorInvalidValue",
                                        new[]
                                        {
                                            name,
                                            typeof (Int32).ToString(),
                                            Convert.ToString(value)
                                        }
                                    )
                                );
                    }
                    break;

                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        }
        /// <summary>
        /// Sets some default values in the data store.
        /// This function invokes the SetDefaultValues of the base class 
        /// which in turn calls the SetDefaultValues of it’s base class 
        /// (using Chain of Responsibility Pattern)
        /// </summary>
        public override void SetDefaultValues()
        {
            _supervisorApprovalBaseData.ADDBY = NullDefault.StringDefault;
            _supervisorApprovalBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = NullDefault.IntDefault;
            _supervisorApprovalBaseData.APBLDGCONDKEY = NullDefault.IntDefault;
            _supervisorApprovalBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
            _supervisorApprovalBaseData.APBLDGKEY = NullDefault.IntDefault;
            _supervisorApprovalBaseData.APBLDGPLCONDKEY = NullDefault.IntDefault;
            _supervisorApprovalBaseData.APBLDGSUPOVRKEY = NullDefault.IntDefault;
            _supervisorApprovalBaseData.APFEEKEY = NullDefault.IntDefault;
            _supervisorApprovalBaseData.APPAYKEY = NullDefault.IntDefault;
            _supervisorApprovalBaseData.APRFNDTRNNO = NullDefault.IntDefault;
            _supervisorApprovalBaseData.BILLPAYKEY = NullDefault.IntDefault;
            _supervisorApprovalBaseData.COMMENTS = NullDefault.StringDefault;
            _supervisorApprovalBaseData.MODBY = NullDefault.StringDefault;
            _supervisorApprovalBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _supervisorApprovalBaseData.MSFROMKEY = NullDefault.IntDefault;
            _supervisorApprovalBaseData.MSTOKEY = NullDefault.IntDefault;
            _supervisorApprovalBaseData.SUPERVISOR = NullDefault.IntDefault;
            _supervisorApprovalBaseData.SUPOVRTYPE = 1;
            base.SetDefaultValues();
        }
        #endregion — Public Methods
    }

    /// <summary>
    /// Represents a collection of SupervisorApproval instances.
    /// </summary>
    [Serializable()]
    public class SupervisorApprovalCollection : SupervisorApprovalCollectionBase, ISupervisorApprovalCollection
    {

        #region Constructors and Destructors
        /// <summary>
        /// Constructs a new instance of SupervisorApprovalCollection.
        /// </summary>
        public SupervisorApprovalCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        /// <summary>
        /// Constructs a new instance of SupervisorApprovalCollection.
        /// </summary>
        public SupervisorApprovalCollection() 
        {
        }
        #endregion — Constructors and Destructors
    }
}
