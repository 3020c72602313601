namespace Welririx.CDR.Building
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;
    using System.Collections.Generic;//For typed indexer list

    /// <summary>
    /// Class representing StatusCodeLink entity.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class StatusCodeLinkBase : LinkComponent, IStatusCodeLinkBase
    {
        /// <summary>
        /// Representing the schema definition information for StatusCodeLink
        /// </summary>
        protected static SchemaTable m_SchemaTable = null;
        private static object m_SchemaTableSync = new object();

        #region Data storage properties
        private StatusCodeLinkBaseData _statusCodeLinkBaseData = new StatusCodeLinkBaseData();
        #endregion //Data storage properties

        #region Component Construction
        /// <summary>
        /// Initializes a new instance of StatusCodeLink.
        /// </summary>
        public StatusCodeLinkBase()
            : base()
        {
            // This is a bit of a hack because many of these properties are read-only in Component
            // but we must set them.
            m_sTableName = "BLDGSTATUSLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGDEFNKEY"));
            KeyColumns.Add(new DBRef(m_sTableName, "STATUSCODE"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));

            SetDefaultValues();
        }

                /// <summary>
        /// Used by the .NET serialization services.
        /// </summary>
        public StatusCodeLinkBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
                        // This is a bit of a hack because many of these properties are read-only in Component
                        // but we must set them.
                        m_sTableName = "BLDGSTATUSLINK";
                        KeyColumns.Add(new DBRef(m_sTableName, "APBLDGDEFNKEY"));
                        KeyColumns.Add(new DBRef(m_sTableName, "STATUSCODE"));
                        ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));

            SetDefaultValues();
        }
        #endregion Component Construction

        #region Link Key Properties

        /// <summary>
        /// Gets or sets the foreign key related to BuildingTypeKey
        /// </summary>
        /// <value>
        /// The application type referenced by APBLDGDEFNKEY.
        /// </value>
        public virtual IApplicationType BuildingTypeKey
        {
            get
            {
                Result oResult = null;
                IComponent iComponent = null;
                if (_statusCodeLinkBaseData.APBLDGDEFNKEY == NullDefault.IntDefault)
                {
                    _statusCodeLinkBaseData.APBLDGDEFNKEY = 1; // default value
                    _statusCodeLinkBaseData.SetNotNull("APBLDGDEFNKEY");
                }

                oResult = GetChild("Welririx.CDR.Building.ApplicationType", "BuildingTypeKey", ref iComponent, true);

                if (oResult[0].Code == 30L)
                {
                    ((IApplicationTypeBase)iComponent).ApplicationTypeKey = _statusCodeLinkBaseData.APBLDGDEFNKEY;
                }
                else if (iComponent != null)
                {
                    _statusCodeLinkBaseData.APBLDGDEFNKEY = ((IApplicationTypeBase)iComponent).ApplicationTypeKey;
                    InternalOnPropertyChanged("APBLDGDEFNKEY", _statusCodeLinkBaseData.APBLDGDEFNKEY);
                }
                return (IApplicationType)iComponent;
            }
            set
            {
                bool isDirty = false;
                bool valueChanged = false;

                if ((value == null && _statusCodeLinkBaseData.APBLDGDEFNKEY != NullDefault.IntDefault)
                    || (value != null && _statusCodeLinkBaseData.APBLDGDEFNKEY != value.ApplicationTypeKey ))
                {
                    _statusCodeLinkBaseData.SetDirty("APBLDGDEFNKEY");
                    valueChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    isDirty = true;
                }

                if (value == null || value.ApplicationTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.Building.ApplicationType", "BuildingTypeKey");
                    _statusCodeLinkBaseData.APBLDGDEFNKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Building.ApplicationType", "BuildingTypeKey", (IComponent)value);
                    _statusCodeLinkBaseData.APBLDGDEFNKEY = value.ApplicationTypeKey;
                }
                _statusCodeLinkBaseData.SetNotNull("APBLDGDEFNKEY");
                if (isDirty)
                {
                    NotifyParent();
                }
                if (valueChanged)
                {
                    InternalOnPropertyChanged("APBLDGDEFNKEY", _statusCodeLinkBaseData.APBLDGDEFNKEY);
                }
            } 
        }

        //The STATUSCODE colum is a primary key and might be defaulted to the null value
        //when other requried values are set. However, with typed accessors that don't make 
        //sense. Therefore, we need to check for this case.
        //
        /// <summary>
        /// Gets or sets the foreign key related to StatusCode
        /// </summary>
        /// <value>
        /// String indicating the StatusCode of type StatusCode.
        /// </value>
        public virtual IStatusCode StatusCode
        {
            get
            {
                Result oResult = null;
                IComponent iComponent = null;
                if (_statusCodeLinkBaseData.STATUSCODE == NullDefault.StringDefault)
                {
                    _statusCodeLinkBaseData.STATUSCODE = " "; // default value
                    _statusCodeLinkBaseData.SetNotNull("STATUSCODE");
                }
                //--- Resolving Value for StatusCode
                oResult = GetChild("Welririx.CDR.Building.StatusCode", "StatusCode", ref iComponent, true);

                if (oResult[0].Code == 30L)
                {
                    ((IComponentCode)iComponent).Code = _statusCodeLinkBaseData.STATUSCODE;
                }
                else if (iComponent != null)
                {
                    _statusCodeLinkBaseData.STATUSCODE = ((IComponentCode)iComponent).Code;
                    InternalOnPropertyChanged("STATUSCODE", _statusCodeLinkBaseData.STATUSCODE);
                }
                return (IStatusCode)iComponent;
            }
            set
            {
                bool isDirty = false;
                bool valueChanged = false;

                if ((value == null && _statusCodeLinkBaseData.STATUSCODE != NullDefault.StringDefault)
                    || (value != null && _statusCodeLinkBaseData.STATUSCODE != value.Code ))
                {
                    _statusCodeLinkBaseData.SetDirty("STATUSCODE");
                    valueChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    isDirty = true;
                }

                if (value == null || value.Code == "")
                {
                    RemoveChild("Welririx.CDR.Building.StatusCode", "StatusCode");
                    _statusCodeLinkBaseData.STATUSCODE = " ";
                }
                else
                {
                    SetChild("Welririx.CDR.Building.StatusCode", "StatusCode", (IComponent)value);
                    _statusCodeLinkBaseData.STATUSCODE = value.Code;
                }
                _statusCodeLinkBaseData.SetNotNull("STATUSCODE");
                if (isDirty)
                {
                    NotifyParent();
                }
                if (valueChanged)
                {
                    InternalOnPropertyChanged("STATUSCODE", _statusCodeLinkBaseData.STATUSCODE);
                }
            } 
        }

        #endregion // Link Key Properties

        #region Properties

        /// <summary>
        /// Gets a string that identifies the license to which this
        /// component belongs.
        /// </summary>
        public override string SystemLicense
        { 
            get
            { 
                return "CDR Building Permits"; 
            } 
        }

        /// <summary>
        /// Gets a value indicating the underlying data store for this component. BUSINESS LOGIC DEVELOPERS
        /// SHOULD NOT USE THIS PROPERTY -- USE STRONGLY-TYPED PROPERTIES INSTEAD!
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _statusCodeLinkBaseData; }
        }
        #endregion // Properties

        #region Validation Methods

        /// <summary>
        /// Tests if all foreign keys and required properties have values.
        /// </summary>
        /// <returns>
        /// If at least one required key value is null or otherwise invalid,
        /// a Result object is returned indicating the cause of the failure.
        /// </returns>
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            Result oKeyResult = Result.Success;
            oResult = base.CheckAllRequired();

            //
            // Check the required FK(s) and generate errors as appropriate.
            //
            if (BuildingTypeKey != null)
            {
                oKeyResult = BuildingTypeKey.CheckRequiredIDs();
            }
            if ( BuildingTypeKey == null || BuildingTypeKey.IsNullRec 
                || IsNull("APBLDGDEFNKEY")
                || !(oKeyResult.IsSuccess) )
            {
                oResult = oResult.Add(oKeyResult);
                oResult = oResult.Add( new Result(7110000L, ResultSeverity.Error, 
                  LoadLocalString("Component_ErrorRequired", new string[]{"BuildingTypeKey", "StatusCodeLink"})) );
            }
            if (StatusCode != null)
            {
                oKeyResult = StatusCode.CheckRequiredIDs();
            }
            if ( StatusCode == null || StatusCode.IsNullRec 
                || IsNull("STATUSCODE")
                || !(oKeyResult.IsSuccess) )
            {
                oResult = oResult.Add(oKeyResult);
                oResult = oResult.Add( new Result(7110002L, ResultSeverity.Error, 
                  LoadLocalString("Component_ErrorRequired", new string[]{"StatusCode", "StatusCodeLink"})) );
            }
            return oResult;
        }

        /// <summary>
        /// Tests if foreign key related component(s) exist in the database.
        /// If any of them do not exist, then any operation other than Remove
        /// will give a data integrity error on the base component.
        /// </summary>
        /// <returns>
        /// A Result object is returned indicating the success of the operation.
        /// </returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oKeyResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();

            if (BuildingTypeKey != null)
            {
                oKeyResult = BuildingTypeKey.CheckInDatabase();
                if (!oKeyResult.IsSuccess)
                {
                    oResult = oResult.Add( new Result(7110001L, ResultSeverity.Error
                      , LoadLocalString("Component_ErrorInvalidRecord", new string[]{"BuildingTypeKey"})) );
                    oResult = oResult.Add(oKeyResult);
                }
                else if ( IsDirty("APBLDGDEFNKEY") &&
                          !(BuildingTypeKey.IsEffective) &&
                          BuildingTypeKey.IsLoaded )
                {
                    oResult = oResult.Add( new Result(2029L, ResultSeverity.Error
                      , LoadLocalString("Component_ErrorNotEffective", new string[]{"BuildingTypeKey"})) );
                }
                else
                {
                    BuildingTypeKey = BuildingTypeKey;
                }
            }
            if (StatusCode != null)
            {
                oKeyResult = StatusCode.CheckInDatabase();
                if (!oKeyResult.IsSuccess)
                {
                    oResult = oResult.Add( new Result(7110003L, ResultSeverity.Error
                      , LoadLocalString("Component_ErrorInvalidRecord", new string[]{"StatusCode"})) );
                    oResult = oResult.Add(oKeyResult);
                }
                else if ( IsDirty("STATUSCODE") &&
                          !(StatusCode.IsEffective) &&
                          StatusCode.IsLoaded )
                {
                    oResult = oResult.Add( new Result(2029L, ResultSeverity.Error
                      , LoadLocalString("Component_ErrorNotEffective", new string[]{"StatusCode"})) );
                }
                else
                {
                    StatusCode = StatusCode;
                }
            }

            return oResult;
        }

        #endregion // Validation Methods

        #region Get/Set Values - By column name and unique ID
        /// <summary>
        /// Gets a property value based on the unique identifier
        /// used for a property.
        /// </summary>
        /// <param name="name">
        /// A string specifying the unique identifier for the
        /// property (table column name or common ID).
        /// </param>
        /// <returns>
        /// The value of the property. This method first checks for the property by
        /// the Component structure name, and then checks the super component
        /// </returns>
        public override object GetDataValue(string name)
        {
            object value = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _statusCodeLinkBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _statusCodeLinkBaseData.ADDDTTM;
                    break;
                case "APBLDGDEFNKEY":
                    value = _statusCodeLinkBaseData.APBLDGDEFNKEY;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _statusCodeLinkBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _statusCodeLinkBaseData.MODDTTM;
                    break;

                case "STATUSCODE":
                    value = _statusCodeLinkBaseData.STATUSCODE;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }
        #endregion

        #region Schema Methods

        /// <summary>
        /// Retrieves the information about relationships that this component is part of.
        /// </summary>
        /// <param name="oFKRelationships">Pool to populate with relationship information.</param>
        /// <returns>The status of this method execution.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
            if(!oFKRelationships.ContainsKey("FK_BLDGSTATUSLINK_APTYPE1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_BLDGSTATUSLINK_APTYPE";
                oRel.FromProdFamAndTable = "CDR.Building.BLDGSTATUSLINK";
                oRel.FromKey = "APBLDGDEFNKEY";
                oRel.ToProdFamAndTable = "CDR.Building.BLDGAPPLTYPE";
                oRel.ToKey = "APBLDGDEFNKEY";
                oRel.CommonID = "StatusCodes";
                oFKRelationships.Add("FK_BLDGSTATUSLINK_APTYPE1",oRel);
            }
            if(!oFKRelationships.ContainsKey("FK_BLDGSTATUSLINK_STATUS1"))
            {
                CRelation oRel = new CRelation();
                oRel.Name = "FK_BLDGSTATUSLINK_STATUS";
                oRel.FromProdFamAndTable = "CDR.Building.BLDGSTATUSLINK";
                oRel.FromKey = "STATUSCODE";
                oRel.ToProdFamAndTable = "CDR.Building.BLDGSTATUSCODE";
                oRel.ToKey = "CODE";
                oRel.CommonID = "StatusCode";
                oFKRelationships.Add("FK_BLDGSTATUSLINK_STATUS1",oRel);
            }
            return oResult;
        }


        /// <summary>
        /// Retrieves the static schema definition of StatusCodeLink.
        /// </summary>
        /// <param name="oTable">The SchemaTable that the information is being loaded into.</param>
        /// <returns>Status of the operation.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "BLDGSTATUSLINK";
                        oTable.Owner = "CDR_Building";
                        oTable.CommonID = "StatusCodeLink";
                        oTable.ProductFamily = "CDR.Building";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.CDR.Building.StatusCodeLink";
                        oTable.TableType = TableType.Component;

                        // Column: ADDBY
                        SchemaColumn oADDBYColumn = new SchemaColumn(); 
                        oADDBYColumn.Name = "ADDBY";
                        oADDBYColumn.CommonID = "AddedBy";
                        oADDBYColumn.DataType = "V";
                        oADDBYColumn.ParentObject = oTable;
                        oADDBYColumn.Length = 30;
                        oADDBYColumn.UseSearchOrder=0;
                        oADDBYColumn.ShowSearchOrder=0;
                        oADDBYColumn.DefaultValue = "";
                        oADDBYColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oADDBYColumn);

                        // Column: ADDDTTM
                        SchemaColumn oADDDTTMColumn = new SchemaColumn(); 
                        oADDDTTMColumn.Name = "ADDDTTM";
                        oADDDTTMColumn.CommonID = "AddedDateTime";
                        oADDDTTMColumn.DataType = "T";
                        oADDDTTMColumn.ParentObject = oTable;
                        oADDDTTMColumn.Length = 0;
                        oADDDTTMColumn.UseSearchOrder=0;
                        oADDDTTMColumn.ShowSearchOrder=0;
                        oADDDTTMColumn.DefaultValue = "GETDATE()";
                        oADDDTTMColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oADDDTTMColumn);

                        // Column: APBLDGDEFNKEY
                        SchemaColumn oAPBLDGDEFNKEYColumn = new SchemaColumn(); 
                        oAPBLDGDEFNKEYColumn.Name = "APBLDGDEFNKEY";
                        oAPBLDGDEFNKEYColumn.CommonID = "BuildingTypeKey";
                        oAPBLDGDEFNKEYColumn.DataType = "I";
                        oAPBLDGDEFNKEYColumn.ParentObject = oTable;
                        oAPBLDGDEFNKEYColumn.Length = 0;
                        oAPBLDGDEFNKEYColumn.UseSearchOrder=0;
                        oAPBLDGDEFNKEYColumn.ShowSearchOrder=0;
                        oAPBLDGDEFNKEYColumn.DefaultValue = "";
                        oAPBLDGDEFNKEYColumn.HasCheckConstraint = false;
                        oAPBLDGDEFNKEYColumn.FKey = "CDR.Building.BLDGAPPLTYPE";
                        oAPBLDGDEFNKEYColumn.FKeyAsCommonID = "CDR.Building.ApplicationType";
                        oAPBLDGDEFNKEYColumn.FKeyColName = "APBLDGDEFNKEY";
                        oAPBLDGDEFNKEYColumn.Key = "PRIMARY";
                         oTable.PrimaryKeyColl.Add("APBLDGDEFNKEY");
                        oTable.Columns.Add("APBLDGDEFNKEY", oAPBLDGDEFNKEYColumn);

                        // Column: MODBY
                        SchemaColumn oMODBYColumn = new SchemaColumn(); 
                        oMODBYColumn.Name = "MODBY";
                        oMODBYColumn.CommonID = "LastModifiedBy";
                        oMODBYColumn.DataType = "V";
                        oMODBYColumn.ParentObject = oTable;
                        oMODBYColumn.Length = 30;
                        oMODBYColumn.UseSearchOrder=0;
                        oMODBYColumn.ShowSearchOrder=0;
                        oMODBYColumn.DefaultValue = "";
                        oMODBYColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oMODBYColumn);

                        // Column: MODDTTM
                        SchemaColumn oMODDTTMColumn = new SchemaColumn(); 
                        oMODDTTMColumn.Name = "MODDTTM";
                        oMODDTTMColumn.CommonID = "LastModifiedDateTime";
                        oMODDTTMColumn.DataType = "T";
                        oMODDTTMColumn.ParentObject = oTable;
                        oMODDTTMColumn.Length = 0;
                        oMODDTTMColumn.UseSearchOrder=0;
                        oMODDTTMColumn.ShowSearchOrder=0;
                        oMODDTTMColumn.DefaultValue = "";
                        oMODDTTMColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oMODDTTMColumn);

                        // Column: STATUSCODE
                        SchemaColumn oSTATUSCODEColumn = new SchemaColumn(); 
                        oSTATUSCODEColumn.Name = "STATUSCODE";
                        oSTATUSCODEColumn.CommonID = "StatusCode";
                        oSTATUSCODEColumn.DataType = "V";
                        oSTATUSCODEColumn.ParentObject = oTable;
                        oSTATUSCODEColumn.Length = 10;
                        oSTATUSCODEColumn.UseSearchOrder=0;
                        oSTATUSCODEColumn.ShowSearchOrder=0;
                        oSTATUSCODEColumn.DefaultValue = "";
                        oSTATUSCODEColumn.HasCheckConstraint = false;
                        oSTATUSCODEColumn.FKey = "CDR.Building.BLDGSTATUSCODE";
                        oSTATUSCODEColumn.FKeyAsCommonID = "CDR.Building.StatusCode";
                        oSTATUSCODEColumn.FKeyColName = "CODE";
                        oSTATUSCODEColumn.Key = "PRIMARY";
                         oTable.PrimaryKeyColl.Add("STATUSCODE");
                        oTable.Columns.Add("STATUSCODE", oSTATUSCODEColumn);

                        m_SchemaTable = oTable;

                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }

        /// <summary>
        /// Given the foreign key ID of a relationship, returns the table name
        /// of the entity on the child side of that relationship.
        /// </summary>
        /// <returns>
        /// The table name of the applicable child table.
        /// </returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        /// <summary>
        /// Retrieves the static schema definition of this component class.
        /// </summary>
        /// <param name="oTable">The SchemaTable that the information is being loaded into.</param>
        /// <returns>Status of the operation.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }

        #endregion // Schema Methods

        #region Set Values - by column name and unique ID

        
        /// <summary>
        /// Assigns a value to a particular column or a property.
        /// </summary>
        /// <param name="name">
        /// A string containing either the unique ID for the property which is being set, or
        /// the database column name for the property which is being set.
        /// </param>
        /// <param name="value">
        /// Value which is being assigned to the column.
        /// </param>
        /// <returns>
        /// Result indicating the success of the method. This method first checks for the property by
        /// the Component structure name, and then checks the super component
        /// </returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is string)
                    {
                        if ((string)value != _statusCodeLinkBaseData.ADDBY)
                        {
                            _statusCodeLinkBaseData.SetDirty("ADDBY");
                            _statusCodeLinkBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _statusCodeLinkBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _statusCodeLinkBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _statusCodeLinkBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, 
                          LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}) );
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _statusCodeLinkBaseData.ADDDTTM)
                        {
                            _statusCodeLinkBaseData.SetDirty("ADDDTTM");
                            _statusCodeLinkBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _statusCodeLinkBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _statusCodeLinkBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _statusCodeLinkBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, 
                          LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}) );
                    }
                    break;
                case "APBLDGDEFNKEY":
                    if (value is Int32)
                    {
                        if ((int)value != _statusCodeLinkBaseData.APBLDGDEFNKEY)
                        {
                            _statusCodeLinkBaseData.SetDirty("APBLDGDEFNKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _statusCodeLinkBaseData.APBLDGDEFNKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APBLDGDEFNKEY", _statusCodeLinkBaseData.APBLDGDEFNKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _statusCodeLinkBaseData.SetNull("APBLDGDEFNKEY");
                        }
                        else
                        {
                            _statusCodeLinkBaseData.SetNotNull("APBLDGDEFNKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, 
                          LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}) );
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is string)
                    {
                        if ((string)value != _statusCodeLinkBaseData.MODBY)
                        {
                            _statusCodeLinkBaseData.SetDirty("MODBY");
                            _statusCodeLinkBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _statusCodeLinkBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _statusCodeLinkBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _statusCodeLinkBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, 
                          LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}) );
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _statusCodeLinkBaseData.MODDTTM)
                        {
                            _statusCodeLinkBaseData.SetDirty("MODDTTM");
                            _statusCodeLinkBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _statusCodeLinkBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _statusCodeLinkBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _statusCodeLinkBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, 
                          LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}) );
                    }
                    break;
                case "STATUSCODE":
                    if (value is String)
                    {
                        if ((string)value != _statusCodeLinkBaseData.STATUSCODE)
                        {
                            _statusCodeLinkBaseData.SetDirty("STATUSCODE");
                            IsValid = false;
                            IsLoaded = false;
                            _statusCodeLinkBaseData.STATUSCODE = (string)value;
                            NotifyParent();
                            InternalOnPropertyChanged("STATUSCODE", _statusCodeLinkBaseData.STATUSCODE);
                        }
                        if (IsEmptyValue(value))
                        {
                            _statusCodeLinkBaseData.SetNull("STATUSCODE");
                        }
                        else
                        {
                            _statusCodeLinkBaseData.SetNotNull("STATUSCODE");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Warning, 
                          LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}) );
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }


        #endregion
        #region Set Defaults

        /// <summary>
        /// Set the default values for StatusCodeLink properties and fields.
        /// </summary>
        public override void SetDefaultValues()
        {
            _statusCodeLinkBaseData.ADDBY = NullDefault.StringDefault;
            _statusCodeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _statusCodeLinkBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
            _statusCodeLinkBaseData.MODBY = NullDefault.StringDefault;
            _statusCodeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _statusCodeLinkBaseData.STATUSCODE = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        #endregion // Set Defaults

        #region Inner Class StatusCodeLinkBaseData

        [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        //Typed data class containing the data properties.
        public class StatusCodeLinkBaseData : ComponentData<StatusCodeLinkBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int APBLDGDEFNKEY;
            public string MODBY;
            public DateTime MODDTTM;
            public string STATUSCODE;

            public StatusCodeLinkBaseData() : base(6) {}


            public override int GetColumnIndex( string name)
            {
                int iIndex = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        iIndex = 0;
                        break;
                    case "ADDDTTM":
                        iIndex = 1;
                        break;
                    case "APBLDGDEFNKEY":
                        iIndex = 2;
                        break;
                    case "MODBY":
                        iIndex = 3;
                        break;
                    case "MODDTTM":
                        iIndex = 4;
                        break;
                    case "STATUSCODE":
                        iIndex = 5;
                        break;
                    default :
                        break;
                }
                return iIndex;
            }

            protected override void Copy(StatusCodeLinkBaseData from, StatusCodeLinkBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APBLDGDEFNKEY = from.APBLDGDEFNKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.STATUSCODE = from.STATUSCODE;
            }
        }
        #endregion // Inner Class StatusCodeLinkBaseData
    } // End of class StatusCodeLinkBase
} // End of namespace Welririx.CDR.Building
