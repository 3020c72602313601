using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.Runtime.Serialization;
using Welririx.CDR.Building;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Building
{
    /// <summary>This auto-generated class implements management of
    /// related PlanningConditionCollectionBase. It contains code for
    /// management of the underlying store, it's keys, properties and methods.
    /// </summary>
    /// <remarks>
    /// This file is for framework use only, it should not be modified.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class PlanningConditionCollectionBase : Welririx.Core.Business.ComponentCollection,
        IPlanningConditionCollectionBase
    {
        #region general
        private PlanningConditionBase.PlanningConditionBaseData _planningConditionBaseData = new PlanningConditionBase.PlanningConditionBaseData();

        /// <summary>
        /// Initialise a new class instance.
        /// The constructor establishes the keys columns,
        /// parent linkages and related defaults.
        /// </summary>
        public PlanningConditionCollectionBase() : base()
        {
            this.m_sTableName = "BLDGPLCOND";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APBLDGPLCONDKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APBLDGKEY","APBLDGKEY","BLDGAPPL"));
            this.ParentLinkages.Add(new DBParentLinkage("PLCONDTYPE","APPLANPLCONDTYPEKEY","PLANPLCONDTYPE"));

            this.SetDefaultValues();
        }

        /// <summary>
        /// Initialise a new class instance from serialised data.
        /// </summary>
        /// <param name="info">The serialisation data.</param>
        /// <param name="context">The serialisation context.</param>
        public PlanningConditionCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context)
        {
            this.m_sTableName = "BLDGPLCOND";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APBLDGPLCONDKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APBLDGKEY","APBLDGKEY","BLDGAPPL"));
            this.ParentLinkages.Add(new DBParentLinkage("PLCONDTYPE","APPLANPLCONDTYPEKEY","PLANPLCONDTYPE"));

            this.SetDefaultValues();
        }

        /// <summary>
        /// The elements in the collection has a different business type than can be managed 
        /// by this class with is known by the Moniker "Welririx.CDR.Building.PlanningCondition".
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Building.PlanningCondition";
            }
        }
        #endregion


        #region Properties
        
        #region AutoStatusFormula
        /// <summary>
        /// Provides a strongly typed value for the database column "BLDGPLCOND.AUTOSTATUSFRMKEY".
        /// </summary>
        public virtual int AutoStatusFormula
        {
            get
            {
                if ( this.CanAutoLoad("AUTOSTATUSFRMKEY") )
                {
                    this.LoadByKey();
                }   
                return _planningConditionBaseData.AUTOSTATUSFRMKEY;
            }
            set
            {
                if ( this.CanAutoLoad("AUTOSTATUSFRMKEY") )
                {
                    this.LoadByKey();
                }
                
                bool isChanged = false;                                
                if ( _planningConditionBaseData.AUTOSTATUSFRMKEY != value )
                {
                    _planningConditionBaseData.SetDirty("AUTOSTATUSFRMKEY");
                    isChanged = true;
                }

                if ( Component.IsEmptyValue(value) )
                {
                    _planningConditionBaseData.SetNull("AUTOSTATUSFRMKEY");
                    _planningConditionBaseData.AUTOSTATUSFRMKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionBaseData.SetNotNull("AUTOSTATUSFRMKEY");
                    _planningConditionBaseData.AUTOSTATUSFRMKEY = value;
                }

                if ( isChanged )
                {
                    InternalOnPropertyChanged("AUTOSTATUSFRMKEY", _planningConditionBaseData.AUTOSTATUSFRMKEY);
                }
            }
        }
        #endregion
		
        #region BuildingApplication
        /// <summary>
        /// Provides a strongly typed value for the database column "BLDGPLCOND.APBLDGKEY".
        /// </summary>
        public virtual int BuildingApplication
        {
            get
            {
                if ( this.CanAutoLoad("APBLDGKEY") )
                {
                    this.LoadByKey();
                }   
                return _planningConditionBaseData.APBLDGKEY;
            }
            set
            {
                if ( this.CanAutoLoad("APBLDGKEY") )
                {
                    this.LoadByKey();
                }
                
                bool isChanged = false;                                
                if ( _planningConditionBaseData.APBLDGKEY != value )
                {
                    _planningConditionBaseData.SetDirty("APBLDGKEY");
                    isChanged = true;
                }

                if ( Component.IsEmptyValue(value) )
                {
                    _planningConditionBaseData.SetNull("APBLDGKEY");
                    _planningConditionBaseData.APBLDGKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionBaseData.SetNotNull("APBLDGKEY");
                    _planningConditionBaseData.APBLDGKEY = value;
                }

                if ( isChanged )
                {
                    InternalOnPropertyChanged("APBLDGKEY", _planningConditionBaseData.APBLDGKEY);
                }
            }
        }
        #endregion
		
        #region BuildingAutoStatusFormula
        /// <summary>
        /// Provides a strongly typed value for the database column "BLDGPLCOND.BLDGAUTOSTATUSFRMKEY".
        /// </summary>
        public virtual int BuildingAutoStatusFormula
        {
            get
            {
                if ( this.CanAutoLoad("BLDGAUTOSTATUSFRMKEY") )
                {
                    this.LoadByKey();
                }   
                return _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY;
            }
            set
            {
                if ( this.CanAutoLoad("BLDGAUTOSTATUSFRMKEY") )
                {
                    this.LoadByKey();
                }
                
                bool isChanged = false;                                
                if ( _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY != value )
                {
                    _planningConditionBaseData.SetDirty("BLDGAUTOSTATUSFRMKEY");
                    isChanged = true;
                }

                if ( Component.IsEmptyValue(value) )
                {
                    _planningConditionBaseData.SetNull("BLDGAUTOSTATUSFRMKEY");
                    _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionBaseData.SetNotNull("BLDGAUTOSTATUSFRMKEY");
                    _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = value;
                }

                if ( isChanged )
                {
                    InternalOnPropertyChanged("BLDGAUTOSTATUSFRMKEY", _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY);
                }
            }
        }
        #endregion
		
        #region DefferredMilestone
        /// <summary>
        /// Provides a strongly typed value for the database column "BLDGPLCOND.DEFFERREDMILESTONE".
        /// </summary>
        public virtual int DefferredMilestone
        {
            get
            {
                if ( this.CanAutoLoad("DEFFERREDMILESTONE") )
                {
                    this.LoadByKey();
                }   
                return _planningConditionBaseData.DEFFERREDMILESTONE;
            }
            set
            {
                if ( this.CanAutoLoad("DEFFERREDMILESTONE") )
                {
                    this.LoadByKey();
                }
                
                bool isChanged = false;                                
                if ( _planningConditionBaseData.DEFFERREDMILESTONE != value )
                {
                    _planningConditionBaseData.SetDirty("DEFFERREDMILESTONE");
                    isChanged = true;
                }

                if ( Component.IsEmptyValue(value) )
                {
                    _planningConditionBaseData.SetNull("DEFFERREDMILESTONE");
                    _planningConditionBaseData.DEFFERREDMILESTONE = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionBaseData.SetNotNull("DEFFERREDMILESTONE");
                    _planningConditionBaseData.DEFFERREDMILESTONE = value;
                }

                if ( isChanged )
                {
                    InternalOnPropertyChanged("DEFFERREDMILESTONE", _planningConditionBaseData.DEFFERREDMILESTONE);
                }
            }
        }
        #endregion
		
        #region Department
        /// <summary>
        /// Provides a strongly typed value for the database column "BLDGPLCOND.DEPARTMENT".
        /// </summary>
        public virtual string Department
        {
            get
            {
                if ( this.CanAutoLoad("DEPARTMENT") )
                {
                    this.LoadByKey();
                }   
                return _planningConditionBaseData.DEPARTMENT;
            }
            set
            {
                if ( this.CanAutoLoad("DEPARTMENT") )
                {
                    this.LoadByKey();
                }
                
                bool isChanged = false;                                
                if ( _planningConditionBaseData.DEPARTMENT != value )
                {
                    _planningConditionBaseData.SetDirty("DEPARTMENT");
                    isChanged = true;
                }

                if ( Component.IsEmptyValue(value) )
                {
                    _planningConditionBaseData.SetNull("DEPARTMENT");
                    _planningConditionBaseData.DEPARTMENT = NullDefault.StringDefault;
                }
                else
                {
                    _planningConditionBaseData.SetNotNull("DEPARTMENT");
                    _planningConditionBaseData.DEPARTMENT = value;
                }

                if ( isChanged )
                {
                    InternalOnPropertyChanged("DEPARTMENT", _planningConditionBaseData.DEPARTMENT);
                }
            }
        }
        #endregion
		
        #region InheritanceRule
        /// <summary>
        /// Provides a strongly typed value for the database column "BLDGPLCOND.INHERITRULEKEY".
        /// </summary>
        public virtual int InheritanceRule
        {
            get
            {
                if ( this.CanAutoLoad("INHERITRULEKEY") )
                {
                    this.LoadByKey();
                }   
                return _planningConditionBaseData.INHERITRULEKEY;
            }
            set
            {
                if ( this.CanAutoLoad("INHERITRULEKEY") )
                {
                    this.LoadByKey();
                }
                
                bool isChanged = false;                                
                if ( _planningConditionBaseData.INHERITRULEKEY != value )
                {
                    _planningConditionBaseData.SetDirty("INHERITRULEKEY");
                    isChanged = true;
                }

                if ( Component.IsEmptyValue(value) )
                {
                    _planningConditionBaseData.SetNull("INHERITRULEKEY");
                    _planningConditionBaseData.INHERITRULEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionBaseData.SetNotNull("INHERITRULEKEY");
                    _planningConditionBaseData.INHERITRULEKEY = value;
                }

                if ( isChanged )
                {
                    InternalOnPropertyChanged("INHERITRULEKEY", _planningConditionBaseData.INHERITRULEKEY);
                }
            }
        }
        #endregion
		
        #region MilestoneRule
        /// <summary>
        /// Provides a strongly typed value for the database column "BLDGPLCOND.MILESTONERULE".
        /// </summary>
        public virtual int MilestoneRule
        {
            get
            {
                if ( this.CanAutoLoad("MILESTONERULE") )
                {
                    this.LoadByKey();
                }   
                return _planningConditionBaseData.MILESTONERULE;
            }
            set
            {
                if ( this.CanAutoLoad("MILESTONERULE") )
                {
                    this.LoadByKey();
                }
                
                bool isChanged = false;                                
                if ( _planningConditionBaseData.MILESTONERULE != value )
                {
                    _planningConditionBaseData.SetDirty("MILESTONERULE");
                    isChanged = true;
                }

                if ( Component.IsEmptyValue(value) )
                {
                    _planningConditionBaseData.SetNull("MILESTONERULE");
                    _planningConditionBaseData.MILESTONERULE = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionBaseData.SetNotNull("MILESTONERULE");
                    _planningConditionBaseData.MILESTONERULE = value;
                }

                if ( isChanged )
                {
                    InternalOnPropertyChanged("MILESTONERULE", _planningConditionBaseData.MILESTONERULE);
                }
            }
        }
        #endregion
		
        #region PlanningAutoStatusFormula
        /// <summary>
        /// Provides a strongly typed value for the database column "BLDGPLCOND.PLANAUTOSTATUSFRMKEY".
        /// </summary>
        public virtual int PlanningAutoStatusFormula
        {
            get
            {
                if ( this.CanAutoLoad("PLANAUTOSTATUSFRMKEY") )
                {
                    this.LoadByKey();
                }   
                return _planningConditionBaseData.PLANAUTOSTATUSFRMKEY;
            }
            set
            {
                if ( this.CanAutoLoad("PLANAUTOSTATUSFRMKEY") )
                {
                    this.LoadByKey();
                }
                
                bool isChanged = false;                                
                if ( _planningConditionBaseData.PLANAUTOSTATUSFRMKEY != value )
                {
                    _planningConditionBaseData.SetDirty("PLANAUTOSTATUSFRMKEY");
                    isChanged = true;
                }

                if ( Component.IsEmptyValue(value) )
                {
                    _planningConditionBaseData.SetNull("PLANAUTOSTATUSFRMKEY");
                    _planningConditionBaseData.PLANAUTOSTATUSFRMKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionBaseData.SetNotNull("PLANAUTOSTATUSFRMKEY");
                    _planningConditionBaseData.PLANAUTOSTATUSFRMKEY = value;
                }

                if ( isChanged )
                {
                    InternalOnPropertyChanged("PLANAUTOSTATUSFRMKEY", _planningConditionBaseData.PLANAUTOSTATUSFRMKEY);
                }
            }
        }
        #endregion
		
        #region PlanningConditionKey
        /// <summary>
        /// Provides a strongly typed value for the database column "BLDGPLCOND.APBLDGPLCONDKEY".
        /// </summary>
        public virtual int PlanningConditionKey
        {
            get
            {
                return _planningConditionBaseData.APBLDGPLCONDKEY;
            }
            set
            {
                bool isChanged = false;
                bool isKeyChanged = false;
                if ( _planningConditionBaseData.APBLDGPLCONDKEY != value )
                {
                    _planningConditionBaseData.SetDirty("APBLDGPLCONDKEY");
                    isKeyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    isChanged = true;
                }

                if ( Component.IsEmptyValue(value) )
                {
                    _planningConditionBaseData.SetNull("APBLDGPLCONDKEY");
                    _planningConditionBaseData.APBLDGPLCONDKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionBaseData.SetNotNull("APBLDGPLCONDKEY");
                    _planningConditionBaseData.APBLDGPLCONDKEY = value;
                }

                if ( isChanged )
                {
                    NotifyParent();
                }

                if ( isKeyChanged )
                {
                    InternalOnPropertyChanged("APBLDGPLCONDKEY", _planningConditionBaseData.APBLDGPLCONDKEY);
                }
            }
        }
        #endregion
		
        #region PlanningConditionType
        /// <summary>
        /// Provides a strongly typed value for the database column "BLDGPLCOND.PLCONDTYPE".
        /// </summary>
        public virtual int PlanningConditionType
        {
            get
            {
                if ( this.CanAutoLoad("PLCONDTYPE") )
                {
                    this.LoadByKey();
                }   
                return _planningConditionBaseData.PLCONDTYPE;
            }
            set
            {
                if ( this.CanAutoLoad("PLCONDTYPE") )
                {
                    this.LoadByKey();
                }
                
                bool isChanged = false;                                
                if ( _planningConditionBaseData.PLCONDTYPE != value )
                {
                    _planningConditionBaseData.SetDirty("PLCONDTYPE");
                    isChanged = true;
                }

                if ( Component.IsEmptyValue(value) )
                {
                    _planningConditionBaseData.SetNull("PLCONDTYPE");
                    _planningConditionBaseData.PLCONDTYPE = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionBaseData.SetNotNull("PLCONDTYPE");
                    _planningConditionBaseData.PLCONDTYPE = value;
                }

                if ( isChanged )
                {
                    InternalOnPropertyChanged("PLCONDTYPE", _planningConditionBaseData.PLCONDTYPE);
                }
            }
        }
        #endregion
		
        #region ProjectAutoStatusFormula
        /// <summary>
        /// Provides a strongly typed value for the database column "BLDGPLCOND.PROJAUTOSTATUSFRMKEY".
        /// </summary>
        public virtual int ProjectAutoStatusFormula
        {
            get
            {
                if ( this.CanAutoLoad("PROJAUTOSTATUSFRMKEY") )
                {
                    this.LoadByKey();
                }   
                return _planningConditionBaseData.PROJAUTOSTATUSFRMKEY;
            }
            set
            {
                if ( this.CanAutoLoad("PROJAUTOSTATUSFRMKEY") )
                {
                    this.LoadByKey();
                }
                
                bool isChanged = false;                                
                if ( _planningConditionBaseData.PROJAUTOSTATUSFRMKEY != value )
                {
                    _planningConditionBaseData.SetDirty("PROJAUTOSTATUSFRMKEY");
                    isChanged = true;
                }

                if ( Component.IsEmptyValue(value) )
                {
                    _planningConditionBaseData.SetNull("PROJAUTOSTATUSFRMKEY");
                    _planningConditionBaseData.PROJAUTOSTATUSFRMKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionBaseData.SetNotNull("PROJAUTOSTATUSFRMKEY");
                    _planningConditionBaseData.PROJAUTOSTATUSFRMKEY = value;
                }

                if ( isChanged )
                {
                    InternalOnPropertyChanged("PROJAUTOSTATUSFRMKEY", _planningConditionBaseData.PROJAUTOSTATUSFRMKEY);
                }
            }
        }
        #endregion
		
        #region Status
        /// <summary>
        /// Provides a strongly typed value for the database column "BLDGPLCOND.APPLANSTATUSKEY".
        /// </summary>
        public virtual int Status
        {
            get
            {
                if ( this.CanAutoLoad("APPLANSTATUSKEY") )
                {
                    this.LoadByKey();
                }   
                return _planningConditionBaseData.APPLANSTATUSKEY;
            }
            set
            {
                if ( this.CanAutoLoad("APPLANSTATUSKEY") )
                {
                    this.LoadByKey();
                }
                
                bool isChanged = false;                                
                if ( _planningConditionBaseData.APPLANSTATUSKEY != value )
                {
                    _planningConditionBaseData.SetDirty("APPLANSTATUSKEY");
                    isChanged = true;
                }

                if ( Component.IsEmptyValue(value) )
                {
                    _planningConditionBaseData.SetNull("APPLANSTATUSKEY");
                    _planningConditionBaseData.APPLANSTATUSKEY = NullDefault.IntDefault;
                }
                else
                {
                    _planningConditionBaseData.SetNotNull("APPLANSTATUSKEY");
                    _planningConditionBaseData.APPLANSTATUSKEY = value;
                }

                if ( isChanged )
                {
                    InternalOnPropertyChanged("APPLANSTATUSKEY", _planningConditionBaseData.APPLANSTATUSKEY);
                }
            }
        }
        #endregion
		
        #region SystemLicense implementation
        /// <summary>
        /// Defines the license which is applicable for related business class.
        /// This string is populated by the generator.
        /// </summary>
        override public string SystemLicense
        {
            get
            {
                return "CDR Building Permits";
            }
        }
        #endregion
    
        #region UnderlyingDataStore implementation
        /// <summary>
        /// Provides access to the underlying data store.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Trusted)]
        override public IComponentData UnderlyingDataStore
        {
            get
            {
                return _planningConditionBaseData;
            }
        }
        #endregion
        #endregion
    
	
        #region GetDataValue implementation
        /// <summary>
        /// Gets a named data store value.
        /// </summary>
        /// <param name="name">The name of the value to get</param>
        /// <returns>Strongly typed PlanningConditionCollectionBase get implementation.</returns>
        override public object GetDataValue(string name)
        {
            object result = null;            
            switch (name.ToUpper())
            {
                case "APBLDGKEY": 
                    if ( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }   
                    result = _planningConditionBaseData.APBLDGKEY;
                    break;
                
                case "APBLDGPLCONDKEY": 
                    result = _planningConditionBaseData.APBLDGPLCONDKEY;
                    break;

                case "APPLANSTATUSKEY": 
                    if ( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }   
                    result = _planningConditionBaseData.APPLANSTATUSKEY;
                    break;

                case "AUTOSTATUSFRMKEY":
                    if ( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    result = _planningConditionBaseData.AUTOSTATUSFRMKEY;
                    break;

                case "BLDGAUTOSTATUSFRMKEY":
                    if ( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    result = _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY;
                    break;

                case "DEFFERREDMILESTONE":
                    if ( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    result = _planningConditionBaseData.DEFFERREDMILESTONE;
                    break;

                case "DEPARTMENT":
                    if ( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    result = _planningConditionBaseData.DEPARTMENT;
                    break;

                case "INHERITRULEKEY":
                    if ( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    result = _planningConditionBaseData.INHERITRULEKEY;
                    break;

                case "MILESTONERULE":
                    if ( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    result = _planningConditionBaseData.MILESTONERULE;
                    break;

                case "PLANAUTOSTATUSFRMKEY":
                    if ( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    result = _planningConditionBaseData.PLANAUTOSTATUSFRMKEY;
                    break;

                case "PLCONDTYPE":
                    if ( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    result = _planningConditionBaseData.PLCONDTYPE;
                    break;

                case "PROJAUTOSTATUSFRMKEY":
                    if ( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    result = _planningConditionBaseData.PROJAUTOSTATUSFRMKEY;
                    break;

                default:
                    result = base.GetDataValue(name);
                    break;
            }
	        return result;
        }
        #endregion
    

        #region GetSchemaTable implementation
        /// <summary>
        /// Access to the underlying data layer schema definition. Typically used for generic access
        /// to data stores supporting the collection.
        /// </summary>
        /// <returns>The schema definition.</returns>
        new public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return PlanningConditionBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Implements the schema access method for this collection base.
        /// </summary>
        /// <param name="oTable">The definition of the table.</param>
        /// <returns>The result of the operation.</returns>
        override protected Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return PlanningConditionBase.GetSchemaTable(out oTable);
        }
        #endregion
    
    

        #region SetDataValue implementation
        /// <summary>
        /// This is the soft load method for the object. It sets the data store values from
        /// a source provided data reader or similar object supporting the IDataRecord interface.
        /// </summary>
        /// <param name="name">The name of the value to set</param>
        /// <param name="value">The value to set</param>        
        /// <returns>A result indicating success or otherwise of the requested operation.</returns>
        override public Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;

            switch (name.ToUpper())
            {
                case "APBLDGKEY": 
                {
                    if ( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    if ( value is int )
                    {
                        if ((int)value != _planningConditionBaseData.APBLDGKEY)
                        {
                            _planningConditionBaseData.SetDirty("APBLDGKEY"); 
                            _planningConditionBaseData.APBLDGKEY = (int)value;
                            InternalOnPropertyChanged("APBLDGKEY", _planningConditionBaseData.APBLDGKEY);
                        }
                        if ( Component.IsEmptyValue(value) )
                        {
                            _planningConditionBaseData.SetNull("APBLDGKEY");
                        }
                        else
                        {
                            _planningConditionBaseData.SetNotNull("APBLDGKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)})
                            );
                    }
                    break;
                }

                case "APBLDGPLCONDKEY":
                {
                    if ( value is int )
                    {
                        if ((int)value != _planningConditionBaseData.APBLDGPLCONDKEY)
                        {
                            _planningConditionBaseData.SetDirty("APBLDGPLCONDKEY"); 
                            IsValid = false;
                            IsLoaded = false;
                            _planningConditionBaseData.APBLDGPLCONDKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APBLDGPLCONDKEY", _planningConditionBaseData.APBLDGPLCONDKEY);
                        }
                        if ( Component.IsEmptyValue(value) )
                        {
                            _planningConditionBaseData.SetNull("APBLDGPLCONDKEY");
                        }
                        else
                        {
                            _planningConditionBaseData.SetNotNull("APBLDGPLCONDKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)})
                            );
                    }
                    break;
                }
                
                case "APPLANSTATUSKEY": 
                {
                    if ( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    if ( value is int )
                    {
                        if ((int)value != _planningConditionBaseData.APPLANSTATUSKEY)
                        {
                            _planningConditionBaseData.SetDirty("APPLANSTATUSKEY"); 
                            _planningConditionBaseData.APPLANSTATUSKEY = (int)value;
                            InternalOnPropertyChanged("APPLANSTATUSKEY", _planningConditionBaseData.APPLANSTATUSKEY);
                        }
                        if ( Component.IsEmptyValue(value) )
                        {
                            _planningConditionBaseData.SetNull("APPLANSTATUSKEY");
                        }
                        else
                        {
                            _planningConditionBaseData.SetNotNull("APPLANSTATUSKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)})
                            );
                    }
                    break;
                }

                case "AUTOSTATUSFRMKEY":
                {
                    if ( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    if ( value is int )
                    {
                        if ((int)value != _planningConditionBaseData.AUTOSTATUSFRMKEY)
                        {
                            _planningConditionBaseData.SetDirty("AUTOSTATUSFRMKEY");
                            _planningConditionBaseData.AUTOSTATUSFRMKEY = (int)value;
                            InternalOnPropertyChanged("AUTOSTATUSFRMKEY", _planningConditionBaseData.AUTOSTATUSFRMKEY);
                        }
                        if ( Component.IsEmptyValue(value) )
                        {
                            _planningConditionBaseData.SetNull("AUTOSTATUSFRMKEY");
                        }
                        else
                        {
                            _planningConditionBaseData.SetNotNull("AUTOSTATUSFRMKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)})
                            );
                    }
                    break;
                }

                case "BLDGAUTOSTATUSFRMKEY":
                {
                    if ( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    if ( value is int )
                    {
                        if ((int)value != _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY)
                        {
                            _planningConditionBaseData.SetDirty("BLDGAUTOSTATUSFRMKEY");
                            _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = (int)value;
                            InternalOnPropertyChanged("BLDGAUTOSTATUSFRMKEY", _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY);
                        }
                        if ( Component.IsEmptyValue(value) )
                        {
                            _planningConditionBaseData.SetNull("BLDGAUTOSTATUSFRMKEY");
                        }
                        else
                        {
                            _planningConditionBaseData.SetNotNull("BLDGAUTOSTATUSFRMKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)})
                            );
                    }
                    break;
                }

                case "DEFFERREDMILESTONE":
                {
                    if ( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    if ( value is int )
                    {
                        if ((int)value != _planningConditionBaseData.DEFFERREDMILESTONE)
                        {
                            _planningConditionBaseData.SetDirty("DEFFERREDMILESTONE");
                            _planningConditionBaseData.DEFFERREDMILESTONE = (int)value;
                            InternalOnPropertyChanged("DEFFERREDMILESTONE", _planningConditionBaseData.DEFFERREDMILESTONE);
                        }
                        if ( Component.IsEmptyValue(value) )
                        {
                            _planningConditionBaseData.SetNull("DEFFERREDMILESTONE");
                        }
                        else
                        {
                            _planningConditionBaseData.SetNotNull("DEFFERREDMILESTONE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)})
                            );
                    }
                    break;
                }

                case "DEPARTMENT":
                {
                    if ( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    if ( value is string )
                    {
                        if ((string)value != _planningConditionBaseData.DEPARTMENT)
                        {
                            _planningConditionBaseData.SetDirty("DEPARTMENT");
                            _planningConditionBaseData.DEPARTMENT = (string)value;
                            InternalOnPropertyChanged("DEPARTMENT", _planningConditionBaseData.DEPARTMENT);
                        }
                        if ( Component.IsEmptyValue(value) )
                        {
                            _planningConditionBaseData.SetNull("DEPARTMENT");
                        }
                        else
                        {
                            _planningConditionBaseData.SetNotNull("DEPARTMENT");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)})
                            );
                    }
                    break;
                }

                case "INHERITRULEKEY":
                {
                    if ( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    if ( value is int )
                    {
                        if ((int)value != _planningConditionBaseData.INHERITRULEKEY)
                        {
                            _planningConditionBaseData.SetDirty("INHERITRULEKEY");
                            _planningConditionBaseData.INHERITRULEKEY = (int)value;
                            InternalOnPropertyChanged("INHERITRULEKEY", _planningConditionBaseData.INHERITRULEKEY);
                        }
                        if ( Component.IsEmptyValue(value) )
                        {
                            _planningConditionBaseData.SetNull("INHERITRULEKEY");
                        }
                        else
                        {
                            _planningConditionBaseData.SetNotNull("INHERITRULEKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)})
                            );
                    }
                    break;
                }

                case "MILESTONERULE":
                {
                    if ( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    if ( value is int )
                    {
                        if ((int)value != _planningConditionBaseData.MILESTONERULE)
                        {
                            _planningConditionBaseData.SetDirty("MILESTONERULE");
                            _planningConditionBaseData.MILESTONERULE = (int)value;
                            InternalOnPropertyChanged("MILESTONERULE", _planningConditionBaseData.MILESTONERULE);
                        }
                        if ( Component.IsEmptyValue(value) )
                        {
                            _planningConditionBaseData.SetNull("MILESTONERULE");
                        }
                        else
                        {
                            _planningConditionBaseData.SetNotNull("MILESTONERULE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)})
                            );
                    }
                    break;
                }

                case "PLANAUTOSTATUSFRMKEY":
                {
                    if ( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    if ( value is int )
                    {
                        if ((int)value != _planningConditionBaseData.PLANAUTOSTATUSFRMKEY)
                        {
                            _planningConditionBaseData.SetDirty("PLANAUTOSTATUSFRMKEY");
                            _planningConditionBaseData.PLANAUTOSTATUSFRMKEY = (int)value;
                            InternalOnPropertyChanged("PLANAUTOSTATUSFRMKEY", _planningConditionBaseData.PLANAUTOSTATUSFRMKEY);
                        }
                        if ( Component.IsEmptyValue(value) )
                        {
                            _planningConditionBaseData.SetNull("PLANAUTOSTATUSFRMKEY");
                        }
                        else
                        {
                            _planningConditionBaseData.SetNotNull("PLANAUTOSTATUSFRMKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)})
                            );
                    }
                    break;
                }

                case "PLCONDTYPE":
                {
                    if ( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    if ( value is int )
                    {
                        if ((int)value != _planningConditionBaseData.PLCONDTYPE)
                        {
                            _planningConditionBaseData.SetDirty("PLCONDTYPE");
                            _planningConditionBaseData.PLCONDTYPE = (int)value;
                            InternalOnPropertyChanged("PLCONDTYPE", _planningConditionBaseData.PLCONDTYPE);
                        }
                        if ( Component.IsEmptyValue(value) )
                        {
                            _planningConditionBaseData.SetNull("PLCONDTYPE");
                        }
                        else
                        {
                            _planningConditionBaseData.SetNotNull("PLCONDTYPE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)})
                            );
                    }
                    break;
                }

                case "PROJAUTOSTATUSFRMKEY":
                {
                    if ( this.CanAutoLoad(name) )
                    {
                        this.LoadByKey();
                    }
                    if ( value is int )
                    {
                        if ((int)value != _planningConditionBaseData.PROJAUTOSTATUSFRMKEY)
                        {
                            _planningConditionBaseData.SetDirty("PROJAUTOSTATUSFRMKEY");
                            _planningConditionBaseData.PROJAUTOSTATUSFRMKEY = (int)value;
                            InternalOnPropertyChanged("PROJAUTOSTATUSFRMKEY", _planningConditionBaseData.PROJAUTOSTATUSFRMKEY);
                        }
                        if ( Component.IsEmptyValue(value) )
                        {
                            _planningConditionBaseData.SetNull("PROJAUTOSTATUSFRMKEY");
                        }
                        else
                        {
                            _planningConditionBaseData.SetNotNull("PROJAUTOSTATUSFRMKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)})
                            );
                    }
                    break;
                }

                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;    
        }
        #endregion
    

        #region SetDefaultValues implementation
        /// <summary>
        /// This method forces a iteration through all known fields for each entry to explicitly set a default
        /// value. This should normally set all fields to their default value as defined in ODF.
        /// The method identifies any key columns from the parent primary linkage object and then sets their appropriate
        /// values from the source data independent of whether the component's value is nominated as a default.
        /// </summary>        
        override public void SetDefaultValues()
        {
            _planningConditionBaseData.ADDBY = NullDefault.StringDefault;
            _planningConditionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _planningConditionBaseData.APBLDGKEY = NullDefault.IntDefault;
            _planningConditionBaseData.APBLDGPLCONDKEY = NullDefault.IntDefault;
            _planningConditionBaseData.APPLANSTATUSKEY = NullDefault.IntDefault;
            _planningConditionBaseData.AUTOSTATUSFRMKEY = NullDefault.IntDefault;
            _planningConditionBaseData.BLDGAUTOSTATUSFRMKEY = NullDefault.IntDefault;
            _planningConditionBaseData.COMMENTS = NullDefault.StringDefault;
            _planningConditionBaseData.CONDTEXT = NullDefault.StringDefault;
            _planningConditionBaseData.CONDTEXTCHANGED = "N";
            _planningConditionBaseData.CONDTITLE = NullDefault.StringDefault;
            _planningConditionBaseData.CONDTYPE = 1;
            _planningConditionBaseData.DEFFERREDMILESTONE = NullDefault.IntDefault;
            _planningConditionBaseData.DEPARTMENT = NullDefault.StringDefault;
            _planningConditionBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _planningConditionBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _planningConditionBaseData.INHERITRULEKEY = NullDefault.IntDefault;
            _planningConditionBaseData.MILESTONEDATE = NullDefault.DateTimeDefault;
            _planningConditionBaseData.MILESTONERULE = NullDefault.IntDefault;
            _planningConditionBaseData.MODBY = NullDefault.StringDefault;
            _planningConditionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _planningConditionBaseData.ORIGINAPKEY = NullDefault.IntDefault;
            _planningConditionBaseData.ORIGINCDRTYPE = 0;
            _planningConditionBaseData.PARENTAPKEY = NullDefault.IntDefault;
            _planningConditionBaseData.PARENTCDRTYPE = 0;
            _planningConditionBaseData.PLANAUTOSTATUSFRMKEY = NullDefault.IntDefault;
            _planningConditionBaseData.PLANCONDNO = NullDefault.IntDefault;
            _planningConditionBaseData.PLCONDTYPE = NullDefault.IntDefault;
            _planningConditionBaseData.PROJAUTOSTATUSFRMKEY = NullDefault.IntDefault;
            _planningConditionBaseData.STATUSBY = NullDefault.StringDefault;
            _planningConditionBaseData.STATUSDATE = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
}
