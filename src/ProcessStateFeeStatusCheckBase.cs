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
    /// <summary>
    /// ProcessStateFeeStatusCheckBase is the base (generated) class for ProcessStateFeeStatusCheck.
    /// <para>Derive from this class to create the ProcessStateFeeStatusCheck class and add your own
    /// behaviors. </para>
    /// <para>ProcessStateFeeStatusCheck hold fee status validity checks for process state.
    /// </para>
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ProcessStateFeeStatusCheckBase : Component, IProcessStateFeeStatusCheckBase
    {
        protected static SchemaTable m_SchemaTable;
        private ProcessStateFeeStatusCheckBaseData _processStateFeeStatusCheckBaseData = new ProcessStateFeeStatusCheckBaseData();
        private static object m_SchemaTableSync = new object();

        /// <summary>
        /// Create a new ProcessStateFeeStatusCheck component.
        /// </summary>
        public ProcessStateFeeStatusCheckBase()
        {
            m_sTableName = "BLDGPROCSTATECHKFEE";
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGPROCSTATECHKFEEKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGPROCSTATECHKKEY", "APBLDGPROCSTATECHKKEY", "BLDGPROCSTATECHECK"));
            SetDefaultValues();
        }

        /// <summary>
        /// Create a new ProcessStateFeeStatusCheck component.
        /// </summary>
        public ProcessStateFeeStatusCheckBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "BLDGPROCSTATECHKFEE";
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGPROCSTATECHKFEEKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGPROCSTATECHKKEY", "APBLDGPROCSTATECHKKEY", "BLDGPROCSTATECHECK"));
            SetDefaultValues();
        }

        /// <summary>
        /// Fee Status
        /// </summary>
        public virtual FeeStatus FeeStatus
        {
            get
            {
                if (CanAutoLoad("STAT")) LoadByKey();
                string sVal = _processStateFeeStatusCheckBaseData.STAT;
                if ( sVal.Length == 0 ) return FeeStatus.Unknown; 
                return (FeeStatus) sVal[0];
            }
            set
            {
                bool bModified = false;
                if (CanAutoLoad("STAT")) LoadByKey();
                if (_processStateFeeStatusCheckBaseData.STAT != ((char)value).ToString())
                {
                    _processStateFeeStatusCheckBaseData.SetDirty("STAT");
                    bModified = true;
                }
                
                if (value == FeeStatus.Unknown)  
                { 
                    _processStateFeeStatusCheckBaseData.SetNull("STAT");
                    _processStateFeeStatusCheckBaseData.STAT = NullDefault.StringDefault;
                }
                else
                {   
                    _processStateFeeStatusCheckBaseData.SetNotNull("STAT");
                    _processStateFeeStatusCheckBaseData.STAT = ((char)value).ToString();
                }
          
                if (bModified)
                {
                    InternalOnPropertyChanged("STAT", _processStateFeeStatusCheckBaseData.STAT);
                }
            }
        }

        /// <summary>
        /// Fee Type
        /// </summary>
        public virtual IFeeType FeeType
        {
            get
            {
                if (CanAutoLoad("APBLDGFEETYPEKEY")) LoadByKey();

                Result oRes = null;
                IComponent oChild = null;

                if (_processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY == NullDefault.IntDefault)
                {
                    _processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY = 1;
                    _processStateFeeStatusCheckBaseData.SetNotNull("APBLDGFEETYPEKEY");
                }

                oRes = GetChild("Welririx.CDR.Building.FeeType", "FeeType", ref oChild, true);
                if (oRes[0].Code == 30L)
                    ((IFeeType) oChild).FeeTypeKey = _processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY;
                else if (oChild != null)
                {
                    _processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY = ((IFeeType) oChild).FeeTypeKey;
                    InternalOnPropertyChanged("APBLDGFEETYPEKEY", _processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY);
                }

                return (IFeeType) oChild;
            }
            set
            {
                if (CanAutoLoad("APBLDGFEETYPEKEY")) LoadByKey();

                bool bModified = false;

                if ((value == null && _processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY != NullDefault.IntDefault) ||
                    (value != null && _processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY != value.FeeTypeKey))
                {
                    _processStateFeeStatusCheckBaseData.SetDirty("APBLDGFEETYPEKEY");
                    bModified = true;
                }
          
                if (value == null || value.FeeTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.Building.FeeType", "FeeType");
                    _processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Building.FeeType", "FeeType", (IComponent)value);
                    _processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY = value.FeeTypeKey;
                }
                _processStateFeeStatusCheckBaseData.SetNotNull("APBLDGFEETYPEKEY");

                if (bModified)
                {
                    InternalOnPropertyChanged("APBLDGFEETYPEKEY", _processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY);
                }
            }
        }

        /// <summary>
        /// ProcessStateFeeStatusCheck Key
        /// </summary>
        public virtual int ProcessStateFeeStatusCheckKey
        {
            get { return _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKFEEKEY; }
            set
            {
                bool bNotifyParent = false;
                bool bModified = false;

                if (_processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKFEEKEY != value)
                {
                    _processStateFeeStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKFEEKEY");
                    bModified = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }
                if (IsEmptyValue(value))
                {
                    _processStateFeeStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKFEEKEY");
                    _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKFEEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _processStateFeeStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKFEEKEY");
                    _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKFEEKEY = value;
                }
                if (bNotifyParent)
                    NotifyParent();
                if (bModified)
                    InternalOnPropertyChanged("APBLDGPROCSTATECHKFEEKEY", _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKFEEKEY);
            }
        }

        /// <summary>
        /// Process State Status Check
        /// </summary>
        public virtual IProcessStateStatusCheck ProcessStateStatusCheck
        {
            get
            {
                if (CanAutoLoad("APBLDGPROCSTATECHKKEY")) LoadByKey();

                Result oRes = null;
                IComponent oChild = null;

                if (_processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY == NullDefault.IntDefault)
                {
                    _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY = 1;
                    _processStateFeeStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
                }

                oRes = GetChild("Welririx.CDR.Building.ProcessStateStatusCheck", "ProcessStateStatusCheck", ref oChild, true);
                if (oRes[0].Code == 30L)
                    ((IProcessStateStatusCheck) oChild).ProcessStateStatusCheckKey = _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
                else if (oChild != null)
                {
                    _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY = ((IProcessStateStatusCheck) oChild).ProcessStateStatusCheckKey;
                    InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
                }

                return (IProcessStateStatusCheck) oChild;
            }
            set
            {
                if (CanAutoLoad("APBLDGPROCSTATECHKKEY")) LoadByKey();

                bool bModified = false;

                if ((value == null && _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY != NullDefault.IntDefault) ||
                    (value != null && _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY != value.ProcessStateStatusCheckKey))
                {
                    _processStateFeeStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
                    bModified = true;
                }
          
                if (value == null || value.ProcessStateStatusCheckKey == 0)
                {
                    RemoveChild("Welririx.CDR.Building.ProcessStateStatusCheck", "ProcessStateStatusCheck");
                    _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Building.ProcessStateStatusCheck", "ProcessStateStatusCheck", (IComponent)value);
                    _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY = value.ProcessStateStatusCheckKey;
                }
                _processStateFeeStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");

                if (bModified)
                {
                    InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
                }
            }
        }

        /// <summary>
        /// This method checks to see whether all the required IDs (primary keys that are not auto generated and foreign keys that are not nullable) are set.
        /// </summary>
        protected override Result CheckAllRequired()
        {
            Result rc = Result.Success;
            Result rcNested = Result.Success;

            rc = base.CheckAllRequired();
            if (IsNull("STAT"))
            {
                rc = rc.Add(new Result(3531004L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "FeeStatus", "ProcessStateFeeStatusCheck" } )));
            }
            if (IsNull("APBLDGPROCSTATECHKFEEKEY") && ComponentStatus != ComponentProcessStatus.DesiredStateNone)
            {
                rc = rc.Add(new Result(3531001L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "ProcessStateFeeStatusCheckKey", "ProcessStateFeeStatusCheck" } )));
            }
            if (ProcessStateStatusCheck != null) rcNested = ((IComponent)ProcessStateStatusCheck).CheckRequiredIDs();
            if (ProcessStateStatusCheck == null || ((IComponent)ProcessStateStatusCheck).IsNullRec || IsNull("APBLDGPROCSTATECHKKEY") || !rcNested.IsSuccess)
            {
                rc = rc.Add(rcNested);
                rc = rc.Add(new Result(3531002L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "ProcessStateStatusCheck", "ProcessStateFeeStatusCheck" } )));
            }


            return rc;
        }

        /// <summary>
        /// This method returns the success or failure if the the children are in the database.
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
            Result rc = Result.Success;
            Result rcNested = Result.Success;

            rc = base.CheckChildrenInDatabase();
            if (FeeType != null)
            {
                rcNested = ((IComponent)FeeType).CheckInDatabase();
                if (!rcNested.IsSuccess)
                {
                    rc = rc.Add(new Result(3531000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "FeeType" } )));
                    rc = rc.Add(rcNested);
                }
                else if (IsDirty("APBLDGFEETYPEKEY") && !((IComponent)FeeType).IsEffective && ((IReadOnlyComponent)FeeType).IsLoaded)
                {
                    rc = rc.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "FeeType" } )));
                }
                else
                {
                    FeeType = FeeType;
                }
            }
            if (ProcessStateStatusCheck != null)
            {
                rcNested = ((IComponent)ProcessStateStatusCheck).CheckInDatabase();
                if (!rcNested.IsSuccess)
                {
                    rc = rc.Add(new Result(3531003L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ProcessStateStatusCheck" } )));
                    rc = rc.Add(rcNested);
                }
                else if (IsDirty("APBLDGPROCSTATECHKKEY") && !((IComponent)ProcessStateStatusCheck).IsEffective && ((IReadOnlyComponent)ProcessStateStatusCheck).IsLoaded)
                {
                    rc = rc.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ProcessStateStatusCheck" } )));
                }
                else
                {
                    ProcessStateStatusCheck = ProcessStateStatusCheck;
                }
            }

            return rc;
        }

        /// <summary>
        /// This method accepts property name as string and returns the value of the corresponding property.
        /// </summary>
        public override object GetDataValue (string name)
        {
            object oValue = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _processStateFeeStatusCheckBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _processStateFeeStatusCheckBaseData.ADDDTTM;
                    break;
                case "APBLDGFEETYPEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY;
                    break;
                case "APBLDGPROCSTATECHKFEEKEY":
                    oValue = _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKFEEKEY;
                    break;
                case "APBLDGPROCSTATECHKKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _processStateFeeStatusCheckBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _processStateFeeStatusCheckBaseData.MODDTTM;
                    break;
                case "STAT":
                    if (CanAutoLoad(name)) LoadByKey();
                    oValue = _processStateFeeStatusCheckBaseData.STAT;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        /// <summary>
        /// Adds the FK relationships of this component to the parameter oFKRelationships, unless a relationship
        /// with the same key already exists in the pool.
        /// </summary>
        /// <param name="oFKRelationships">The FK relationships that should be added to.</param>
        /// <returns>Return success.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result rcRel = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_BLDGPROCSTATECHKFEE_FEETYPE1"))
            {
                CRelation oNewRelation = new CRelation();
                oNewRelation.Name = "FK_BLDGPROCSTATECHKFEE_FEETYPE";
                oNewRelation.FromProdFamAndTable = "CDR.Building.BLDGPROCSTATECHKFEE";
                oNewRelation.FromKey = "APBLDGFEETYPEKEY";
                oNewRelation.ToProdFamAndTable = "CDR.Building.BLDGFEETYPE";
                oNewRelation.ToKey = "APBLDGFEETYPEKEY";
                oNewRelation.CommonID = "ProcessStateFeeStatusChecks";
                oFKRelationships.Add("FK_BLDGPROCSTATECHKFEE_FEETYPE1", oNewRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_BLDGPROCSTATECHKFEE_CHKKEY1"))
            {
                CRelation oNewRelation = new CRelation();
                oNewRelation.Name = "FK_BLDGPROCSTATECHKFEE_CHKKEY";
                oNewRelation.FromProdFamAndTable = "CDR.Building.BLDGPROCSTATECHKFEE";
                oNewRelation.FromKey = "APBLDGPROCSTATECHKKEY";
                oNewRelation.ToProdFamAndTable = "CDR.Building.BLDGPROCSTATECHECK";
                oNewRelation.ToKey = "APBLDGPROCSTATECHKKEY";
                oNewRelation.CommonID = "ProcessStateFeeStatusChecks";
                oFKRelationships.Add("FK_BLDGPROCSTATECHKFEE_CHKKEY1", oNewRelation);
            }

            return rcRel;
        }

        /// <summary>
        /// This static method returns the schema table.
        /// </summary>
        /// <param name="oTable">The schema table of the component.</param>
        /// <returns>Return success.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result rc = Result.Success;

            if ( m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if ( m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "BLDGPROCSTATECHKFEE";
                        oTable.Owner = "CDR_Building";
                        oTable.CommonID = "ProcessStateFeeStatusCheck";
                        oTable.ProductFamily = "CDR.Building";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.CDR.Building.ProcessStateFeeStatusCheck";
                        oTable.TableType = TableType.BusinessObject;
                 
                        // Column ADDBY
                        SchemaColumn oADDBY = new SchemaColumn();
                        {
                            oADDBY.Name = "ADDBY";
                            oADDBY.CommonID = "AddedBy";
                            oADDBY.DataType = "V";
                            oADDBY.ParentObject = oTable;
                            oADDBY.Length = 30;
                            oADDBY.UseSearchOrder = 0;
                            oADDBY.ShowSearchOrder = 0;
                            oADDBY.DefaultValue = "";
                            oADDBY.HasCheckConstraint = false;
                        }
                        oTable.Columns.Add("ADDBY", oADDBY);

                        // Column ADDDTTM
                        SchemaColumn oADDDTTM = new SchemaColumn();
                        {
                            oADDDTTM.Name = "ADDDTTM";
                            oADDDTTM.CommonID = "AddedDateTime";
                            oADDDTTM.DataType = "T";
                            oADDDTTM.ParentObject = oTable;
                            oADDDTTM.Length = 0;
                            oADDDTTM.UseSearchOrder = 0;
                            oADDDTTM.ShowSearchOrder = 0;
                            oADDDTTM.DefaultValue = "GETDATE()";
                            oADDDTTM.HasCheckConstraint = false;
                        }
                        oTable.Columns.Add("ADDDTTM", oADDDTTM);

                        // Column STAT
                        SchemaColumn oSTAT = new SchemaColumn();
                        {
                            oSTAT.Name = "STAT";
                            oSTAT.CommonID = "FeeStatus";
                            oSTAT.DataType = "V";
                            oSTAT.ParentObject = oTable;
                            oSTAT.Length = 1;
                            oSTAT.UseSearchOrder = 0;
                            oSTAT.ShowSearchOrder = 0;
                            oSTAT.DefaultValue = "U";
                            oSTAT.HasCheckConstraint = true;
                        }
                        oTable.Columns.Add("STAT", oSTAT);

                        // Column APBLDGFEETYPEKEY
                        SchemaColumn oAPBLDGFEETYPEKEY = new SchemaColumn();
                        {
                            oAPBLDGFEETYPEKEY.Name = "APBLDGFEETYPEKEY";
                            oAPBLDGFEETYPEKEY.CommonID = "FeeType";
                            oAPBLDGFEETYPEKEY.DataType = "I";
                            oAPBLDGFEETYPEKEY.ParentObject = oTable;
                            oAPBLDGFEETYPEKEY.Length = 0;
                            oAPBLDGFEETYPEKEY.UseSearchOrder = 0;
                            oAPBLDGFEETYPEKEY.ShowSearchOrder = 0;
                            oAPBLDGFEETYPEKEY.DefaultValue = "1";
                            oAPBLDGFEETYPEKEY.HasCheckConstraint = false;
                            oAPBLDGFEETYPEKEY.FKey = "CDR.Building.BLDGFEETYPE";
                            oAPBLDGFEETYPEKEY.FKeyAsCommonID = "CDR.Building.FeeType";
                            oAPBLDGFEETYPEKEY.FKeyColName = "APBLDGFEETYPEKEY";
                        }
                        oTable.Columns.Add("APBLDGFEETYPEKEY", oAPBLDGFEETYPEKEY);

                        // Column MODBY
                        SchemaColumn oMODBY = new SchemaColumn();
                        {
                            oMODBY.Name = "MODBY";
                            oMODBY.CommonID = "LastModifiedBy";
                            oMODBY.DataType = "V";
                            oMODBY.ParentObject = oTable;
                            oMODBY.Length = 30;
                            oMODBY.UseSearchOrder = 0;
                            oMODBY.ShowSearchOrder = 0;
                            oMODBY.DefaultValue = "";
                            oMODBY.HasCheckConstraint = false;
                        }
                        oTable.Columns.Add("MODBY", oMODBY);

                        // Column MODDTTM
                        SchemaColumn oMODDTTM = new SchemaColumn();
                        {
                            oMODDTTM.Name = "MODDTTM";
                            oMODDTTM.CommonID = "LastModifiedDateTime";
                            oMODDTTM.DataType = "T";
                            oMODDTTM.ParentObject = oTable;
                            oMODDTTM.Length = 0;
                            oMODDTTM.UseSearchOrder = 0;
                            oMODDTTM.ShowSearchOrder = 0;
                            oMODDTTM.DefaultValue = "";
                            oMODDTTM.HasCheckConstraint = false;
                        }
                        oTable.Columns.Add("MODDTTM", oMODDTTM);

                        // Column APBLDGPROCSTATECHKFEEKEY
                        SchemaColumn oAPBLDGPROCSTATECHKFEEKEY = new SchemaColumn();
                        {
                            oAPBLDGPROCSTATECHKFEEKEY.Name = "APBLDGPROCSTATECHKFEEKEY";
                            oAPBLDGPROCSTATECHKFEEKEY.CommonID = "ProcessStateFeeStatusCheckKey";
                            oAPBLDGPROCSTATECHKFEEKEY.DataType = "I";
                            oAPBLDGPROCSTATECHKFEEKEY.ParentObject = oTable;
                            oAPBLDGPROCSTATECHKFEEKEY.Length = 0;
                            oAPBLDGPROCSTATECHKFEEKEY.UseSearchOrder = 0;
                            oAPBLDGPROCSTATECHKFEEKEY.ShowSearchOrder = 0;
                            oAPBLDGPROCSTATECHKFEEKEY.DefaultValue = "";
                            oAPBLDGPROCSTATECHKFEEKEY.HasCheckConstraint = false;
                            oAPBLDGPROCSTATECHKFEEKEY.Key = "PRIMARY";
                            oAPBLDGPROCSTATECHKFEEKEY.RefTable = "ZEQ_BLDGPROCSTATECHKFEE";

                            oTable.PrimaryKeyColl.Add("APBLDGPROCSTATECHKFEEKEY");
                        }
                        oTable.Columns.Add("APBLDGPROCSTATECHKFEEKEY", oAPBLDGPROCSTATECHKFEEKEY);

                        // Column APBLDGPROCSTATECHKKEY
                        SchemaColumn oAPBLDGPROCSTATECHKKEY = new SchemaColumn();
                        {
                            oAPBLDGPROCSTATECHKKEY.Name = "APBLDGPROCSTATECHKKEY";
                            oAPBLDGPROCSTATECHKKEY.CommonID = "ProcessStateStatusCheck";
                            oAPBLDGPROCSTATECHKKEY.DataType = "I";
                            oAPBLDGPROCSTATECHKKEY.ParentObject = oTable;
                            oAPBLDGPROCSTATECHKKEY.Length = 0;
                            oAPBLDGPROCSTATECHKKEY.UseSearchOrder = 0;
                            oAPBLDGPROCSTATECHKKEY.ShowSearchOrder = 0;
                            oAPBLDGPROCSTATECHKKEY.DefaultValue = "1";
                            oAPBLDGPROCSTATECHKKEY.HasCheckConstraint = false;
                            oAPBLDGPROCSTATECHKKEY.FKey = "CDR.Building.BLDGPROCSTATECHECK";
                            oAPBLDGPROCSTATECHKKEY.FKeyAsCommonID = "CDR.Building.ProcessStateStatusCheck";
                            oAPBLDGPROCSTATECHKKEY.FKeyColName = "APBLDGPROCSTATECHKKEY";
                        }
                        oTable.Columns.Add("APBLDGPROCSTATECHKKEY", oAPBLDGPROCSTATECHKKEY);
                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;

            return rc;
        }

        /// <summary>
        /// Returns the name of child table based on sFKCommonID
        /// </summary>
        /// <param name="sFKCommonID">The FK CommonID.</param>
        /// <returns>Appropriate table name or null value</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            switch(sFKCommonID)
            {
                default:
                    return null;
            }
        }

        /// <summary>
        /// Add the parent class's columns (ParentRecId, ParentRecCommonId, ParentRecKeyValues)
        /// to the schema of this component.
        /// </summary>
        /// <param name="oTable">
        ///	The schema table of the component.  
        /// </param>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result rc = Result.Success;

            oTable = null;

            rc = GetSchemaTable(out oTable);

            if (rc.IsSuccess)
            {
                rc = AppendParentClassColumnsToSchema(ref oTable);
            }

            return rc;
        }

        /// <summary>
        /// This method accepts property name as string and an object representing  value to be set for corresponding property.
        /// </summary>
        public override Result SetDataValue (string name, object value)
        {
            Result rc = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.String)
                    {
                        if ( (System.String) value != _processStateFeeStatusCheckBaseData.ADDBY)
                        {
                        _processStateFeeStatusCheckBaseData.SetDirty("ADDBY");
                        _processStateFeeStatusCheckBaseData.ADDBY = (System.String) value;
                        InternalOnPropertyChanged("ADDBY", _processStateFeeStatusCheckBaseData.ADDBY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _processStateFeeStatusCheckBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _processStateFeeStatusCheckBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        rc = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ( (System.DateTime) value != _processStateFeeStatusCheckBaseData.ADDDTTM)
                        {
                        _processStateFeeStatusCheckBaseData.SetDirty("ADDDTTM");
                        _processStateFeeStatusCheckBaseData.ADDDTTM = (System.DateTime) value;
                        InternalOnPropertyChanged("ADDDTTM", _processStateFeeStatusCheckBaseData.ADDDTTM);
                        }
                        if(IsEmptyValue(value))
                        {
                            _processStateFeeStatusCheckBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _processStateFeeStatusCheckBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        rc = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    }
                    break;
                case "APBLDGFEETYPEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY)
                        {
                        _processStateFeeStatusCheckBaseData.SetDirty("APBLDGFEETYPEKEY");
                        _processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY = (System.Int32)value;
                        InternalOnPropertyChanged("APBLDGFEETYPEKEY", _processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _processStateFeeStatusCheckBaseData.SetNull("APBLDGFEETYPEKEY");
                        }
                        else
                        {
                            _processStateFeeStatusCheckBaseData.SetNotNull("APBLDGFEETYPEKEY");
                        }
                    }
                    else
                    {
                        rc = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;
                case "APBLDGPROCSTATECHKFEEKEY":
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKFEEKEY)
                        {
                            _processStateFeeStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKFEEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKFEEKEY = (System.Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APBLDGPROCSTATECHKFEEKEY", _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKFEEKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateFeeStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKFEEKEY");
                        }
                        else
                        {
                            _processStateFeeStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKFEEKEY");
                        }
                    }
                    else
                    {
                        rc = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;
                case "APBLDGPROCSTATECHKKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY)
                        {
                        _processStateFeeStatusCheckBaseData.SetDirty("APBLDGPROCSTATECHKKEY");
                        _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY = (System.Int32)value;
                        InternalOnPropertyChanged("APBLDGPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _processStateFeeStatusCheckBaseData.SetNull("APBLDGPROCSTATECHKKEY");
                        }
                        else
                        {
                            _processStateFeeStatusCheckBaseData.SetNotNull("APBLDGPROCSTATECHKKEY");
                        }
                    }
                    else
                    {
                        rc = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.String)
                    {
                        if ( (System.String) value != _processStateFeeStatusCheckBaseData.MODBY)
                        {
                        _processStateFeeStatusCheckBaseData.SetDirty("MODBY");
                        _processStateFeeStatusCheckBaseData.MODBY = (System.String) value;
                        InternalOnPropertyChanged("MODBY", _processStateFeeStatusCheckBaseData.MODBY);
                        }
                        if(IsEmptyValue(value))
                        {
                            _processStateFeeStatusCheckBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _processStateFeeStatusCheckBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        rc = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ( (System.DateTime) value != _processStateFeeStatusCheckBaseData.MODDTTM)
                        {
                        _processStateFeeStatusCheckBaseData.SetDirty("MODDTTM");
                        _processStateFeeStatusCheckBaseData.MODDTTM = (System.DateTime) value;
                        InternalOnPropertyChanged("MODDTTM", _processStateFeeStatusCheckBaseData.MODDTTM);
                        }
                        if(IsEmptyValue(value))
                        {
                            _processStateFeeStatusCheckBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _processStateFeeStatusCheckBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        rc = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
                    }
                    break;
                case "STAT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Welririx.CDR.FeeStatus)
                    {
                        SetProperty("FeeStatus", value);
                    }
                    else if (value is System.String)
                    {
                        if ( (System.String) value != _processStateFeeStatusCheckBaseData.STAT)
                        {
                        _processStateFeeStatusCheckBaseData.SetDirty("STAT");
                        _processStateFeeStatusCheckBaseData.STAT = (System.String) value;
                        InternalOnPropertyChanged("STAT", _processStateFeeStatusCheckBaseData.STAT);
                        }
                        if(IsEmptyValue(value))
                        {
                            _processStateFeeStatusCheckBaseData.SetNull("STAT");
                        }
                        else
                        {
                            _processStateFeeStatusCheckBaseData.SetNotNull("STAT");
                        }
                    }
                    else
                    {
                        rc = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
                    }
                    break;
                default:
                    rc = base.SetDataValue(name, value);
                    break;
            }
            return rc;
        }

        /// <summary>
        /// This method sets all properties to their null default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _processStateFeeStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
            _processStateFeeStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _processStateFeeStatusCheckBaseData.APBLDGFEETYPEKEY = NullDefault.IntDefault;
            _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKFEEKEY = NullDefault.IntDefault;
            _processStateFeeStatusCheckBaseData.APBLDGPROCSTATECHKKEY = NullDefault.IntDefault;
            _processStateFeeStatusCheckBaseData.MODBY = NullDefault.StringDefault;
            _processStateFeeStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _processStateFeeStatusCheckBaseData.STAT = "U";

            base.SetDefaultValues();
        }

        /// <summary>
        /// The name of the license that this component is a part of.
        /// </summary>
        public override string SystemLicense
        {
            get { return ("CDR Building Permits"); }
        }

		/// <summary>
		/// The underlying data store of this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return (_processStateFeeStatusCheckBaseData);
			}
		}


        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ProcessStateFeeStatusCheckBaseData : ComponentData<ProcessStateFeeStatusCheckBaseData>
        {
            public String ADDBY;
            public DateTime ADDDTTM;
            public Int32 APBLDGFEETYPEKEY;
            public Int32 APBLDGPROCSTATECHKFEEKEY;
            public Int32 APBLDGPROCSTATECHKKEY;
            public String MODBY;
            public DateTime MODDTTM;
            public String STAT;

            /// <summary>
            /// Create a new ProcessStateFeeStatusCheckBaseData component.
            /// </summary>
            public ProcessStateFeeStatusCheckBaseData()
                : base(8)
            {
            }

                        /// <summary>
            /// This method returns the index of a column.
            /// </summary>
            /// <returns>index of the column.</returns>
            public override int GetColumnIndex(string sName)
            {
                int iIndex = -1;
                switch(sName.ToUpper())
                {
                    case "ADDBY":
                        iIndex = 0;
                    break;
                    case "ADDDTTM":
                        iIndex = 1;
                    break;
                    case "APBLDGFEETYPEKEY":
                        iIndex = 2;
                    break;
                    case "APBLDGPROCSTATECHKFEEKEY":
                        iIndex = 3;
                    break;
                    case "APBLDGPROCSTATECHKKEY":
                        iIndex = 4;
                    break;
                    case "MODBY":
                        iIndex = 5;
                    break;
                    case "MODDTTM":
                        iIndex = 6;
                    break;
                    case "STAT":
                        iIndex = 7;
                    break;
                }
                return iIndex;
            }

        /// <summary>
        /// This method copies the source ProcessStateFeeStatusCheckBaseData class to another ProcessStateFeeStatusCheckBaseData class.
        /// </summary>
        protected override void Copy(ProcessStateFeeStatusCheckBaseData from, ProcessStateFeeStatusCheckBaseData to)
        {
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.APBLDGFEETYPEKEY = from.APBLDGFEETYPEKEY;
            to.APBLDGPROCSTATECHKFEEKEY = from.APBLDGPROCSTATECHKFEEKEY;
            to.APBLDGPROCSTATECHKKEY = from.APBLDGPROCSTATECHKKEY;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
            to.STAT = from.STAT;
        }
        }
    }
}
