namespace Welririx.CDR.Building
{
    using System;
    using System.Data;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    /// <summary>
    /// Carrier for BuildingInspectionAssignmentGroupBase that is connected to the business object designated as the Compound Object for Conexus for the Business Object class called "BuildingInspectionAssignmentGroup".
    /// IMPORTANT NOTE: This class is only for internal use by Conexus Applications. Do not use these classes to construct or manipulate business objects at the Application level. Use the strongly typed objects Carrier<BusinessObjectName> and Carrier<BusinessObjectName>Collection found in the Carrier Module
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class BuildingInspectionAssignmentGroupBase : Welririx.Core.Business.Component, IBuildingInspectionAssignmentGroupBase
    {
        protected static SchemaTable m_SchemaTable;

        private BuildingInspectionAssignmentGroupBase.BuildingInspectionAssignmentGroupBaseData _buildingInspectionAssignmentGroupBaseData = new BuildingInspectionAssignmentGroupBase.BuildingInspectionAssignmentGroupBaseData();

        /// <summary>
        /// Initialize a new instance of BuildingInspectionAssignmentGroup
        /// </summary>
        public BuildingInspectionAssignmentGroupBase()
        {
            m_sTableName = "BLDGINSPASSGNGROUP";
            KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
            SetDefaultValues();
        }

        /// <summary>
        /// Initialize a new instance of BuildingInspectionAssignmentGroup from the serialization data.
        /// </summary>
        /// <param name="info">Data required to serialize or deserialize an object.</param>
        /// <param name="context">Describes the source and destination of a given serialized stream, and provides an additional caller-defined context.</param>      
        public BuildingInspectionAssignmentGroupBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "BLDGINSPASSGNGROUP";
            KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
            SetDefaultValues();
        }
   
        #region Properties

        /// <summary>
        /// Gets or sets the BuildingInspectionAssignmentGroupBase.AssignmentGroup.  *** CAUTION: this sets the BuildingInspectionAssignmentGroupBase object to invalid and sets the BuildingInspectionAssignmentGroupBase.AssignmentGroupKey KeyColumn to zero. ***
        /// </summary>
        public virtual String AssignmentGroup
        {
            get
            {
                if (CanAutoLoad("ASSGNGROUP"))
                {
                    LoadByKey();
                }

                return this._buildingInspectionAssignmentGroupBaseData.ASSGNGROUP;
            }

            set
            {
                if (this.CanAutoLoad("ASSGNGROUP"))
                {
                    this.LoadByKey();
                }

                bool bPropertyValueChanged = false;

                if (this._buildingInspectionAssignmentGroupBaseData.ASSGNGROUP != value)
                {                                          
                    this._buildingInspectionAssignmentGroupBaseData.SetDirty("ASSGNGROUP");
                
                    bPropertyValueChanged = true;

                    IsValid = false;
                    if (IsEmptyValue(value))
                    {
                        AssignmentGroupKey  = NullDefault.IntDefault;
                    }
                }

                if (IsEmptyValue(value))
                {
                    this._buildingInspectionAssignmentGroupBaseData.SetNull("ASSGNGROUP");
                    this._buildingInspectionAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
                }
                else
                {
                    this._buildingInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGROUP");
                    this._buildingInspectionAssignmentGroupBaseData.ASSGNGROUP = value;
                }

                if (bPropertyValueChanged)
                {
                    InternalOnPropertyChanged("ASSGNGROUP", this._buildingInspectionAssignmentGroupBaseData.ASSGNGROUP);
                }
            }
        }

        /// <summary>
        /// Gets or sets the BuildingInspectionAssignmentGroupBase.AssignmentGroupKey.  
        /// </summary>
        public virtual int AssignmentGroupKey
        {
            get
            {
                return this._buildingInspectionAssignmentGroupBaseData.ASSGNGRPKEY;
            }

            set
            {
                bool bNotify = false;
                bool bPropertyValueChanged = false;

                if (this._buildingInspectionAssignmentGroupBaseData.ASSGNGRPKEY != value)
                {
                    this._buildingInspectionAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
                
                    bPropertyValueChanged = true;

                    IsValid = false;
                    IsLoaded = false;
                    bNotify = true;
                }

                if (IsEmptyValue(value))
                {
                    this._buildingInspectionAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
                    this._buildingInspectionAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._buildingInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
                    this._buildingInspectionAssignmentGroupBaseData.ASSGNGRPKEY = value;
                }

                if (bNotify)
                {
                    NotifyParent();
                }

                if (bPropertyValueChanged)
                {
                    InternalOnPropertyChanged("ASSGNGRPKEY", this._buildingInspectionAssignmentGroupBaseData.ASSGNGRPKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the BuildingInspectionAssignmentGroupBase.EffectiveDate.  
        /// </summary>
        public virtual DateTime EffectiveDate
        {
            get
            {
                if (CanAutoLoad("EFFDATE"))
                {
                    LoadByKey();
                }

                return this._buildingInspectionAssignmentGroupBaseData.EFFDATE;
            }

            set
            {
                if (this.CanAutoLoad("EFFDATE"))
                {
                    this.LoadByKey();
                }

                bool bPropertyValueChanged = false;

                if (this._buildingInspectionAssignmentGroupBaseData.EFFDATE != value)
                {                                          
                    this._buildingInspectionAssignmentGroupBaseData.SetDirty("EFFDATE");
                
                    bPropertyValueChanged = true;

                }

                if (IsEmptyValue(value))
                {
                    this._buildingInspectionAssignmentGroupBaseData.SetNull("EFFDATE");
                    this._buildingInspectionAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._buildingInspectionAssignmentGroupBaseData.SetNotNull("EFFDATE");
                    this._buildingInspectionAssignmentGroupBaseData.EFFDATE = value;
                }

                if (bPropertyValueChanged)
                {
                    InternalOnPropertyChanged("EFFDATE", this._buildingInspectionAssignmentGroupBaseData.EFFDATE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the BuildingInspectionAssignmentGroupBase.ExpireDate.  
        /// </summary>
        public virtual DateTime ExpireDate
        {
            get
            {
                if (CanAutoLoad("EXPDATE"))
                {
                    LoadByKey();
                }

                return this._buildingInspectionAssignmentGroupBaseData.EXPDATE;
            }

            set
            {
                if (this.CanAutoLoad("EXPDATE"))
                {
                    this.LoadByKey();
                }

                bool bPropertyValueChanged = false;

                if (this._buildingInspectionAssignmentGroupBaseData.EXPDATE != value)
                {                                          
                    this._buildingInspectionAssignmentGroupBaseData.SetDirty("EXPDATE");
                
                    bPropertyValueChanged = true;

                }

                if (IsEmptyValue(value))
                {
                    this._buildingInspectionAssignmentGroupBaseData.SetNull("EXPDATE");
                    this._buildingInspectionAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._buildingInspectionAssignmentGroupBaseData.SetNotNull("EXPDATE");
                    this._buildingInspectionAssignmentGroupBaseData.EXPDATE = value;
                }

                if (bPropertyValueChanged)
                {
                    InternalOnPropertyChanged("EXPDATE", this._buildingInspectionAssignmentGroupBaseData.EXPDATE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the BuildingInspectionAssignmentGroupBase.ObjectModel.  
        /// </summary>
        public virtual String ObjectModel
        {
            get
            {
                if (CanAutoLoad("OBJMODEL"))
                {
                    LoadByKey();
                }

                return this._buildingInspectionAssignmentGroupBaseData.OBJMODEL;
            }

            set
            {
                if (this.CanAutoLoad("OBJMODEL"))
                {
                    this.LoadByKey();
                }

                bool bPropertyValueChanged = false;

                if (this._buildingInspectionAssignmentGroupBaseData.OBJMODEL != value)
                {                                          
                    this._buildingInspectionAssignmentGroupBaseData.SetDirty("OBJMODEL");
                
                    bPropertyValueChanged = true;

                }

                if (IsEmptyValue(value))
                {
                    this._buildingInspectionAssignmentGroupBaseData.SetNull("OBJMODEL");
                    this._buildingInspectionAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
                }
                else
                {
                    this._buildingInspectionAssignmentGroupBaseData.SetNotNull("OBJMODEL");
                    this._buildingInspectionAssignmentGroupBaseData.OBJMODEL = value;
                }

                if (bPropertyValueChanged)
                {
                    InternalOnPropertyChanged("OBJMODEL", this._buildingInspectionAssignmentGroupBaseData.OBJMODEL);
                }
            }
        }

        /// <summary>
        /// Gets or sets the BuildingInspectionAssignmentGroupBase.Property.  
        /// </summary>
        public virtual String Property
        {
            get
            {
                if (CanAutoLoad("PROPERTY"))
                {
                    LoadByKey();
                }

                return this._buildingInspectionAssignmentGroupBaseData.PROPERTY;
            }

            set
            {
                if (this.CanAutoLoad("PROPERTY"))
                {
                    this.LoadByKey();
                }

                bool bPropertyValueChanged = false;

                if (this._buildingInspectionAssignmentGroupBaseData.PROPERTY != value)
                {                                          
                    this._buildingInspectionAssignmentGroupBaseData.SetDirty("PROPERTY");
                
                    bPropertyValueChanged = true;

                }

                if (IsEmptyValue(value))
                {
                    this._buildingInspectionAssignmentGroupBaseData.SetNull("PROPERTY");
                    this._buildingInspectionAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
                }
                else
                {
                    this._buildingInspectionAssignmentGroupBaseData.SetNotNull("PROPERTY");
                    this._buildingInspectionAssignmentGroupBaseData.PROPERTY = value;
                }

                if (bPropertyValueChanged)
                {
                    InternalOnPropertyChanged("PROPERTY", this._buildingInspectionAssignmentGroupBaseData.PROPERTY);
                }
            }
        }

        #endregion

                                                            #region Custom Code
        #endregion

        #region Overrides

        /// <summary>
        /// Gets a value indicating whether this object is currently effective according to its effective and expire dates if defined.
        /// </summary>
        public override bool IsEffective
        {
            get
            {
                if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < DateTime.Now.Date)
                    return false;
                if (this.EffectiveDate != NullDefault.DateTimeDefault && this.EffectiveDate.Date > DateTime.Now.Date)
                    return false;
                else
                    return true;
            }
        } 

        /// <summary>
        /// Gets the SystemLicense associated with this component.
        /// </summary>  
        public override string SystemLicense
        {
            get
            {
                return "CDR Building Permits";
            }
        }

        /// <summary>
        /// Gets A reference to underlying data store for this component.  
        /// IMPORTANT NOTE: This is for Conexus runtime use only and should not be used by Applications
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._buildingInspectionAssignmentGroupBaseData;
            }
        }

        /// <summary>
        /// Validates that all required properties have been loaded with non null values.  
        /// </summary>        
        /// <returns>A value of type 'Result' that encapsulates any errors that might have occurred.</returns>
        protected override Result CheckAllRequired()
        {
            Result o_result = Result.Success;
            Result result = Result.Success;
            

            o_result = base.CheckAllRequired();
            if (IsNull("ASSGNGROUP"))
            {
                o_result = o_result.Add(new Result(4020000L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[]{"AssignmentGroup", "BuildingInspectionAssignmentGroup"})));
            }
            if (IsNull("ASSGNGRPKEY") && ComponentStatus != ComponentProcessStatus.New)
            {
                o_result = o_result.Add(new Result(4020001L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[]{"AssignmentGroupKey", "BuildingInspectionAssignmentGroup"})));
            }
            if (IsNull("OBJMODEL"))
            {
                o_result = o_result.Add(new Result(4020002L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[]{"ObjectModel", "BuildingInspectionAssignmentGroup"})));
            }
            if (IsNull("PROPERTY"))
            {
                o_result = o_result.Add(new Result(4020003L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[]{"Property", "BuildingInspectionAssignmentGroup"})));
            }

            return o_result;
        }

        /// <summary>
        /// Validates that all FK relationships from child business objects point to valid Conexus data  
        /// </summary>        
        /// <returns>A value of type 'Result' that encapsulates any errors that might have occurred.</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result o_result = Result.Success;
            Result result = Result.Success;

            o_result = base.CheckChildrenInDatabase();
            return o_result;
        }
        
        /// <summary>
        /// Gets the value of a piece of data known by its database name.  This can be used to retrieve
        /// the value of a column name that is not associated with a BusinessObject property
        /// </summary>
        /// <param name="name">The database name of the column.</param>
        public override System.Object GetDataValue(String name)
        {
            System.Object o_value = null;

            switch(name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    o_value = this._buildingInspectionAssignmentGroupBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    o_value = this._buildingInspectionAssignmentGroupBaseData.ADDDTTM;
                    break;
                case "ASSGNGROUP":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    o_value = this._buildingInspectionAssignmentGroupBaseData.ASSGNGROUP;
                    break;
                case "ASSGNGRPKEY":
                    o_value = this._buildingInspectionAssignmentGroupBaseData.ASSGNGRPKEY;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    o_value = this._buildingInspectionAssignmentGroupBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    o_value = this._buildingInspectionAssignmentGroupBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    o_value = this._buildingInspectionAssignmentGroupBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    o_value = this._buildingInspectionAssignmentGroupBaseData.MODDTTM;
                    break;
                case "OBJMODEL":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    o_value = this._buildingInspectionAssignmentGroupBaseData.OBJMODEL;
                    break;
                case "PROPERTY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    o_value = this._buildingInspectionAssignmentGroupBaseData.PROPERTY;
                    break;
                default:
                    o_value = base.GetDataValue(name);
                    break;
            }

            return o_value;
        }

        /// <summary>
        /// Gets any foriegn key relationships that belong to this BusinessObjectBase
        /// </summary>
        /// <param name="oFKRelationships">Relation pool object that will hold the resulting FK relationship data.</param>
		/// <returns>A value of type 'Result' that encapsulates any errors that might have occurred.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result o_result = Result.Success;
            return o_result;
        }

        static object m_SchemaTableSync = new object();

        /// <summary>
        /// Gets the Schema Table.  This is a representation of the metadata in the
        /// Conexus database.
        /// </summary>
        /// <param name="oTable">The schema table.</param>
	    /// <returns>A value of type 'Result' that encapsulates any errors that might have occurred.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result o_result = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();

                        oTable.Name = "BLDGINSPASSGNGROUP";
                        oTable.Owner = "CDR_Building";
                        oTable.CommonID = "BuildingInspectionAssignmentGroup";
                        oTable.ProductFamily = "CDR.Building";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Building.BuildingInspectionAssignmentGroup";
                        oTable.TableType = TableType.USER;

                        // Initialize SchemaColumn objects                        

                        // ADDBY
                        SchemaColumn column_ADDBY = new SchemaColumn();
                        column_ADDBY.Name = "ADDBY";
                        column_ADDBY.CommonID = "AddedBy";
                        column_ADDBY.DataType = "V";
                        column_ADDBY.ParentObject = oTable;
                        column_ADDBY.Length = 30;
                        column_ADDBY.UseSearchOrder = 0;
                        column_ADDBY.ShowSearchOrder = 0;
						column_ADDBY.DefaultValue = "";
                        column_ADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", column_ADDBY);
                        
                        // ADDDTTM
                        SchemaColumn column_ADDDTTM = new SchemaColumn();
                        column_ADDDTTM.Name = "ADDDTTM";
                        column_ADDDTTM.CommonID = "AddedDateTime";
                        column_ADDDTTM.DataType = "T";
                        column_ADDDTTM.ParentObject = oTable;
                        column_ADDDTTM.Length = 0;
                        column_ADDDTTM.UseSearchOrder = 0;
                        column_ADDDTTM.ShowSearchOrder = 0;
						column_ADDDTTM.DefaultValue = "GETDATE()";
                        column_ADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", column_ADDDTTM);
                        
                        // ASSGNGROUP
                        SchemaColumn column_ASSGNGROUP = new SchemaColumn();
                        column_ASSGNGROUP.Name = "ASSGNGROUP";
                        column_ASSGNGROUP.CommonID = "AssignmentGroup";
                        column_ASSGNGROUP.DataType = "V";
                        column_ASSGNGROUP.ParentObject = oTable;
                        column_ASSGNGROUP.Length = 20;
                        column_ASSGNGROUP.UseSearchOrder = 1;
                        column_ASSGNGROUP.ShowSearchOrder = 1;
						column_ASSGNGROUP.DefaultValue = "";
                        column_ASSGNGROUP.HasCheckConstraint = false;
                        column_ASSGNGROUP.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("AssignmentGroup");
                        oTable.Columns.Add("ASSGNGROUP", column_ASSGNGROUP);
                        
                        // ASSGNGRPKEY
                        SchemaColumn column_ASSGNGRPKEY = new SchemaColumn();
                        column_ASSGNGRPKEY.Name = "ASSGNGRPKEY";
                        column_ASSGNGRPKEY.CommonID = "AssignmentGroupKey";
                        column_ASSGNGRPKEY.DataType = "I";
                        column_ASSGNGRPKEY.ParentObject = oTable;
                        column_ASSGNGRPKEY.Length = 0;
                        column_ASSGNGRPKEY.UseSearchOrder = 0;
                        column_ASSGNGRPKEY.ShowSearchOrder = 0;
						column_ASSGNGRPKEY.DefaultValue = "";
                        column_ASSGNGRPKEY.HasCheckConstraint = false;
                        column_ASSGNGRPKEY.Key = "PRIMARY";
						column_ASSGNGRPKEY.RefTable = "ZEQ_BLDGINSPASSGNGROUP";
                        oTable.PrimaryKeyColl.Add("ASSGNGRPKEY");
                        oTable.Columns.Add("ASSGNGRPKEY", column_ASSGNGRPKEY);
                        
                        // EFFDATE
                        SchemaColumn column_EFFDATE = new SchemaColumn();
                        column_EFFDATE.Name = "EFFDATE";
                        column_EFFDATE.CommonID = "EffectiveDate";
                        column_EFFDATE.DataType = "T";
                        column_EFFDATE.ParentObject = oTable;
                        column_EFFDATE.Length = 0;
                        column_EFFDATE.UseSearchOrder = 0;
                        column_EFFDATE.ShowSearchOrder = 0;
						column_EFFDATE.DefaultValue = "";
                        column_EFFDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", column_EFFDATE);
                        
                        // EXPDATE
                        SchemaColumn column_EXPDATE = new SchemaColumn();
                        column_EXPDATE.Name = "EXPDATE";
                        column_EXPDATE.CommonID = "ExpireDate";
                        column_EXPDATE.DataType = "T";
                        column_EXPDATE.ParentObject = oTable;
                        column_EXPDATE.Length = 0;
                        column_EXPDATE.UseSearchOrder = 0;
                        column_EXPDATE.ShowSearchOrder = 0;
						column_EXPDATE.DefaultValue = "";
                        column_EXPDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", column_EXPDATE);
                        
                        // MODBY
                        SchemaColumn column_MODBY = new SchemaColumn();
                        column_MODBY.Name = "MODBY";
                        column_MODBY.CommonID = "LastModifiedBy";
                        column_MODBY.DataType = "V";
                        column_MODBY.ParentObject = oTable;
                        column_MODBY.Length = 30;
                        column_MODBY.UseSearchOrder = 0;
                        column_MODBY.ShowSearchOrder = 0;
						column_MODBY.DefaultValue = "";
                        column_MODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", column_MODBY);
                        
                        // MODDTTM
                        SchemaColumn column_MODDTTM = new SchemaColumn();
                        column_MODDTTM.Name = "MODDTTM";
                        column_MODDTTM.CommonID = "LastModifiedDateTime";
                        column_MODDTTM.DataType = "T";
                        column_MODDTTM.ParentObject = oTable;
                        column_MODDTTM.Length = 0;
                        column_MODDTTM.UseSearchOrder = 0;
                        column_MODDTTM.ShowSearchOrder = 0;
						column_MODDTTM.DefaultValue = "";
                        column_MODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", column_MODDTTM);
                        
                        // OBJMODEL
                        SchemaColumn column_OBJMODEL = new SchemaColumn();
                        column_OBJMODEL.Name = "OBJMODEL";
                        column_OBJMODEL.CommonID = "ObjectModel";
                        column_OBJMODEL.DataType = "V";
                        column_OBJMODEL.ParentObject = oTable;
                        column_OBJMODEL.Length = 256;
                        column_OBJMODEL.UseSearchOrder = 2;
                        column_OBJMODEL.ShowSearchOrder = 2;
						column_OBJMODEL.DefaultValue = "";
                        column_OBJMODEL.HasCheckConstraint = false;
                        oTable.Columns.Add("OBJMODEL", column_OBJMODEL);
                        
                        // PROPERTY
                        SchemaColumn column_PROPERTY = new SchemaColumn();
                        column_PROPERTY.Name = "PROPERTY";
                        column_PROPERTY.CommonID = "Property";
                        column_PROPERTY.DataType = "V";
                        column_PROPERTY.ParentObject = oTable;
                        column_PROPERTY.Length = 256;
                        column_PROPERTY.UseSearchOrder = 3;
                        column_PROPERTY.ShowSearchOrder = 3;
						column_PROPERTY.DefaultValue = "";
                        column_PROPERTY.HasCheckConstraint = false;
                        oTable.Columns.Add("PROPERTY", column_PROPERTY);

                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;
            return o_result;
        }
        
        /// <summary>
        /// Maps a CommonID to the name of the DataTable where 1-N child business objects are defined.
        /// </summary>
        /// <param name="sFKCommonID">The common identifier of the FK.</param>
        /// <returns>A string which is the table name.</returns>
        public static string GetTableNameOfChildCollection (string sFKCommonID)
        {
            return null;
        }

        /// <summary>
        /// Gets the schema table.  Upthread classes override this in order to 
        /// supply the schema information (metadata) for this class type.
        /// This function will also load any metadata from up-thread classes.
        /// </summary>
        /// <param name="oTable">Output parameter.  Will be set to the schema table.</param>
        /// <returns>A value of type 'Result' that encapsulates any errors that might have occurred.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;

            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
            {
                oResult = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }

        /// <summary>
        /// Sets the value of a piece of data known by its database name.  This can be used to populate
        /// the value of a column name that is not associated with a BusinessObject property
        /// </summary>
        /// <param name="name">The database name of the column.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>A value of type 'Result' that encapsulates any errors that might have occurred.</returns>
        public override Result SetDataValue(String name, System.Object value)
        {
            Result o_result = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is String)
                    {
                        if ((String)value != this._buildingInspectionAssignmentGroupBaseData.ADDBY)
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetDirty("ADDBY");
                            this._buildingInspectionAssignmentGroupBaseData.ADDBY = (String)value;
                            InternalOnPropertyChanged("ADDBY", this._buildingInspectionAssignmentGroupBaseData.ADDBY);
                        }
                    
                        if (IsEmptyValue(value))
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        o_result = new Result(28011L, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._buildingInspectionAssignmentGroupBaseData.ADDDTTM)
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetDirty("ADDDTTM");
                            this._buildingInspectionAssignmentGroupBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", this._buildingInspectionAssignmentGroupBaseData.ADDDTTM);
                        }
                    
                        if (IsEmptyValue(value))
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        o_result = new Result(28011L, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                case "ASSGNGROUP":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is String)
                    {
                        if ((String)value != this._buildingInspectionAssignmentGroupBaseData.ASSGNGROUP)
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetDirty("ASSGNGROUP");
                        IsValid = false;
                            this._buildingInspectionAssignmentGroupBaseData.ASSGNGROUP = (String)value;
                            InternalOnPropertyChanged("ASSGNGROUP", this._buildingInspectionAssignmentGroupBaseData.ASSGNGROUP);
                            if (IsEmptyValue(value))
                            {
                                SetDataValue("ASSGNGRPKEY", NullDefault.IntDefault);
                            }
                        }
                    
                        if (IsEmptyValue(value))
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetNull("ASSGNGROUP");
                        }
                        else
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGROUP");
                        }
                    }
                    else
                    {
                        o_result = new Result(28011L, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "ASSGNGRPKEY":
                    if (value is Int32)
                    {
                        if ((Int32)value != this._buildingInspectionAssignmentGroupBaseData.ASSGNGRPKEY)
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            this._buildingInspectionAssignmentGroupBaseData.ASSGNGRPKEY = (Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("ASSGNGRPKEY", this._buildingInspectionAssignmentGroupBaseData.ASSGNGRPKEY);
                        }
                    
                        if (IsEmptyValue(value))
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
                        }
                        else
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
                        }
                    }
                    else
                    {
                        o_result = new Result(28011L, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "EFFDATE":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._buildingInspectionAssignmentGroupBaseData.EFFDATE)
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetDirty("EFFDATE");
                            this._buildingInspectionAssignmentGroupBaseData.EFFDATE = (DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", this._buildingInspectionAssignmentGroupBaseData.EFFDATE);
                        }
                    
                        if (IsEmptyValue(value))
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        o_result = new Result(28011L, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                case "EXPDATE":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._buildingInspectionAssignmentGroupBaseData.EXPDATE)
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetDirty("EXPDATE");
                            this._buildingInspectionAssignmentGroupBaseData.EXPDATE = (DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", this._buildingInspectionAssignmentGroupBaseData.EXPDATE);
                        }
                    
                        if (IsEmptyValue(value))
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        o_result = new Result(28011L, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is String)
                    {
                        if ((String)value != this._buildingInspectionAssignmentGroupBaseData.MODBY)
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetDirty("MODBY");
                            this._buildingInspectionAssignmentGroupBaseData.MODBY = (String)value;
                            InternalOnPropertyChanged("MODBY", this._buildingInspectionAssignmentGroupBaseData.MODBY);
                        }
                    
                        if (IsEmptyValue(value))
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        o_result = new Result(28011L, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if ((DateTime)value != this._buildingInspectionAssignmentGroupBaseData.MODDTTM)
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetDirty("MODDTTM");
                            this._buildingInspectionAssignmentGroupBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", this._buildingInspectionAssignmentGroupBaseData.MODDTTM);
                        }
                    
                        if (IsEmptyValue(value))
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        o_result = new Result(28011L, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                case "OBJMODEL":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is String)
                    {
                        if ((String)value != this._buildingInspectionAssignmentGroupBaseData.OBJMODEL)
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetDirty("OBJMODEL");
                            this._buildingInspectionAssignmentGroupBaseData.OBJMODEL = (String)value;
                            InternalOnPropertyChanged("OBJMODEL", this._buildingInspectionAssignmentGroupBaseData.OBJMODEL);
                        }
                    
                        if (IsEmptyValue(value))
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetNull("OBJMODEL");
                        }
                        else
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetNotNull("OBJMODEL");
                        }
                    }
                    else
                    {
                        o_result = new Result(28011L, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "PROPERTY":
                    if (this.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is String)
                    {
                        if ((String)value != this._buildingInspectionAssignmentGroupBaseData.PROPERTY)
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetDirty("PROPERTY");
                            this._buildingInspectionAssignmentGroupBaseData.PROPERTY = (String)value;
                            InternalOnPropertyChanged("PROPERTY", this._buildingInspectionAssignmentGroupBaseData.PROPERTY);
                        }
                    
                        if (IsEmptyValue(value))
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetNull("PROPERTY");
                        }
                        else
                        {
                            this._buildingInspectionAssignmentGroupBaseData.SetNotNull("PROPERTY");
                        }
                    }
                    else
                    {
                        o_result = new Result(28011L, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                default:
                    o_result = base.SetDataValue(name, value);
                    break;
            }

            return o_result;
        }

        /// <summary>
        /// Sets the records default values when a new one is requested.  This will set default values
        /// found in the metadata as well as potentially override them to client defined default values.
        /// </summary>
        public override void SetDefaultValues()
        {
                                    this._buildingInspectionAssignmentGroupBaseData.ADDBY = NullDefault.StringDefault;
                        this._buildingInspectionAssignmentGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
                        this._buildingInspectionAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
                        this._buildingInspectionAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
                        this._buildingInspectionAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
                        this._buildingInspectionAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
                        this._buildingInspectionAssignmentGroupBaseData.MODBY = NullDefault.StringDefault;
                        this._buildingInspectionAssignmentGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
                        this._buildingInspectionAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
                        this._buildingInspectionAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        #endregion
        #region Overloaded

        #endregion
                                [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class BuildingInspectionAssignmentGroupBaseData : ComponentData<BuildingInspectionAssignmentGroupBaseData>
        {
            public BuildingInspectionAssignmentGroupBaseData()
            : base(10)
            {
            }        
            
            /// <summary>
            /// Returns an index number used to lookup the column in the private  columns array.
            /// </summary>
            /// <param name="name">The name of the column will be looked up.</param>
            /// <returns>The index number for the column is found in the array.</returns>
            public override int GetColumnIndex(string name)
            {
                int columnIndex = -1;

                switch (name.ToUpper())
                {                    
                    case "ADDBY":
                        columnIndex = 0;
                        break;
                    case "ADDDTTM":
                        columnIndex = 1;
                        break;
                    case "ASSGNGROUP":
                        columnIndex = 2;
                        break;
                    case "ASSGNGRPKEY":
                        columnIndex = 3;
                        break;
                    case "EFFDATE":
                        columnIndex = 4;
                        break;
                    case "EXPDATE":
                        columnIndex = 5;
                        break;
                    case "MODBY":
                        columnIndex = 6;
                        break;
                    case "MODDTTM":
                        columnIndex = 7;
                        break;
                    case "OBJMODEL":
                        columnIndex = 8;
                        break;
                    case "PROPERTY":
                        columnIndex = 9;
                        break;
                }
            
                return columnIndex;
            }
        
            /// <summary>
            /// Copies this ComponentData to other ComponentData.  
            /// </summary>
            /// <param name="from">This BuildingInspectionAssignmentGroupBaseData</param>
            /// <param name="to">Component data to copy to</param>
            protected override void Copy(BuildingInspectionAssignmentGroupBase.BuildingInspectionAssignmentGroupBaseData from, BuildingInspectionAssignmentGroupBase.BuildingInspectionAssignmentGroupBaseData to)
            {
                                                    to.ADDBY = from.ADDBY;
                        to.ADDDTTM = from.ADDDTTM;
                        to.ASSGNGROUP = from.ASSGNGROUP;
                        to.ASSGNGRPKEY = from.ASSGNGRPKEY;
                        to.EFFDATE = from.EFFDATE;
                        to.EXPDATE = from.EXPDATE;
                        to.MODBY = from.MODBY;
                        to.MODDTTM = from.MODDTTM;
                        to.OBJMODEL = from.OBJMODEL;
                        to.PROPERTY = from.PROPERTY;
            }            
            
                                    
            public string                ADDBY;        
                                    public DateTime                ADDDTTM;        
                                    public string                ASSGNGROUP;        
                                    public int                ASSGNGRPKEY;        
                                    public DateTime                EFFDATE;        
                                    public DateTime                EXPDATE;        
                                    public string                MODBY;        
                                    public DateTime                MODDTTM;        
                                    public string                OBJMODEL;        
                                    public string                PROPERTY;        
        }

    }
}
