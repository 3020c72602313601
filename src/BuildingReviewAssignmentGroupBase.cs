namespace Welririx.CDR.Building
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class BuildingReviewAssignmentGroupBase : Component, IBuildingReviewAssignmentGroupBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
    {
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        private BuildingReviewAssignmentGroupBaseData _buildingReviewAssignmentGroupBaseData = new BuildingReviewAssignmentGroupBaseData();

        public BuildingReviewAssignmentGroupBase()
        {
            this.m_sTableName = "BLDGRVWASSGNGRP";
            base.KeyColumns.Add(new DBRef(this.m_sTableName, "ASSGNGRPKEY"));
            base.IDColumns.Add(new DBRef(this.m_sTableName, "ASSGNGROUP"));
            this.SetDefaultValues();
        }

        public BuildingReviewAssignmentGroupBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "BLDGRVWASSGNGRP";
            base.KeyColumns.Add(new DBRef(this.m_sTableName, "ASSGNGRPKEY"));
            base.IDColumns.Add(new DBRef(this.m_sTableName, "ASSGNGROUP"));
            this.SetDefaultValues();
        }

        protected override Result CheckAllRequired()
        {
            Result success = Result.Success;
            success = base.CheckAllRequired();
            if (base.IsNull("ASSGNGROUP"))
            {
                success = success.Add(new Result(0x3ca2f0L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] { "AssignmentGroup", "BuildingReviewAssignmentGroup" })));
            }
            if (base.IsNull("ASSGNGRPKEY") && (base.ComponentStatus != ComponentProcessStatus.New))
            {
                success = success.Add(new Result(0x3ca2f1L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] { "AssignmentGroupKey", "BuildingReviewAssignmentGroup" })));
            }
            if (base.IsNull("OBJMODEL"))
            {
                success = success.Add(new Result(0x3ca2f2L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] { "ObjectModel", "BuildingReviewAssignmentGroup" })));
            }
            if (base.IsNull("PROPERTY"))
            {
                success = success.Add(new Result(0x3ca2f3L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] { "Property", "BuildingReviewAssignmentGroup" })));
            }
            return success;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result success = base.CheckChildrenInDatabase();
            return success;
        }

        public override object GetDataValue(string name)
        {
            object value = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._buildingReviewAssignmentGroupBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._buildingReviewAssignmentGroupBaseData.ADDDTTM;
                    break;
                case "ASSGNGROUP":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._buildingReviewAssignmentGroupBaseData.ASSGNGROUP;
                    break;
                case "ASSGNGRPKEY":
                    value = this._buildingReviewAssignmentGroupBaseData.ASSGNGRPKEY;
                    break;
                case "EFFDATE":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._buildingReviewAssignmentGroupBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._buildingReviewAssignmentGroupBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._buildingReviewAssignmentGroupBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._buildingReviewAssignmentGroupBaseData.MODDTTM;
                    break;
                case "OBJMODEL":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._buildingReviewAssignmentGroupBaseData.OBJMODEL;
                    break;
                case "PROPERTY":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._buildingReviewAssignmentGroupBaseData.PROPERTY;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result success = Result.Success;
            return success;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result success = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        SchemaColumn addedByColumn = new SchemaColumn();
                        SchemaColumn addedDateTimeColumn = new SchemaColumn();
                        SchemaColumn assignmentGroupColumn = new SchemaColumn();
                        SchemaColumn assignmentGroupKeyColumn = new SchemaColumn();
                        SchemaColumn effectiveDateColumn = new SchemaColumn();
                        SchemaColumn expireDateColumn = new SchemaColumn();
                        SchemaColumn modifiedByColumn = new SchemaColumn();
                        SchemaColumn modifiedDateTimeColumn = new SchemaColumn();
                        SchemaColumn objectModelColumn = new SchemaColumn();
                        SchemaColumn propertyColumn = new SchemaColumn();
                        oTable = new SchemaTable();
                        oTable.Name = "BLDGRVWASSGNGRP";
                        oTable.Owner = "CDR_Building";
                        oTable.CommonID = "BuildingReviewAssignmentGroup";
                        oTable.ProductFamily = "CDR.Building";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Building.BuildingReviewAssignmentGroup";
                        oTable.TableType = TableType.Graph;
                        addedByColumn.Name = "ADDBY";
                        addedByColumn.CommonID = "AddedBy";
                        addedByColumn.DataType = "V";
                        addedByColumn.ParentObject = oTable;
                        addedByColumn.Length = 30;
                        addedByColumn.UseSearchOrder = 0;
                        addedByColumn.ShowSearchOrder = 0;
                        addedByColumn.DefaultValue = "";
                        addedByColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", addedByColumn);
                        addedDateTimeColumn.Name = "ADDDTTM";
                        addedDateTimeColumn.CommonID = "AddedDateTime";
                        addedDateTimeColumn.DataType = "T";
                        addedDateTimeColumn.ParentObject = oTable;
                        addedDateTimeColumn.Length = 0;
                        addedDateTimeColumn.UseSearchOrder = 0;
                        addedDateTimeColumn.ShowSearchOrder = 0;
                        addedDateTimeColumn.DefaultValue = "GETDATE()";
                        addedDateTimeColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", addedDateTimeColumn);
                        assignmentGroupColumn.Name = "ASSGNGROUP";
                        assignmentGroupColumn.CommonID = "AssignmentGroup";
                        assignmentGroupColumn.DataType = "V";
                        assignmentGroupColumn.ParentObject = oTable;
                        assignmentGroupColumn.Length = 20;
                        assignmentGroupColumn.UseSearchOrder = 1;
                        assignmentGroupColumn.ShowSearchOrder = 1;
                        assignmentGroupColumn.DefaultValue = "";
                        assignmentGroupColumn.HasCheckConstraint = false;
                        assignmentGroupColumn.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("AssignmentGroup");
                        oTable.Columns.Add("ASSGNGROUP", assignmentGroupColumn);
                        assignmentGroupKeyColumn.Name = "ASSGNGRPKEY";
                        assignmentGroupKeyColumn.CommonID = "AssignmentGroupKey";
                        assignmentGroupKeyColumn.DataType = "I";
                        assignmentGroupKeyColumn.ParentObject = oTable;
                        assignmentGroupKeyColumn.Length = 0;
                        assignmentGroupKeyColumn.UseSearchOrder = 0;
                        assignmentGroupKeyColumn.ShowSearchOrder = 0;
                        assignmentGroupKeyColumn.DefaultValue = "";
                        assignmentGroupKeyColumn.HasCheckConstraint = false;
                        assignmentGroupKeyColumn.Key = "PRIMARY";
                        assignmentGroupKeyColumn.RefTable = "ZEQ_BLDGRVWASSGNGRP";
                        oTable.PrimaryKeyColl.Add("ASSGNGRPKEY");
                        oTable.Columns.Add("ASSGNGRPKEY", assignmentGroupKeyColumn);
                        effectiveDateColumn.Name = "EFFDATE";
                        effectiveDateColumn.CommonID = "EffectiveDate";
                        effectiveDateColumn.DataType = "T";
                        effectiveDateColumn.ParentObject = oTable;
                        effectiveDateColumn.Length = 0;
                        effectiveDateColumn.UseSearchOrder = 0;
                        effectiveDateColumn.ShowSearchOrder = 0;
                        effectiveDateColumn.DefaultValue = "";
                        effectiveDateColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", effectiveDateColumn);
                        expireDateColumn.Name = "EXPDATE";
                        expireDateColumn.CommonID = "ExpireDate";
                        expireDateColumn.DataType = "T";
                        expireDateColumn.ParentObject = oTable;
                        expireDateColumn.Length = 0;
                        expireDateColumn.UseSearchOrder = 0;
                        expireDateColumn.ShowSearchOrder = 0;
                        expireDateColumn.DefaultValue = "";
                        expireDateColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", expireDateColumn);
                        modifiedByColumn.Name = "MODBY";
                        modifiedByColumn.CommonID = "LastModifiedBy";
                        modifiedByColumn.DataType = "V";
                        modifiedByColumn.ParentObject = oTable;
                        modifiedByColumn.Length = 30;
                        modifiedByColumn.UseSearchOrder = 0;
                        modifiedByColumn.ShowSearchOrder = 0;
                        modifiedByColumn.DefaultValue = "";
                        modifiedByColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", modifiedByColumn);
                        modifiedDateTimeColumn.Name = "MODDTTM";
                        modifiedDateTimeColumn.CommonID = "LastModifiedDateTime";
                        modifiedDateTimeColumn.DataType = "T";
                        modifiedDateTimeColumn.ParentObject = oTable;
                        modifiedDateTimeColumn.Length = 0;
                        modifiedDateTimeColumn.UseSearchOrder = 0;
                        modifiedDateTimeColumn.ShowSearchOrder = 0;
                        modifiedDateTimeColumn.DefaultValue = "";
                        modifiedDateTimeColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", modifiedDateTimeColumn);
                        objectModelColumn.Name = "OBJMODEL";
                        objectModelColumn.CommonID = "ObjectModel";
                        objectModelColumn.DataType = "V";
                        objectModelColumn.ParentObject = oTable;
                        objectModelColumn.Length = 0x100;
                        objectModelColumn.UseSearchOrder = 2;
                        objectModelColumn.ShowSearchOrder = 2;
                        objectModelColumn.DefaultValue = "";
                        objectModelColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("OBJMODEL", objectModelColumn);
                        propertyColumn.Name = "PROPERTY";
                        propertyColumn.CommonID = "Property";
                        propertyColumn.DataType = "V";
                        propertyColumn.ParentObject = oTable;
                        propertyColumn.Length = 0x100;
                        propertyColumn.UseSearchOrder = 3;
                        propertyColumn.ShowSearchOrder = 3;
                        propertyColumn.DefaultValue = "";
                        propertyColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("PROPERTY", propertyColumn);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return success;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result success = Result.Success;
            string upperName = name.ToUpper();
            switch (upperName)
            {
                case "ADDBY":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string) value) != this._buildingReviewAssignmentGroupBaseData.ADDBY)
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetDirty("ADDBY");
                            this._buildingReviewAssignmentGroupBaseData.ADDBY = (string) value;
                            base.InternalOnPropertyChanged("ADDBY", this._buildingReviewAssignmentGroupBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        success = new Result(0x6d83L, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "ADDDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if (((DateTime) value) != this._buildingReviewAssignmentGroupBaseData.ADDDTTM)
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetDirty("ADDDTTM");
                            this._buildingReviewAssignmentGroupBaseData.ADDDTTM = (DateTime) value;
                            base.InternalOnPropertyChanged("ADDDTTM", this._buildingReviewAssignmentGroupBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        success = new Result(0x6d83L, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                case "ASSGNGROUP":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string) value) != this._buildingReviewAssignmentGroupBaseData.ASSGNGROUP)
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetDirty("ASSGNGROUP");
                            base.IsValid = false;
                            this._buildingReviewAssignmentGroupBaseData.ASSGNGROUP = (string) value;
                            base.InternalOnPropertyChanged("ASSGNGROUP", this._buildingReviewAssignmentGroupBaseData.ASSGNGROUP);
                            if (Component.IsEmptyValue(value))
                            {
                                this.SetDataValue("ASSGNGRPKEY", NullDefault.IntDefault);
                            }
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetNull("ASSGNGROUP");
                        }
                        else
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetNotNull("ASSGNGROUP");
                        }
                    }
                    else
                    {
                        success = new Result(0x6d83L, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "ASSGNGRPKEY":
                    if (value is int)
                    {
                        if (((int) value) != this._buildingReviewAssignmentGroupBaseData.ASSGNGRPKEY)
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            this._buildingReviewAssignmentGroupBaseData.ASSGNGRPKEY = (int) value;
                            base.NotifyParent();
                            base.InternalOnPropertyChanged("ASSGNGRPKEY", this._buildingReviewAssignmentGroupBaseData.ASSGNGRPKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
                        }
                        else
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
                        }
                    }
                    else
                    {
                        success = new Result(0x6d83L, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "EFFDATE":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if (((DateTime) value) != this._buildingReviewAssignmentGroupBaseData.EFFDATE)
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetDirty("EFFDATE");
                            this._buildingReviewAssignmentGroupBaseData.EFFDATE = (DateTime) value;
                            base.InternalOnPropertyChanged("EFFDATE", this._buildingReviewAssignmentGroupBaseData.EFFDATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        success = new Result(0x6d83L, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                case "EXPDATE":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if (((DateTime) value) != this._buildingReviewAssignmentGroupBaseData.EXPDATE)
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetDirty("EXPDATE");
                            this._buildingReviewAssignmentGroupBaseData.EXPDATE = (DateTime) value;
                            base.InternalOnPropertyChanged("EXPDATE", this._buildingReviewAssignmentGroupBaseData.EXPDATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        success = new Result(0x6d83L, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                case "MODBY":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string) value) != this._buildingReviewAssignmentGroupBaseData.MODBY)
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetDirty("MODBY");
                            this._buildingReviewAssignmentGroupBaseData.MODBY = (string) value;
                            base.InternalOnPropertyChanged("MODBY", this._buildingReviewAssignmentGroupBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        success = new Result(0x6d83L, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "MODDTTM":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if (((DateTime) value) != this._buildingReviewAssignmentGroupBaseData.MODDTTM)
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetDirty("MODDTTM");
                            this._buildingReviewAssignmentGroupBaseData.MODDTTM = (DateTime) value;
                            base.InternalOnPropertyChanged("MODDTTM", this._buildingReviewAssignmentGroupBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        success = new Result(0x6d83L, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                case "OBJMODEL":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string) value) != this._buildingReviewAssignmentGroupBaseData.OBJMODEL)
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetDirty("OBJMODEL");
                            this._buildingReviewAssignmentGroupBaseData.OBJMODEL = (string) value;
                            base.InternalOnPropertyChanged("OBJMODEL", this._buildingReviewAssignmentGroupBaseData.OBJMODEL);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetNull("OBJMODEL");
                        }
                        else
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetNotNull("OBJMODEL");
                        }
                    }
                    else
                    {
                        success = new Result(0x6d83L, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "PROPERTY":
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string) value) != this._buildingReviewAssignmentGroupBaseData.PROPERTY)
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetDirty("PROPERTY");
                            this._buildingReviewAssignmentGroupBaseData.PROPERTY = (string) value;
                            base.InternalOnPropertyChanged("PROPERTY", this._buildingReviewAssignmentGroupBaseData.PROPERTY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetNull("PROPERTY");
                        }
                        else
                        {
                            this._buildingReviewAssignmentGroupBaseData.SetNotNull("PROPERTY");
                        }
                    }
                    else
                    {
                        success = new Result(0x6d83L, ResultSeverity.Fatal, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                default:
                    success = base.SetDataValue(name, value);
                    break;
            }
            return success;
        }

        public override void SetDefaultValues()
        {
            this._buildingReviewAssignmentGroupBaseData.ADDBY = NullDefault.StringDefault;
            this._buildingReviewAssignmentGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._buildingReviewAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
            this._buildingReviewAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
            this._buildingReviewAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            this._buildingReviewAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            this._buildingReviewAssignmentGroupBaseData.MODBY = NullDefault.StringDefault;
            this._buildingReviewAssignmentGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._buildingReviewAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
            this._buildingReviewAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
            base.SetDefaultValues();
        }

        public virtual string AssignmentGroup
        {
            get
            {
                if (base.CanAutoLoad("ASSGNGROUP"))
                {
                    this.LoadByKey();
                }
                return this._buildingReviewAssignmentGroupBaseData.ASSGNGROUP;
            }
            set
            {
                if (base.CanAutoLoad("ASSGNGROUP"))
                {
                    this.LoadByKey();
                }
                bool changed = false;
                if (this._buildingReviewAssignmentGroupBaseData.ASSGNGROUP != value)
                {
                    this._buildingReviewAssignmentGroupBaseData.SetDirty("ASSGNGROUP");
                    changed = true;
                    base.IsValid = false;
                    if (IsEmptyValue(value))
                    {
                        this.AssignmentGroupKey = NullDefault.IntDefault;
                    }
                }
                if (IsEmptyValue(value))
                {
                    this._buildingReviewAssignmentGroupBaseData.SetNull("ASSGNGROUP");
                    this._buildingReviewAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
                }
                else
                {
                    this._buildingReviewAssignmentGroupBaseData.SetNotNull("ASSGNGROUP");
                    this._buildingReviewAssignmentGroupBaseData.ASSGNGROUP = value;
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("ASSGNGROUP", this._buildingReviewAssignmentGroupBaseData.ASSGNGROUP);
                }
            }
        }

        public virtual int AssignmentGroupKey
        {
            get
            {
                return this._buildingReviewAssignmentGroupBaseData.ASSGNGRPKEY;
            }
            set
            {
                bool notifyParent = false;
                bool changed = false;
                if (this._buildingReviewAssignmentGroupBaseData.ASSGNGRPKEY != value)
                {
                    this._buildingReviewAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
                    changed = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    notifyParent = true;
                }
                if (IsEmptyValue(value))
                {
                    this._buildingReviewAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
                    this._buildingReviewAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._buildingReviewAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
                    this._buildingReviewAssignmentGroupBaseData.ASSGNGRPKEY = value;
                }
                if (notifyParent)
                {
                    base.NotifyParent();
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("ASSGNGRPKEY", this._buildingReviewAssignmentGroupBaseData.ASSGNGRPKEY);
                }
            }
        }

        public virtual DateTime EffectiveDate
        {
            get
            {
                if (base.CanAutoLoad("EFFDATE"))
                {
                    this.LoadByKey();
                }
                return this._buildingReviewAssignmentGroupBaseData.EFFDATE;
            }
            set
            {
                if (base.CanAutoLoad("EFFDATE"))
                {
                    this.LoadByKey();
                }
                bool changed = false;
                if (this._buildingReviewAssignmentGroupBaseData.EFFDATE != value)
                {
                    this._buildingReviewAssignmentGroupBaseData.SetDirty("EFFDATE");
                    changed = true;
                }
                if (IsEmptyValue(value))
                {
                    this._buildingReviewAssignmentGroupBaseData.SetNull("EFFDATE");
                    this._buildingReviewAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._buildingReviewAssignmentGroupBaseData.SetNotNull("EFFDATE");
                    this._buildingReviewAssignmentGroupBaseData.EFFDATE = value;
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("EFFDATE", this._buildingReviewAssignmentGroupBaseData.EFFDATE);
                }
            }
        }

        public virtual DateTime ExpireDate
        {
            get
            {
                if (base.CanAutoLoad("EXPDATE"))
                {
                    this.LoadByKey();
                }
                return this._buildingReviewAssignmentGroupBaseData.EXPDATE;
            }
            set
            {
                if (base.CanAutoLoad("EXPDATE"))
                {
                    this.LoadByKey();
                }
                bool changed = false;
                if (this._buildingReviewAssignmentGroupBaseData.EXPDATE != value)
                {
                    this._buildingReviewAssignmentGroupBaseData.SetDirty("EXPDATE");
                    changed = true;
                }
                if (IsEmptyValue(value))
                {
                    this._buildingReviewAssignmentGroupBaseData.SetNull("EXPDATE");
                    this._buildingReviewAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._buildingReviewAssignmentGroupBaseData.SetNotNull("EXPDATE");
                    this._buildingReviewAssignmentGroupBaseData.EXPDATE = value;
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("EXPDATE", this._buildingReviewAssignmentGroupBaseData.EXPDATE);
                }
            }
        }

        public override bool IsEffective
        {
            get
            {
                return ((((this.ExpireDate == NullDefault.DateTimeDefault) || (this.ExpireDate.Date >= DateTime.Now.Date)) && ((this.EffectiveDate == NullDefault.DateTimeDefault) || (this.EffectiveDate.Date <= DateTime.Now.Date))) ? true : false);
            }
        }

        public virtual string ObjectModel
        {
            get
            {
                if (base.CanAutoLoad("OBJMODEL"))
                {
                    this.LoadByKey();
                }
                return this._buildingReviewAssignmentGroupBaseData.OBJMODEL;
            }
            set
            {
                if (base.CanAutoLoad("OBJMODEL"))
                {
                    this.LoadByKey();
                }
                bool changed = false;
                if (this._buildingReviewAssignmentGroupBaseData.OBJMODEL != value)
                {
                    this._buildingReviewAssignmentGroupBaseData.SetDirty("OBJMODEL");
                    changed = true;
                }
                if (IsEmptyValue(value))
                {
                    this._buildingReviewAssignmentGroupBaseData.SetNull("OBJMODEL");
                    this._buildingReviewAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
                }
                else
                {
                    this._buildingReviewAssignmentGroupBaseData.SetNotNull("OBJMODEL");
                    this._buildingReviewAssignmentGroupBaseData.OBJMODEL = value;
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("OBJMODEL", this._buildingReviewAssignmentGroupBaseData.OBJMODEL);
                }
            }
        }

        public virtual string Property
        {
            get
            {
                if (base.CanAutoLoad("PROPERTY"))
                {
                    this.LoadByKey();
                }
                return this._buildingReviewAssignmentGroupBaseData.PROPERTY;
            }
            set
            {
                if (base.CanAutoLoad("PROPERTY"))
                {
                    this.LoadByKey();
                }
                bool changed = false;
                if (this._buildingReviewAssignmentGroupBaseData.PROPERTY != value)
                {
                    this._buildingReviewAssignmentGroupBaseData.SetDirty("PROPERTY");
                    changed = true;
                }
                if (IsEmptyValue(value))
                {
                    this._buildingReviewAssignmentGroupBaseData.SetNull("PROPERTY");
                    this._buildingReviewAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
                }
                else
                {
                    this._buildingReviewAssignmentGroupBaseData.SetNotNull("PROPERTY");
                    this._buildingReviewAssignmentGroupBaseData.PROPERTY = value;
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("PROPERTY", this._buildingReviewAssignmentGroupBaseData.PROPERTY);
                }
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "CDR Building Permits";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.ObjectModelOnly)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._buildingReviewAssignmentGroupBaseData;
            }
        }

        [GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class BuildingReviewAssignmentGroupBaseData : ComponentData<BuildingReviewAssignmentGroupBase.BuildingReviewAssignmentGroupBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public string ASSGNGROUP;
            public int ASSGNGRPKEY;
            public DateTime EFFDATE;
            public DateTime EXPDATE;
            public string MODBY;
            public DateTime MODDTTM;
            public string OBJMODEL;
            public string PROPERTY;

            public BuildingReviewAssignmentGroupBaseData() : base(10)
            {
            }

            protected override void Copy(BuildingReviewAssignmentGroupBase.BuildingReviewAssignmentGroupBaseData from, BuildingReviewAssignmentGroupBase.BuildingReviewAssignmentGroupBaseData to)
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
                    case "ASSGNGROUP":
                        index = 2;
                        break;
                    case "ASSGNGRPKEY":
                        index = 3;
                        break;
                    case "EFFDATE":
                        index = 4;
                        break;
                    case "EXPDATE":
                        index = 5;
                        break;
                    case "MODBY":
                        index = 6;
                        break;
                    case "MODDTTM":
                        index = 7;
                        break;
                    case "OBJMODEL":
                        index = 8;
                        break;
                    case "PROPERTY":
                        index = 9;
                        break;
                }
                return index;
            }
        }
    }
}
