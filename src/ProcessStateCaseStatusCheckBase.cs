using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Building
{
    /// 
    /// Base Component object for Welririx.CDR.Building.ProcessStateCaseStatusCheck business component. This
    /// object represents the properties and methods of a ProcessStateCaseStatusCheck.
    /// This code-generated base component class should not be updated.
    /// Changes should be implemented in the inheriting ProcessStateCaseStatusCheck class.
    /// 
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ProcessStateCaseStatusCheckBase : Component, IProcessStateCaseStatusCheckBase, IComponent
    {
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

        private ProcessStateCaseStatusCheckBaseData _processStateCaseStatusCheckBaseData = new ProcessStateCaseStatusCheckBaseData();

        /// 
        /// When overridden in a derived class, constructs a new instance of the ProcessStateCaseStatusCheckBase class.
        /// 
        public ProcessStateCaseStatusCheckBase() : base()
        {
            m_sTableName = "BLDGPROCSTATECHKCASE";
            KeyColumns.Add(new DBRef(m_sTableName,"BLDGPROCSTATECHKCASEKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGPROCSTATECHKKEY", "APBLDGPROCSTATECHKKEY", "BLDGPROCSTATECHECK"));
            SetDefaultValues();
        }

        /// 
        /// Used during deserialization and cloning to create a new 
        /// instance of the BusinessObject.
        /// 
        public ProcessStateCaseStatusCheckBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "BLDGPROCSTATECHKCASE";
            KeyColumns.Add(new DBRef(m_sTableName,"BLDGPROCSTATECHKCASEKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGPROCSTATECHKKEY", "APBLDGPROCSTATECHKKEY", "BLDGPROCSTATECHECK"));
            SetDefaultValues();
        }

        /// 
        /// This field can contain the value of the status of a case and/or an action
        /// 
        public virtual string CaseInfoStatus
        {
            get
            {
                if (this.CanAutoLoad("CASEINFOSTATUS"))
                {
                    this.LoadByKey();
                }
                return _processStateCaseStatusCheckBaseData.CASEINFOSTATUS;
            }

            set
            {
                if (this.CanAutoLoad("CASEINFOSTATUS"))
                {
                    this.LoadByKey();
                }
                bool bChanged = false;
                if (_processStateCaseStatusCheckBaseData.CASEINFOSTATUS != value)
                {
                    _processStateCaseStatusCheckBaseData.SetDirty("CASEINFOSTATUS");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _processStateCaseStatusCheckBaseData.SetNull("CASEINFOSTATUS");
                    _processStateCaseStatusCheckBaseData.CASEINFOSTATUS = NullDefault.StringDefault;
                }
                else
                {
                    _processStateCaseStatusCheckBaseData.SetNotNull("CASEINFOSTATUS");
                    _processStateCaseStatusCheckBaseData.CASEINFOSTATUS = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("CASEINFOSTATUS", _processStateCaseStatusCheckBaseData.CASEINFOSTATUS);
                }
            }
        }

        public virtual int ProcessStateCaseStatusCheckKey
        {
            get
            {
                return _processStateCaseStatusCheckBaseData.BLDGPROCSTATECHKCASEKEY;
            }

            set
            {
                bool bChanged = false;
                bool bCKChanged = false;
                if (_processStateCaseStatusCheckBaseData.BLDGPROCSTATECHKCASEKEY != value)
                {
                    _processStateCaseStatusCheckBaseData.SetDirty("BLDGPROCSTATECHKCASEKEY");
                    bCKChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _processStateCaseStatusCheckBaseData.SetNull("BLDGPROCSTATECHKCASEKEY");
                    _processStateCaseStatusCheckBaseData.BLDGPROCSTATECHKCASEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _processStateCaseStatusCheckBaseData.SetNotNull("BLDGPROCSTATECHKCASEKEY");
                    _processStateCaseStatusCheckBaseData.BLDGPROCSTATECHKCASEKEY = value;
                }
                if (bChanged)
                {
                    this.NotifyParent();
                }
                if (bCKChanged)
                {
                    InternalOnPropertyChanged("BLDGPROCSTATECHKCASEKEY", _processStateCaseStatusCheckBaseData.BLDGPROCSTATECHKCASEKEY);
                }
            }
        }

        public virtual IProcessStateStatusCheck ProcessStateStatusCheckKey
        {
            get
            {
                if (this.CanAutoLoad("APBLDGPROCSTATECHKKEY"))
                {
                    this.LoadByKey();
                }
                Result result = null;
                IComponent obj = null;
                if (_processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY == NullDefault.IntDefault)
                { 
                    _processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY = 1;
                    _processStateCaseStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
                }

                result = GetChild("Welririx.CDR.Building.ProcessStateStatusCheck", "ProcessStateStatusCheckKey", ref obj, true);
                if (result[0].Code == 30)
                {
                    ((IProcessStateStatusCheckBase)(IProcessStateStatusCheck)obj).ProcessStateStatusCheckKey = _processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
                }
                else if (obj != null)
                {
                    _processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)((IProcessStateStatusCheck)obj)).ProcessStateStatusCheckKey;
                    InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
                }
                return (IProcessStateStatusCheck)obj;
            }

            set
            {
                if (this.CanAutoLoad("APBLDGPROCSTATECHKKEY"))
                {
                    this.LoadByKey();
                }
                bool bChanged = false;

                if ((value == null && _processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY != NullDefault.IntDefault) ||
                    (value != null && (_processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY != ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey)))
                {
                    _processStateCaseStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
                    bChanged = true;
                }
                if ((value == null || ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey == 0))
                {
                    this.RemoveChild("Welririx.CDR.Building.ProcessStateStatusCheck", "ProcessStateStatusCheckKey");
                    _processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.CDR.Building.ProcessStateStatusCheck", "ProcessStateStatusCheckKey", (IComponent)value);
                    _processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey;
                }
                _processStateCaseStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
                if (bChanged)
                {
                    InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
                }
            }
        }

        #region Properties - Overridden from Component
        /// 
        /// Gets the system license.
        /// 
        /// 
        /// A System.String.
        /// 
        public override string SystemLicense
        {
            get
            {
                return "CDR Building Permits";
            }
        }

        /// 
        /// Gets the underlying data store that holds the values of this instance.
        /// 
        /// 
        /// An IComponentData object.
        /// 
        [ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _processStateCaseStatusCheckBaseData;
            }
        }
        #endregion Properties - Overridden from Component

        #region Methods - Overridden from Component
        /// 
        /// Checks all required fields for completness.
        /// 
        /// 
        /// A Welririx.Core.Result object that contains the results.
        /// 
        protected override Result CheckAllRequired()
        {
            Result res = Welririx.Core.Result.Success;
			#pragma warning disable 219
			Result oSubResult = Welririx.Core.Result.Success;
			#pragma warning restore 219
            res = base.CheckAllRequired();
            return res;
        }

        /// 
        /// Check to verify that all children exist in the database.
        /// 
        /// 
        /// A Welririx.Core.Result object that contains the results.
        /// 
        protected override Result CheckChildrenInDatabase()
        {
            Result res = Result.Success;
            Result subResult = Result.Success;
            res = base.CheckChildrenInDatabase();

            if (this.ProcessStateStatusCheckKey != null)
            {
                subResult = ((IComponent)this.ProcessStateStatusCheckKey).CheckInDatabase();
                if (!subResult.IsSuccess)
                {
                    res = res.Add(new Result(7208000, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "ProcessStateStatusCheckKey")));
                    res = res.Add(subResult);
                }
                else if (IsDirty("APBLDGPROCSTATECHKKEY") && !((IComponent)this.ProcessStateStatusCheckKey).IsEffective && ((IReadOnlyComponent)this.ProcessStateStatusCheckKey).IsLoaded)
                {
                    res = res.Add(new Result(2029, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "ProcessStateStatusCheckKey")));
                }
                else
                {
                    this.ProcessStateStatusCheckKey = (IProcessStateStatusCheck)this.ProcessStateStatusCheckKey;
                }
            }

            return res;
        }

        /// 
        /// Given a field name, returns the value of the field in the object.
        /// 
        /// 
        /// A System.Object containing the field value.
        public override object GetDataValue(string name)
        {
            object val = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    {
                        if (this.CanAutoLoad(name))
                        {
                            this.LoadByKey();
                        }
                        val = _processStateCaseStatusCheckBaseData.ADDBY;
                        break;
                    }
                case "ADDDTTM":
                    {
                        if (this.CanAutoLoad(name))
                        {
                            this.LoadByKey();
                        }
                        val = _processStateCaseStatusCheckBaseData.ADDDTTM;
                        break;
                    }
                case "APBLDGPROCSTATECHKKEY":
                    {
                        if (this.CanAutoLoad(name))
                        {
                            this.LoadByKey();
                        }
                        val = _processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
                        break;
                    }
                case "BLDGPROCSTATECHKCASEKEY":
                    {
                        val = _processStateCaseStatusCheckBaseData.BLDGPROCSTATECHKCASEKEY;
                        break;
                    }
                case "CASEINFOSTATUS":
                    {
                        if (this.CanAutoLoad(name))
                        {
                            this.LoadByKey();
                        }
                        val = _processStateCaseStatusCheckBaseData.CASEINFOSTATUS;
                        break;
                    }
                case "MODBY":
                    {
                        if (this.CanAutoLoad(name))
                        {
                            this.LoadByKey();
                        }
                        val = _processStateCaseStatusCheckBaseData.MODBY;
                        break;
                    }
                case "MODDTTM":
                    {
                        if (this.CanAutoLoad(name))
                        {
                            this.LoadByKey();
                        }
                        val = _processStateCaseStatusCheckBaseData.MODDTTM;
                        break;
                    }

                default:
                    val = base.GetDataValue(name);
                    break;
            }

            return val;
        }

        private static object m_SchemaTableSync = new object();

        /// 
        /// Gets the foreign key relationships defined for the associated table.
        /// 
        /// 
        /// A RelationPool of "dependant" relationships.
        /// 
        public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Result retval = Result.Success;
            
            if (!oFKRelationships.ContainsKey("FK_BLDGPROCSTATECHKCASE_1"))
            {
                Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
                rel.Name = "FK_BLDGPROCSTATECHKCASE_";
                rel.FromProdFamAndTable = "CDR.Building.BLDGPROCSTATECHKCASE";
                rel.FromKey = "APBLDGPROCSTATECHKKEY";
                rel.ToProdFamAndTable = "CDR.Building.BLDGPROCSTATECHECK";
                rel.ToKey = "APBLDGPROCSTATECHKKEY";
                rel.CommonID = "ProcessStateCaseStatusChecks";
                oFKRelationships.Add("FK_BLDGPROCSTATECHKCASE_1", rel);
            }

            return retval;
        }

        /// 
        /// Return the SchemaTable for the component.
        /// NOTE: You must call AppendParentClassColumnsToSchema to complete the schema.
        /// 
        /// An out parameter containing the table schema.
        /// 
        /// A Welririx.Core.Result object containing the results.
        /// <example>
        /// <code>
        ///  protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
        ///  {
        ///      Result oRes = Result.Success;
        ///      oTable = null;
        ///      oRes = GetSchemaTable(out oTable);
        ///      return oRes;
        ///  }
        /// </code>
        /// </example>
        /// 
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result retval = Result.Success;
            if (ProcessStateCaseStatusCheckBase.m_SchemaTable == null)
            {
    	        bool lockTaken = false;
                try {
                    System.Threading.Monitor.Enter(ProcessStateCaseStatusCheckBase.m_SchemaTableSync, ref lockTaken);
                    if (ProcessStateCaseStatusCheckBase.m_SchemaTable == null) 
                    {
                    oTable = new Welririx.Core.Data.SchemaTable();
                    oTable.Name = @"BLDGPROCSTATECHKCASE";
                    oTable.Owner = @"CDR_Building";
                    oTable.CommonID = @"ProcessStateCaseStatusCheck";
                    oTable.ProductFamily = @"CDR.Building";
                    oTable.HasNullRec = false;
                    oTable.Moniker = @"Welririx.CDR.Building.ProcessStateCaseStatusCheck";
                    oTable.TableType = Welririx.Core.Data.TableType.SingleKeySurrogateTable;

                    Welririx.Core.Data.SchemaColumn oADDBY = new Welririx.Core.Data.SchemaColumn();
                    oADDBY.Name = @"ADDBY"; 
                    oADDBY.CommonID = @"AddedBy"; 
                    oADDBY.DataType = @"V"; 
                    oADDBY.ParentObject = oTable;
                    oADDBY.Length = (short)30;
                    oADDBY.UseSearchOrder = (short)0;
                    oADDBY.ShowSearchOrder = (short)0;
                    oADDBY.DefaultValue = "";
                    oADDBY.HasCheckConstraint = false;
                    oTable.Columns.Add(@"ADDBY", oADDBY);

                    Welririx.Core.Data.SchemaColumn oADDDTTM = new Welririx.Core.Data.SchemaColumn();
                    oADDDTTM.Name = @"ADDDTTM"; 
                    oADDDTTM.CommonID = @"AddedDateTime"; 
                    oADDDTTM.DataType = @"T"; 
                    oADDDTTM.ParentObject = oTable;
                    oADDDTTM.Length = (short)0;
                    oADDDTTM.UseSearchOrder = (short)0;
                    oADDDTTM.ShowSearchOrder = (short)0;
                    oADDDTTM.DefaultValue = "GETDATE()";
                    oADDDTTM.HasCheckConstraint = false;
                    oTable.Columns.Add(@"ADDDTTM", oADDDTTM);

                    Welririx.Core.Data.SchemaColumn oCASEINFOSTATUS = new Welririx.Core.Data.SchemaColumn();
                    oCASEINFOSTATUS.Name = @"CASEINFOSTATUS"; 
                    oCASEINFOSTATUS.CommonID = @"CaseInfoStatus"; 
                    oCASEINFOSTATUS.DataType = @"V"; 
                    oCASEINFOSTATUS.ParentObject = oTable;
                    oCASEINFOSTATUS.Length = (short)10;
                    oCASEINFOSTATUS.UseSearchOrder = (short)0;
                    oCASEINFOSTATUS.ShowSearchOrder = (short)0;
                    oCASEINFOSTATUS.DefaultValue = "";
                    oCASEINFOSTATUS.HasCheckConstraint = false;
                    oTable.Columns.Add(@"CASEINFOSTATUS", oCASEINFOSTATUS);

                    Welririx.Core.Data.SchemaColumn oMODBY = new Welririx.Core.Data.SchemaColumn();
                    oMODBY.Name = @"MODBY"; 
                    oMODBY.CommonID = @"LastModifiedBy"; 
                    oMODBY.DataType = @"V"; 
                    oMODBY.ParentObject = oTable;
                    oMODBY.Length = (short)30;
                    oMODBY.UseSearchOrder = (short)0;
                    oMODBY.ShowSearchOrder = (short)0;
                    oMODBY.DefaultValue = "";
                    oMODBY.HasCheckConstraint = false;
                    oTable.Columns.Add(@"MODBY", oMODBY);

                    Welririx.Core.Data.SchemaColumn oMODDTTM = new Welririx.Core.Data.SchemaColumn();
                    oMODDTTM.Name = @"MODDTTM"; 
                    oMODDTTM.CommonID = @"LastModifiedDateTime"; 
                    oMODDTTM.DataType = @"T"; 
                    oMODDTTM.ParentObject = oTable;
                    oMODDTTM.Length = (short)0;
                    oMODDTTM.UseSearchOrder = (short)0;
                    oMODDTTM.ShowSearchOrder = (short)0;
                    oMODDTTM.DefaultValue = "";
                    oMODDTTM.HasCheckConstraint = false;
                    oTable.Columns.Add(@"MODDTTM", oMODDTTM);

                    Welririx.Core.Data.SchemaColumn oBLDGPROCSTATECHKCASEKEY = new Welririx.Core.Data.SchemaColumn();
                    oBLDGPROCSTATECHKCASEKEY.Name = @"BLDGPROCSTATECHKCASEKEY"; 
                    oBLDGPROCSTATECHKCASEKEY.CommonID = @"ProcessStateCaseStatusCheckKey"; 
                    oBLDGPROCSTATECHKCASEKEY.DataType = @"I"; 
                    oBLDGPROCSTATECHKCASEKEY.ParentObject = oTable;
                    oBLDGPROCSTATECHKCASEKEY.Length = (short)0;
                    oBLDGPROCSTATECHKCASEKEY.UseSearchOrder = (short)0;
                    oBLDGPROCSTATECHKCASEKEY.ShowSearchOrder = (short)0;
                    oBLDGPROCSTATECHKCASEKEY.DefaultValue = "";
                    oBLDGPROCSTATECHKCASEKEY.HasCheckConstraint = false;
                    oBLDGPROCSTATECHKCASEKEY.Key = @"PRIMARY";
                    oBLDGPROCSTATECHKCASEKEY.RefTable = @"ZEQ_BLDGPROCSTATECHKCASE";
                    oTable.PrimaryKeyColl.Add(@"BLDGPROCSTATECHKCASEKEY");
                    oTable.Columns.Add(@"BLDGPROCSTATECHKCASEKEY", oBLDGPROCSTATECHKCASEKEY);

                    Welririx.Core.Data.SchemaColumn oAPBLDGPROCSTATECHKKEY = new Welririx.Core.Data.SchemaColumn();
                    oAPBLDGPROCSTATECHKKEY.Name = @"APBLDGPROCSTATECHKKEY"; 
                    oAPBLDGPROCSTATECHKKEY.CommonID = @"ProcessStateStatusCheckKey"; 
                    oAPBLDGPROCSTATECHKKEY.DataType = @"I"; 
                    oAPBLDGPROCSTATECHKKEY.ParentObject = oTable;
                    oAPBLDGPROCSTATECHKKEY.Length = (short)0;
                    oAPBLDGPROCSTATECHKKEY.UseSearchOrder = (short)0;
                    oAPBLDGPROCSTATECHKKEY.ShowSearchOrder = (short)0;
                    oAPBLDGPROCSTATECHKKEY.DefaultValue = "1";
                    oAPBLDGPROCSTATECHKKEY.HasCheckConstraint = false;
                    oAPBLDGPROCSTATECHKKEY.FKey = @"CDR.Building.BLDGPROCSTATECHECK";
                    oAPBLDGPROCSTATECHKKEY.FKeyAsCommonID = @"CDR.Building.ProcessStateStatusCheck";
                    oAPBLDGPROCSTATECHKKEY.FKeyColName = @"APBLDGPROCSTATECHKKEY";
                    oTable.Columns.Add(@"APBLDGPROCSTATECHKKEY", oAPBLDGPROCSTATECHKKEY);
                    ProcessStateCaseStatusCheckBase.m_SchemaTable = oTable;
                    }
                } finally {
                    if (lockTaken) System.Threading.Monitor.Exit(ProcessStateCaseStatusCheckBase.m_SchemaTableSync);
                }
            }
            oTable = ProcessStateCaseStatusCheckBase.m_SchemaTable;
            return retval;
        }

        /// 
        /// Given a a FK CommonID this function returns the name of table that has this foreign key,
        /// used in the ChildCollection subclasses.
        /// 
        /// The collection identifier for the child collection
        /// 
        /// A string containing the table that has the foreign key.
        /// 
        /// 
        /// <seealso cref="Welririx.Core.Business.Component.Queryable"/>  for more information on foreignkeys
        /// 
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        /// 
        /// When overridden in a derived class, returns a SchemaTable for the component.
        /// 
        /// 
        /// This method places the table schema into a class level variable, so when called again,
        /// the schema is loaded from memory instead of being generated all over again.
        /// This is done to reduce the time taken to generate the table schema multiple times.
        /// 
        /// An out parameter containing the table schema.
        /// 
        /// A Welririx.Core.Result object containing the results.
        /// Call AppendParentClassColumnsToSchema, if you override this function and want to complete the schema.
        /// 
        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result oRes = Result.Success;
            oTable = null;
            oRes = GetSchemaTable(out oTable);
            if (oRes.IsSuccess)
            {
                oRes = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oRes;
        }

        /// 
        /// Sets a property in the object through the name of the field.
        /// 
        /// The field name
        /// The field value
        /// 
        /// A Welririx.Core.Result object that contains the results.
        /// 
        
        public override Result SetDataValue(string name, object value)
        {
            Result res = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if(value is string)
                    {
                        if (((string)value) != _processStateCaseStatusCheckBaseData.ADDBY)
                        {
                            _processStateCaseStatusCheckBaseData.SetDirty("ADDBY");
                            _processStateCaseStatusCheckBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _processStateCaseStatusCheckBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateCaseStatusCheckBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _processStateCaseStatusCheckBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        res = new Result(28011, ResultSeverity.Screening, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }

                case "ADDDTTM":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if(value is DateTime)
                    {
                        if (((DateTime)value) != _processStateCaseStatusCheckBaseData.ADDDTTM)
                        {
                            _processStateCaseStatusCheckBaseData.SetDirty("ADDDTTM");
                            _processStateCaseStatusCheckBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _processStateCaseStatusCheckBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateCaseStatusCheckBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _processStateCaseStatusCheckBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        res = new Result(28011, ResultSeverity.Screening, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }

                case "APBLDGPROCSTATECHKKEY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if(value is int)
                    {
                        if (((int)value) != _processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY)
                        {
                            _processStateCaseStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
                            _processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY = (int)value;
                            InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateCaseStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKKEY");
                        }
                        else
                        {
                            _processStateCaseStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
                        }
                    }
                    else
                    {
                        res = new Result(28011, ResultSeverity.Screening, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }

                case "BLDGPROCSTATECHKCASEKEY":
                {
                    if(value is int)
                    {
                        if (((int)value) != _processStateCaseStatusCheckBaseData.BLDGPROCSTATECHKCASEKEY)
                        {
                            _processStateCaseStatusCheckBaseData.SetDirty("BLDGPROCSTATECHKCASEKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _processStateCaseStatusCheckBaseData.BLDGPROCSTATECHKCASEKEY = (int)value;
                            this.NotifyParent();
                            InternalOnPropertyChanged("BLDGPROCSTATECHKCASEKEY", _processStateCaseStatusCheckBaseData.BLDGPROCSTATECHKCASEKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateCaseStatusCheckBaseData.SetNull("BLDGPROCSTATECHKCASEKEY");
                        }
                        else
                        {
                            _processStateCaseStatusCheckBaseData.SetNotNull("BLDGPROCSTATECHKCASEKEY");
                        }
                    }
                    else
                    {
                        res = new Result(28011, ResultSeverity.Screening, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }

                case "CASEINFOSTATUS":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if(value is string)
                    {
                        if (((string)value) != _processStateCaseStatusCheckBaseData.CASEINFOSTATUS)
                        {
                            _processStateCaseStatusCheckBaseData.SetDirty("CASEINFOSTATUS");
                            _processStateCaseStatusCheckBaseData.CASEINFOSTATUS = (string)value;
                            InternalOnPropertyChanged("CASEINFOSTATUS", _processStateCaseStatusCheckBaseData.CASEINFOSTATUS);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateCaseStatusCheckBaseData.SetNull("CASEINFOSTATUS");
                        }
                        else
                        {
                            _processStateCaseStatusCheckBaseData.SetNotNull("CASEINFOSTATUS");
                        }
                    }
                    else
                    {
                        res = new Result(28011, ResultSeverity.Screening, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }

                case "MODBY":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if(value is string)
                    {
                        if (((string)value) != _processStateCaseStatusCheckBaseData.MODBY)
                        {
                            _processStateCaseStatusCheckBaseData.SetDirty("MODBY");
                            _processStateCaseStatusCheckBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _processStateCaseStatusCheckBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateCaseStatusCheckBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _processStateCaseStatusCheckBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        res = new Result(28011, ResultSeverity.Screening, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }

                case "MODDTTM":
                {
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if(value is DateTime)
                    {
                        if (((DateTime)value) != _processStateCaseStatusCheckBaseData.MODDTTM)
                        {
                            _processStateCaseStatusCheckBaseData.SetDirty("MODDTTM");
                            _processStateCaseStatusCheckBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _processStateCaseStatusCheckBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateCaseStatusCheckBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _processStateCaseStatusCheckBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        res = new Result(28011, ResultSeverity.Screening, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }

                default:
                    res = base.SetDataValue(name, value);
                    break;
            }

            return res;
        }

        /// 
        /// Sets the default values for this object.
        /// 
        public override void SetDefaultValues()
        {
            _processStateCaseStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
            _processStateCaseStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _processStateCaseStatusCheckBaseData.APBLDGPROCSTATECHKKEY = NullDefault.IntDefault;
            _processStateCaseStatusCheckBaseData.BLDGPROCSTATECHKCASEKEY = NullDefault.IntDefault;
            _processStateCaseStatusCheckBaseData.CASEINFOSTATUS = NullDefault.StringDefault;
            _processStateCaseStatusCheckBaseData.MODBY = NullDefault.StringDefault;
            _processStateCaseStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }

        #endregion Methods - Overridden from Component

        #region Serialization

        /// 
        /// Holds values for all the data fields.
        /// 
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ProcessStateCaseStatusCheckBaseData : ComponentData<ProcessStateCaseStatusCheckBase.ProcessStateCaseStatusCheckBaseData>
        {
            ///Constructs a new instance of the ProcessStateCaseStatusCheckBaseData class.
            public ProcessStateCaseStatusCheckBaseData() : base(7)
            {
            }
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int APBLDGPROCSTATECHKKEY;
            public int BLDGPROCSTATECHKCASEKEY;
            public string CASEINFOSTATUS;
            public string MODBY;
            public System.DateTime MODDTTM;

            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDDTTM":
                        index = 1;
                        break;
                    case "APBLDGPROCSTATECHKKEY":
                        index = 2;
                        break;
                    case "BLDGPROCSTATECHKCASEKEY":
                        index = 3;
                        break;
                    case "CASEINFOSTATUS":
                        index = 4;
                        break;
                    case "MODBY":
                        index = 5;
                        break;
                    case "MODDTTM":
                        index = 6;
                        break;
                }
                return index;
            }

            protected override void Copy(ProcessStateCaseStatusCheckBase.ProcessStateCaseStatusCheckBaseData from, ProcessStateCaseStatusCheckBase.ProcessStateCaseStatusCheckBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APBLDGPROCSTATECHKKEY = from.APBLDGPROCSTATECHKKEY;
                to.BLDGPROCSTATECHKCASEKEY = from.BLDGPROCSTATECHKCASEKEY;
                to.CASEINFOSTATUS = from.CASEINFOSTATUS;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }
        #endregion Serialization
    }
}
