namespace Welririx.CDR.Building
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    /// <summary>
    /// This is the root class for InspectionTypeCodeViolationGroup components.  It       
    /// provides most of the I/O interaction with the InspectionTypeCodeViolationGroup database table and all
    /// of the schema information for the table.  The rest of the InspectionTypeCodeViolationGroup functionality,      
    /// which is not related to the database, is located in the InspectionTypeCodeViolationGroup component.      
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Example Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class InspectionTypeCodeViolationGroupBase : LinkComponent, IInspectionTypeCodeViolationGroupBase {
        /// <summary>
        /// Data structure for InspectionTypeCodeViolationGroup, can contain one of each business object.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Example Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class InspectionTypeCodeViolationGroupBaseData : ComponentData<InspectionTypeCodeViolationGroupBaseData> {
            /// <summary /> 
            public string      ADDBY;
            /// <summary /> 
            public DateTime    ADDDTTM;
            /// <summary /> 
            public int         APBLDGINSPTYPEKEY;
            /// <summary /> 
            public int         BLDGINSPCODEVIOLGRPKEY;
            /// <summary /> 
            public string      CODEVIOLGRP;
            /// <summary /> 
            public DateTime    EFFDATE;
            /// <summary /> 
            public DateTime    EXPDATE;
            /// <summary /> 
            public string      MODBY;
            /// <summary /> 
            public DateTime    MODDTTM;
            /// <summary>
            /// Constructor
            /// </summary>
            public InspectionTypeCodeViolationGroupBaseData() : base(9) {}
            /// <summary>            
            /// A function to return the index of the column in the table row            
            /// given the name of the column.            
            /// </summary>            
            /// <param name="name">The name of the column.</param>            
            /// <returns>An integer containing the index of the column in the table row, or -1 if the column doesn't exist.</returns>            
#if !FRAMEWORK30 && !SILVERLIGHT
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
            [System.Diagnostics.DebuggerStepThrough]
#endif
            public override int GetColumnIndex(string name) {
                var nReturnValue = -1;
                switch (name.ToUpper()) {
                    case "ADDBY"                  : { nReturnValue = 0; break; }
                    case "ADDDTTM"                : { nReturnValue = 1; break; }
                    case "APBLDGINSPTYPEKEY"      : { nReturnValue = 2; break; }
                    case "BLDGINSPCODEVIOLGRPKEY" : { nReturnValue = 3; break; }
                    case "CODEVIOLGRP"            : { nReturnValue = 4; break; }
                    case "EFFDATE"                : { nReturnValue = 5; break; }
                    case "EXPDATE"                : { nReturnValue = 6; break; }
                    case "MODBY"                  : { nReturnValue = 7; break; }
                    case "MODDTTM"                : { nReturnValue = 8; break; }
                }
                return nReturnValue;
            }
            /// <summary>
            /// Copy
            /// </summary>
            /// <param name="from"></param>
            /// <param name="to"></param>
            protected override void Copy(InspectionTypeCodeViolationGroupBaseData from, InspectionTypeCodeViolationGroupBaseData to) {
                to.ADDBY                  = from.ADDBY;
                to.ADDDTTM                = from.ADDDTTM;
                to.APBLDGINSPTYPEKEY      = from.APBLDGINSPTYPEKEY;
                to.BLDGINSPCODEVIOLGRPKEY = from.BLDGINSPCODEVIOLGRPKEY;
                to.CODEVIOLGRP            = from.CODEVIOLGRP;
                to.EFFDATE                = from.EFFDATE;
                to.EXPDATE                = from.EXPDATE;
                to.MODBY                  = from.MODBY;
                to.MODDTTM                = from.MODDTTM;
            }
        }

        /// <summary>
        /// The Underlying DataStore
        /// </summary>        
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore {
            get {
                return this._inspectionTypeCodeViolationGroupBaseData;
            }
        }

        /// <summary>
        /// The underlying inspectionTypeCodeViolationGroupBaseData
        /// </summary>
        private InspectionTypeCodeViolationGroupBase.InspectionTypeCodeViolationGroupBaseData _inspectionTypeCodeViolationGroupBaseData = new InspectionTypeCodeViolationGroupBase.InspectionTypeCodeViolationGroupBaseData();


        /// <summary>
        /// The schema table holder
        /// </summary>
        protected static SchemaTable m_SchemaTable;



        /// <summary>
        /// The constructor of the component.  It sets the table name, the primary id, the id columns, the status column, and the schema table.
        /// </summary>
        public InspectionTypeCodeViolationGroupBase() {
            this.m_sTableName = @"BLDGINSPTYPECODEVIOLGRP";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, @"BLDGINSPCODEVIOLGRPKEY"));
            this.IDColumns.Add(new DBRef(this.m_sTableName, @"CODEVIOLGRP"));
            this.IDColumns.Add(new DBRef(this.m_sTableName, @"APBLDGINSPTYPEKEY"));

            this.SetDefaultValues();
        }
        /// <summary /> 
        public InspectionTypeCodeViolationGroupBase(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            this.m_sTableName = @"BLDGINSPTYPECODEVIOLGRP";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, @"BLDGINSPCODEVIOLGRPKEY"));
            this.IDColumns.Add(new DBRef(this.m_sTableName, @"CODEVIOLGRP"));
            this.IDColumns.Add(new DBRef(this.m_sTableName, @"APBLDGINSPTYPEKEY"));

            this.SetDefaultValues();
        }

        #region Public Properties
        /// <summary />
        public virtual ICodeViolationGroup CodeViolationGroup {
#if !FRAMEWORK30 && !SILVERLIGHT 
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
            [System.Diagnostics.DebuggerStepThrough]
#endif
            get {
                if (CanAutoLoad(@"CODEVIOLGRP")) {
                    this.LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
				
				if (this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP == NullDefault.StringDefault) { this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = " "; this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP"); }
				oResult = GetChild(@"Welririx.CDR.Building.CodeViolationGroup", "CodeViolationGroup", ref oComponent, true);
                if (oResult[0].Code == 30L) {
                    ((IComponentCode)((ICodeViolationGroup)oComponent)).Code = this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP;
                }
                else if (oComponent!=null) { 
                    this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = ((IComponentCode)((ICodeViolationGroup)oComponent)).Code;
                    InternalOnPropertyChanged("CODEVIOLGRP", this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
                }
                return (ICodeViolationGroup)oComponent;	
            }
#if !FRAMEWORK30 && !SILVERLIGHT
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
            [System.Diagnostics.DebuggerStepThrough]
#endif
            set {
                if (CanAutoLoad(@"CODEVIOLGRP")) {
                    this.LoadByKey();
                }
                var bChanged = false;
                if ((value == null && this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP != Welririx.Core.Business.NullDefault.StringDefault) || (value != null && this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP != ((IComponentCode)value).Code)) {
                    this._inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
                    bChanged                                    = true;
                    this.IsValid                               = false;
                    if (Component.IsEmptyValue(value)) { InspectionTypeCodeViolationGroupKey = NullDefault.IntDefault; }
                }
				if (value == null || ((IComponentCode)((ICodeViolationGroup)value)).Code == "") { 
                    base.RemoveChild(@"Welririx.CDR.Building.CodeViolationGroup", "CodeViolationGroup");
                    this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = " ";
			    }
				else { 
                    base.SetChild(@"Welririx.CDR.Building.CodeViolationGroup", "CodeViolationGroup", (IComponent)value);
                    this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = ((IComponentCode)((ICodeViolationGroup)value)).Code;
			    }
				this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
				if (bChanged) {
                    base.InternalOnPropertyChanged("CODEVIOLGRP", this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
			    }
            }
        }

        /// <summary />
        public virtual System.DateTime EffectiveDate {
#if !FRAMEWORK30 && !SILVERLIGHT 
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
            [System.Diagnostics.DebuggerStepThrough]
#endif
            get {
                if (CanAutoLoad(@"EFFDATE")) {
                    this.LoadByKey();
                }
                return this._inspectionTypeCodeViolationGroupBaseData.EFFDATE;
            }
#if !FRAMEWORK30 && !SILVERLIGHT 
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
            [System.Diagnostics.DebuggerStepThrough]
#endif
            set {
                if (CanAutoLoad(@"EFFDATE")) {
                    this.LoadByKey();
                }
                var bChanged = false;
				if (this._inspectionTypeCodeViolationGroupBaseData.EFFDATE != value) {
                    this._inspectionTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");
                    bChanged                                    = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._inspectionTypeCodeViolationGroupBaseData.SetNull("EFFDATE"); 
                    this._inspectionTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			    }
				else {
                    this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE"); 
                    this._inspectionTypeCodeViolationGroupBaseData.EFFDATE = value;
			    }
				if (bChanged) {
                    base.InternalOnPropertyChanged("EFFDATE", this._inspectionTypeCodeViolationGroupBaseData.EFFDATE);
			    }
            }
        }

        /// <summary />
        public virtual System.DateTime ExpireDate {
#if !FRAMEWORK30 && !SILVERLIGHT 
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
            [System.Diagnostics.DebuggerStepThrough]
#endif
            get {
                if (CanAutoLoad(@"EXPDATE")) {
                    this.LoadByKey();
                }
                return this._inspectionTypeCodeViolationGroupBaseData.EXPDATE;
            }
#if !FRAMEWORK30 && !SILVERLIGHT 
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
            [System.Diagnostics.DebuggerStepThrough]
#endif
            set {
                if (CanAutoLoad(@"EXPDATE")) {
                    this.LoadByKey();
                }
                var bChanged = false;
				if (this._inspectionTypeCodeViolationGroupBaseData.EXPDATE != value) {
                    this._inspectionTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");
                    bChanged                                    = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._inspectionTypeCodeViolationGroupBaseData.SetNull("EXPDATE"); 
                    this._inspectionTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			    }
				else {
                    this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE"); 
                    this._inspectionTypeCodeViolationGroupBaseData.EXPDATE = value;
			    }
				if (bChanged) {
                    base.InternalOnPropertyChanged("EXPDATE", this._inspectionTypeCodeViolationGroupBaseData.EXPDATE);
			    }
            }
        }

        /// <summary />
        public virtual IInspectionType InspectionType {
#if !FRAMEWORK30 && !SILVERLIGHT 
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
            [System.Diagnostics.DebuggerStepThrough]
#endif
            get {
                if (CanAutoLoad(@"APBLDGINSPTYPEKEY")) {
                    this.LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
				
				if (this._inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY == NullDefault.IntDefault) { this._inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY = 1; this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("APBLDGINSPTYPEKEY"); }
				oResult = GetChild(@"Welririx.CDR.Building.InspectionType", "InspectionType", ref oComponent, true);
                if (oResult[0].Code == 30L) {
                    ((IInspectionTypeBase)((IInspectionType)oComponent)).InspectionTypeKey = this._inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY;
                }
                else if (oComponent!=null) { 
                    this._inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY = ((IInspectionTypeBase)((IInspectionType)oComponent)).InspectionTypeKey;
                    InternalOnPropertyChanged("APBLDGINSPTYPEKEY", this._inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY);
                }
                return (IInspectionType)oComponent;	
            }
#if !FRAMEWORK30 && !SILVERLIGHT
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
            [System.Diagnostics.DebuggerStepThrough]
#endif
            set {
                if (CanAutoLoad(@"APBLDGINSPTYPEKEY")) {
                    this.LoadByKey();
                }
                var bChanged = false;
                if ((value == null && this._inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && this._inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY != ((IInspectionTypeBase)value).InspectionTypeKey)) {
                    this._inspectionTypeCodeViolationGroupBaseData.SetDirty("APBLDGINSPTYPEKEY");
                    bChanged                                    = true;
                    this.IsValid                               = false;
                    if (Component.IsEmptyValue(value)) { InspectionTypeCodeViolationGroupKey = NullDefault.IntDefault; }
                }
				if (value == null || ((IInspectionTypeBase)value).InspectionTypeKey == 0) { 
                    base.RemoveChild(@"Welririx.CDR.Building.InspectionType", "InspectionType");
                    this._inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY = 1;
			    }
				else { 
                    base.SetChild(@"Welririx.CDR.Building.InspectionType", "InspectionType", (IComponent)value);
                    this._inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY = ((IInspectionTypeBase)value).InspectionTypeKey;
			    }
				this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("APBLDGINSPTYPEKEY");
				if (bChanged) {
                    base.InternalOnPropertyChanged("APBLDGINSPTYPEKEY", this._inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY);
			    }
            }
        }

        /// <summary />
        public virtual int InspectionTypeCodeViolationGroupKey {
#if !FRAMEWORK30 && !SILVERLIGHT 
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
            [System.Diagnostics.DebuggerStepThrough]
#endif
            get {
                return this._inspectionTypeCodeViolationGroupBaseData.BLDGINSPCODEVIOLGRPKEY;
            }
#if !FRAMEWORK30 && !SILVERLIGHT 
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
            [System.Diagnostics.DebuggerStepThrough]
#endif
            set {
                var bNotify = false;
                var bChanged = false;
                if (this._inspectionTypeCodeViolationGroupBaseData.BLDGINSPCODEVIOLGRPKEY != value) {
                    this._inspectionTypeCodeViolationGroupBaseData.SetDirty("BLDGINSPCODEVIOLGRPKEY");
                    bChanged                                    = true;
                    this.IsValid                               = false;
                    this.IsLoaded                              = false;
                    bNotify                                     = true;
                }
                if (Component.IsEmptyValue(value)) {
                    this._inspectionTypeCodeViolationGroupBaseData.SetNull("BLDGINSPCODEVIOLGRPKEY"); 
                    this._inspectionTypeCodeViolationGroupBaseData.BLDGINSPCODEVIOLGRPKEY = NullDefault.IntDefault;
			    }
				else {
                    this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("BLDGINSPCODEVIOLGRPKEY"); 
                    this._inspectionTypeCodeViolationGroupBaseData.BLDGINSPCODEVIOLGRPKEY = value;
			    }
                if (bNotify) { this.NotifyParent(); }
                if (bChanged) {
                    base.InternalOnPropertyChanged("BLDGINSPCODEVIOLGRPKEY", this._inspectionTypeCodeViolationGroupBaseData.BLDGINSPCODEVIOLGRPKEY);
                }
            }
        }

        /// <summary />
        public override bool IsEffective {
#if !FRAMEWORK30 && !SILVERLIGHT
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
            [System.Diagnostics.DebuggerStepThrough]
#endif
            get {
                if( !ExpireDate.Equals(NullDefault.DateTimeDefault) && !((ExpireDate.Date >= System.DateTime.Now.Date)) ) { return false; }
                if( !EffectiveDate.Equals(NullDefault.DateTimeDefault) && !((EffectiveDate.Date <= System.DateTime.Now.Date)) ) { return false; }
                return true;
            }
        }

        /// <summary />
        public override string SystemLicense {
#if !FRAMEWORK30 && !SILVERLIGHT
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
            [System.Diagnostics.DebuggerStepThrough]
#endif
            get {
                return "CDR Building Permits";
            }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// This function gets the foreign keys from the database schema and returns it as a RelationPool object.
        /// </summary>
        /// <param name="oFKRelationships">The output of the function.  It holds all of the relationships between InspectionTypeCodeViolationGroup and other database tables.</param>
        /// <returns>A Result object containing the result of the function.</returns>
#if !FRAMEWORK30 && !SILVERLIGHT
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
        [System.Diagnostics.DebuggerStepThrough]
#endif
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            var oReturnValue = Result.Success;
            if (!oFKRelationships.ContainsKey(@"FK_BLDGINSPGRP_CODE1")) {
                var oRelation      = new CRelation();
                oRelation.Name               = @"FK_BLDGINSPGRP_CODE";
                oRelation.FromProdFamAndTable = @"CDR.Building.BLDGINSPTYPECODEVIOLGRP";
                oRelation.FromKey            = @"CODEVIOLGRP";
                oRelation.ToProdFamAndTable   = @"CDR.Building.BLDGCODEVIOLGROUP";
                oRelation.ToKey              = @"CODE";
                oRelation.CommonID           = @"InspectionTypeCodeViolationGroupCodes";
                oFKRelationships.Add(@"FK_BLDGINSPGRP_CODE1", oRelation);
            }
            if (!oFKRelationships.ContainsKey(@"FK_BLDGINSPGRP_INSPTYPEKEY1")) {
                var oRelation1      = new CRelation();
                oRelation1.Name               = @"FK_BLDGINSPGRP_INSPTYPEKEY";
                oRelation1.FromProdFamAndTable = @"CDR.Building.BLDGINSPTYPECODEVIOLGRP";
                oRelation1.FromKey            = @"APBLDGINSPTYPEKEY";
                oRelation1.ToProdFamAndTable   = @"CDR.Building.BLDGINSPTYPE";
                oRelation1.ToKey              = @"APBLDGINSPTYPEKEY";
                oRelation1.CommonID           = @"InspectionTypeKeys";
                oFKRelationships.Add(@"FK_BLDGINSPGRP_INSPTYPEKEY1", oRelation1);
            }
            return oReturnValue;
        }

        /// <summary>
        /// Gets the schema table.  This is used for XML Serialization and other purposes.
        /// </summary>
        /// <param name="oTable">Output argument. It will point to the schema table's instance.</param>
        /// <returns>A result object containing the result from this function.</returns>
#if !FRAMEWORK30 && !SILVERLIGHT
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
        [System.Diagnostics.DebuggerStepThrough]
#endif
        public static Result GetSchemaTable(out SchemaTable oTable) {
            var oReturnValue = Result.Success;
            if (m_SchemaTable == null) {
                lock ( m_SchemaTableSync ) {
                if (m_SchemaTable == null) {
                oTable = new SchemaTable();
                    oTable.Name               = @"BLDGINSPTYPECODEVIOLGRP";
                    oTable.Owner              = @"CDR_Building";
                    oTable.CommonID           = @"InspectionTypeCodeViolationGroup";
                    oTable.ProductFamily      = @"CDR.Building";
                    oTable.HasNullRec         = true;
                    oTable.Moniker            = @"Welririx.CDR.Building.InspectionTypeCodeViolationGroup";
                    oTable.TableType          = TableType.Table;
                    var oCol1        = new SchemaColumn();
                    oCol1.Name                      = @"ADDBY";
                    oCol1.CommonID                  = @"AddedBy";
                    oCol1.DataType                  = @"V";
                    oCol1.ParentObject              = oTable;
                    oCol1.Length                    = 30;
                    oCol1.UseSearchOrder            = 0;
                    oCol1.ShowSearchOrder           = 0;
                    oCol1.DefaultValue              = @"";
                    oCol1.HasCheckConstraint        = false;
                    oTable.Columns.Add(@"ADDBY", oCol1);
                    var oCol2        = new SchemaColumn();
                    oCol2.Name                      = @"ADDDTTM";
                    oCol2.CommonID                  = @"AddedDateTime";
                    oCol2.DataType                  = @"T";
                    oCol2.ParentObject              = oTable;
                    oCol2.Length                    = 0;
                    oCol2.UseSearchOrder            = 0;
                    oCol2.ShowSearchOrder           = 0;
                    oCol2.DefaultValue              = @"GETDATE()";
                    oCol2.HasCheckConstraint        = false;
                    oTable.Columns.Add(@"ADDDTTM", oCol2);
                    var oCol3    = new SchemaColumn();
                    oCol3.Name                  = @"CODEVIOLGRP";
                    oCol3.CommonID              = @"CodeViolationGroup";
                    oCol3.DataType              = @"V";
                    oCol3.ParentObject          = oTable;
                    oCol3.Length                = 30;
                    oCol3.UseSearchOrder        = 0;
                    oCol3.ShowSearchOrder       = 0;
                    oCol3.DefaultValue          = @" ";
                    oCol3.HasCheckConstraint    = false;
                    oCol3.FKey                  = @"CDR.Building.BLDGCODEVIOLGROUP";
                    oCol3.FKeyAsCommonID        = @"CDR.Building.CodeViolationGroup";
                    oCol3.FKeyColName           = @"CODE";
                    oCol3.Key                   = @"UNIQUE";
                    oTable.UniqueConstraintColl.Add(@"CodeViolationGroup");

                    oTable.Columns.Add(@"CODEVIOLGRP", oCol3);
                    var oCol4        = new SchemaColumn();
                    oCol4.Name                      = @"EFFDATE";
                    oCol4.CommonID                  = @"EffectiveDate";
                    oCol4.DataType                  = @"T";
                    oCol4.ParentObject              = oTable;
                    oCol4.Length                    = 0;
                    oCol4.UseSearchOrder            = 0;
                    oCol4.ShowSearchOrder           = 0;
                    oCol4.DefaultValue              = @"";
                    oCol4.HasCheckConstraint        = false;
                    oTable.Columns.Add(@"EFFDATE", oCol4);
                    var oCol5        = new SchemaColumn();
                    oCol5.Name                      = @"EXPDATE";
                    oCol5.CommonID                  = @"ExpireDate";
                    oCol5.DataType                  = @"T";
                    oCol5.ParentObject              = oTable;
                    oCol5.Length                    = 0;
                    oCol5.UseSearchOrder            = 0;
                    oCol5.ShowSearchOrder           = 0;
                    oCol5.DefaultValue              = @"";
                    oCol5.HasCheckConstraint        = false;
                    oTable.Columns.Add(@"EXPDATE", oCol5);
                    var oCol6    = new SchemaColumn();
                    oCol6.Name                  = @"APBLDGINSPTYPEKEY";
                    oCol6.CommonID              = @"InspectionType";
                    oCol6.DataType              = @"I";
                    oCol6.ParentObject          = oTable;
                    oCol6.Length                = 0;
                    oCol6.UseSearchOrder        = 0;
                    oCol6.ShowSearchOrder       = 0;
                    oCol6.DefaultValue          = @"1";
                    oCol6.HasCheckConstraint    = false;
                    oCol6.FKey                  = @"CDR.Building.BLDGINSPTYPE";
                    oCol6.FKeyAsCommonID        = @"CDR.Building.InspectionType";
                    oCol6.FKeyColName           = @"APBLDGINSPTYPEKEY";
                    oCol6.Key                   = @"UNIQUE";
                    oTable.UniqueConstraintColl.Add(@"InspectionType");

                    oTable.Columns.Add(@"APBLDGINSPTYPEKEY", oCol6);
                    var oCol7   = new SchemaColumn();
                    oCol7.Name                 = @"BLDGINSPCODEVIOLGRPKEY";
                    oCol7.CommonID             = @"InspectionTypeCodeViolationGroupKey";
                    oCol7.DataType             = @"I";
                    oCol7.ParentObject         = oTable;
                    oCol7.Length               = 0;
                    oCol7.UseSearchOrder       = 0;
                    oCol7.ShowSearchOrder      = 0;
                    oCol7.DefaultValue         = @"";
                    oCol7.HasCheckConstraint   = false;
                    oCol7.Key                 = "PRIMARY";
                    oCol7.RefTable              = "ZEQ_BLDGINSPTYPECODEVIOLGRP";
                    oTable.PrimaryKeyColl.Add(@"BLDGINSPCODEVIOLGRPKEY");

                    oTable.Columns.Add(@"BLDGINSPCODEVIOLGRPKEY", oCol7);
                    var oCol8        = new SchemaColumn();
                    oCol8.Name                      = @"MODBY";
                    oCol8.CommonID                  = @"LastModifiedBy";
                    oCol8.DataType                  = @"V";
                    oCol8.ParentObject              = oTable;
                    oCol8.Length                    = 30;
                    oCol8.UseSearchOrder            = 0;
                    oCol8.ShowSearchOrder           = 0;
                    oCol8.DefaultValue              = @"";
                    oCol8.HasCheckConstraint        = false;
                    oTable.Columns.Add(@"MODBY", oCol8);
                    var oCol9        = new SchemaColumn();
                    oCol9.Name                      = @"MODDTTM";
                    oCol9.CommonID                  = @"LastModifiedDateTime";
                    oCol9.DataType                  = @"T";
                    oCol9.ParentObject              = oTable;
                    oCol9.Length                    = 0;
                    oCol9.UseSearchOrder            = 0;
                    oCol9.ShowSearchOrder           = 0;
                    oCol9.DefaultValue              = @"";
                    oCol9.HasCheckConstraint        = false;
                    oTable.Columns.Add(@"MODDTTM", oCol9);
                    m_SchemaTable = oTable;
                }
                } // lock
            }
            oTable = m_SchemaTable;
            return oReturnValue;
        }

        /// <summary>
        /// Maps a FKey Schema CommonID to a table name.
        /// </summary>
        /// <param name="sFKCommonID">The FKey Schema CommonID.</param>
        /// <returns>An string with the table name if the Schema CommonID is a FKey, otherwise null.</returns>
#if !FRAMEWORK30 && !SILVERLIGHT
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
        [System.Diagnostics.DebuggerStepThrough]
#endif
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }

        #endregion
        #region Protected Methods
        /// <summary>
        /// This is a function that checks to see if a certain set of columns are not null or empty.
        /// </summary>
        /// <returns>A result object containing the result from this function.</returns>
#if !FRAMEWORK30 && !SILVERLIGHT
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
        [System.Diagnostics.DebuggerStepThrough]
#endif
        protected override Result CheckAllRequired() {
            var oReturnValue = Result.Success;
            var oResult     = Result.Success;
            oReturnValue = base.CheckAllRequired();
            return oReturnValue;
        }
        /// <summary>
        /// This function checks the parent component for being in the database.  Since the parent component is usually the
        ///  source of the relationship it will usually be in the database.  If it isn't in the database, there may be a problem and the 
        /// function will return an error.  Also, the current key will be set to the key of the parent.
        /// </summary>
        /// <returns>A result object containing the result from this function.</returns>
#if !FRAMEWORK30 && !SILVERLIGHT
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
        [System.Diagnostics.DebuggerStepThrough]
#endif
        protected override Result CheckChildrenInDatabase() {
            var oReturnValue = Result.Success;
            var oResult     = Result.Success;
            oReturnValue = base.CheckChildrenInDatabase();

            if (this.CodeViolationGroup != null) {
                oResult = this.CodeViolationGroup.CheckInDatabase();
                if (!oResult.IsSuccess) {
                    oReturnValue = oReturnValue.Add(new Result(3709001L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidRecord", "CodeViolationGroup")));
                    oReturnValue = oReturnValue.Add(oResult);
                } else { if (this.IsDirty("CODEVIOLGRP") && !this.CodeViolationGroup.IsEffective && ((IReadOnlyComponent)this.CodeViolationGroup).IsLoaded)
                    oReturnValue = oReturnValue.Add(new Result(2029L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorNotEffective", "CodeViolationGroup")));
                else    this.CodeViolationGroup = this.CodeViolationGroup;
                }
            }

            if (this.InspectionType != null) {
                oResult = this.InspectionType.CheckInDatabase();
                if (!oResult.IsSuccess) {
                    oReturnValue = oReturnValue.Add(new Result(3709000L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidRecord", "InspectionType")));
                    oReturnValue = oReturnValue.Add(oResult);
                } else { if (this.IsDirty("APBLDGINSPTYPEKEY") && !this.InspectionType.IsEffective && ((IReadOnlyComponent)this.InspectionType).IsLoaded)
                    oReturnValue = oReturnValue.Add(new Result(2029L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorNotEffective", "InspectionType")));
                else    this.InspectionType = this.InspectionType;
                }
            }
            return oReturnValue;
        }

        /// <summary>
        /// GetDataValue
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
#if !FRAMEWORK30 && !SILVERLIGHT
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
        [System.Diagnostics.DebuggerStepThrough]
#endif
        public override object GetDataValue(string name) {
            var oReturnValue = (object)null;
            switch (name.ToUpper()) {
                case "ADDBY": {
                        if (CanAutoLoad(name)) { this.LoadByKey(); }
                        oReturnValue = (object)this._inspectionTypeCodeViolationGroupBaseData.ADDBY;
                        break;
                }                case "ADDDTTM": {
                        if (CanAutoLoad(name)) { this.LoadByKey(); }
                        oReturnValue = (object)this._inspectionTypeCodeViolationGroupBaseData.ADDDTTM;
                        break;
                }                case "APBLDGINSPTYPEKEY": {
                        if (CanAutoLoad(name)) { this.LoadByKey(); }
                        oReturnValue = (object)this._inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY;
                        break;
                }                case "BLDGINSPCODEVIOLGRPKEY": {
                        oReturnValue = (object)this._inspectionTypeCodeViolationGroupBaseData.BLDGINSPCODEVIOLGRPKEY;
                        break;
				}                case "CODEVIOLGRP": {
                        if (CanAutoLoad(name)) { this.LoadByKey(); }
                        oReturnValue = (object)this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP;
                        break;
				}                case "EFFDATE": {
                        if (CanAutoLoad(name)) { this.LoadByKey(); }
                        oReturnValue = (object)this._inspectionTypeCodeViolationGroupBaseData.EFFDATE;
                        break;
				}                case "EXPDATE": {
                        if (CanAutoLoad(name)) { this.LoadByKey(); }
                        oReturnValue = (object)this._inspectionTypeCodeViolationGroupBaseData.EXPDATE;
                        break;
                }                case "MODBY": {
                        if (CanAutoLoad(name)) { this.LoadByKey(); }
                        oReturnValue = (object)this._inspectionTypeCodeViolationGroupBaseData.MODBY;
                        break;
                }                case "MODDTTM": {
                        if (CanAutoLoad(name)) { this.LoadByKey(); }
                        oReturnValue = (object)this._inspectionTypeCodeViolationGroupBaseData.MODDTTM;
                        break;
                }                default: {
                        oReturnValue = base.GetDataValue(name);
                        break;
                }            }
            return oReturnValue;
        }
        /// <summary>
        /// Gets the Table schema.       
        /// </summary>
        /// <returns>A result object containing the result from this function.</returns>
#if !FRAMEWORK30 && !SILVERLIGHT
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
        [System.Diagnostics.DebuggerStepThrough]
#endif
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            var oReturnValue = Result.Success;
            oTable = null;
            oReturnValue = GetSchemaTable(out oTable);
            if (oReturnValue.IsSuccess) {
                oReturnValue = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return oReturnValue;
        }

        /// <summary>
        /// SetDataValue
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
#if !FRAMEWORK30 && !SILVERLIGHT
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
        [System.Diagnostics.DebuggerStepThrough]
#endif
        public override Result SetDataValue(string name, object value) {
            var oReturnValue = Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY": {
                        if (CanAutoLoad(name)) { this.LoadByKey(); }
                        if (value is string) {
                            if ((string)value!= this._inspectionTypeCodeViolationGroupBaseData.ADDBY) {
                                this._inspectionTypeCodeViolationGroupBaseData.SetDirty("ADDBY");

								this._inspectionTypeCodeViolationGroupBaseData.ADDBY = (string)value;
                                base.InternalOnPropertyChanged("ADDBY", this._inspectionTypeCodeViolationGroupBaseData.ADDBY);
                            }
                            if (Component.IsEmptyValue(value)) { this._inspectionTypeCodeViolationGroupBaseData.SetNull("ADDBY"); }
                            else { this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("ADDBY"); }
						}
						else {
                            oReturnValue = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
                        break;
                    }                case "ADDDTTM": {
                        if (CanAutoLoad(name)) { this.LoadByKey(); }
                        if (value is System.DateTime) {
                            if ((System.DateTime)value!= this._inspectionTypeCodeViolationGroupBaseData.ADDDTTM) {
                                this._inspectionTypeCodeViolationGroupBaseData.SetDirty("ADDDTTM");

								this._inspectionTypeCodeViolationGroupBaseData.ADDDTTM = (System.DateTime)value;
                                base.InternalOnPropertyChanged("ADDDTTM", this._inspectionTypeCodeViolationGroupBaseData.ADDDTTM);
                            }
                            if (Component.IsEmptyValue(value)) { this._inspectionTypeCodeViolationGroupBaseData.SetNull("ADDDTTM"); }
                            else { this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("ADDDTTM"); }
						}
						else {
                            oReturnValue = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						}
                        break;
                    }                case "APBLDGINSPTYPEKEY": {
                        if (CanAutoLoad(name)) { this.LoadByKey(); }
						if (value is int) {
                            if ((int)value!= this._inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY) {
                                this._inspectionTypeCodeViolationGroupBaseData.SetDirty("APBLDGINSPTYPEKEY");
                                this.IsValid                               = false;

								this._inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY = (int)value;
                                base.InternalOnPropertyChanged("APBLDGINSPTYPEKEY", this._inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY);
							    if (Component.IsEmptyValue(value)) { SetDataValue("BLDGINSPCODEVIOLGRPKEY", NullDefault.IntDefault); }
                            }
                            if (Component.IsEmptyValue(value)) { this._inspectionTypeCodeViolationGroupBaseData.SetNull("APBLDGINSPTYPEKEY"); }
                            else { this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("APBLDGINSPTYPEKEY"); }
                            }
						else {
                            oReturnValue = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
                        break;
                    }                case "BLDGINSPCODEVIOLGRPKEY": {
						if (value is int) {
                            if ((int)value!= this._inspectionTypeCodeViolationGroupBaseData.BLDGINSPCODEVIOLGRPKEY) {
                                this._inspectionTypeCodeViolationGroupBaseData.SetDirty("BLDGINSPCODEVIOLGRPKEY");
                                this.IsValid                               = false;
                                this.IsLoaded                              = false;

								this._inspectionTypeCodeViolationGroupBaseData.BLDGINSPCODEVIOLGRPKEY = (int)value;
							    this.NotifyParent();
                                base.InternalOnPropertyChanged("BLDGINSPCODEVIOLGRPKEY", this._inspectionTypeCodeViolationGroupBaseData.BLDGINSPCODEVIOLGRPKEY);
                            }
                            if (Component.IsEmptyValue(value)) { this._inspectionTypeCodeViolationGroupBaseData.SetNull("BLDGINSPCODEVIOLGRPKEY"); }
                            else { this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("BLDGINSPCODEVIOLGRPKEY"); }
                        }
						else {
                            oReturnValue = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
                        break;
					}                case "CODEVIOLGRP": {
                        if (CanAutoLoad(name)) { this.LoadByKey(); }
                        if (value is string) {
                            if ((string)value!= this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP) {
                                this._inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
                                this.IsValid                               = false;

								this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = (string)value;
                                base.InternalOnPropertyChanged("CODEVIOLGRP", this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
							    if (Component.IsEmptyValue(value)) { SetDataValue("BLDGINSPCODEVIOLGRPKEY", NullDefault.IntDefault); }
                            }
                            if (Component.IsEmptyValue(value)) { this._inspectionTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP"); }
                            else { this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP"); }
                            }
						else {
                            oReturnValue = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
                        break;
                    }                case "EFFDATE": {
                        if (CanAutoLoad(name)) { this.LoadByKey(); }
                        if (value is System.DateTime) {
                            if ((System.DateTime)value!= this._inspectionTypeCodeViolationGroupBaseData.EFFDATE) {
                                this._inspectionTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");

								this._inspectionTypeCodeViolationGroupBaseData.EFFDATE = (System.DateTime)value;
                                base.InternalOnPropertyChanged("EFFDATE", this._inspectionTypeCodeViolationGroupBaseData.EFFDATE);
                            }
                            if (Component.IsEmptyValue(value)) { this._inspectionTypeCodeViolationGroupBaseData.SetNull("EFFDATE"); }
                            else { this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE"); }
						}
						else {
                            oReturnValue = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						}
                        break;
                    }                case "EXPDATE": {
                        if (CanAutoLoad(name)) { this.LoadByKey(); }
                        if (value is System.DateTime) {
                            if ((System.DateTime)value!= this._inspectionTypeCodeViolationGroupBaseData.EXPDATE) {
                                this._inspectionTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");

								this._inspectionTypeCodeViolationGroupBaseData.EXPDATE = (System.DateTime)value;
                                base.InternalOnPropertyChanged("EXPDATE", this._inspectionTypeCodeViolationGroupBaseData.EXPDATE);
                            }
                            if (Component.IsEmptyValue(value)) { this._inspectionTypeCodeViolationGroupBaseData.SetNull("EXPDATE"); }
                            else { this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE"); }
						}
						else {
                            oReturnValue = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						}
                        break;
                    }                case "MODBY": {
                        if (CanAutoLoad(name)) { this.LoadByKey(); }
                        if (value is string) {
                            if ((string)value!= this._inspectionTypeCodeViolationGroupBaseData.MODBY) {
                                this._inspectionTypeCodeViolationGroupBaseData.SetDirty("MODBY");

								this._inspectionTypeCodeViolationGroupBaseData.MODBY = (string)value;
                                base.InternalOnPropertyChanged("MODBY", this._inspectionTypeCodeViolationGroupBaseData.MODBY);
                            }
                            if (Component.IsEmptyValue(value)) { this._inspectionTypeCodeViolationGroupBaseData.SetNull("MODBY"); }
                            else { this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("MODBY"); }
						}
						else {
                            oReturnValue = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
                        break;
                    }                case "MODDTTM": {
                        if (CanAutoLoad(name)) { this.LoadByKey(); }
                        if (value is System.DateTime) {
                            if ((System.DateTime)value!= this._inspectionTypeCodeViolationGroupBaseData.MODDTTM) {
                                this._inspectionTypeCodeViolationGroupBaseData.SetDirty("MODDTTM");

								this._inspectionTypeCodeViolationGroupBaseData.MODDTTM = (System.DateTime)value;
                                base.InternalOnPropertyChanged("MODDTTM", this._inspectionTypeCodeViolationGroupBaseData.MODDTTM);
                            }
                            if (Component.IsEmptyValue(value)) { this._inspectionTypeCodeViolationGroupBaseData.SetNull("MODDTTM"); }
                            else { this._inspectionTypeCodeViolationGroupBaseData.SetNotNull("MODDTTM"); }
						}
						else {
                            oReturnValue = new Result(28011L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						}
                        break;
                    }                default: {
                        oReturnValue = base.SetDataValue(name, value);
                        break;
                    }            }
            return oReturnValue;
        }
        /// <summary>
        /// Create defaults
        /// </summary>
#if !FRAMEWORK30 && !SILVERLIGHT
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode=true)]
        [System.Diagnostics.DebuggerStepThrough]
#endif
        public override void SetDefaultValues() {
			this._inspectionTypeCodeViolationGroupBaseData.ADDBY                       = NullDefault.StringDefault;
			this._inspectionTypeCodeViolationGroupBaseData.ADDDTTM                     = NullDefault.DateTimeDefault;
			this._inspectionTypeCodeViolationGroupBaseData.APBLDGINSPTYPEKEY           = NullDefault.IntDefault;
			this._inspectionTypeCodeViolationGroupBaseData.BLDGINSPCODEVIOLGRPKEY      = NullDefault.IntDefault;
			this._inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP                 = NullDefault.StringDefault;
			this._inspectionTypeCodeViolationGroupBaseData.EFFDATE                     = NullDefault.DateTimeDefault;
			this._inspectionTypeCodeViolationGroupBaseData.EXPDATE                     = NullDefault.DateTimeDefault;
			this._inspectionTypeCodeViolationGroupBaseData.MODBY                       = NullDefault.StringDefault;
			this._inspectionTypeCodeViolationGroupBaseData.MODDTTM                     = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
        }
        #endregion
        /// <summary>
        /// A lock thats synchronizes updates to the schema table.
        /// </summary>
        private static object m_SchemaTableSync = new object();
    }
}
