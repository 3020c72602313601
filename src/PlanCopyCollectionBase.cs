using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.CDR.Building;

namespace Welririx.CDR.Building {
    /// <Summary>
    ///  <h3>Business rules</h3>
    ///  <p>
    ///   No business rules are defined for this class.
    ///  </p>
    /// </Summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class PlanCopyCollectionBase : Welririx.Core.Business.ComponentCollection, IPlanCopyCollectionBase {
        
        private PlanCopyBase.PlanCopyBaseData _planCopyBaseData = new PlanCopyBase.PlanCopyBaseData ();

        public PlanCopyCollectionBase ()
        {
            m_sTableName = "BLDGPLANCOPY";
            this.KeyColumns.Add(new DBRef(m_sTableName, "BLDGPLANCOPYKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
            SetDefaultValues();
        }
        
        /// <summary>
        ///  Standard deserialization constructor
        /// </summary>
        public PlanCopyCollectionBase (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
        {
            m_sTableName = "BLDGPLANCOPY";
            this.KeyColumns.Add(new DBRef(m_sTableName, "BLDGPLANCOPYKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
            SetDefaultValues();
        }

        /// <summary>
        ///  Defines the data structure for a component of this collection
        /// </summary>
        protected override string ChildMoniker {
            get { return "Welririx.CDR.Building.PlanCopy"; }
        }

        /// <summary>
        /// Links record to parent record
        /// </summary>
        /// <remarks>
        ///  Property name: BuildingApplication<br/>
        ///  Database column name: BLDGAPPL.APBLDGKEY<br/>
        ///  Primary key: no</p>
        /// </remarks>
        public virtual int BuildingApplication {
            get { 
                if (CanAutoLoad("APBLDGKEY"))
                {
                    this.LoadByKey();
                }
                return this._planCopyBaseData.APBLDGKEY; 
            }
            set {
                if (CanAutoLoad("APBLDGKEY"))
                {
                    this.LoadByKey();
                }

                bool dataChanged = false;

                if (_planCopyBaseData.APBLDGKEY != value) 
                {
                    _planCopyBaseData.SetDirty("APBLDGKEY"); // to mark the property as dirty
                    dataChanged = true;
                }

                if(IsEmptyValue(value))
                {
                    _planCopyBaseData.SetNull("APBLDGKEY"); // to mark the property as null
                    _planCopyBaseData.APBLDGKEY = NullDefault.IntDefault; 
                }
                else
                {
                    _planCopyBaseData.SetNotNull("APBLDGKEY"); // to mark the property as not-null
									_planCopyBaseData.APBLDGKEY = value;
                }
                
                if(dataChanged)
                {
                    InternalOnPropertyChanged("APBLDGKEY", _planCopyBaseData.APBLDGKEY);                
                }
            }
        }

        /// <summary>
        /// System generated plan copy key
        /// </summary>
        /// <remarks>
        ///  Property name: PlanCopyKey<br/>
        ///  Database column name: BLDGPLANCOPY.BLDGPLANCOPYKEY<br/>
        ///  Primary key: yes</p>
        /// </remarks>
        public virtual int PlanCopyKey {
            get { 
                
                return this._planCopyBaseData.BLDGPLANCOPYKEY; 
            }
            set {

                bool dataChanged = false;
                bool notifyRequired = false;

                if (_planCopyBaseData.BLDGPLANCOPYKEY != value) 
                {
                    _planCopyBaseData.SetDirty("BLDGPLANCOPYKEY"); // to mark the property as dirty

                    // Key change: must notify state change
                    notifyRequired = true;
                    IsValid = false;
                    IsLoaded = false;
                    dataChanged = true;
                }

                if(IsEmptyValue(value))
                {
                    _planCopyBaseData.SetNull("BLDGPLANCOPYKEY"); // to mark the property as null
                    _planCopyBaseData.BLDGPLANCOPYKEY = NullDefault.IntDefault; 
                }
                else
                {
                    _planCopyBaseData.SetNotNull("BLDGPLANCOPYKEY"); // to mark the property as not-null
									_planCopyBaseData.BLDGPLANCOPYKEY = value;
                }
                
                if(notifyRequired)
                {
                    NotifyParent();
                }
                                
                if(dataChanged)
                {
                    InternalOnPropertyChanged("BLDGPLANCOPYKEY", _planCopyBaseData.BLDGPLANCOPYKEY);                
                }
            }
        }

        /// <summary>
        /// Type of code plan check to be performed on this plan
        /// </summary>
        /// <remarks>
        ///  Property name: PlanCopyType<br/>
        ///  Database column name: BLDGPLANCOPY.PLANCOPYTYPE<br/>
        ///  Primary key: no</p>
        /// </remarks>
        public virtual string PlanCopyType {
            get { 
                if (CanAutoLoad("PLANCOPYTYPE"))
                {
                    this.LoadByKey();
                }
                return this._planCopyBaseData.PLANCOPYTYPE; 
            }
            set {
                if (CanAutoLoad("PLANCOPYTYPE"))
                {
                    this.LoadByKey();
                }

                bool dataChanged = false;

                if (_planCopyBaseData.PLANCOPYTYPE != value) 
                {
                    _planCopyBaseData.SetDirty("PLANCOPYTYPE"); // to mark the property as dirty
                    dataChanged = true;
                }

                if(IsEmptyValue(value))
                {
                    _planCopyBaseData.SetNull("PLANCOPYTYPE"); // to mark the property as null
                    _planCopyBaseData.PLANCOPYTYPE = NullDefault.StringDefault; 
                }
                else
                {
                    _planCopyBaseData.SetNotNull("PLANCOPYTYPE"); // to mark the property as not-null
									_planCopyBaseData.PLANCOPYTYPE = value;
                }
                
                if(dataChanged)
                {
                    InternalOnPropertyChanged("PLANCOPYTYPE", _planCopyBaseData.PLANCOPYTYPE);                
                }
            }
        }

        /// <summary>
        /// The person that will review the plan copy
        /// </summary>
        /// <remarks>
        ///  Property name: Reviewer<br/>
        ///  Database column name: BLDGPLANCOPY.REVIEWER<br/>
        ///  Primary key: no</p>
        /// </remarks>
        public virtual string Reviewer {
            get { 
                if (CanAutoLoad("REVIEWER"))
                {
                    this.LoadByKey();
                }
                return this._planCopyBaseData.REVIEWER; 
            }
            set {
                if (CanAutoLoad("REVIEWER"))
                {
                    this.LoadByKey();
                }

                bool dataChanged = false;

                if (_planCopyBaseData.REVIEWER != value) 
                {
                    _planCopyBaseData.SetDirty("REVIEWER"); // to mark the property as dirty
                    dataChanged = true;
                }

                if(IsEmptyValue(value))
                {
                    _planCopyBaseData.SetNull("REVIEWER"); // to mark the property as null
                    _planCopyBaseData.REVIEWER = NullDefault.StringDefault; 
                }
                else
                {
                    _planCopyBaseData.SetNotNull("REVIEWER"); // to mark the property as not-null
									_planCopyBaseData.REVIEWER = value;
                }
                
                if(dataChanged)
                {
                    InternalOnPropertyChanged("REVIEWER", _planCopyBaseData.REVIEWER);                
                }
            }
        }

        public override string SystemLicense {
            get { return "CDR Building Permits"; }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.VisibleToClients)]
        public override IComponentData UnderlyingDataStore{
            get { return _planCopyBaseData; }
        }
        
        public override object GetDataValue(string name)
        {
            object oRetVal = null;

            switch(name.ToUpper())
            {
                case "APBLDGKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oRetVal = _planCopyBaseData.APBLDGKEY;
                    break;                
                case "BLDGPLANCOPYKEY":
                    oRetVal = _planCopyBaseData.BLDGPLANCOPYKEY;
                    break;                
                case "PLANCOPYTYPE":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oRetVal = _planCopyBaseData.PLANCOPYTYPE;
                    break;                
                case "REVIEWER":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oRetVal = _planCopyBaseData.REVIEWER;
                    break;                
                default:
                    /* base class handles handles all properties defined in table DDICNAMEINFO */
                    oRetVal = base.GetDataValue(name); 
                    break;
            }
            return oRetVal;
        }
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return PlanCopyBase.GetSchemaTable(out oTable);
        }
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return PlanCopyBase.GetSchemaTable(out oTable);
        }
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            switch(name.ToUpper())
            {
                case "APBLDGKEY":
                    if(CanAutoLoad(name)) 
                    {
                        this.LoadByKey();
                    }

                    if(value is int)  // no casting for numeric
                    {
                        if((int) value != _planCopyBaseData.APBLDGKEY) 
                        {
                            _planCopyBaseData.SetDirty("APBLDGKEY");
                            _planCopyBaseData.APBLDGKEY = (int) value;
                            InternalOnPropertyChanged("APBLDGKEY", _planCopyBaseData.APBLDGKEY);                
                        }

                        if(IsEmptyValue(value))
                        {
                            _planCopyBaseData.SetNull("APBLDGKEY");
                        }
                        else
                        {
                            _planCopyBaseData.SetNotNull("APBLDGKEY");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "BLDGPLANCOPYKEY":
                    if(value is int)  // no casting for numeric
                    {
                        if((int) value != _planCopyBaseData.BLDGPLANCOPYKEY) 
                        {
                            _planCopyBaseData.SetDirty("BLDGPLANCOPYKEY");

                            // Key change: must notify state change
                            IsValid = false;
                            IsLoaded = false;
                            _planCopyBaseData.BLDGPLANCOPYKEY = (int) value;
                            NotifyParent();
                            InternalOnPropertyChanged("BLDGPLANCOPYKEY", _planCopyBaseData.BLDGPLANCOPYKEY);                
                        }

                        if(IsEmptyValue(value))
                        {
                            _planCopyBaseData.SetNull("BLDGPLANCOPYKEY");
                        }
                        else
                        {
                            _planCopyBaseData.SetNotNull("BLDGPLANCOPYKEY");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "PLANCOPYTYPE":
                    if(CanAutoLoad(name)) 
                    {
                        this.LoadByKey();
                    }

                    if(value is string)
                    {
                        if((string) value != _planCopyBaseData.PLANCOPYTYPE) 
                        {
                            _planCopyBaseData.SetDirty("PLANCOPYTYPE");
                            _planCopyBaseData.PLANCOPYTYPE = (string) value;
                            InternalOnPropertyChanged("PLANCOPYTYPE", _planCopyBaseData.PLANCOPYTYPE);                
                        }

                        if(IsEmptyValue(value))
                        {
                            _planCopyBaseData.SetNull("PLANCOPYTYPE");
                        }
                        else
                        {
                            _planCopyBaseData.SetNotNull("PLANCOPYTYPE");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "REVIEWER":
                    if(CanAutoLoad(name)) 
                    {
                        this.LoadByKey();
                    }

                    if(value is string)
                    {
                        if((string) value != _planCopyBaseData.REVIEWER) 
                        {
                            _planCopyBaseData.SetDirty("REVIEWER");
                            _planCopyBaseData.REVIEWER = (string) value;
                            InternalOnPropertyChanged("REVIEWER", _planCopyBaseData.REVIEWER);                
                        }

                        if(IsEmptyValue(value))
                        {
                            _planCopyBaseData.SetNull("REVIEWER");
                        }
                        else
                        {
                            _planCopyBaseData.SetNotNull("REVIEWER");
                        }
                    }
                    else {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                default:
                    /* base class handles handles all properties defined in table DDICNAMEINFO */
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }
        
        /// <summary>
        ///  Set properties to NullDefault values
        /// </summary>
        public override void SetDefaultValues()
        {
            _planCopyBaseData.ADDBY = NullDefault.StringDefault;
            _planCopyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _planCopyBaseData.APBLDGKEY = NullDefault.IntDefault;
            _planCopyBaseData.BLDGPLANCOPYKEY = NullDefault.IntDefault;
            _planCopyBaseData.COMMONPLANCOPY = NullDefault.IntDefault;
            _planCopyBaseData.COPYID = NullDefault.StringDefault;
            _planCopyBaseData.COPYNO = NullDefault.IntDefault;
            _planCopyBaseData.COPYSTATUS = NullDefault.IntDefault;
            _planCopyBaseData.COPYSTATUSDTTM = NullDefault.DateTimeDefault;
            _planCopyBaseData.CURRENTLOC = NullDefault.StringDefault;
            _planCopyBaseData.CURRENTLOCDTTM = NullDefault.DateTimeDefault;
            _planCopyBaseData.DESCRIPTION = NullDefault.StringDefault;
            _planCopyBaseData.MODBY = NullDefault.StringDefault;
            _planCopyBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _planCopyBaseData.PLANCOPYTYPE = NullDefault.StringDefault;
            _planCopyBaseData.REVIEWER = NullDefault.StringDefault;
            _planCopyBaseData.VERSION = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
    }
    /// <Summary>
    ///  <h3>Business rules</h3>
    ///  <p>
    ///   No business rules are defined for this class.
    ///  </p>
    /// </Summary>
    [Serializable()]
    public class PlanCopyCollection : PlanCopyCollectionBase, IPlanCopyCollection {
        public PlanCopyCollection () : base () { }
        
        /// <summary>
        ///  Standard deserialization constructor
        /// </summary>
        public PlanCopyCollection (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) { }
    }
}
