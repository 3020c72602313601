namespace Welririx.CDR.Building {
    
    
    /// <summary>
    /// Object to which Primary Field is attached
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class CodeViolationGroupBase : Welririx.Core.ComponentCode, ICodeViolationGroupBase {
        
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        
        private static object m_SchemaTableSync = new object();
        
        // Underlying Data object
        private CodeViolationGroupBaseData _codeViolationGroupBaseData = new CodeViolationGroupBaseData();
        
        /// <summary>
        /// Constructor for CodeViolationGroupBase
        /// </summary>
        public CodeViolationGroupBase() : 
                base() {
            this.Init("BLDGCODEVIOLGROUP", "CodeViolationGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            this._componentCodeData = this._codeViolationGroupBaseData;
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Constructor for CodeViolationGroupBase
        /// </summary>
        public CodeViolationGroupBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.Init("BLDGCODEVIOLGROUP", "CodeViolationGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            this._componentCodeData = this._codeViolationGroupBaseData;
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Verify that the code is within the effective date range
        /// </summary>
        public override bool IsEffective {
            get {
                if (((this.ExpireDate != Welririx.Core.Business.NullDefault.DateTimeDefault) 
                            && (this.ExpireDate.Date < System.DateTime.Now.Date))) {
                    return false;
                }
                if ((this.EffectiveDate != Welririx.Core.Business.NullDefault.DateTimeDefault)) {
                    return (this.EffectiveDate.Date <= System.DateTime.Now.Date);
                }
                return true;
            }
        }
        
        public override string SystemLicense {
            get {
                return "CDR Building Permits";
            }
        }
        
        /// <summary>
        /// Underlying Data object
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Restricted)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return this._codeViolationGroupBaseData;
            }
        }
        
        /// <summary>
        /// Verifies that all required elements have a valid value
        /// </summary>
        protected override Welririx.Core.Result CheckAllRequired() {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result baseResult = Welririx.Core.Result.Success;
            result = base.CheckAllRequired();
            return result;
        }
        
        /// <summary>
        /// Verify the Parent Key exists in the database
        /// </summary>
        protected override Welririx.Core.Result CheckChildrenInDatabase() {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result baseResult = Welririx.Core.Result.Success;
            result = base.CheckChildrenInDatabase();
            return result;
        }
        
        public override object GetDataValue(string name) {
            object ret = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    ret = this._codeViolationGroupBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    ret = this._codeViolationGroupBaseData.ADDDTTM;
                    break;
                case "CODE":
                    ret = this._codeViolationGroupBaseData.CODE;
                    break;
                case "DESCRIPT":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    ret = this._codeViolationGroupBaseData.DESCRIPT;
                    break;
                case "EFFDATE":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    ret = this._codeViolationGroupBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    ret = this._codeViolationGroupBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    ret = this._codeViolationGroupBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    ret = this._codeViolationGroupBaseData.MODDTTM;
                    break;
                default:
                    ret = base.GetDataValue(name);
                    break;			}
            return ret;
        }
        
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            return result;
        }
        
        /// <summary>
        /// Schema information about the table
        /// </summary>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            if ((m_SchemaTable == null)) {
                lock (m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "BLDGCODEVIOLGROUP";
                        oTable.Owner = "CDR_Building";
                        oTable.CommonID = "CodeViolationGroup";
                        oTable.ProductFamily = "CDR.Building";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Building.CodeViolationGroup";
                        oTable.TableType = Welririx.Core.Data.TableType.Look_up;
                        Welririx.Core.Data.SchemaColumn newcolADDBY = new Welririx.Core.Data.SchemaColumn();
                        newcolADDBY.Name = "ADDBY";
                        newcolADDBY.CommonID = "AddedBy";
                        newcolADDBY.DataType = "V";
                        newcolADDBY.ParentObject = oTable;
                        newcolADDBY.Length = ((short)(30));
                        newcolADDBY.UseSearchOrder = ((short)(0));
                        newcolADDBY.ShowSearchOrder = ((short)(0));
                        newcolADDBY.DefaultValue = "";
                        newcolADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", newcolADDBY);
                        Welririx.Core.Data.SchemaColumn newcolADDDTTM = new Welririx.Core.Data.SchemaColumn();
                        newcolADDDTTM.Name = "ADDDTTM";
                        newcolADDDTTM.CommonID = "AddedDateTime";
                        newcolADDDTTM.DataType = "T";
                        newcolADDDTTM.ParentObject = oTable;
                        newcolADDDTTM.Length = ((short)(0));
                        newcolADDDTTM.UseSearchOrder = ((short)(0));
                        newcolADDDTTM.ShowSearchOrder = ((short)(0));
                        newcolADDDTTM.DefaultValue = "GETDATE()";
                        newcolADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", newcolADDDTTM);
                        Welririx.Core.Data.SchemaColumn newcolCODE = new Welririx.Core.Data.SchemaColumn();
                        newcolCODE.Name = "CODE";
                        newcolCODE.CommonID = "Code";
                        newcolCODE.DataType = "V";
                        newcolCODE.ParentObject = oTable;
                        newcolCODE.Length = ((short)(30));
                        newcolCODE.UseSearchOrder = ((short)(1));
                        newcolCODE.ShowSearchOrder = ((short)(1));
                        newcolCODE.DefaultValue = "";
                        newcolCODE.HasCheckConstraint = false;
                        newcolCODE.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", newcolCODE);
                        Welririx.Core.Data.SchemaColumn newcolDESCRIPT = new Welririx.Core.Data.SchemaColumn();
                        newcolDESCRIPT.Name = "DESCRIPT";
                        newcolDESCRIPT.CommonID = "Description";
                        newcolDESCRIPT.DataType = "V";
                        newcolDESCRIPT.ParentObject = oTable;
                        newcolDESCRIPT.Length = ((short)(300));
                        newcolDESCRIPT.UseSearchOrder = ((short)(2));
                        newcolDESCRIPT.ShowSearchOrder = ((short)(2));
                        newcolDESCRIPT.DefaultValue = "";
                        newcolDESCRIPT.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", newcolDESCRIPT);
                        Welririx.Core.Data.SchemaColumn newcolEFFDATE = new Welririx.Core.Data.SchemaColumn();
                        newcolEFFDATE.Name = "EFFDATE";
                        newcolEFFDATE.CommonID = "EffectiveDate";
                        newcolEFFDATE.DataType = "T";
                        newcolEFFDATE.ParentObject = oTable;
                        newcolEFFDATE.Length = ((short)(0));
                        newcolEFFDATE.UseSearchOrder = ((short)(0));
                        newcolEFFDATE.ShowSearchOrder = ((short)(3));
                        newcolEFFDATE.DefaultValue = "";
                        newcolEFFDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", newcolEFFDATE);
                        Welririx.Core.Data.SchemaColumn newcolEXPDATE = new Welririx.Core.Data.SchemaColumn();
                        newcolEXPDATE.Name = "EXPDATE";
                        newcolEXPDATE.CommonID = "ExpireDate";
                        newcolEXPDATE.DataType = "T";
                        newcolEXPDATE.ParentObject = oTable;
                        newcolEXPDATE.Length = ((short)(0));
                        newcolEXPDATE.UseSearchOrder = ((short)(0));
                        newcolEXPDATE.ShowSearchOrder = ((short)(4));
                        newcolEXPDATE.DefaultValue = "";
                        newcolEXPDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", newcolEXPDATE);
                        Welririx.Core.Data.SchemaColumn newcolMODBY = new Welririx.Core.Data.SchemaColumn();
                        newcolMODBY.Name = "MODBY";
                        newcolMODBY.CommonID = "LastModifiedBy";
                        newcolMODBY.DataType = "V";
                        newcolMODBY.ParentObject = oTable;
                        newcolMODBY.Length = ((short)(30));
                        newcolMODBY.UseSearchOrder = ((short)(0));
                        newcolMODBY.ShowSearchOrder = ((short)(0));
                        newcolMODBY.DefaultValue = "";
                        newcolMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", newcolMODBY);
                        Welririx.Core.Data.SchemaColumn newcolMODDTTM = new Welririx.Core.Data.SchemaColumn();
                        newcolMODDTTM.Name = "MODDTTM";
                        newcolMODDTTM.CommonID = "LastModifiedDateTime";
                        newcolMODDTTM.DataType = "T";
                        newcolMODDTTM.ParentObject = oTable;
                        newcolMODDTTM.Length = ((short)(0));
                        newcolMODDTTM.UseSearchOrder = ((short)(0));
                        newcolMODDTTM.ShowSearchOrder = ((short)(0));
                        newcolMODDTTM.DefaultValue = "";
                        newcolMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", newcolMODDTTM);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }
        
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }
        
        /// <summary>
        /// Returns the localized schema for the underlying table
        /// </summary>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        
        public override Welririx.Core.Result SetDataValue(string name, object value) {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if ((((string)(value)) != this._codeViolationGroupBaseData.ADDBY)) {
                            this._codeViolationGroupBaseData.SetDirty("ADDBY");
                            this._codeViolationGroupBaseData.ADDBY = ((string)(value));
                            this.InternalOnPropertyChanged("ADDBY", this._codeViolationGroupBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._codeViolationGroupBaseData.SetNull("ADDBY");
                        }
                        else {
                            this._codeViolationGroupBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if ((((System.DateTime)(value)) != this._codeViolationGroupBaseData.ADDDTTM)) {
                            this._codeViolationGroupBaseData.SetDirty("ADDDTTM");
                            this._codeViolationGroupBaseData.ADDDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("ADDDTTM", this._codeViolationGroupBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._codeViolationGroupBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            this._codeViolationGroupBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.DateTime",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "CODE":
                    if ((value is string)) {
                        if ((((string)(value)) != this._codeViolationGroupBaseData.CODE)) {
                            this._codeViolationGroupBaseData.SetDirty("CODE");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._codeViolationGroupBaseData.CODE = ((string)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("CODE", this._codeViolationGroupBaseData.CODE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._codeViolationGroupBaseData.SetNull("CODE");
                        }
                        else {
                            this._codeViolationGroupBaseData.SetNotNull("CODE");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "DESCRIPT":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if ((((string)(value)) != this._codeViolationGroupBaseData.DESCRIPT)) {
                            this._codeViolationGroupBaseData.SetDirty("DESCRIPT");
                            this._codeViolationGroupBaseData.DESCRIPT = ((string)(value));
                            this.InternalOnPropertyChanged("DESCRIPT", this._codeViolationGroupBaseData.DESCRIPT);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._codeViolationGroupBaseData.SetNull("DESCRIPT");
                        }
                        else {
                            this._codeViolationGroupBaseData.SetNotNull("DESCRIPT");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "EFFDATE":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if ((((System.DateTime)(value)) != this._codeViolationGroupBaseData.EFFDATE)) {
                            this._codeViolationGroupBaseData.SetDirty("EFFDATE");
                            this._codeViolationGroupBaseData.EFFDATE = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("EFFDATE", this._codeViolationGroupBaseData.EFFDATE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._codeViolationGroupBaseData.SetNull("EFFDATE");
                        }
                        else {
                            this._codeViolationGroupBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.DateTime",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "EXPDATE":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if ((((System.DateTime)(value)) != this._codeViolationGroupBaseData.EXPDATE)) {
                            this._codeViolationGroupBaseData.SetDirty("EXPDATE");
                            this._codeViolationGroupBaseData.EXPDATE = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("EXPDATE", this._codeViolationGroupBaseData.EXPDATE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._codeViolationGroupBaseData.SetNull("EXPDATE");
                        }
                        else {
                            this._codeViolationGroupBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.DateTime",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if ((((string)(value)) != this._codeViolationGroupBaseData.MODBY)) {
                            this._codeViolationGroupBaseData.SetDirty("MODBY");
                            this._codeViolationGroupBaseData.MODBY = ((string)(value));
                            this.InternalOnPropertyChanged("MODBY", this._codeViolationGroupBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._codeViolationGroupBaseData.SetNull("MODBY");
                        }
                        else {
                            this._codeViolationGroupBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if ((((System.DateTime)(value)) != this._codeViolationGroupBaseData.MODDTTM)) {
                            this._codeViolationGroupBaseData.SetDirty("MODDTTM");
                            this._codeViolationGroupBaseData.MODDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("MODDTTM", this._codeViolationGroupBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._codeViolationGroupBaseData.SetNull("MODDTTM");
                        }
                        else {
                            this._codeViolationGroupBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name,
                                            "System.DateTime",
                                            System.Convert.ToString(value)}));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;			}
            return result;
        }
        
        public override void SetDefaultValues() {
            this._codeViolationGroupBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._codeViolationGroupBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._codeViolationGroupBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
            this._codeViolationGroupBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
            this._codeViolationGroupBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._codeViolationGroupBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._codeViolationGroupBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._codeViolationGroupBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        
        /// <summary>
        /// Underlying Data object class for CodeViolationGroupBase
        /// </summary>
        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class CodeViolationGroupBaseData : Welririx.Core.ComponentCode.ComponentCodeData<CodeViolationGroupBaseData>, Welririx.Core.ComponentCode.IComponentCodeData {
            
            /// <summary>
            /// Primary Constructor for CodeViolationGroupBaseData
            /// </summary>
            public CodeViolationGroupBaseData() : 
                    base(8) {
            }
            
            public override int GetColumnIndex(string name) {
                int ret = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        ret = 0;
                        break;
                    case "ADDDTTM":
                        ret = 1;
                        break;
                    case "CODE":
                        ret = 2;
                        break;
                    case "DESCRIPT":
                        ret = 3;
                        break;
                    case "EFFDATE":
                        ret = 4;
                        break;
                    case "EXPDATE":
                        ret = 5;
                        break;
                    case "MODBY":
                        ret = 6;
                        break;
                    case "MODDTTM":
                        ret = 7;
                        break;					}
                return ret;
            }
            
            protected override void Copy(CodeViolationGroupBaseData from, CodeViolationGroupBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
            
            System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM {
                get {
                    return base.ADDDTTM;
                }
                set {
                    base.ADDDTTM = value;
                }
            }
            
            string Welririx.Core.ComponentCode.IComponentCodeData.ADDBY {
                get {
                    return base.ADDBY;
                }
                set {
                    base.ADDBY = value;
                }
            }
            
            string Welririx.Core.ComponentCode.IComponentCodeData.MODBY {
                get {
                    return base.MODBY;
                }
                set {
                    base.MODBY = value;
                }
            }
            
            System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM {
                get {
                    return base.MODDTTM;
                }
                set {
                    base.MODDTTM = value;
                }
            }
            
            System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE {
                get {
                    return base.EFFDATE;
                }
                set {
                    base.EFFDATE = value;
                }
            }
            
            System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE {
                get {
                    return base.EXPDATE;
                }
                set {
                    base.EXPDATE = value;
                }
            }
            
            string Welririx.Core.ComponentCode.IComponentCodeData.CODE {
                get {
                    return base.CODE;
                }
                set {
                    base.CODE = value;
                }
            }
            
            string Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT {
                get {
                    return base.DESCRIPT;
                }
                set {
                    base.DESCRIPT = value;
                }
            }
        }
    }
}
