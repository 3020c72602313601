using System;
using Welririx.Core;
using StringBuilder = System.Text.StringBuilder;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
    /// <summary>
    /// Defines the base component that holds the properties and data access details for ConditionApprovalBase Class.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ConditionApprovalBase : Welririx.Core.ComponentCode, IConditionApprovalBase
    {
        #region Constructors


        /// <summary>
        /// Initializes a new instance of the ConditionApprovalBase class.
        /// </summary>
        /// <remarks>
        /// This constructor sets Init method with appropriate parameter and 
        /// calls SetDefaultValues method to initialize properties of the class.
        /// </remarks>
        public ConditionApprovalBase() 
        {
            this.Init("BLDGCONDAPPROVAL", "ConditionApproval", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _conditionApprovalBaseData;
            SetDefaultValues();
        }
        
        /// <summary>
        /// Initializes a new instance of the ConditionApprovalBase class.
        /// </summary>
        /// <remarks>
        /// This constructor sets Init method with appropriate parameter and 
        /// calls SetDefaultValues method to initialize properties of the class.
        /// </remarks>
        public ConditionApprovalBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
            this.Init("BLDGCONDAPPROVAL", "ConditionApproval", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _conditionApprovalBaseData;
            SetDefaultValues();
        }
        
        
        #endregion
        
        #region Public Methods
        
        /// <summary>
        /// Determines, based on builder rules, if a record is effective.
        /// </summary>
        public override bool IsEffective
        {
            get
            {
                if (this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= DateTime.Now.Date)
                {
                    if (this.EffectiveDate != NullDefault.DateTimeDefault)
                    {
                        return this.EffectiveDate.Date <= DateTime.Now.Date;
                    }
                    return true;
                }
                
                return false;
            }
        }
        
        /// <summary>
        /// Returns license string.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Building Permits";
            }
        }
        #endregion
        
        #region Public Properties
        
        /// <summary>
        /// Gets the underlying data store for this component instance. This data is expected to be accessed internally,
        /// not by consumer code. Therefore, get the data store, then reference its properties. This cannot be used to
        /// actually set the properties; you must do that by going through the component source itself.
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _conditionApprovalBaseData ;
            }
        }
        #endregion
        #region Public Functions
        
        
        #region Framework Only
        /// <summary>
        /// [Framework code, do not call] Checks the object to ensure that all required fields are data filled.
        /// </summary>
        /// <returns>A result that indicates success or failure.</returns>
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result tError = Result.Success;
            result = base.CheckAllRequired();
            return result;
        }
        
        
        /// <summary>
        /// [Framework code, do not call] Checks the object to ensure that its children are still in the database and/or
        /// have not been changed. This method is usually only called right after children are inserted, updated, or deleted.
        /// </summary>
        /// <returns>A result that indicates success or failure.</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result tError = Result.Success;
            result = base.CheckChildrenInDatabase();
            return result;
        }
        #endregion
        
        #region Inherited Properties and Methods
        
        /// <summary>
        /// Gets a Value from the underlying data store for "PropertyName".
        /// </summary>
        /// <param name="name">"PropertyName" value to retrieve.</param>
        /// <returns>An object with the value from the data store.</returns>
        public override System.Object GetDataValue(string name)
        {
            System.Object objreturn = null;
            switch (name.ToUpper())
            {
                case "ADDBY": 
                {
                    if (CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    objreturn = _conditionApprovalBaseData.ADDBY;
                    break;
                }
                case "ADDDTTM": 
                {
                    if (CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    objreturn = _conditionApprovalBaseData.ADDDTTM;
                    break;
                }
                case "CODE": 
                {
                    objreturn = _conditionApprovalBaseData.CODE;
                    break;
                }
                case "DESCRIPT": 
                {
                    if (CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    objreturn = _conditionApprovalBaseData.DESCRIPT;
                    break;
                }
                case "EFFDATE": 
                {
                    if (CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    objreturn = _conditionApprovalBaseData.EFFDATE;
                    break;
                }
                case "EXPDATE": 
                {
                    if (CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    objreturn = _conditionApprovalBaseData.EXPDATE;
                    break;
                }
                case "MODBY": 
                {
                    if (CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    objreturn = _conditionApprovalBaseData.MODBY;
                    break;
                }
                case "MODDTTM": 
                {
                    if (CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    objreturn = _conditionApprovalBaseData.MODDTTM;
                    break;
                }
                default: 
                {
                    objreturn = base.GetDataValue(name);
                    break;
                }
            }
            return objreturn;
        }
        
        /// <summary>
        /// [Framework code, do not call] Returns the foreign key relationships in the table.  The inherited
        /// CheckChildrenInDatabase method uses this.
        /// </summary>
        /// <param name="oFKRelationships">A collection of key value pairs that represent relationships between tables.
        /// The key contains LocalTable.RemoteTable and is used for the relationship name. The value is a string of 
        /// Local and Remote column names separated by a pipe (|) character, in one-to-one fashion.  For example "A|B|X|Y"
        /// means that "A" relates to "B" and "X" relates to "Y". Values should be added on top of any values that already
        /// exist in the collection.</param>
        /// <returns>A result that indicates success or failure.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
            return result;
        }
        
        /// <summary>
        /// Get the SchemaTable for this table (lazy instantiation).
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns></returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            SchemaColumn col = null;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "BLDGCONDAPPROVAL";
                        oTable.Owner = "CDR_Building";
                        oTable.CommonID = "ConditionApproval";
                        oTable.ProductFamily = "CDR.Building";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Building.ConditionApproval";
                        oTable.TableType = Core.Data.TableType.TableWithAttachments;
                        col = new SchemaColumn();
                        col.Name = "ADDBY";
                        col.CommonID = "AddedBy";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 30;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", col);
                        col = new SchemaColumn();
                        col.Name = "ADDDTTM";
                        col.CommonID = "AddedDateTime";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "GETDATE()";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", col);
                        col = new SchemaColumn();
                        col.Name = "CODE";
                        col.CommonID = "Code";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 10;
                        col.UseSearchOrder = 1;
                        col.ShowSearchOrder = 1;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        col.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", col);
                        col = new SchemaColumn();
                        col.Name = "DESCRIPT";
                        col.CommonID = "Description";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 300;
                        col.UseSearchOrder = 2;
                        col.ShowSearchOrder = 2;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", col);
                        col = new SchemaColumn();
                        col.Name = "EFFDATE";
                        col.CommonID = "EffectiveDate";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 3;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", col);
                        col = new SchemaColumn();
                        col.Name = "EXPDATE";
                        col.CommonID = "ExpireDate";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 4;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", col);
                        col = new SchemaColumn();
                        col.Name = "MODBY";
                        col.CommonID = "LastModifiedBy";
                        col.DataType = "V";
                        col.ParentObject = oTable;
                        col.Length = 30;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", col);
                        col = new SchemaColumn();
                        col.Name = "MODDTTM";
                        col.CommonID = "LastModifiedDateTime";
                        col.DataType = "T";
                        col.ParentObject = oTable;
                        col.Length = 0;
                        col.UseSearchOrder = 0;
                        col.ShowSearchOrder = 0;
                        col.DefaultValue = "";
                        col.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", col);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }
        
        /// <summary>
        /// Returns the name of the table representing the child collection object of this component 
        /// (BO, BG, or Code) represented by sFKCommonID or null if there is no such child collection object.
        /// </summary>
        /// <param name="sFKCommonID">(case-insensitive) CommonID of the object's FK property whose underlying table 
        /// represents the component's child collection object. sFKCommonID is the value of the 
        /// "FKToMe" attribute for that child collection object specified in the builder.</param>
        /// <returns>System.String containing the table name or null if there is no such child collection object.</returns>
        public static System.String GetTableNameOfChildCollection(System.String sFKCommonID)
        {
            return null;
        }

        /// <summary>
        /// [Framework code, do not call] Should only be called by framework base code internally.
        /// Gets the data table schema for this code.
        /// </summary>
        /// <param name="oTable">returns the table schema.</param>
        /// <returns>Result code.</returns>
        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result result = Welririx.Core.Result.Success;
            oTable = null;
            result = ConditionApprovalBase.GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        
        
        /// <summary>
        /// Sets a Value from the underlying data store for "PropertyName" to "value".
        /// </summary>
        /// <param name="name">"PropertyName" value to update.</param>
        /// <param name="value">Value to set.</param>
        /// <returns>Result code.</returns>
        public override Result SetDataValue(string name, System.Object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY": 
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.String)
                    {
                        if (((System.String)value) != this._conditionApprovalBaseData.ADDBY)
                        {
                            _conditionApprovalBaseData.SetDirty("ADDBY");
                            _conditionApprovalBaseData.ADDBY = (System.String)value;
                            InternalOnPropertyChanged("ADDBY", _conditionApprovalBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _conditionApprovalBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _conditionApprovalBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                }
                case "ADDDTTM": 
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if (((System.DateTime)value) != this._conditionApprovalBaseData.ADDDTTM)
                        {
                            _conditionApprovalBaseData.SetDirty("ADDDTTM");
                            _conditionApprovalBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _conditionApprovalBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _conditionApprovalBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _conditionApprovalBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                }
                case "CODE": 
                {
                    if (value is System.String)
                    {
                        if (((System.String)value) != this._conditionApprovalBaseData.CODE)
                        {
                            _conditionApprovalBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _conditionApprovalBaseData.CODE = (System.String)value;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _conditionApprovalBaseData.CODE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _conditionApprovalBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _conditionApprovalBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                }
                case "DESCRIPT": 
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.String)
                    {
                        if (((System.String)value) != this._conditionApprovalBaseData.DESCRIPT)
                        {
                            _conditionApprovalBaseData.SetDirty("DESCRIPT");
                            _conditionApprovalBaseData.DESCRIPT = (System.String)value;
                            InternalOnPropertyChanged("DESCRIPT", _conditionApprovalBaseData.DESCRIPT);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _conditionApprovalBaseData.SetNull("DESCRIPT");
                        }
                        else
                        {
                            _conditionApprovalBaseData.SetNotNull("DESCRIPT");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                }
                case "EFFDATE": 
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if (((System.DateTime)value) != this._conditionApprovalBaseData.EFFDATE)
                        {
                            _conditionApprovalBaseData.SetDirty("EFFDATE");
                            _conditionApprovalBaseData.EFFDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", _conditionApprovalBaseData.EFFDATE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _conditionApprovalBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _conditionApprovalBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                }
                case "EXPDATE": 
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if (((System.DateTime)value) != this._conditionApprovalBaseData.EXPDATE)
                        {
                            _conditionApprovalBaseData.SetDirty("EXPDATE");
                            _conditionApprovalBaseData.EXPDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _conditionApprovalBaseData.EXPDATE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _conditionApprovalBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _conditionApprovalBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                }
                case "MODBY": 
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.String)
                    {
                        if (((System.String)value) != this._conditionApprovalBaseData.MODBY)
                        {
                            _conditionApprovalBaseData.SetDirty("MODBY");
                            _conditionApprovalBaseData.MODBY = (System.String)value;
                            InternalOnPropertyChanged("MODBY", _conditionApprovalBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _conditionApprovalBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _conditionApprovalBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                }
                case "MODDTTM": 
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if (((System.DateTime)value) != this._conditionApprovalBaseData.MODDTTM)
                        {
                            _conditionApprovalBaseData.SetDirty("MODDTTM");
                            _conditionApprovalBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _conditionApprovalBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _conditionApprovalBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _conditionApprovalBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                }
                default: 
                {
                    result = base.SetDataValue(name, value);
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Sets all controlled variables of the code to their default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _conditionApprovalBaseData.ADDBY = NullDefault.StringDefault;
            _conditionApprovalBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _conditionApprovalBaseData.CODE = NullDefault.StringDefault;
            _conditionApprovalBaseData.DESCRIPT = NullDefault.StringDefault;
            _conditionApprovalBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _conditionApprovalBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _conditionApprovalBaseData.MODBY = NullDefault.StringDefault;
            _conditionApprovalBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion
        #endregion
        
        #region Private Instance Variables
        
        private ConditionApprovalBaseData _conditionApprovalBaseData = new ConditionApprovalBaseData();
        #endregion
        #region Protected Data
        /// <summary>private data holder to prevent schematable initializing on serialization</summary>
        protected static SchemaTable m_SchemaTable;
        /// <summary>private data holder to allow lazy loading on lookup tables</summary>
        private static object m_SchemaTableSync = new object();
        #endregion
        #region Serializable Data Struct
        /// <summary>
        /// Class used to serialize and map properties of ConditionApprovalBase class to a database Table.
        /// </summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ConditionApprovalBaseData : Welririx.Core.ComponentCode.ComponentCodeData<ConditionApprovalBaseData>, IComponentCodeData
        {
            
            /// <summary>
            /// Initializes a new instance of the ConditionApprovalBaseData class.
            /// </summary>
            public ConditionApprovalBaseData() : 
                    base(8)
            {
            }
            
            /// <summary>
            /// Provides a string-to-index cross-reference for the fields in a table.
            /// </summary>
            /// <param name="name">(case-insensitive) Field name to reference.</param>
            /// <returns>Index value of the requested field name.</returns>
            public override int GetColumnIndex(string name)
            {
                int retval = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY": 
                    {
                        retval = 0;
                        break;
                    }
                    case "ADDDTTM": 
                    {
                        retval = 1;
                        break;
                    }
                    case "CODE": 
                    {
                        retval = 2;
                        break;
                    }
                    case "DESCRIPT": 
                    {
                        retval = 3;
                        break;
                    }
                    case "EFFDATE": 
                    {
                        retval = 4;
                        break;
                    }
                    case "EXPDATE": 
                    {
                        retval = 5;
                        break;
                    }
                    case "MODBY": 
                    {
                        retval = 6;
                        break;
                    }
                    case "MODDTTM": 
                    {
                        retval = 7;
                        break;
                    }
                }
                return retval;
            }
            
            /// <summary>
            /// Copies data from one ConditionApprovalBaseData instance into another. This is used during serialization.
            /// </summary>
            /// <param name="from">The item to be copied (the source object).</param>
            /// <param name="to">The item to be copied into (the target object).</param>
            protected override void Copy(ConditionApprovalBaseData from, ConditionApprovalBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }

            #region Interface Property Accessors
            /// <summary>
            /// Interface IComponentCodeData Property Accessor
            /// </summary>
            System.DateTime IComponentCodeData.ADDDTTM
            {
                get
                {
                    return base.ADDDTTM;
                }
                set
                {
                    base.ADDDTTM = value;
                }
            }
            /// <summary>
            /// Interface IComponentCodeData Property Accessor
            /// </summary>
            System.String IComponentCodeData.ADDBY
            {
                get
                {
                    return base.ADDBY;
                }
                set
                {
                    base.ADDBY = value;
                }
            }
            /// <summary>
            /// Interface IComponentCodeData Property Accessor
            /// </summary>
            System.String IComponentCodeData.MODBY
            {
                get
                {
                    return base.MODBY;
                }
                set
                {
                    base.MODBY = value;
                }
            }
            /// <summary>
            /// Interface IComponentCodeData Property Accessor
            /// </summary>
            System.DateTime IComponentCodeData.MODDTTM
            {
                get
                {
                    return base.MODDTTM;
                }
                set
                {
                    base.MODDTTM = value;
                }
            }
            /// <summary>
            /// Interface IComponentCodeData Property Accessor
            /// </summary>
            System.DateTime IComponentCodeData.EFFDATE
            {
                get
                {
                    return base.EFFDATE;
                }
                set
                {
                    base.EFFDATE = value;
                }
            }
            /// <summary>
            /// Interface IComponentCodeData Property Accessor
            /// </summary>
            System.DateTime IComponentCodeData.EXPDATE
            {
                get
                {
                    return base.EXPDATE;
                }
                set
                {
                    base.EXPDATE = value;
                }
            }
            /// <summary>
            /// Interface IComponentCodeData Property Accessor
            /// </summary>
            System.String IComponentCodeData.CODE
            {
                get
                {
                    return base.CODE;
                }
                set
                {
                    base.CODE = value;
                }
            }
            /// <summary>
            /// Interface IComponentCodeData Property Accessor
            /// </summary>
            System.String IComponentCodeData.DESCRIPT
            {
                get
                {
                    return base.DESCRIPT;
                }
                set
                {
                    base.DESCRIPT = value;
                }
            }
            #endregion
        }
        #endregion
    }
}
