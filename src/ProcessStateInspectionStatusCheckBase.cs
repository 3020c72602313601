namespace Welririx.CDR.Building {
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core.Data;
    using Welririx.Core;
    using System.Xml.Serialization;
    using Welririx.Core.Business;
    using Welririx.CDR.Building;
    using Welririx.Core.Attributes;
    
    
    /// <summary>Generated class of the Component stereotype
    ///             which is used to handle the data of ProcessStateInspectionStatusCheckBase.
    ///             There is no company business logic. 
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
    public abstract class ProcessStateInspectionStatusCheckBase:Welririx.Core.Business.Component,IProcessStateInspectionStatusCheckBase {
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        private ProcessStateInspectionStatusCheckBaseData _processStateInspectionStatusCheckBaseData=new ProcessStateInspectionStatusCheckBaseData();
        
        /// <summary>This is the constructor of the class ProcessStateInspectionStatusCheckBase
        ///</summary>
        public ProcessStateInspectionStatusCheckBase() {
            m_sTableName="BLDGPROCSTATECHKINSP";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"APBLDGPROCSTATECHKINSPKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGPROCSTATECHKKEY","APBLDGPROCSTATECHKKEY","BLDGPROCSTATECHECK"));
            SetDefaultValues();
        }
        
        /// <summary>This is the constructor of the class ProcessStateInspectionStatusCheckBase
        ///</summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public ProcessStateInspectionStatusCheckBase(SerializationInfo info, StreamingContext context):base(info, context) {
            m_sTableName="BLDGPROCSTATECHKINSP";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"APBLDGPROCSTATECHKINSPKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APBLDGPROCSTATECHKKEY","APBLDGPROCSTATECHKKEY","BLDGPROCSTATECHECK"));
            SetDefaultValues();
        }
        
        /// <summary>Part of IComponent interface
        ///</summary>
        /// <returns cref="Welririx.CDR.Building.InspectionResult">Welririx.CDR.Building.InspectionResult</returns>
        public virtual IInspectionResult InspectionResult {
            get {
                // Check if object needs to be lazy loaded
                if (CanAutoLoad("RESULT")) {
                    LoadByKey();
                }
                Welririx.Core.Result result = null;
                // Get the child with out (DB) logging
                IComponent component = null;
                // Check the default value
                if (_processStateInspectionStatusCheckBaseData.RESULT == NullDefault.StringDefault) {
                    _processStateInspectionStatusCheckBaseData.RESULT = " ";
                    _processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
                }
                result = GetChild("Welririx.CDR.Building.InspectionResult","InspectionResult", ref component,true);
                // no child is available in memory
                if (result[0].Code == 30) {
                    ((IComponentCode)component).Code = _processStateInspectionStatusCheckBaseData.RESULT;
                } else if (component != null) {
                    _processStateInspectionStatusCheckBaseData.RESULT = ((IComponentCode)component).Code;
                    InternalOnPropertyChanged("RESULT",(object)_processStateInspectionStatusCheckBaseData.RESULT);
                }
                return (IInspectionResult)component;
            }
            set {
                // check if object needs to be lazy loaded
                if (CanAutoLoad("RESULT")) {
                    LoadByKey();
                }
                bool valueChanged = false;
                // Check if we have a new value
                if ((value == null && _processStateInspectionStatusCheckBaseData.RESULT != NullDefault.StringDefault) || (value != null && _processStateInspectionStatusCheckBaseData.RESULT != ((IComponentCode)value).Code)) {
                    _processStateInspectionStatusCheckBaseData.SetDirty("RESULT");
                    valueChanged=true;
                }

                if (value == null || ((IComponentCode)value).Code =="") {
                    RemoveChild("Welririx.CDR.Building.InspectionResult", "InspectionResult");
                    _processStateInspectionStatusCheckBaseData.RESULT = " ";
                } else {
                    SetChild("Welririx.CDR.Building.InspectionResult","InspectionResult",(IComponent)value);
                    _processStateInspectionStatusCheckBaseData.RESULT = ((IComponentCode)value).Code;
                }

                _processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
                if (valueChanged) {
                    InternalOnPropertyChanged("RESULT", (object)_processStateInspectionStatusCheckBaseData.RESULT);
                }
            }
        }
        
        /// <summary>Part of IComponent interface
        ///</summary>
        /// <returns cref="Welririx.CDR.Building.InspectionType">Welririx.CDR.Building.InspectionType</returns>
        public virtual IInspectionType InspectionType {
            get {
                // Check if object needs to be lazy loaded
                if (CanAutoLoad("APBLDGINSPTYPEKEY")) {
                    LoadByKey();
                }
                Welririx.Core.Result result = null;
                // Get the child with out (DB) logging
                IComponent component = null;
                // Check the default value
                if (_processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY == NullDefault.IntDefault) {
                    _processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY = 1;
                    _processStateInspectionStatusCheckBaseData.SetNotNull("APBLDGINSPTYPEKEY");
                }
                result = GetChild("Welririx.CDR.Building.InspectionType","InspectionType", ref component,true);
                // no child is available in memory
                if (result[0].Code == 30) {
                    ((IInspectionTypeBase)component).InspectionTypeKey = _processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY;
                } else if (component != null) {
                    _processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY = ((IInspectionTypeBase)component).InspectionTypeKey;
                    InternalOnPropertyChanged("APBLDGINSPTYPEKEY",(object)_processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY);
                }
                return (IInspectionType)component;
            }
            set {
                // check if object needs to be lazy loaded
                if (CanAutoLoad("APBLDGINSPTYPEKEY")) {
                    LoadByKey();
                }
                bool valueChanged = false;
                // Check if we have a new value
                if ((value == null && _processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY != NullDefault.IntDefault) || (value != null && _processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY != ((IInspectionTypeBase)value).InspectionTypeKey)) {
                    _processStateInspectionStatusCheckBaseData.SetDirty("APBLDGINSPTYPEKEY");
                    valueChanged=true;
                }

                if (value == null || ((IInspectionTypeBase)value).InspectionTypeKey == 0) {
                    RemoveChild("Welririx.CDR.Building.InspectionType", "InspectionType");
                    _processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY = 1;
                } else {
                    SetChild("Welririx.CDR.Building.InspectionType","InspectionType",(IComponent)value);
                    _processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY = ((IInspectionTypeBase)value).InspectionTypeKey;
                }

                _processStateInspectionStatusCheckBaseData.SetNotNull("APBLDGINSPTYPEKEY");
                if (valueChanged) {
                    InternalOnPropertyChanged("APBLDGINSPTYPEKEY", (object)_processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY);
                }
            }
        }
        
        /// <summary>Part of IComponent interface
        ///</summary>
        /// <returns cref="System.Int32">System.Int32</returns>
        public virtual int ProcessStateInspectionStatusCheckKey {
            get {
                return _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKINSPKEY;
            }
            set {
                bool bModified=false;
                bool bKeyChanged=false;
                if ((_processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKINSPKEY!=value)) {
                    _processStateInspectionStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKINSPKEY");
                    bKeyChanged=true;
                    IsValid=false;
                    IsLoaded=false;
                    bModified=true;
                }

                if (Component.IsEmptyValue(value)) {
                    _processStateInspectionStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKINSPKEY");
                    _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKINSPKEY = NullDefault.IntDefault;
                } else {
                    _processStateInspectionStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKINSPKEY");
                    _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKINSPKEY = value;
                }
                if (bModified) {
                    NotifyParent();
                }
                if (bKeyChanged) {
                    InternalOnPropertyChanged("APBLDGPROCSTATECHKINSPKEY", (object)_processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKINSPKEY);
                }
            }
        }
        
        /// <summary>Part of IComponent interface
        ///</summary>
        /// <returns cref="Welririx.CDR.Building.ProcessStateStatusCheck">Welririx.CDR.Building.ProcessStateStatusCheck</returns>
        public virtual IProcessStateStatusCheck ProcessStateStatusCheck {
            get {
                // Check if object needs to be lazy loaded
                if (CanAutoLoad("APBLDGPROCSTATECHKKEY")) {
                    LoadByKey();
                }
                Welririx.Core.Result result = null;
                // Get the child with out (DB) logging
                IComponent component = null;
                // Check the default value
                if (_processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY == NullDefault.IntDefault) {
                    _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY = 1;
                    _processStateInspectionStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
                }
                result = GetChild("Welririx.CDR.Building.ProcessStateStatusCheck","ProcessStateStatusCheck", ref component,true);
                // no child is available in memory
                if (result[0].Code == 30) {
                    ((IProcessStateStatusCheckBase)component).ProcessStateStatusCheckKey = _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
                } else if (component != null) {
                    _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)component).ProcessStateStatusCheckKey;
                    InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY",(object)_processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
                }
                return (IProcessStateStatusCheck)component;
            }
            set {
                // check if object needs to be lazy loaded
                if (CanAutoLoad("APBLDGPROCSTATECHKKEY")) {
                    LoadByKey();
                }
                bool valueChanged = false;
                // Check if we have a new value
                if ((value == null && _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY != NullDefault.IntDefault) || (value != null && _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY != ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey)) {
                    _processStateInspectionStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
                    valueChanged=true;
                }

                if (value == null || ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey == 0) {
                    RemoveChild("Welririx.CDR.Building.ProcessStateStatusCheck", "ProcessStateStatusCheck");
                    _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY = 1;
                } else {
                    SetChild("Welririx.CDR.Building.ProcessStateStatusCheck","ProcessStateStatusCheck",(IComponent)value);
                    _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey;
                }

                _processStateInspectionStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
                if (valueChanged) {
                    InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", (object)_processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
                }
            }
        }
        
        /// <summary>This method returns the system license for this object.
        ///</summary>
        /// <returns cref="System.String">System.String</returns>
        public override string SystemLicense {
            get {
                return "CDR Building Permits";
            }
        }
        
        /// <summary>This method returns the underlying data store for this object.
        ///</summary>
        /// <returns cref="IComponentData">IComponentData</returns>
        [Welririx.Core.Attributes.ClientVisibility(ClientVisibility.VisibilityLevel.CLIENT)]
        public override IComponentData UnderlyingDataStore {
            get {
                //Returns the Data Store for this component.
                return _processStateInspectionStatusCheckBaseData;
            }
        }
        
        /// <summary>This method checks if all required data has been provided
        ///             in order to store the data in the database.
        ///             Error Codes:
        ///             ProcessStateInspectionStatusCheckKey is required,  Err: 3532001
        ///             ProcessStateStatusCheck is required,  Err: 3532002
        ///</summary>
        /// <returns cref="Welririx.Core.Result">Welririx.Core.Result</returns>
        protected override Welririx.Core.Result CheckAllRequired() {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result requiredResult=Welririx.Core.Result.Success;
            result = base.CheckAllRequired();
            if (IsNull("APBLDGPROCSTATECHKINSPKEY") && ComponentStatus != ComponentProcessStatus.DELETED) {
                result = result.Add(new Result(3532001, ResultSeverity.ERROR, LoadLocalString("Component_ErrorRequired", new string[] { "ProcessStateInspectionStatusCheckKey", "ProcessStateInspectionStatusCheck"})));
            }
            if (ProcessStateStatusCheck!=null) {
                requiredResult = ((IComponent)ProcessStateStatusCheck).CheckRequiredIDs();
            }

            if (ProcessStateStatusCheck == null || ((IComponent)ProcessStateStatusCheck).IsNullRec || IsNull("APBLDGPROCSTATECHKKEY") || requiredResult.IsSuccess==false) {
                result = result.Add(requiredResult);
                result = result.Add(new Result(3532002, ResultSeverity.ERROR, LoadLocalString("Component_ErrorRequired", new string[] { "ProcessStateStatusCheck", "ProcessStateInspectionStatusCheck"})));
            }
            return result;
        }
        
        /// <summary>This method checks if the children are in database.
        ///             Error Codes:
        ///             RESULT does not exist as a InspectionResult,  Err: 3532004
        ///             APBLDGINSPTYPEKEY does not exist as a InspectionType,  Err: 3532000
        ///             APBLDGPROCSTATECHKKEY does not exist as a ProcessStateStatusCheck,  Err: 3532003
        ///</summary>
        /// <returns cref="Welririx.Core.Result">Welririx.Core.Result</returns>
        protected override Welririx.Core.Result CheckChildrenInDatabase() {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result requiredResult=Welririx.Core.Result.Success;
            result = base.CheckChildrenInDatabase();
            if (InspectionResult != null) {
                requiredResult = ((IComponent)InspectionResult).CheckInDatabase();
                if (requiredResult.IsSuccess == false) {
                    result = result.Add(new Result(3532004, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidRecord", new []{ "InspectionResult" })));
                    result = result.Add(requiredResult);
                } else if (IsDirty("RESULT") && !((IComponent)InspectionResult).IsEffective && ((IReadOnlyComponent)InspectionResult).IsLoaded) {
                    result = result.Add(new Result(2029, ResultSeverity.ERROR, LoadLocalString("Component_ErrorNotEffective", new []{ "InspectionResult" })));
                } else {
                    InspectionResult = InspectionResult;
                }
            }
            if (InspectionType != null) {
                requiredResult = ((IComponent)InspectionType).CheckInDatabase();
                if (requiredResult.IsSuccess == false) {
                    result = result.Add(new Result(3532000, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidRecord", new []{ "InspectionType" })));
                    result = result.Add(requiredResult);
                } else if (IsDirty("APBLDGINSPTYPEKEY") && !((IComponent)InspectionType).IsEffective && ((IReadOnlyComponent)InspectionType).IsLoaded) {
                    result = result.Add(new Result(2029, ResultSeverity.ERROR, LoadLocalString("Component_ErrorNotEffective", new []{ "InspectionType" })));
                } else {
                    InspectionType = InspectionType;
                }
            }
            if (ProcessStateStatusCheck != null) {
                requiredResult = ((IComponent)ProcessStateStatusCheck).CheckInDatabase();
                if (requiredResult.IsSuccess == false) {
                    result = result.Add(new Result(3532003, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidRecord", new []{ "ProcessStateStatusCheck" })));
                    result = result.Add(requiredResult);
                } else if (IsDirty("APBLDGPROCSTATECHKKEY") && !((IComponent)ProcessStateStatusCheck).IsEffective && ((IReadOnlyComponent)ProcessStateStatusCheck).IsLoaded) {
                    result = result.Add(new Result(2029, ResultSeverity.ERROR, LoadLocalString("Component_ErrorNotEffective", new []{ "ProcessStateStatusCheck" })));
                } else {
                    ProcessStateStatusCheck = ProcessStateStatusCheck;
                }
            }
            return result;
        }
        
        /// <summary>This method return the data value of a property.
        ///</summary>
        /// <returns cref="Object">Object</returns>
        /// <param name="name">The name of the property</param>
        public override object GetDataValue(string name) {
            object dataValue=null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    // Check if object needs to be lazy loaded
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    dataValue = _processStateInspectionStatusCheckBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    // Check if object needs to be lazy loaded
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    dataValue = _processStateInspectionStatusCheckBaseData.ADDDTTM;
                    break;
                case "APBLDGINSPTYPEKEY":
                    // Check if object needs to be lazy loaded
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    dataValue = _processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY;
                    break;
                case "APBLDGPROCSTATECHKINSPKEY":
                    dataValue = _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKINSPKEY;
                    break;
                case "APBLDGPROCSTATECHKKEY":
                    // Check if object needs to be lazy loaded
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    dataValue = _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
                    break;
                case "MODBY":
                    // Check if object needs to be lazy loaded
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    dataValue = _processStateInspectionStatusCheckBaseData.MODBY;
                    break;
                case "MODDTTM":
                    // Check if object needs to be lazy loaded
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    dataValue = _processStateInspectionStatusCheckBaseData.MODDTTM;
                    break;
                case "RESULT":
                    // Check if object needs to be lazy loaded
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    dataValue = _processStateInspectionStatusCheckBaseData.RESULT;
                    break;
                default :
                    dataValue = base.GetDataValue(name);
                    break;
            }
            return dataValue;
        }
        
        /// <summary>This method allows to get all the foreign key
        ///             relationships of this object
        ///</summary>
        /// <returns cref="Welririx.Core.Result">Welririx.Core.Result</returns>
        /// <param name="oFKRelationships"></param>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            if (!oFKRelationships.ContainsKey("FK_BLDGPROCSTATECHKINSP_RESULT1")) {

                CRelation oFKR1=new CRelation();
                oFKR1.Name = "FK_BLDGPROCSTATECHKINSP_RESULT";
                oFKR1.FromProdFamAndTable = "CDR.Building.BLDGPROCSTATECHKINSP";
                oFKR1.FromKey = "RESULT";
                oFKR1.ToProdFamAndTable = "CDR.Building.BLDGINSPRESULT";
                oFKR1.ToKey = "CODE";
                oFKR1.CommonID = "ProcessStateInspStatusChecks";
                oFKRelationships.Add("FK_BLDGPROCSTATECHKINSP_RESULT1",oFKR1);
            }

            if (!oFKRelationships.ContainsKey("FK_BLDGPROCSTATECHKINSP_INSTYP1")) {

                CRelation oFKR1=new CRelation();
                oFKR1.Name = "FK_BLDGPROCSTATECHKINSP_INSTYP";
                oFKR1.FromProdFamAndTable = "CDR.Building.BLDGPROCSTATECHKINSP";
                oFKR1.FromKey = "APBLDGINSPTYPEKEY";
                oFKR1.ToProdFamAndTable = "CDR.Building.BLDGINSPTYPE";
                oFKR1.ToKey = "APBLDGINSPTYPEKEY";
                oFKR1.CommonID = "ProcessStateInspectionStatusChecks";
                oFKRelationships.Add("FK_BLDGPROCSTATECHKINSP_INSTYP1",oFKR1);
            }

            if (!oFKRelationships.ContainsKey("FK_BLDGPROCSTATECHKINSP_CHKKEY1")) {

                CRelation oFKR1=new CRelation();
                oFKR1.Name = "FK_BLDGPROCSTATECHKINSP_CHKKEY";
                oFKR1.FromProdFamAndTable = "CDR.Building.BLDGPROCSTATECHKINSP";
                oFKR1.FromKey = "APBLDGPROCSTATECHKKEY";
                oFKR1.ToProdFamAndTable = "CDR.Building.BLDGPROCSTATECHECK";
                oFKR1.ToKey = "APBLDGPROCSTATECHKKEY";
                oFKR1.CommonID = "ProcessStateInspStatusChecks";
                oFKRelationships.Add("FK_BLDGPROCSTATECHKINSP_CHKKEY1",oFKR1);
            }
            return oResult;
        }
        
        /// <summary>This method returns the SchemaTable for ProcessStateInspectionStatusCheckBase
        ///             (BLDGPROCSTATECHKINSP)
        ///</summary>
        /// <returns cref="Welririx.Core.Result">Welririx.Core.Result</returns>
        /// <param name="oTable"></param>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)  {
            Welririx.Core.Result oResult=Welririx.Core.Result.Success;
            if (m_SchemaTable == null) {
                lock (m_SchemaTableSync) {
                    if (m_SchemaTable == null) {

                        oTable = new  Welririx.Core.Data.SchemaTable();
                        oTable.Name = "BLDGPROCSTATECHKINSP";
                        oTable.Owner = "CDR_Building";
                        oTable.CommonID = "ProcessStateInspectionStatusCheck";
                        oTable.ProductFamily = "CDR.Building";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.CDR.Building.ProcessStateInspectionStatusCheck";
                        oTable.TableType = Welririx.Core.Data.TableType.STANDARD;

                        Welririx.Core.Data.SchemaColumn oColAddedBy = new  Welririx.Core.Data.SchemaColumn();
                        oColAddedBy.Name="ADDBY";
                        oColAddedBy.CommonID="AddedBy";
                        oColAddedBy.DataType="V";
                        oColAddedBy.ParentObject = oTable;
                        oColAddedBy.Length = 30;
                        oColAddedBy.UseSearchOrder = 0;
                        oColAddedBy.ShowSearchOrder = 0;
                        oColAddedBy.DefaultValue = "";
                        oColAddedBy.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY",oColAddedBy);

                        Welririx.Core.Data.SchemaColumn oColAddDttm = new  Welririx.Core.Data.SchemaColumn();
                        oColAddDttm.Name="ADDDTTM";
                        oColAddDttm.CommonID="AddedDateTime";
                        oColAddDttm.DataType="T";
                        oColAddDttm.ParentObject = oTable;
                        oColAddDttm.Length = 0;
                        oColAddDttm.UseSearchOrder = 0;
                        oColAddDttm.ShowSearchOrder = 0;
                        oColAddDttm.DefaultValue = "GETDATE()";
                        oColAddDttm.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM",oColAddDttm);

                        Welririx.Core.Data.SchemaColumn oColResult = new  Welririx.Core.Data.SchemaColumn();
                        oColResult.Name="RESULT";
                        oColResult.CommonID="InspectionResult";
                        oColResult.DataType="V";
                        oColResult.ParentObject = oTable;
                        oColResult.Length = 10;
                        oColResult.UseSearchOrder = 0;
                        oColResult.ShowSearchOrder = 0;
                        oColResult.DefaultValue = " ";
                        oColResult.HasCheckConstraint = false;
                        oColResult.FKey = "CDR.Building.BLDGINSPRESULT";
                        oColResult.FKeyAsCommonID = "CDR.Building.InspectionResult";
                        oColResult.FKeyColName = "CODE";
                        oTable.Columns.Add("RESULT", oColResult);

                        Welririx.Core.Data.SchemaColumn oColAPBLDGINSPTYPEKEY = new  Welririx.Core.Data.SchemaColumn();
                        oColAPBLDGINSPTYPEKEY.Name="APBLDGINSPTYPEKEY";
                        oColAPBLDGINSPTYPEKEY.CommonID="InspectionType";
                        oColAPBLDGINSPTYPEKEY.DataType="I";
                        oColAPBLDGINSPTYPEKEY.ParentObject = oTable;
                        oColAPBLDGINSPTYPEKEY.Length = 0;
                        oColAPBLDGINSPTYPEKEY.UseSearchOrder = 0;
                        oColAPBLDGINSPTYPEKEY.ShowSearchOrder = 0;
                        oColAPBLDGINSPTYPEKEY.DefaultValue = "1";
                        oColAPBLDGINSPTYPEKEY.HasCheckConstraint = false;
                        oColAPBLDGINSPTYPEKEY.FKey = "CDR.Building.BLDGINSPTYPE";
                        oColAPBLDGINSPTYPEKEY.FKeyAsCommonID = "CDR.Building.InspectionType";
                        oColAPBLDGINSPTYPEKEY.FKeyColName = "APBLDGINSPTYPEKEY";
                        oTable.Columns.Add("APBLDGINSPTYPEKEY", oColAPBLDGINSPTYPEKEY);

                        Welririx.Core.Data.SchemaColumn oColModBy = new  Welririx.Core.Data.SchemaColumn();
                        oColModBy.Name="MODBY";
                        oColModBy.CommonID="LastModifiedBy";
                        oColModBy.DataType="V";
                        oColModBy.ParentObject = oTable;
                        oColModBy.Length = 30;
                        oColModBy.UseSearchOrder = 0;
                        oColModBy.ShowSearchOrder = 0;
                        oColModBy.DefaultValue = "";
                        oColModBy.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY",oColModBy);

                        Welririx.Core.Data.SchemaColumn oColModDttm = new  Welririx.Core.Data.SchemaColumn();
                        oColModDttm.Name="MODDTTM";
                        oColModDttm.CommonID="LastModifiedDateTime";
                        oColModDttm.DataType="T";
                        oColModDttm.ParentObject = oTable;
                        oColModDttm.Length = 0;
                        oColModDttm.UseSearchOrder = 0;
                        oColModDttm.ShowSearchOrder = 0;
                        oColModDttm.DefaultValue = "";
                        oColModDttm.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM",oColModDttm);

                        Welririx.Core.Data.SchemaColumn oColAPBLDGPROCSTATECHKINSPKEY = new  Welririx.Core.Data.SchemaColumn();
                        oColAPBLDGPROCSTATECHKINSPKEY.Name="APBLDGPROCSTATECHKINSPKEY";
                        oColAPBLDGPROCSTATECHKINSPKEY.CommonID="ProcessStateInspectionStatusCheckKey";
                        oColAPBLDGPROCSTATECHKINSPKEY.DataType="I";
                        oColAPBLDGPROCSTATECHKINSPKEY.ParentObject = oTable;
                        oColAPBLDGPROCSTATECHKINSPKEY.Length = 0;
                        oColAPBLDGPROCSTATECHKINSPKEY.UseSearchOrder = 0;
                        oColAPBLDGPROCSTATECHKINSPKEY.ShowSearchOrder = 0;
                        oColAPBLDGPROCSTATECHKINSPKEY.DefaultValue = "";
                        oColAPBLDGPROCSTATECHKINSPKEY.HasCheckConstraint = false;
                        oColAPBLDGPROCSTATECHKINSPKEY.Key = "PRIMARY";
                        oColAPBLDGPROCSTATECHKINSPKEY.RefTable="ZEQ_BLDGPROCSTATECHKINSP";
                        oTable.PrimaryKeyColl.Add("APBLDGPROCSTATECHKINSPKEY");
                        oTable.Columns.Add("APBLDGPROCSTATECHKINSPKEY", oColAPBLDGPROCSTATECHKINSPKEY);

                        Welririx.Core.Data.SchemaColumn oColAPBLDGPROCSTATECHKKEY = new  Welririx.Core.Data.SchemaColumn();
                        oColAPBLDGPROCSTATECHKKEY.Name="APBLDGPROCSTATECHKKEY";
                        oColAPBLDGPROCSTATECHKKEY.CommonID="ProcessStateStatusCheck";
                        oColAPBLDGPROCSTATECHKKEY.DataType="I";
                        oColAPBLDGPROCSTATECHKKEY.ParentObject = oTable;
                        oColAPBLDGPROCSTATECHKKEY.Length = 0;
                        oColAPBLDGPROCSTATECHKKEY.UseSearchOrder = 0;
                        oColAPBLDGPROCSTATECHKKEY.ShowSearchOrder = 0;
                        oColAPBLDGPROCSTATECHKKEY.DefaultValue = "1";
                        oColAPBLDGPROCSTATECHKKEY.HasCheckConstraint = false;
                        oColAPBLDGPROCSTATECHKKEY.FKey = "CDR.Building.BLDGPROCSTATECHECK";
                        oColAPBLDGPROCSTATECHKKEY.FKeyAsCommonID = "CDR.Building.ProcessStateStatusCheck";
                        oColAPBLDGPROCSTATECHKKEY.FKeyColName = "APBLDGPROCSTATECHKKEY";
                        oTable.Columns.Add("APBLDGPROCSTATECHKKEY", oColAPBLDGPROCSTATECHKKEY);

                        m_SchemaTable=oTable;
                    }
                }
            }
            oTable=m_SchemaTable;
            return oResult;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }
        
        /// <summary>This method return the SchemaTable for ProcessStateInspectionStatusCheckBase
        ///             (BLDGPROCSTATECHKINSP)
        ///</summary>
        /// <returns cref="Welririx.Core.Result">Welririx.Core.Result</returns>
        /// <param name="oTable"></param>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result result=Welririx.Core.Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result=AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        
        /// <summary>This method set the data value of a property.
        ///</summary>
        /// <returns cref="Welririx.Core.Result">Welririx.Core.Result</returns>
        /// <param name="name">The name of the property</param>
        /// <param name="value">The value to set for the property</param>
        public override Welririx.Core.Result SetDataValue(string name, object value) {
            Welririx.Core.Result result=Welririx.Core.Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    // Check if object needs to be lazy loaded
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value !=  _processStateInspectionStatusCheckBaseData.ADDBY) {
                            _processStateInspectionStatusCheckBaseData.SetDirty("ADDBY");
                            _processStateInspectionStatusCheckBaseData.ADDBY = (string)value;

                            InternalOnPropertyChanged("ADDBY",(object)_processStateInspectionStatusCheckBaseData.ADDBY);
                        }

                        if (IsEmptyValue(value)) {
                            _processStateInspectionStatusCheckBaseData.SetNull("ADDBY");
                        } else {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("ADDBY");
                        }
                    } else {
                        result= new Result(28011, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "ADDDTTM":
                    // Check if object needs to be lazy loaded
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if ((System.DateTime)value !=  _processStateInspectionStatusCheckBaseData.ADDDTTM) {
                            _processStateInspectionStatusCheckBaseData.SetDirty("ADDDTTM");
                            _processStateInspectionStatusCheckBaseData.ADDDTTM = (System.DateTime)value;

                            InternalOnPropertyChanged("ADDDTTM",(object)_processStateInspectionStatusCheckBaseData.ADDDTTM);
                        }

                        if (IsEmptyValue(value)) {
                            _processStateInspectionStatusCheckBaseData.SetNull("ADDDTTM");
                        } else {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("ADDDTTM");
                        }
                    } else {
                        result= new Result(28011, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                case "APBLDGINSPTYPEKEY":
                    // Check if object needs to be lazy loaded
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.Int32) {
                        if ((System.Int32)value !=  _processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY) {
                            _processStateInspectionStatusCheckBaseData.SetDirty("APBLDGINSPTYPEKEY");
                            _processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY = (System.Int32)value;

                            InternalOnPropertyChanged("APBLDGINSPTYPEKEY",(object)_processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY);
                        }

                        if (IsEmptyValue(value)) {
                            _processStateInspectionStatusCheckBaseData.SetNull("APBLDGINSPTYPEKEY");
                        } else {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("APBLDGINSPTYPEKEY");
                        }
                    } else {
                        result= new Result(28011, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "APBLDGPROCSTATECHKINSPKEY":
                    if (value is System.Int32) {
                        if ((System.Int32)value !=  _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKINSPKEY) {
                            _processStateInspectionStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKINSPKEY");
                            IsValid=false;
                            IsLoaded=false;
                            _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKINSPKEY = (System.Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APBLDGPROCSTATECHKINSPKEY",(object)_processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKINSPKEY);
                        }

                        if (IsEmptyValue(value)) {
                            _processStateInspectionStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKINSPKEY");
                        } else {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKINSPKEY");
                        }
                    } else {
                        result= new Result(28011, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "APBLDGPROCSTATECHKKEY":
                    // Check if object needs to be lazy loaded
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.Int32) {
                        if ((System.Int32)value !=  _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY) {
                            _processStateInspectionStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
                            _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY = (System.Int32)value;

                            InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY",(object)_processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
                        }

                        if (IsEmptyValue(value)) {
                            _processStateInspectionStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKKEY");
                        } else {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
                        }
                    } else {
                        result= new Result(28011, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "MODBY":
                    // Check if object needs to be lazy loaded
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value !=  _processStateInspectionStatusCheckBaseData.MODBY) {
                            _processStateInspectionStatusCheckBaseData.SetDirty("MODBY");
                            _processStateInspectionStatusCheckBaseData.MODBY = (string)value;

                            InternalOnPropertyChanged("MODBY",(object)_processStateInspectionStatusCheckBaseData.MODBY);
                        }

                        if (IsEmptyValue(value)) {
                            _processStateInspectionStatusCheckBaseData.SetNull("MODBY");
                        } else {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("MODBY");
                        }
                    } else {
                        result= new Result(28011, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "MODDTTM":
                    // Check if object needs to be lazy loaded
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if ((System.DateTime)value !=  _processStateInspectionStatusCheckBaseData.MODDTTM) {
                            _processStateInspectionStatusCheckBaseData.SetDirty("MODDTTM");
                            _processStateInspectionStatusCheckBaseData.MODDTTM = (System.DateTime)value;

                            InternalOnPropertyChanged("MODDTTM",(object)_processStateInspectionStatusCheckBaseData.MODDTTM);
                        }

                        if (IsEmptyValue(value)) {
                            _processStateInspectionStatusCheckBaseData.SetNull("MODDTTM");
                        } else {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("MODDTTM");
                        }
                    } else {
                        result= new Result(28011, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                case "RESULT":
                    // Check if object needs to be lazy loaded
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is string) {
                        if ((string)value !=  _processStateInspectionStatusCheckBaseData.RESULT) {
                            _processStateInspectionStatusCheckBaseData.SetDirty("RESULT");
                            _processStateInspectionStatusCheckBaseData.RESULT = (string)value;

                            InternalOnPropertyChanged("RESULT",(object)_processStateInspectionStatusCheckBaseData.RESULT);
                        }

                        if (IsEmptyValue(value)) {
                            _processStateInspectionStatusCheckBaseData.SetNull("RESULT");
                        } else {
                            _processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
                        }
                    } else {
                        result= new Result(28011, ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                default :
                    result=base.SetDataValue(name,value);
                    break;
            }
            return result;
        }
        
        /// <summary>This method sets the default values.
        ///</summary>
        public override void SetDefaultValues() {
           _processStateInspectionStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
           _processStateInspectionStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
           _processStateInspectionStatusCheckBaseData.APBLDGINSPTYPEKEY = NullDefault.IntDefault;
           _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKINSPKEY = NullDefault.IntDefault;
           _processStateInspectionStatusCheckBaseData.APBLDGPROCSTATECHKKEY = NullDefault.IntDefault;
           _processStateInspectionStatusCheckBaseData.MODBY = NullDefault.StringDefault;
           _processStateInspectionStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
           _processStateInspectionStatusCheckBaseData.RESULT = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        
        /// <summary>Generated class internal helper to encapsulate the fields holding the data values.
        ///             Fields for all the columns are encapsulated in this class.
        ///</summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
        public class ProcessStateInspectionStatusCheckBaseData:ComponentData<ProcessStateInspectionStatusCheckBaseData> {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int APBLDGINSPTYPEKEY;
            public int APBLDGPROCSTATECHKINSPKEY;
            public int APBLDGPROCSTATECHKKEY;
            public string MODBY;
            public DateTime MODDTTM;
            public string RESULT;

            public ProcessStateInspectionStatusCheckBaseData() : base(8) {
            }
            
            /// <summary>Returns the index of the given column, or -1 if it is unknown.
            ///</summary>
            /// <param name="name"></param>
            public override int GetColumnIndex(string name) {
                int index=-1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        index=0;
                        break;
                    case "ADDDTTM":
                        index=1;
                        break;
                    case "APBLDGINSPTYPEKEY":
                        index=2;
                        break;
                    case "APBLDGPROCSTATECHKINSPKEY":
                        index=3;
                        break;
                    case "APBLDGPROCSTATECHKKEY":
                        index=4;
                        break;
                    case "MODBY":
                        index=5;
                        break;
                    case "MODDTTM":
                        index=6;
                        break;
                    case "RESULT":
                        index=7;
                        break;
                }
                return index;
            }
            
            /// <summary>Copies all data values from one instance to another.
            ///</summary>
            /// <param name="from"></param>
            /// <param name="to"></param>
            protected override void Copy(ProcessStateInspectionStatusCheckBaseData from, ProcessStateInspectionStatusCheckBaseData to){
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APBLDGINSPTYPEKEY = from.APBLDGINSPTYPEKEY;
                to.APBLDGPROCSTATECHKINSPKEY = from.APBLDGPROCSTATECHKINSPKEY;
                to.APBLDGPROCSTATECHKKEY = from.APBLDGPROCSTATECHKKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.RESULT = from.RESULT;
            }
        }
    }
}
