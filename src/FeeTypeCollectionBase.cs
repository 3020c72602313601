using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.CodeDom.Compiler;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
namespace Welririx.CDR.Building
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class FeeTypeCollectionBase : ComponentCollection, IFeeTypeCollectionBase
    {
        
        # region "Data Class"
        
        FeeTypeBase.FeeTypeBaseData _feeTypeBaseData = new FeeTypeBase.FeeTypeBaseData();
        # endregion // "Data Class"
        
        /// <summary>
        /// Constructor
        /// </summary>
        public FeeTypeCollectionBase()
		{
            //Initialize Table
            m_sTableName = "BLDGFEETYPE";
            
            //Initialize Key Columns
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGFEETYPEKEY"));
            //Initialize ID Columns
            IDColumns.Add(new DBRef(m_sTableName, "APBLDGDEFNKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "FEETYPEKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));
            
            SetDefaultValues();
		}

		/// <summary>
		/// Serialization Constructor
		/// </summary>
        public FeeTypeCollectionBase(SerializationInfo info, StreamingContext context) :  base(info, context)
		{
            //Initialize Table
            m_sTableName = "BLDGFEETYPE";
            
            //Initialize Key Columns
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGFEETYPEKEY"));
            //Initialize ID Columns
            IDColumns.Add(new DBRef(m_sTableName, "APBLDGDEFNKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "FEETYPEKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));
            
            SetDefaultValues();
            
        }
        # region "IComponentCollection Member"

        /// <summary>
        /// Allow late bind collection to determine type of "this"
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Building.FeeType";
            }
        }
        # endregion //IComponentCollection Member
        
        
        public virtual int AdditionalDepositMilestone
        {
            get
            {
                if (CanAutoLoad("ADDDEPPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                return _feeTypeBaseData.ADDDEPPROCESSSTATEKEY;
            }
            set
            {
                if (CanAutoLoad("ADDDEPPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_feeTypeBaseData.ADDDEPPROCESSSTATEKEY != value)
                {
                    _feeTypeBaseData.SetDirty("ADDDEPPROCESSSTATEKEY");
                    bChanged = true;
                }
                if (IsEmptyValue(value)) 
                {
                    _feeTypeBaseData.SetNull("ADDDEPPROCESSSTATEKEY");
                    _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
                    _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = value;                
                }
                if (bChanged)
                {                    
                    InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
                }
            }
        }
        
        public virtual int AddOnConditionFormula
        {
            get
            {
                if (CanAutoLoad("ADDCONDFRMLA"))
                {
                    LoadByKey();
                }
                return _feeTypeBaseData.ADDCONDFRMLA;
            }
            set
            {
                if (CanAutoLoad("ADDCONDFRMLA"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_feeTypeBaseData.ADDCONDFRMLA != value)
                {
                    _feeTypeBaseData.SetDirty("ADDCONDFRMLA");
                    bChanged = true;
                }
                if (IsEmptyValue(value)) 
                {
                    _feeTypeBaseData.SetNull("ADDCONDFRMLA");
                    _feeTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("ADDCONDFRMLA");
                    _feeTypeBaseData.ADDCONDFRMLA = value;                
                }
                if (bChanged)
                {                    
                    InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
                }
            }
        }
        
        public virtual int AddOnProcessState
        {
            get
            {
                if (CanAutoLoad("APBLDGPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                return _feeTypeBaseData.APBLDGPROCESSSTATEKEY;
            }
            set
            {
                if (CanAutoLoad("APBLDGPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_feeTypeBaseData.APBLDGPROCESSSTATEKEY != value)
                {
                    _feeTypeBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
                    bChanged = true;
                }
                if (IsEmptyValue(value)) 
                {
                    _feeTypeBaseData.SetNull("APBLDGPROCESSSTATEKEY");
                    _feeTypeBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("APBLDGPROCESSSTATEKEY");
                    _feeTypeBaseData.APBLDGPROCESSSTATEKEY = value;                
                }
                if (bChanged)
                {                    
                    InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _feeTypeBaseData.APBLDGPROCESSSTATEKEY);
                }
            }
        }
        
        public virtual int ApplicationType
        {
            get
            {
                if (CanAutoLoad("APBLDGDEFNKEY"))
                {
                    LoadByKey();
                }
                return _feeTypeBaseData.APBLDGDEFNKEY;
            }
            set
            {
                if (CanAutoLoad("APBLDGDEFNKEY"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_feeTypeBaseData.APBLDGDEFNKEY != value) 
                {
                    _feeTypeBaseData.SetDirty("APBLDGDEFNKEY");
                    bChanged = true;
                    IsValid = false;
                    if (IsEmptyValue(value)) 
                    {
                        FeeTypeKey = NullDefault.IntDefault;
                    }
                }
                if (IsEmptyValue(value)) 
                {
                    _feeTypeBaseData.SetNull("APBLDGDEFNKEY");
                    _feeTypeBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("APBLDGDEFNKEY");
                    _feeTypeBaseData.APBLDGDEFNKEY = value;                
                }
                if (bChanged)
                {                    
                    InternalOnPropertyChanged("APBLDGDEFNKEY", _feeTypeBaseData.APBLDGDEFNKEY);
                }
            }
        }
        
        public virtual int FeeLibraryType
        {
            get
            {
                if (CanAutoLoad("FEETYPEKEY"))
                {
                    LoadByKey();
                }
                return _feeTypeBaseData.FEETYPEKEY;
            }
            set
            {
                if (CanAutoLoad("FEETYPEKEY"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_feeTypeBaseData.FEETYPEKEY != value) 
                {
                    _feeTypeBaseData.SetDirty("FEETYPEKEY");
                    bChanged = true;
                    IsValid = false;
                    if (IsEmptyValue(value)) 
                    {
                        FeeTypeKey = NullDefault.IntDefault;
                    }
                }
                if (IsEmptyValue(value)) 
                {
                    _feeTypeBaseData.SetNull("FEETYPEKEY");
                    _feeTypeBaseData.FEETYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("FEETYPEKEY");
                    _feeTypeBaseData.FEETYPEKEY = value;                
                }
                if (bChanged)
                {                    
                    InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
                }
            }
        }
        
        public virtual int FeeTypeKey
        {
            get
            {
                return _feeTypeBaseData.APBLDGFEETYPEKEY;
            }
            set
            {
                bool bParentDataChanged = false;
                bool bChanged = false;
                if (_feeTypeBaseData.APBLDGFEETYPEKEY != value)
                {
                     _feeTypeBaseData.SetDirty("APBLDGFEETYPEKEY");
                     bChanged = true;
                     IsValid = false;
                     IsLoaded = false;
                     bParentDataChanged = true;
                 }
                 if (IsEmptyValue(value)) 
                 {
                     _feeTypeBaseData.SetNull("APBLDGFEETYPEKEY");
                     _feeTypeBaseData.APBLDGFEETYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                 }
                 else
                 {
                     _feeTypeBaseData.SetNotNull("APBLDGFEETYPEKEY");
                     _feeTypeBaseData.APBLDGFEETYPEKEY = value;
                 }
                
                if (bParentDataChanged)
                {
                    NotifyParent();
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("APBLDGFEETYPEKEY", _feeTypeBaseData.APBLDGFEETYPEKEY);
                }
            }
        }
        
        public virtual int PayFeeMilestone
        {
            get
            {
                if (CanAutoLoad("PAYFEEPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                return _feeTypeBaseData.PAYFEEPROCESSSTATEKEY;
            }
            set
            {
                if (CanAutoLoad("PAYFEEPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_feeTypeBaseData.PAYFEEPROCESSSTATEKEY != value)
                {
                    _feeTypeBaseData.SetDirty("PAYFEEPROCESSSTATEKEY");
                    bChanged = true;
                }
                if (IsEmptyValue(value)) 
                {
                    _feeTypeBaseData.SetNull("PAYFEEPROCESSSTATEKEY");
                    _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
                    _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = value;                
                }
                if (bChanged)
                {                    
                    InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
                }
            }
        }
        
        /// <summary>
        /// The Licence to which this component belongs
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Building Permits";
            }
        }
        

        # region "Underlying Data Access"

        /// <summary>
        /// Component data
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.ClientHide)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _feeTypeBaseData;
            }
        }        

        /// <summary>
        /// Get an individual field's value based on the internal DB field name
        /// </summary>
        /// <param name="name">Field Name</param>
        /// <returns>field value</returns>
        public override object GetDataValue(string name)
        {
            object oReturnValue = null;
            
            switch (name.ToUpper())
            {
                
                case "ADDCONDFRMLA":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnValue = _feeTypeBaseData.ADDCONDFRMLA;
                    break;
                case "ADDDEPPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnValue = _feeTypeBaseData.ADDDEPPROCESSSTATEKEY;
                    break;
                case "APBLDGDEFNKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnValue = _feeTypeBaseData.APBLDGDEFNKEY;
                    break;
                case "APBLDGFEETYPEKEY":
                    oReturnValue = _feeTypeBaseData.APBLDGFEETYPEKEY;
                    break;
                case "APBLDGPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnValue = _feeTypeBaseData.APBLDGPROCESSSTATEKEY;
                    break;
                case "FEETYPEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnValue = _feeTypeBaseData.FEETYPEKEY;
                    break;
                case "PAYFEEPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturnValue = _feeTypeBaseData.PAYFEEPROCESSSTATEKEY;
                    break;
                default:
                    oReturnValue = base.GetDataValue(name);
                    break;
            }
            return oReturnValue;
        }
        public static Result GetSchemaTable(out SchemaTable oTable) 
        {
            return FeeTypeBase.GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// Peforms the actual operation of retrieving the schema table for a collection from a data store.
        /// </summary>
        /// <param name="oTable">SchemaTable object that will recieve the schema table.</param>
        /// <returns>Result object indicating success</returns>
        /// <remarks>This method is called by the GetSchemaTable() public method.</remarks>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return FeeTypeBase.GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// Set an individual field's value based on the database field name
        /// </summary>
        /// <param name="name">Field Name</param>
        /// <param name="value">field value</param>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDCONDFRMLA":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _feeTypeBaseData.ADDCONDFRMLA)
                        {
                            _feeTypeBaseData.SetDirty("ADDCONDFRMLA");
                             _feeTypeBaseData.ADDCONDFRMLA = (int)value;
                            InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
                        }
                        if (IsEmptyValue(value)) 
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
	                    oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "ADDDEPPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _feeTypeBaseData.ADDDEPPROCESSSTATEKEY)
                        {
                            _feeTypeBaseData.SetDirty("ADDDEPPROCESSSTATEKEY");
                             _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
                        }
                        if (IsEmptyValue(value)) 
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
	                    oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APBLDGDEFNKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _feeTypeBaseData.APBLDGDEFNKEY)
                        {
                            _feeTypeBaseData.SetDirty("APBLDGDEFNKEY");
                            IsValid = false;
                             _feeTypeBaseData.APBLDGDEFNKEY = (int)value;
                            InternalOnPropertyChanged("APBLDGDEFNKEY", _feeTypeBaseData.APBLDGDEFNKEY);
                            if (Component.IsEmptyValue(value))
                            {
                                SetDataValue("APBLDGFEETYPEKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value)) 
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
	                    oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APBLDGFEETYPEKEY":
                    if (value is int)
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
                        if (IsEmptyValue(value)) 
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
	                    oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APBLDGPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _feeTypeBaseData.APBLDGPROCESSSTATEKEY)
                        {
                            _feeTypeBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
                             _feeTypeBaseData.APBLDGPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _feeTypeBaseData.APBLDGPROCESSSTATEKEY);
                        }
                        if (IsEmptyValue(value)) 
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
	                    oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "FEETYPEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _feeTypeBaseData.FEETYPEKEY)
                        {
                            _feeTypeBaseData.SetDirty("FEETYPEKEY");
                            IsValid = false;
                             _feeTypeBaseData.FEETYPEKEY = (int)value;
                            InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
                            if (Component.IsEmptyValue(value))
                            {
                                SetDataValue("APBLDGFEETYPEKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value)) 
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
	                    oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "PAYFEEPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _feeTypeBaseData.PAYFEEPROCESSSTATEKEY)
                        {
                            _feeTypeBaseData.SetDirty("PAYFEEPROCESSSTATEKEY");
                             _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
                        }
                        if (IsEmptyValue(value)) 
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
	                    oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

        /// <summary>
        /// Sets the default values.
        /// </summary>
        public override void SetDefaultValues()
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
            _feeTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            _feeTypeBaseData.MODBY = NullDefault.StringDefault;
            _feeTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }        
        #endregion //Underlying Data Access
    }    
}
