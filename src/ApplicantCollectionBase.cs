using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Building
{
    /// <summary>
    /// Represents a collection of CDR.Building.ApplicantBase business component
    /// </summary>
    /// <stereotype>collection</stereotype>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class ApplicantCollectionBase : ComponentCollection, IApplicantCollectionBase
    {
        #region Private data
        private ApplicantBase.ApplicantBaseData _applicantBaseData = new ApplicantBase.ApplicantBaseData();
        #endregion
        #region Constructors

        public ApplicantCollectionBase() : base() 
		{ 
			m_sTableName = "BLDGAPL";
			this.KeyColumns.Add(new DBRef(this.m_sTableName , "BLDGAPLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage( "APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
			SetDefaultValues();
		}
		
        public ApplicantCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{ 
			m_sTableName = "BLDGAPL";
			this.KeyColumns.Add(new DBRef(this.m_sTableName , "BLDGAPLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage( "APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
			SetDefaultValues();
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// This component's Moniker
		/// </summary>
		/// <value>Welririx.CDR.Building.Applicant</value>
        protected override string ChildMoniker { get { return "Welririx.CDR.Building" + ".Applicant"; } }

        /// <summary>
        /// Represents the ApplicantKey
        /// </summary>
		public virtual int ApplicantKey
        {
            get { return _applicantBaseData.BLDGAPLKEY; }
            set
            {
                bool IsDirty = false;
                bool SetContainerDirty = false;
                if (_applicantBaseData.BLDGAPLKEY != value)
                {
                    _applicantBaseData.SetDirty("BLDGAPLKEY");
                    SetContainerDirty = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    IsDirty = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _applicantBaseData.SetNull("BLDGAPLKEY");
                    _applicantBaseData.BLDGAPLKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _applicantBaseData.SetNotNull("BLDGAPLKEY");
                    _applicantBaseData.BLDGAPLKEY = value;
                }
                
                if (IsDirty)
                {
                    base.NotifyParent();
                }
                if (SetContainerDirty)
                {
                    base.InternalOnPropertyChanged("BLDGAPLKEY", _applicantBaseData.BLDGAPLKEY);                
                }
            }
        }

        /// <summary>
        /// Represents the BuildingApplication
        /// </summary>
		public virtual int BuildingApplication
        {
            get
            {
                if(CanAutoLoad("APBLDGKEY")){
					LoadByKey();
				}
                return _applicantBaseData.APBLDGKEY;
            }
            set
            {
                if(CanAutoLoad("APBLDGKEY")){
					LoadByKey();
				}
                bool SetContainerDirty = false;
                if (_applicantBaseData.APBLDGKEY != value)
                {
                    _applicantBaseData.SetDirty("APBLDGKEY");
                    SetContainerDirty = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _applicantBaseData.SetNull("APBLDGKEY");
                    _applicantBaseData.APBLDGKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _applicantBaseData.SetNotNull("APBLDGKEY");
                    _applicantBaseData.APBLDGKEY = value;
                }
                
                if (SetContainerDirty)
                {
                    base.InternalOnPropertyChanged("APBLDGKEY", _applicantBaseData.APBLDGKEY);                
                }
            }
        }

        /// <summary>
        /// Represents the Capacity
        /// </summary>
		public virtual string Capacity
        {
            get
            {
                if(CanAutoLoad("CAPACITY")){
					LoadByKey();
				}
                return _applicantBaseData.CAPACITY;
            }
            set
            {
                if(CanAutoLoad("CAPACITY")){
					LoadByKey();
				}
                bool SetContainerDirty = false;
                if (_applicantBaseData.CAPACITY != value)
                {
                    _applicantBaseData.SetDirty("CAPACITY");
                    SetContainerDirty = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _applicantBaseData.SetNull("CAPACITY");
                    _applicantBaseData.CAPACITY = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _applicantBaseData.SetNotNull("CAPACITY");
                    _applicantBaseData.CAPACITY = value;
                }
                
                if (SetContainerDirty)
                {
                    base.InternalOnPropertyChanged("CAPACITY", _applicantBaseData.CAPACITY);                
                }
            }
        }

        /// <summary>
        /// Represents the Contact
        /// </summary>
		public virtual int Contact
        {
            get
            {
                if(CanAutoLoad("CNTCTKEY")){
					LoadByKey();
				}
                return _applicantBaseData.CNTCTKEY;
            }
            set
            {
                if(CanAutoLoad("CNTCTKEY")){
					LoadByKey();
				}
                bool SetContainerDirty = false;
                if (_applicantBaseData.CNTCTKEY != value)
                {
                    _applicantBaseData.SetDirty("CNTCTKEY");
                    SetContainerDirty = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _applicantBaseData.SetNull("CNTCTKEY");
                    _applicantBaseData.CNTCTKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _applicantBaseData.SetNotNull("CNTCTKEY");
                    _applicantBaseData.CNTCTKEY = value;
                }
                
                if (SetContainerDirty)
                {
                    base.InternalOnPropertyChanged("CNTCTKEY", _applicantBaseData.CNTCTKEY);                
                }
            }
        }
		/// <summary>
        /// Gets SystemLicense
        /// </summary>
        /// <value>
        /// The underlying ComponentLicense string
        /// </value>
        public override string SystemLicense
        {
            get
            {
                return "CDR Building Permits";
            }
        }


        /// <summary>
        /// Gets UnderlyingDataStore
        /// </summary>
        /// <value>
        /// The underlying data store
        /// </value>
        [Welririx.Core.Attributes.ClientVisibility(ClientVisibility.VisibilityLevel.DetailedStructure)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _applicantBaseData;
            }
        }

        public override object GetDataValue(string name)
        {
            object retVal = null;
            switch (name.ToUpper())
            {
                case "APBLDGKEY":
                    if(CanAutoLoad(name)){
					    LoadByKey();
				    }
                    retVal = _applicantBaseData.APBLDGKEY;
                    break;
                case "BLDGAPLKEY":
                    retVal = _applicantBaseData.BLDGAPLKEY;
                    break;
                case "CAPACITY":
                    if(CanAutoLoad(name)){
					    LoadByKey();
				    }
                    retVal = _applicantBaseData.CAPACITY;
                    break;
                case "CNTCTKEY":
                    if(CanAutoLoad(name)){
					    LoadByKey();
				    }
                    retVal = _applicantBaseData.CNTCTKEY;
                    break;
                default:
                    retVal = base.GetDataValue(name);
                    break;
            }
            return retVal;
        }
        #endregion
        #region Static methods
        /// <summary>
        /// Fetch the Schema table
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ApplicantBase.GetSchemaTable(out oTable);
        }
        #endregion
        #region Protected methods
        /// <summary>
        /// Force getting the Schema table
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ApplicantBase.GetSchemaTable(out oTable);
        }
        #endregion
        #region PopulateModData
        #endregion
        #region Public methods
        public override Result SetDataValue(string name, object value)
        {
            
            Result res = Result.Success;

            switch (name.ToUpper())
            {
                case "APBLDGKEY":
                    if(CanAutoLoad(name)){
					    LoadByKey();
				    }
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _applicantBaseData.APBLDGKEY)
                        {
                            _applicantBaseData.SetDirty("APBLDGKEY");
                            _applicantBaseData.APBLDGKEY = (System.Int32)value;
                            base.InternalOnPropertyChanged("APBLDGKEY", _applicantBaseData.APBLDGKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _applicantBaseData.SetNull("APBLDGKEY");
                        }
                        else
                        {
                            _applicantBaseData.SetNotNull("APBLDGKEY");
                        }
                    }
				    else
                    {
                        res = new Result(28011, this, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)), "");
                    }
                    break;
                case "BLDGAPLKEY":
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _applicantBaseData.BLDGAPLKEY)
                        {
                            _applicantBaseData.SetDirty("BLDGAPLKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _applicantBaseData.BLDGAPLKEY = (System.Int32)value;
                            base.NotifyParent();
                            base.InternalOnPropertyChanged("BLDGAPLKEY", _applicantBaseData.BLDGAPLKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _applicantBaseData.SetNull("BLDGAPLKEY");
                        }
                        else
                        {
                            _applicantBaseData.SetNotNull("BLDGAPLKEY");
                        }
                    }
				    else
                    {
                        res = new Result(28011, this, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)), "");
                    }
                    break;
                case "CAPACITY":
                    if(CanAutoLoad(name)){
					    LoadByKey();
				    }
                    if (value is System.String)
                    {
                        if ((System.String)value != _applicantBaseData.CAPACITY)
                        {
                            _applicantBaseData.SetDirty("CAPACITY");
                            _applicantBaseData.CAPACITY = (System.String)value;
                            base.InternalOnPropertyChanged("CAPACITY", _applicantBaseData.CAPACITY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _applicantBaseData.SetNull("CAPACITY");
                        }
                        else
                        {
                            _applicantBaseData.SetNotNull("CAPACITY");
                        }
                    }
				    else
                    {
                        res = new Result(28011, this, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)), "");
                    }
                    break;
                case "CNTCTKEY":
                    if(CanAutoLoad(name)){
					    LoadByKey();
				    }
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _applicantBaseData.CNTCTKEY)
                        {
                            _applicantBaseData.SetDirty("CNTCTKEY");
                            _applicantBaseData.CNTCTKEY = (System.Int32)value;
                            base.InternalOnPropertyChanged("CNTCTKEY", _applicantBaseData.CNTCTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _applicantBaseData.SetNull("CNTCTKEY");
                        }
                        else
                        {
                            _applicantBaseData.SetNotNull("CNTCTKEY");
                        }
                    }
				    else
                    {
                        res = new Result(28011, this, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)), "");
                    }
                    break;
                default:
                    res = base.SetDataValue(name, value);
                    break;
            }
            return res;
        }

        /// <summary>
        /// Sets the default values for the bus comp.
        /// </summary>
        public override void SetDefaultValues()
        {
            _applicantBaseData.ADDBY = NullDefault.StringDefault;
            _applicantBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _applicantBaseData.APBLDGKEY = NullDefault.IntDefault;
            _applicantBaseData.APLTY = NullDefault.IntDefault;
            _applicantBaseData.BLDGAPLKEY = NullDefault.IntDefault;
            _applicantBaseData.CAPACITY = NullDefault.StringDefault;
            _applicantBaseData.CNTCTKEY = NullDefault.IntDefault;
            _applicantBaseData.COMMENTS = NullDefault.StringDefault;
            _applicantBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _applicantBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _applicantBaseData.MODBY = NullDefault.StringDefault;
            _applicantBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _applicantBaseData.PRIM = NullDefault.StringDefault;
            _applicantBaseData.RESPACCOUNTHOLDERFLAG = "N";
            base.SetDefaultValues();
        }
        #endregion
    }
}
