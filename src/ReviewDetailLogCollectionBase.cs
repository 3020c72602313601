using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.CDR;
using Welririx.CDR.Building;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Building {
#region Class:  ReviewDetailLogCollectionBase

    /// <summary>This is the ComponentCollection for ReviewDetailLog components.</summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewDetailLogCollectionBase : ComponentCollection, IReviewDetailLogCollectionBase
    {

        /// <summary>The underlying typed datastore.</summary>
        private ReviewDetailLogBase.ReviewDetailLogBaseData _reviewDetailLogBaseData = new ReviewDetailLogBase.ReviewDetailLogBaseData();

        /// <summary>Construct an empty component</summary>
        public ReviewDetailLogCollectionBase() : base() {
            m_sTableName = "BLDGREVIEWDETAILLOG";
            KeyColumns.Add( new DBRef(m_sTableName, "BLDGREVIEWDETAILLOGKEY") );
            ParentLinkages.Add( new DBParentLinkage("APBLDGREVDTLKEY", "APBLDGREVDTLKEY", "BLDGREVIEWDETAIL") );
            SetDefaultValues();
        }

        /// <summary>The constructor used when component implements ISerializable.</summary>
        public ReviewDetailLogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) { 
            m_sTableName = "BLDGREVIEWDETAILLOG";
            KeyColumns.Add( new DBRef(m_sTableName, "BLDGREVIEWDETAILLOGKEY") );
            ParentLinkages.Add( new DBParentLinkage("APBLDGREVDTLKEY", "APBLDGREVDTLKEY", "BLDGREVIEWDETAIL") );
            SetDefaultValues();
        }


        #region Public Properties

        /// <summary>This property returns the ChildMoniker for this ComponentCollection.</summary>
        protected override string ChildMoniker { 
            get { 
                return "Welririx.CDR.Building.ReviewDetailLog"; 
            }
        }


        #region ReviewDetail

        /// <summary>This property gets and sets the ReviewDetail value. The value contained in this property is associated 
        ///    with the database column BLDGREVIEWDETAILLOG.APBLDGREVDTLKEY</summary>
        public virtual int ReviewDetail {
            get {
                if (CanAutoLoad("APBLDGREVDTLKEY")) {
                    this.LoadByKey();
                }
                return _reviewDetailLogBaseData.APBLDGREVDTLKEY;
            } 
            set {
                if (CanAutoLoad("APBLDGREVDTLKEY")) {
                    this.LoadByKey();
                }
                bool bChanged = false;
                if (_reviewDetailLogBaseData.APBLDGREVDTLKEY != value) {
                    _reviewDetailLogBaseData.SetDirty("APBLDGREVDTLKEY");
                    bChanged = true;
                }
                if (Component.IsEmptyValue(value) == true) {
                    _reviewDetailLogBaseData.SetNull("APBLDGREVDTLKEY");
                    _reviewDetailLogBaseData.APBLDGREVDTLKEY = NullDefault.IntDefault;
                } else {
                    _reviewDetailLogBaseData.SetNotNull("APBLDGREVDTLKEY");
                    _reviewDetailLogBaseData.APBLDGREVDTLKEY = value;
                }
                if (bChanged) {
                    InternalOnPropertyChanged("APBLDGREVDTLKEY", _reviewDetailLogBaseData.APBLDGREVDTLKEY);
                }
            }
        }
        #endregion


        #region ReviewDetailLogKey

        /// <summary>This property gets and sets the ReviewDetailLogKey value. The value contained in this property is associated 
        ///    with the database column BLDGREVIEWDETAILLOG.BLDGREVIEWDETAILLOGKEY</summary>
        public virtual int ReviewDetailLogKey {
            get {
                return _reviewDetailLogBaseData.BLDGREVIEWDETAILLOGKEY;
            } 
            set {
                bool bChanged = false;
                bool bInternalDirtied = false;
                if (_reviewDetailLogBaseData.BLDGREVIEWDETAILLOGKEY != value) {
                    _reviewDetailLogBaseData.SetDirty("BLDGREVIEWDETAILLOGKEY");
                    bInternalDirtied = true;
                    IsValid = false;
                    IsLoaded = false;
                    bChanged = true;
                }
                if (Component.IsEmptyValue(value) == true) {
                    _reviewDetailLogBaseData.SetNull("BLDGREVIEWDETAILLOGKEY");
                    _reviewDetailLogBaseData.BLDGREVIEWDETAILLOGKEY = NullDefault.IntDefault;
                } else {
                    _reviewDetailLogBaseData.SetNotNull("BLDGREVIEWDETAILLOGKEY");
                    _reviewDetailLogBaseData.BLDGREVIEWDETAILLOGKEY = value;
                }
                if (bChanged) {
                    NotifyParent();
                }
                if (bInternalDirtied) {
                    InternalOnPropertyChanged("BLDGREVIEWDETAILLOGKEY", _reviewDetailLogBaseData.BLDGREVIEWDETAILLOGKEY);
                }
            }
        }
        #endregion


        #region SystemLicense 

        /// <summary>Returns the license (either module license or configuration item) that a component belongs to.
        /// <para>If there is no specific license, this method returns the default value String.Empty, which means license is not required.</para></summary>
        public override string SystemLicense { 
            get {
                return "CDR Building Permits";
            }
        }


        #region UnderlyingDataStore
        /// <summary>Returns the component's underlying data store.</summary>
        /// <example>This example sets a value in the underlying data store.<code>
        /// ReviewDetailLogBase.ReviewDetailLogBaseData data = (ReviewDetailLogBase.ReviewDetailLogBaseData) this.UnderlyingDataStore;
        /// data.BLDGREVIEWDETAILLOGKEY = 1;
        /// </code></example>
        [ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.SystemDeveloper)]
        public override IComponentData UnderlyingDataStore {
            get {
                return _reviewDetailLogBaseData;
            }
        }
        #endregion
        #endregion
        #endregion


        #region Methods

        #region GetDataValue

        /// <summary>This method returns the value of a field in the underlying datastore for the component.</summary>
        /// <param name="name">The string name of the column to access.</param>
        /// <returns>Object containing the requested data. Caller will need to cast the object to a specific type.</returns>
        public override object GetDataValue(string name) 
        {
            object retValue = null;
            switch (name.ToUpper()) 
            {
                case "APBLDGREVDTLKEY" :
                    if (CanAutoLoad(name))
                    { 
                        this.LoadByKey();
                    }
                    retValue = _reviewDetailLogBaseData.APBLDGREVDTLKEY;
                    break;
                case "BLDGREVIEWDETAILLOGKEY" :
                    retValue = _reviewDetailLogBaseData.BLDGREVIEWDETAILLOGKEY;
                    break;
                default :
                    retValue = base.GetDataValue(name);
                    break;
            }
            return retValue;
        }
        #endregion


        #region GetSchemaTable
        /// <summary>This method returns a schema table containing the column names and their properties, for the underlying table in the database.</summary>
        /// <param name="oTable">SchemaTable to populate</param>
        /// <returns>Result.Success if no errors.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable) 
        {
            return ReviewDetailLogBase.GetSchemaTable(out oTable);
        }


        /// <summary>This method exists to help centralize the GetSchemaTable call</summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) 
        {
            oTable = null;
            return ReviewDetailLogBase.GetSchemaTable(out oTable);
        }
        #endregion


        #region SetDataValue

        /// <summary>This method sets the value of a field in the underlying datastore for the component.</summary>
        /// <param name="name">The string name of the column to access.</param>
        /// <param name="value">Object containing the value to be set to the specified datastore field or column. 
        ///  This object will be cast as the appropriate type. Consumers should ensure that the value is of a valid type and
        ///  is filled in before calling this method.</param>
        /// <returns>Result.Success if no errors.</returns>
        public override Result SetDataValue(string name, object value) 
        {
            Result result = Result.Success;
            switch (name.ToUpper()) 
            {
                case "APBLDGREVDTLKEY" :
                    if (CanAutoLoad(name))
                    { 
                        this.LoadByKey();
                    }
                    if (value is Int32) {
                        if ((int) value != _reviewDetailLogBaseData.APBLDGREVDTLKEY) {
                            _reviewDetailLogBaseData.SetDirty("APBLDGREVDTLKEY");
                            _reviewDetailLogBaseData.APBLDGREVDTLKEY = (int) value;
                            InternalOnPropertyChanged("APBLDGREVDTLKEY", _reviewDetailLogBaseData.APBLDGREVDTLKEY);
                        }
                        if (Component.IsEmptyValue(value) == true) {
                            _reviewDetailLogBaseData.SetNull("APBLDGREVDTLKEY");
                        } else {
                            _reviewDetailLogBaseData.SetNotNull("APBLDGREVDTLKEY");
                        }
                    } else {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "BLDGREVIEWDETAILLOGKEY" :
                    if (value is Int32) {
                        if ((int) value != _reviewDetailLogBaseData.BLDGREVIEWDETAILLOGKEY) {
                            _reviewDetailLogBaseData.SetDirty("BLDGREVIEWDETAILLOGKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _reviewDetailLogBaseData.BLDGREVIEWDETAILLOGKEY = (int) value;
                            NotifyParent();
                            InternalOnPropertyChanged("BLDGREVIEWDETAILLOGKEY", _reviewDetailLogBaseData.BLDGREVIEWDETAILLOGKEY);
                        }
                        if (Component.IsEmptyValue(value) == true) {
                            _reviewDetailLogBaseData.SetNull("BLDGREVIEWDETAILLOGKEY");
                        } else {
                            _reviewDetailLogBaseData.SetNotNull("BLDGREVIEWDETAILLOGKEY");
                        }
                    } else {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                default :
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        #endregion


        #region SetDefaultValues

        /// <summary>This method sets all data values in the underlying store to empty/null.</summary>
        public override void SetDefaultValues() 
        {
            _reviewDetailLogBaseData.ADDBY = NullDefault.StringDefault;
            _reviewDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _reviewDetailLogBaseData.APBLDGREVDTLKEY = NullDefault.IntDefault;
            _reviewDetailLogBaseData.BLDGREVIEWDETAILLOGKEY = NullDefault.IntDefault;
            _reviewDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
            _reviewDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
            _reviewDetailLogBaseData.MODBY = NullDefault.StringDefault;
            _reviewDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion
        #endregion
    }
    #endregion
}
