namespace Welririx.CDR.Building {
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attachments;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;

    
    /// <summary>
    /// A collection of <see cref="ReviewAttachment"/> objects.
    /// </summary>
    [GeneratedCode("Example Vendor - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewAttachmentCollectionBase : AttachmentLinkCollection, IReviewAttachmentCollectionBase {
        
        /// <summary>
        /// The ReviewAttachmentBaseData object acting as the UnderLyingDataStore
        /// </summary>
        private ReviewAttachmentBase.ReviewAttachmentBaseData _reviewAttachmentBaseData = 
                new ReviewAttachmentBase.ReviewAttachmentBaseData();
        
        /// <summary>
        /// Constructor for ReviewAttachmentCollectionBase.
        /// </summary>
        public ReviewAttachmentCollectionBase() {
            m_sTableName = "ATTCHMTBLDGREVIEW";
            KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGREVIEWKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGREVIEWKEY", "APBLDGREVIEWKEY", 
                        "BLDGREVIEW"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// Serialization constructor for ReviewAttachmentCollection.
        /// </summary>
        /// <param name="info">SerializationInfo object.</param>
        /// <param name="context">StreamingContext object.</param>
        public ReviewAttachmentCollectionBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            m_sTableName = "ATTCHMTBLDGREVIEW";
            KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGREVIEWKEY"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGREVIEWKEY", "APBLDGREVIEWKEY", 
                        "BLDGREVIEW"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// Child class moniker.
        /// </summary>
        protected override string ChildMoniker {
            get {
                return "Welririx.CDR.Building.ReviewAttachment";
            }
        }

        
        /// <summary>
        /// Attachment key/ID.
        /// </summary>
        /// <value>An Int value</value>
        public virtual int Attachment {
            get {
                return _reviewAttachmentBaseData.ATTCHMTKEY;
            }
            set {
                bool hasChanged = false;
                bool hasChangedEvt = false;
                if ( _reviewAttachmentBaseData.ATTCHMTKEY != value ) {
                    _reviewAttachmentBaseData.SetDirty("ATTCHMTKEY");
                    hasChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    hasChangedEvt = true;
                }
                if ( Component.IsEmptyValue(value) ) {
                    _reviewAttachmentBaseData.SetNull("ATTCHMTKEY");
                    _reviewAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
                }
                else {
                    _reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
                    _reviewAttachmentBaseData.ATTCHMTKEY = value;
                }
                if ( hasChangedEvt ) {
                    NotifyParent();
                }
                if ( hasChanged ) {
                    InternalOnPropertyChanged("ATTCHMTKEY", 
                            _reviewAttachmentBaseData.ATTCHMTKEY);
                }
            }
        }

        
        /// <summary>
        /// Plans review record ID.
        /// </summary>
        /// <value>An Int value</value>
        public virtual int Review {
            get {
                return _reviewAttachmentBaseData.APBLDGREVIEWKEY;
            }
            set {
                bool hasChanged = false;
                bool hasChangedEvt = false;
                if ( _reviewAttachmentBaseData.APBLDGREVIEWKEY != value ) {
                    _reviewAttachmentBaseData.SetDirty("APBLDGREVIEWKEY");
                    hasChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    hasChangedEvt = true;
                }
                if ( Component.IsEmptyValue(value) ) {
                    _reviewAttachmentBaseData.SetNull("APBLDGREVIEWKEY");
                    _reviewAttachmentBaseData.APBLDGREVIEWKEY = NullDefault.IntDefault;
                }
                else {
                    _reviewAttachmentBaseData.SetNotNull("APBLDGREVIEWKEY");
                    _reviewAttachmentBaseData.APBLDGREVIEWKEY = value;
                }
                if ( hasChangedEvt ) {
                    NotifyParent();
                }
                if ( hasChanged ) {
                    InternalOnPropertyChanged("APBLDGREVIEWKEY", 
                            _reviewAttachmentBaseData.APBLDGREVIEWKEY);
                }
            }
        }
        
        /// <summary>
        /// System license.
        /// </summary>
        public override string SystemLicense {
            get {
                return "CDR Building Permits";
            }
        }
        
        /// <summary>
        /// Underlying data store in an instance of ReviewAttachmentBaseData.
        /// </summary>
        /// <value>An object implementing the IComponentData interface.</value>
        [Welririx.Core.Attributes.ClientVisibility(ClientVisibility.VisibilityLevel.SystemOnly)]
        public override IComponentData UnderlyingDataStore {
            get {
                return _reviewAttachmentBaseData;
            }
        }

        /// <summary>
        /// Get a value for the named field.
        /// </summary>
        /// <param name="name">Field name</param>
        /// <returns>Value</returns>
        public override object GetDataValue(string name) {
            object result = null;
            switch ( name.ToUpper() ) {
                case "APBLDGREVIEWKEY":
                    result = _reviewAttachmentBaseData.APBLDGREVIEWKEY;
                    break;
                case "ATTCHMTKEY":
                    result = _reviewAttachmentBaseData.ATTCHMTKEY;
                    break;
                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Gets the SchemaTable.
        /// </summary>
        /// <param name="oTable">The SchemaTable object.</param>
        /// <returns>A Result object.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable) {
            return ReviewAttachmentBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Get the Schema Table.
        /// </summary>
        /// <param name="oTable">Schema Table output.</param>
        /// <returns>Result object.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null;
            return ReviewAttachmentBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Set a value for the named field.
        /// </summary>
        /// <param name="name">Field name</param>
        /// <param name="value">Value</param>
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
            switch ( name.ToUpper() ) {
                case "APBLDGREVIEWKEY":
                    if ( value is int ) {
                        if ( _reviewAttachmentBaseData.APBLDGREVIEWKEY != ((int)(value)) ) {
                            _reviewAttachmentBaseData.SetDirty("APBLDGREVIEWKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _reviewAttachmentBaseData.APBLDGREVIEWKEY = ((int)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("APBLDGREVIEWKEY", _reviewAttachmentBaseData.APBLDGREVIEWKEY);
                        }
                        if ( IsEmptyValue(value) ) {
                            _reviewAttachmentBaseData.SetNull("APBLDGREVIEWKEY");
                        }
                        else {
                            _reviewAttachmentBaseData.SetNotNull("APBLDGREVIEWKEY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "ATTCHMTKEY":
                    if ( value is int ) {
                        if ( _reviewAttachmentBaseData.ATTCHMTKEY != ((int)(value)) ) {
                            _reviewAttachmentBaseData.SetDirty("ATTCHMTKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _reviewAttachmentBaseData.ATTCHMTKEY = ((int)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("ATTCHMTKEY", _reviewAttachmentBaseData.ATTCHMTKEY);
                        }
                        if ( IsEmptyValue(value) ) {
                            _reviewAttachmentBaseData.SetNull("ATTCHMTKEY");
                        }
                        else {
                            _reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Method for setting defaults.
        /// </summary>
        public override void SetDefaultValues() {
            _reviewAttachmentBaseData.ADDBY = NullDefault.StringDefault;
            _reviewAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _reviewAttachmentBaseData.APBLDGREVIEWKEY = NullDefault.IntDefault;
            _reviewAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
            _reviewAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
            _reviewAttachmentBaseData.MODBY = NullDefault.StringDefault;
            _reviewAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    }
}
