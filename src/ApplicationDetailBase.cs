namespace Welririx.CDR.Building {
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using System.Resources;
    
    /// <summary>
    /// ApplicationDetailBase class.
    /// This is a generated base class of <see cref="ApplicationDetail"/> business object.
    /// </summary>
    /// <remarks>
    /// This class is not intended to be used directly from your code.
    /// To manipulate the ApplicationDetail object data, use the <see cref="ApplicationDetail"/> class instead.
    /// </remarks>
    /// <seealso cref="ApplicationDetail"/>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ApplicationDetailBase : Welririx.Core.Business.Component, IApplicationDetailBase {

        #region Schema Methods

        private static object m_SchemaTableSync = new object();
        protected static SchemaTable m_SchemaTable;

        /// <summary>
        /// Add the common columns in parent class to the given schema table.
        /// Add the parent's common columns first so the errors will be somewhat orderly.
        /// </summary>
        /// <param name="oTable">A SchemaTable object that represents the schema.</param>
        /// <returns>A Result object.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            oTable = null;

            result = ApplicationDetailBase.GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }

            return result;
        }

        /// <summary>
        /// Returns a <see cref="SchemaTable"/> for this class.
        /// </summary>
        /// <param name="oTable">An output SchemaTable object representing the schema.</param>
        /// <returns>A Result object.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            if (m_SchemaTable == null) {
                lock(m_SchemaTableSync) {
                    if (m_SchemaTable == null) {
                        // Define schema.
                        oTable = new SchemaTable();
                        
                        oTable.Name        = "BLDGAPPLDETAIL";
                        oTable.Owner       = "CDR_Building";
                        
                        oTable.CommonID = "ApplicationDetail";
                        oTable.ProductFamily = "CDR.Building";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Building.ApplicationDetail";
                        oTable.TableType = TableType.BASE;

                        SchemaColumn oColAddBy;
                        oColAddBy = new SchemaColumn();
                        
                        oColAddBy.Name          = "ADDBY";
                        oColAddBy.CommonID      = "AddedBy";
                        oColAddBy.DataType      = "V";
                        oColAddBy.ParentObject  = oTable;
                        oColAddBy.Length        = 30;
                        
                        oColAddBy.UseSearchOrder         = 0;
                        oColAddBy.ShowSearchOrder        = 0;

                        oColAddBy.DefaultValue  = "";
                        oColAddBy.HasCheckConstraint    = false;
                        oTable.Columns.Add(oColAddBy.Name, oColAddBy);
                        
                        SchemaColumn oColAddDatetime;
                        oColAddDatetime = new SchemaColumn();
                        
                        oColAddDatetime.Name          = "ADDDTTM";
                        oColAddDatetime.CommonID      = "AddedDateTime";
                        oColAddDatetime.DataType      = "T";
                        oColAddDatetime.ParentObject  = oTable;
                        oColAddDatetime.Length        = 0;
                        
                        oColAddDatetime.UseSearchOrder         = 0;
                        oColAddDatetime.ShowSearchOrder        = 0;

                        oColAddDatetime.DefaultValue  = "GETDATE()";
                        oColAddDatetime.HasCheckConstraint    = false;
                        oTable.Columns.Add(oColAddDatetime.Name, oColAddDatetime);
                        
                SchemaColumn oColApldtlkey;
                        oColApldtlkey = new SchemaColumn();

                        oColApldtlkey.Name = "APBLDGAPPLDTLKEY";
                        oColApldtlkey.CommonID = "ApplicationDetailKey";
                        oColApldtlkey.DataType = "I";
                        oColApldtlkey.ParentObject = oTable;
                        oColApldtlkey.Length = 0;

                        oColApldtlkey.UseSearchOrder = 0;
                        oColApldtlkey.ShowSearchOrder = 0;

                        oColApldtlkey.DefaultValue = "";
                        oColApldtlkey.HasCheckConstraint = false;

                        oColApldtlkey.Key = "PRIMARY";
                        oColApldtlkey.RefTable = "ZEQ_BLDGAPPLDETAIL";
                        oTable.PrimaryKeyColl.Add(oColApldtlkey.Name);
                        oTable.Columns.Add(oColApldtlkey.Name, oColApldtlkey);
                    
                        SchemaColumn oColApldtltypekey;
                        oColApldtltypekey = new SchemaColumn();
                        
                        oColApldtltypekey.Name          = "APBLDGAPPLDTLTYPEKEY";
                        oColApldtltypekey.CommonID      = "ApplicationDetailType";
                        oColApldtltypekey.DataType      = "I";
                        oColApldtltypekey.ParentObject  = oTable;
                        oColApldtltypekey.Length        = 0;
                        
                        oColApldtltypekey.UseSearchOrder         = 0;
                        oColApldtltypekey.ShowSearchOrder        = 0;

                        oColApldtltypekey.DefaultValue  = "1";
                        oColApldtltypekey.HasCheckConstraint    = false;
                        oColApldtltypekey.FKey          = "CDR.Building.BLDGAPPLDETAILTYPE";
                        oColApldtltypekey.FKeyAsCommonID    = "CDR.Building.ApplicationDetailType";
                        oColApldtltypekey.FKeyColName   = "APBLDGAPPLDTLTYPEKEY";
                        oTable.Columns.Add(oColApldtltypekey.Name, oColApldtltypekey);
                        
                        SchemaColumn oColApldgkey;
                        oColApldgkey = new SchemaColumn();
                        
                        oColApldgkey.Name          = "APBLDGKEY";
                        oColApldgkey.CommonID      = "BuildingApplication";
                        oColApldgkey.DataType      = "I";
                        oColApldgkey.ParentObject  = oTable;
                        oColApldgkey.Length        = 0;
                        
                        oColApldgkey.UseSearchOrder         = 0;
                        oColApldgkey.ShowSearchOrder        = 0;

                        oColApldgkey.DefaultValue  = "1";
                        oColApldgkey.HasCheckConstraint    = false;
                        oColApldgkey.FKey          = "CDR.Building.BLDGAPPL";
                        oColApldgkey.FKeyAsCommonID    = "CDR.Building.BuildingApplication";
                        oColApldgkey.FKeyColName   = "APBLDGKEY";
                        oTable.Columns.Add(oColApldgkey.Name, oColApldgkey);
                        
                        SchemaColumn oColComments;
                        oColComments = new SchemaColumn();
                        
                        oColComments.Name          = "COMMENTS";
                        oColComments.CommonID      = "Comments";
                        oColComments.DataType      = "L";
                        oColComments.ParentObject  = oTable;
                        oColComments.Length        = 0;
                        
                        oColComments.UseSearchOrder         = 0;
                        oColComments.ShowSearchOrder        = 0;

                        oColComments.DefaultValue  = "";
                        oColComments.HasCheckConstraint    = false;
                        oTable.Columns.Add(oColComments.Name, oColComments);
                        
                        SchemaColumn oColCommentsSearch;
                        oColCommentsSearch = new SchemaColumn();
                        
                        oColCommentsSearch.Name          = "COMMENTS_SEARCH";
                        oColCommentsSearch.CommonID      = "";
                        oColCommentsSearch.DataType      = "V";
                        oColCommentsSearch.ParentObject  = oTable;
                        oColCommentsSearch.Length        = 2000;
                        
                        oColCommentsSearch.UseSearchOrder         = 0;
                        oColCommentsSearch.ShowSearchOrder        = 0;

                        oColCommentsSearch.DefaultValue  = "";
                        oColCommentsSearch.HasCheckConstraint    = false;
                        oTable.Columns.Add(oColCommentsSearch.Name, oColCommentsSearch);
                        
                        SchemaColumn oColModby;
                        oColModby = new SchemaColumn();
                        
                        oColModby.Name          = "MODBY";
                        oColModby.CommonID      = "LastModifiedBy";
                        oColModby.DataType      = "V";
                        oColModby.ParentObject  = oTable;
                        oColModby.Length        = 30;
                        
                        oColModby.UseSearchOrder         = 0;
                        oColModby.ShowSearchOrder        = 0;

                        oColModby.DefaultValue  = "";
                        oColModby.HasCheckConstraint    = false;
                        oTable.Columns.Add(oColModby.Name, oColModby);
                        
                        SchemaColumn oColModdatetime;
                        oColModdatetime = new SchemaColumn();
                        
                        oColModdatetime.Name          = "MODDTTM";
                        oColModdatetime.CommonID      = "LastModifiedDateTime";
                        oColModdatetime.DataType      = "T";
                        oColModdatetime.ParentObject  = oTable;
                        oColModdatetime.Length        = 0;
                        
                        oColModdatetime.UseSearchOrder         = 0;
                        oColModdatetime.ShowSearchOrder        = 0;

                        oColModdatetime.DefaultValue  = "";
                        oColModdatetime.HasCheckConstraint    = false;
                        oTable.Columns.Add(oColModdatetime.Name, oColModdatetime);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;

            return result;
        }

        /// <summary>
        /// Adds the foreign key relationships of this table to the given pool.
        /// </summary>
        /// <param name="oFKRelationships">The pool of relationships to add to.</param>
        /// <returns>A Result object.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result result = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_BLDGAPPLDETAIL_DETAILTYPE1")) {
                CRelation oDetailTypeRelation = new CRelation();
                oDetailTypeRelation.Name = "FK_BLDGAPPLDETAIL_DETAILTYPE";
                oDetailTypeRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPLDETAIL";
                oDetailTypeRelation.FromKey = "APBLDGAPPLDTLTYPEKEY";
                oDetailTypeRelation.ToProdFamAndTable = "CDR.Building.BLDGAPPLDETAILTYPE";
                oDetailTypeRelation.ToKey = "APBLDGAPPLDTLTYPEKEY";
                oDetailTypeRelation.CommonID = "ApplicationDetailType";
                oFKRelationships.Add("FK_BLDGAPPLDETAIL_DETAILTYPE1", oDetailTypeRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_BLDGAPPLDETAIL_BLDGAPPL1")) {
                CRelation oApplicationRelation = new CRelation();
                oApplicationRelation.Name = "FK_BLDGAPPLDETAIL_BLDGAPPL";
                oApplicationRelation.FromProdFamAndTable = "CDR.Building.BLDGAPPLDETAIL";
                oApplicationRelation.FromKey = "APBLDGKEY";
                oApplicationRelation.ToProdFamAndTable = "CDR.Building.BLDGAPPL";
                oApplicationRelation.ToKey = "APBLDGKEY";
                oApplicationRelation.CommonID = "ApplicationDetails";
                oFKRelationships.Add("FK_BLDGAPPLDETAIL_BLDGAPPL1", oApplicationRelation);
            }

            return result;
        }

        /// <summary>
        /// Returns the name of the child collection's table for the given foreign key common ID.
        /// </summary>
        /// <param name="sFKCommonID">The common ID of the foreign key.</param>
        /// <returns>The table name, or null if none.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            switch (sFKCommonID) {
                case "ApplicationDetail":
                    return "CDR.Building.ApplicationDetailLog";
            }
            return null;
        }

        #endregion // Schema Methods

        #region Constructors

        /// <summary>
        ///  Create a new instance of ApplicationDetailBase.
        /// </summary>
        public ApplicationDetailBase() {
            m_sTableName = "BLDGAPPLDETAIL";
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGAPPLDTLKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
            SetDefaultValues();
        }
        /// <summary>
        /// Create a new instance of ApplicationDetailBase with SerializationInfo and StreamingContext.
        /// </summary>
        /// <param name="info">SerializationInfo for this object.</param>
        /// <param name="context">StreamingContext for this object.</param>
        public ApplicationDetailBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            m_sTableName = "BLDGAPPLDETAIL";
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGAPPLDTLKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL"));
            SetDefaultValues();
        }
        #endregion

        #region CDR Core Object Model
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.LOCAL)] 
        public override IComponentData UnderlyingDataStore { 
            get { 
                return _applicationDetailBaseData; 
            } 
        } 
        #endregion

        #region Business Properties and Methods 

        // This object's local ComponentData
        private ApplicationDetailBaseData _applicationDetailBaseData = new ApplicationDetailBaseData();

        #region System Field Properties

        #endregion // System Fields

        #region APBLDGAPPLDTLKEY (pkey)

        /// <value>
        ///   This is the integer value.
        /// </value>
        public virtual int ApplicationDetailKey {
            set {
                // If key changing, we must set all dependants as invalid and not loaded, since
                // their keys are now out of sync.  If key not changing, notifying parent to change
                // key is all that is necessary.
                bool isKeyChanged = false;
                bool fireEvent = false;

                if (_applicationDetailBaseData.APBLDGAPPLDTLKEY != value) {
                    _applicationDetailBaseData.SetDirty("APBLDGAPPLDTLKEY");
                    fireEvent = true;

                    IsValid = false;
                    IsLoaded = false;
                    isKeyChanged = true;
                }
                
                if (IsEmptyValue(value)) {
                    _applicationDetailBaseData.SetNull("APBLDGAPPLDTLKEY");
                    _applicationDetailBaseData.APBLDGAPPLDTLKEY = NullDefault.IntDefault; 
                } else {
                    _applicationDetailBaseData.SetNotNull("APBLDGAPPLDTLKEY");
                    _applicationDetailBaseData.APBLDGAPPLDTLKEY = value;
                }

                // Notify
                if (isKeyChanged) {
                    NotifyParent();
                }
                
                if (fireEvent) { 
                    InternalOnPropertyChanged("APBLDGAPPLDTLKEY", _applicationDetailBaseData.APBLDGAPPLDTLKEY); 
                } 
            } 
            get {
                return _applicationDetailBaseData.APBLDGAPPLDTLKEY;
            }
        }
        #endregion // APBLDGAPPLDTLKEY

        #region APBLDGAPPLDTLTYPEKEY (ManyToOne)

        /// <value>
        ///   This is an <see cref="IApplicationDetailType">ApplicationDetailType</see> object.
        /// </value>
        public virtual IApplicationDetailType ApplicationDetailType {
            set {
                if (CanAutoLoad("APBLDGAPPLDTLTYPEKEY"))
                    LoadByKey();

                bool fireEvent = false;

                // Existing, different value, set dirty
                if ((value == null && _applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY != NullDefault.IntDefault) ||
                    (value != null && _applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY != value.ApplicationDetailTypeKey)) {
                    _applicationDetailBaseData.SetDirty("APBLDGAPPLDTLTYPEKEY");
                    fireEvent = true;
                }
                
                if (value == null || value.ApplicationDetailTypeKey == 0) {
                    RemoveChild("Welririx.CDR.Building.ApplicationDetailType", "ApplicationDetailType");
                    _applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY = 1;
                } else {
                    SetChild("Welririx.CDR.Building.ApplicationDetailType", "ApplicationDetailType", value);
                    _applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY = value.ApplicationDetailTypeKey;
                }

                _applicationDetailBaseData.SetNotNull("APBLDGAPPLDTLTYPEKEY");

                if (fireEvent) { 
                    InternalOnPropertyChanged("APBLDGAPPLDTLTYPEKEY", _applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY); 
                } 
            }
            get {
                if (CanAutoLoad("APBLDGAPPLDTLTYPEKEY"))
                    LoadByKey();

                Result result = null;
                IComponent foundObj = null;

                // INITIALIZE OBJECT

                // Set default value here since the component created may not be the default
                if (_applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY == NullDefault.IntDefault) {
                    _applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY = 1;
                    _applicationDetailBaseData.SetNotNull("APBLDGAPPLDTLTYPEKEY");
                }

                result = GetChild("Welririx.CDR.Building.ApplicationDetailType", "ApplicationDetailType", ref foundObj, true);

                // LOAD LOCAL VALUE
                if (result[0].Code == 30) {
                    ((IApplicationDetailTypeBase) foundObj).ApplicationDetailTypeKey = _applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY;
                } else {
                    // SET LOCAL VALUE
                    if (foundObj != null) {
                        _applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY = ((IApplicationDetailTypeBase) foundObj).ApplicationDetailTypeKey;

                        InternalOnPropertyChanged("APBLDGAPPLDTLTYPEKEY", _applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY); 
                    }
                }

                return (IApplicationDetailType) foundObj;
            }
        }
        #endregion // APBLDGAPPLDTLTYPEKEY

        #region APBLDGKEY (ManyToOne)

        /// <value>
        ///   This is an <see cref="IBuildingApplication">BuildingApplication</see> object.
        /// </value>
        public virtual IBuildingApplication BuildingApplication {
            set {
                if (CanAutoLoad("APBLDGKEY"))
                    LoadByKey();

                bool fireEvent = false;

                // Existing, different value, set dirty
                if ((value == null && _applicationDetailBaseData.APBLDGKEY != NullDefault.IntDefault) ||
                    (value != null && _applicationDetailBaseData.APBLDGKEY != value.BuildingApplicationKey)) {
                    _applicationDetailBaseData.SetDirty("APBLDGKEY");
                    fireEvent = true;
                }
                
                if (value == null || value.BuildingApplicationKey == 0) {
                    RemoveChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication");
                    _applicationDetailBaseData.APBLDGKEY = 1;
                } else {
                    SetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", value);
                    _applicationDetailBaseData.APBLDGKEY = value.BuildingApplicationKey;
                }

                _applicationDetailBaseData.SetNotNull("APBLDGKEY");

                if (fireEvent) { 
                    InternalOnPropertyChanged("APBLDGKEY", _applicationDetailBaseData.APBLDGKEY); 
                } 
            }
            get {
                if (CanAutoLoad("APBLDGKEY"))
                    LoadByKey();

                Result result = null;
                IComponent foundObj = null;

                // INITIALIZE OBJECT

                // Set default value here since the component created may not be the default
                if (_applicationDetailBaseData.APBLDGKEY == NullDefault.IntDefault) {
                    _applicationDetailBaseData.APBLDGKEY = 1;
                    _applicationDetailBaseData.SetNotNull("APBLDGKEY");
                }

                result = GetChild("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", ref foundObj, true);

                // LOAD LOCAL VALUE
                if (result[0].Code == 30) {
                    ((IBuildingApplicationBase) foundObj).BuildingApplicationKey = _applicationDetailBaseData.APBLDGKEY;
                } else {
                    // SET LOCAL VALUE
                    if (foundObj != null) {
                        _applicationDetailBaseData.APBLDGKEY = ((IBuildingApplicationBase) foundObj).BuildingApplicationKey;

                        InternalOnPropertyChanged("APBLDGKEY", _applicationDetailBaseData.APBLDGKEY); 
                    }
                }

                return (IBuildingApplication) foundObj;
            }
        }
        #endregion // APBLDGKEY

        #region COMMENTS (field)

        /// <value>
        ///   This is the string value.
        /// </value>
        public virtual string Comments {
            set {
                if (CanAutoLoad("COMMENTS"))
                    LoadByKey();

                bool fireEvent = false;

                if (_applicationDetailBaseData.COMMENTS != value) {
                    _applicationDetailBaseData.SetDirty("COMMENTS");
                    fireEvent = true;
                }
                
                if (IsEmptyValue(value)) {
                    _applicationDetailBaseData.SetNull("COMMENTS");
                    _applicationDetailBaseData.COMMENTS = NullDefault.StringDefault; 
                } else {
                    _applicationDetailBaseData.SetNotNull("COMMENTS");
                    _applicationDetailBaseData.COMMENTS = value;
                }

                if (fireEvent) { 
                    InternalOnPropertyChanged("COMMENTS", _applicationDetailBaseData.COMMENTS); 
                } 
            } 
            get {
                if (CanAutoLoad("COMMENTS"))
                    LoadByKey();

                return _applicationDetailBaseData.COMMENTS;
            }
        }
        #endregion // COMMENTS
        #region System Getters

        #endregion // System Getters
        /// <summary>
        /// Gets the collection of ApplicationDetailLog objects.
        /// </summary>
        /// <value>
        ///  returns an ApplicationDetailLogCollection object.
        ///  use IApplicationDetailLogCollection interface.
        /// </value>
        public virtual IApplicationDetailLogCollection ApplicationDetail {
            get {
                IComponent objFound;
                Result result = GetChild("Welririx.CDR.Building.ApplicationDetailLogCollection", "ApplicationDetail", out objFound);
                if (result[0].Code == 30) {
                    // Set the parent key.
                    ((IApplicationDetailLogCollectionBase) objFound).ApplicationDetail = _applicationDetailBaseData.APBLDGAPPLDTLKEY;
                }
                return (IApplicationDetailLogCollection) objFound;
            }
        }

        #region IComponent Overrides
        /// <summary>
        /// Gets the value to be rendered in the SystemLicense field.
        /// </summary>
        /// <value>
        /// The value to be rendered in the SystemLicense field.
        /// </value>
        public override string SystemLicense {
            get {
                return "CDR Building Permits";
            }
        }

        /// <summary>
        /// Override for the abstract GetDataValue method that is defined in Component.
        /// </summary>
        /// <param name="name">Name of the field to retreive.</param>
        /// <returns>Returns the value based on the name given.</returns>
        public override object GetDataValue(string name) {
            object value = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value = _applicationDetailBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value = _applicationDetailBaseData.ADDDTTM;
                    break;
                case "APBLDGAPPLDTLKEY":
                    value = _applicationDetailBaseData.APBLDGAPPLDTLKEY;
                    break;
                case "APBLDGAPPLDTLTYPEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value = _applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY;
                    break;
                case "APBLDGKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value = _applicationDetailBaseData.APBLDGKEY;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value = _applicationDetailBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    value = _applicationDetailBaseData.COMMENTS_SEARCH;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value = _applicationDetailBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value = _applicationDetailBaseData.MODDTTM;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }

            return value;
        }

        /// <summary>
        /// Override for the abstract SetDataValue method that is defined in Component.
        /// </summary>
        /// <param name="name">Name of the field to set.</param>
        /// <param name="value">Value to set the field with.</param>
        /// <returns>A Result object.</returns>
        public override Result SetDataValue(string name, object value) { 
            Result result = Result.Success; 
 
            switch (name.ToUpper()) { 
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String) {
                        if ((System.String) value != _applicationDetailBaseData.ADDBY) {
                            _applicationDetailBaseData.SetDirty("ADDBY");
                            _applicationDetailBaseData.ADDBY = (System.String) value;

                            InternalOnPropertyChanged("ADDBY", _applicationDetailBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationDetailBaseData.SetNull("ADDBY");
                        } else {
                            _applicationDetailBaseData.SetNotNull("ADDBY");
                        }
                    } else {
                        result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break; 
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime) {
                        if ((System.DateTime) value != _applicationDetailBaseData.ADDDTTM) {
                            _applicationDetailBaseData.SetDirty("ADDDTTM");
                            _applicationDetailBaseData.ADDDTTM = (System.DateTime) value;

                            InternalOnPropertyChanged("ADDDTTM", _applicationDetailBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationDetailBaseData.SetNull("ADDDTTM");
                        } else {
                            _applicationDetailBaseData.SetNotNull("ADDDTTM");
                        }
                    } else {
                        result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break; 
                case "APBLDGAPPLDTLKEY":
                    if (value is System.Int32) {
                        if ((System.Int32) value != _applicationDetailBaseData.APBLDGAPPLDTLKEY) {
                            _applicationDetailBaseData.SetDirty("APBLDGAPPLDTLKEY");
                            IsValid = false;
                            IsLoaded = false;

                            _applicationDetailBaseData.APBLDGAPPLDTLKEY = (System.Int32) value;

                            // Notify.
                            NotifyParent();

                            InternalOnPropertyChanged("APBLDGAPPLDTLKEY", _applicationDetailBaseData.APBLDGAPPLDTLKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationDetailBaseData.SetNull("APBLDGAPPLDTLKEY");
                        } else {
                            _applicationDetailBaseData.SetNotNull("APBLDGAPPLDTLKEY");
                        }
                    } else {
                        result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break; 
                case "APBLDGAPPLDTLTYPEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Int32) {
                        if ((System.Int32) value != _applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY) {
                            _applicationDetailBaseData.SetDirty("APBLDGAPPLDTLTYPEKEY");
                            _applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY = (System.Int32) value;

                            InternalOnPropertyChanged("APBLDGAPPLDTLTYPEKEY", _applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationDetailBaseData.SetNull("APBLDGAPPLDTLTYPEKEY");
                        } else {
                            _applicationDetailBaseData.SetNotNull("APBLDGAPPLDTLTYPEKEY");
                        }
                    } else {
                        result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break; 
                case "APBLDGKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Int32) {
                        if ((System.Int32) value != _applicationDetailBaseData.APBLDGKEY) {
                            _applicationDetailBaseData.SetDirty("APBLDGKEY");
                            _applicationDetailBaseData.APBLDGKEY = (System.Int32) value;

                            InternalOnPropertyChanged("APBLDGKEY", _applicationDetailBaseData.APBLDGKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationDetailBaseData.SetNull("APBLDGKEY");
                        } else {
                            _applicationDetailBaseData.SetNotNull("APBLDGKEY");
                        }
                    } else {
                        result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break; 
                case "COMMENTS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String) {
                        if ((System.String) value != _applicationDetailBaseData.COMMENTS) {
                            _applicationDetailBaseData.SetDirty("COMMENTS");
                            _applicationDetailBaseData.COMMENTS = (System.String) value;

                            InternalOnPropertyChanged("COMMENTS", _applicationDetailBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationDetailBaseData.SetNull("COMMENTS");
                        } else {
                            _applicationDetailBaseData.SetNotNull("COMMENTS");
                        }
                    } else {
                        result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break; 
                case "COMMENTS_SEARCH":
                    if (value is System.String) {
                        if ((System.String) value != _applicationDetailBaseData.COMMENTS_SEARCH) {
                            _applicationDetailBaseData.SetDirty("COMMENTS_SEARCH");
                            _applicationDetailBaseData.COMMENTS_SEARCH = (System.String) value;

                            InternalOnPropertyChanged("COMMENTS", _applicationDetailBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationDetailBaseData.SetNull("COMMENTS_SEARCH");
                        } else {
                            _applicationDetailBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    } else {
                        result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break; 
                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String) {
                        if ((System.String) value != _applicationDetailBaseData.MODBY) {
                            _applicationDetailBaseData.SetDirty("MODBY");
                            _applicationDetailBaseData.MODBY = (System.String) value;

                            InternalOnPropertyChanged("MODBY", _applicationDetailBaseData.MODBY);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationDetailBaseData.SetNull("MODBY");
                        } else {
                            _applicationDetailBaseData.SetNotNull("MODBY");
                        }
                    } else {
                        result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break; 
                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime) {
                        if ((System.DateTime) value != _applicationDetailBaseData.MODDTTM) {
                            _applicationDetailBaseData.SetDirty("MODDTTM");
                            _applicationDetailBaseData.MODDTTM = (System.DateTime) value;

                            InternalOnPropertyChanged("MODDTTM", _applicationDetailBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationDetailBaseData.SetNull("MODDTTM");
                        } else {
                            _applicationDetailBaseData.SetNotNull("MODDTTM");
                        }
                    } else {
                        result = new Result(28011, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break; 
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result; 
        }

        /// <summary>
        /// Sets default values.
        /// </summary>
        public override void SetDefaultValues() {
            _applicationDetailBaseData.ADDBY = NullDefault.StringDefault;
            _applicationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _applicationDetailBaseData.APBLDGAPPLDTLKEY = NullDefault.IntDefault;
            _applicationDetailBaseData.APBLDGAPPLDTLTYPEKEY = NullDefault.IntDefault;
            _applicationDetailBaseData.APBLDGKEY = NullDefault.IntDefault;
            _applicationDetailBaseData.COMMENTS = NullDefault.StringDefault;
            _applicationDetailBaseData.MODBY = NullDefault.StringDefault;
            _applicationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;

            base.SetDefaultValues();
        }

        /// <summary>
        /// Performs these checks for a component.  There's no need to 
        /// include a checking for the uniqueness of the primary key, it's
        /// done for you.  Add any component specific checks here:
        /// (1) All IDs that are loaded are in the database
        /// (2) All required tables are in the database
        /// (3) All ID columns are loaded
        /// (4) All required columns are non-null
        /// </summary>
        protected override Result CheckAllRequired() {
            Result result = Result.Success;

            // Check all required tables are in the database
            Result result2 = Result.Success;

            // check BuildingApplication only if it is loaded
            result = base.CheckAllRequired();
            if (BuildingApplication != null) {
                result2 = BuildingApplication.CheckRequiredIDs();
            }

            if (BuildingApplication == null || BuildingApplication.IsNullRec || IsNull("APBLDGKEY") || !result2.IsSuccess) {
                result = result.Add(result2);
                result = result.Add(new Result(3778001, ResultSeverity.FATAL, LoadLocalString("Component_ErrorRequired", new string[] {"BuildingApplication", "ApplicationDetail"})));
            }

            return result;
        }

        /// <summary>
        /// Performs the following checks for a component:
        /// (1) JOIN keys in database
        /// Override and add any component specific checks here.
        /// </summary>
        protected override Result CheckChildrenInDatabase() {
            Result result = Result.Success;
            Result result2 = Result.Success;

            result = base.CheckChildrenInDatabase();

            // APBLDGAPPLDTLTYPEKEY
            if (ApplicationDetailType != null) {
                result2 = ApplicationDetailType.CheckInDatabase();

                // Is not valid.
                if (!result2.IsSuccess) {
                    result = result.Add(new Result(3778000, ResultSeverity.FATAL, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ApplicationDetailType" })));
                    result = result.Add(result2);
                } else {
                    // Props. are valid. See if locked.
                    if (IsDirty("APBLDGAPPLDTLTYPEKEY") && !ApplicationDetailType.IsEffective && ApplicationDetailType.IsLoaded) {
                        // Only throw error if its dirty and not effective.
                        result = result.Add(new Result(2029, ResultSeverity.FATAL, LoadLocalString("Component_ErrorNotEffective", new string[] { "ApplicationDetailType" })));
                    } else {
                        // This will refresh the Last Mod fields of the parent object, if necessary.
                        ApplicationDetailType = ApplicationDetailType;
                    }
                }
            }

            // APBLDGKEY
            if (BuildingApplication != null) {
                result2 = BuildingApplication.CheckInDatabase();

                // Is not valid.
                if (!result2.IsSuccess) {
                    result = result.Add(new Result(3778002, ResultSeverity.FATAL, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "BuildingApplication" })));
                    result = result.Add(result2);
                } else {
                    // Props. are valid. See if locked.
                    if (IsDirty("APBLDGKEY") && !BuildingApplication.IsEffective && BuildingApplication.IsLoaded) {
                        // Only throw error if its dirty and not effective.
                        result = result.Add(new Result(2029, ResultSeverity.FATAL, LoadLocalString("Component_ErrorNotEffective", new string[] { "BuildingApplication" })));
                    } else {
                        // This will refresh the Last Mod fields of the parent object, if necessary.
                        BuildingApplication = BuildingApplication;
                    }
                }
            }

            return result;
        }
        #endregion
        #endregion Business Properties and Methods

        /// <summary>
        /// The underlying data class for ApplicationDetail
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ApplicationDetailBaseData : ComponentData<ApplicationDetailBaseData>
        {
            #region Fields

            //
            // All data fields are declared here, including system fields.
            //
            public System.String ADDBY;
            
            public System.DateTime ADDDTTM ;
            
            /// <summary>
            /// Key for BLDGAPPLDETAIL
            /// PS - ApplicationDetail Key [Id] [Int] [=ApplicationDetailKey]
            /// </summary>
            public System.Int32 APBLDGAPPLDTLKEY ;

            /// <summary>
            /// PS - ApplicationDetail Type Key [Fk] [Int]
            /// </summary>
            public System.Int32 APBLDGAPPLDTLTYPEKEY ;

            /// <summary>
            /// PS - Building Application Key [Fk] [Int]
            /// </summary>
            public System.Int32 APBLDGKEY ;

            public System.String COMMENTS;

            public System.String COMMENTS_SEARCH;

            public System.String MODBY;
            
            public System.DateTime MODDTTM ;

            #endregion  // Fields

            #region Methods

            /// <summary>
            /// Construct an underlying data store passing in 
            /// the number of columns in a table.
            /// </summary>
            public ApplicationDetailBaseData()
                : base(9)
            {
            }
           
            /// <summary>
            /// Returns the column index for a given column name.
            /// </summary>
            /// <param name="name">A string column name.</param>
            /// <returns>An integer index pointing to the column.</returns>
            public override int GetColumnIndex(string name)
            {
                int iResult = -1;
                switch (name.ToUpper())
                {
                 case "ADDBY":
                     iResult = 0;
                     break;
                 case "ADDDTTM":
                     iResult = 1;
                     break;
                 case "APBLDGAPPLDTLKEY":
                     iResult = 2;
                     break;
                 case "APBLDGAPPLDTLTYPEKEY":
                     iResult = 3;
                     break;
                 case "APBLDGKEY":
                     iResult = 4;
                     break;
                 case "COMMENTS":
                     iResult = 5;
                     break;
                 case "COMMENTS_SEARCH":
                     iResult = 6;
                     break;
                 case "MODBY":
                     iResult = 7;
                     break;
                 case "MODDTTM":
                     iResult = 8;
                     break;
                 default:
                     break;
              }

            return iResult;
            }

            /// <summary>
            /// Deep copy one set of data to another.
            /// </summary>
            /// <param name="from">From ApplicationDetail</param>
            /// <param name="to">To ApplicationDetail</param>
            protected override void Copy(ApplicationDetailBaseData from, ApplicationDetailBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM  = from.ADDDTTM ;
                to.APBLDGAPPLDTLKEY  = from.APBLDGAPPLDTLKEY ;
                to.APBLDGAPPLDTLTYPEKEY  = from.APBLDGAPPLDTLTYPEKEY ;
                to.APBLDGKEY  = from.APBLDGKEY ;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.MODBY = from.MODBY;
                to.MODDTTM  = from.MODDTTM ;
            }
            #endregion // Methods
        }
    }
}
