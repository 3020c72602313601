using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Building
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ReviewDetailBase : Welririx.Core.Business.Component, IReviewDetailBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReviewDetailBase" /> class.
        /// </summary>
        public ReviewDetailBase()
        {
            m_sTableName = "BLDGREVIEWDETAIL";
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGREVDTLKEY"));

            ParentLinkages.Add(new DBParentLinkage("APBLDGREVIEWKEY", "APBLDGREVIEWKEY", "BLDGREVIEW"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGREVDTLTYPEKEY", "APBLDGREVDTLTYPEKEY", "BLDGREVIEWDETAILTYPE"));

            SetDefaultValues();
        }

        /// <summary>
        /// Used during Deserialization.
        /// </summary>
        public ReviewDetailBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "BLDGREVIEWDETAIL";
            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGREVDTLKEY"));

            ParentLinkages.Add(new DBParentLinkage("APBLDGREVIEWKEY", "APBLDGREVIEWKEY", "BLDGREVIEW"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGREVDTLTYPEKEY", "APBLDGREVDTLTYPEKEY", "BLDGREVIEWDETAILTYPE"));

            SetDefaultValues();
        }

        public virtual string Comments
        {
            get
            {
                if (CanAutoLoad("COMMENTS"))
                    LoadByKey();
                return _reviewDetailBaseData.COMMENTS;
            }
            set
            {
                if (CanAutoLoad("COMMENTS"))
                    LoadByKey();
                bool bChanged = false;

                if (_reviewDetailBaseData.COMMENTS != value)
                {
                    _reviewDetailBaseData.SetDirty("COMMENTS");
                    bChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _reviewDetailBaseData.SetNull("COMMENTS");
                    _reviewDetailBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _reviewDetailBaseData.SetNotNull("COMMENTS");
                    _reviewDetailBaseData.COMMENTS = value;
                }
                if (bChanged)
                    InternalOnPropertyChanged("COMMENTS", _reviewDetailBaseData.COMMENTS);
            }
        }

        public virtual IReview Review
        {
            get
            {
                if (CanAutoLoad("APBLDGREVIEWKEY"))
                    LoadByKey();
                Result res = null;
                IComponent comp = null;
                
                if (_reviewDetailBaseData.APBLDGREVIEWKEY == NullDefault.IntDefault)
                {
                    _reviewDetailBaseData.APBLDGREVIEWKEY = 1;
                    _reviewDetailBaseData.SetNotNull("APBLDGREVIEWKEY");
                }
                    res = GetChild("Welririx.CDR.Building.Review", "Review", ref comp, true);
                if (res[0].Code == 30)
                {
                    ((IReviewBase)comp).ReviewKey = _reviewDetailBaseData.APBLDGREVIEWKEY;
                }
                else if (comp != null)
                {
                    _reviewDetailBaseData.APBLDGREVIEWKEY = ((IReviewBase)comp).ReviewKey;
                    InternalOnPropertyChanged("APBLDGREVIEWKEY", _reviewDetailBaseData.APBLDGREVIEWKEY);
                }
                return (IReview)comp;
            }
            set
            {
                if (CanAutoLoad("APBLDGREVIEWKEY"))
                    LoadByKey();
                bool bChanged = false;

                if (((value == null) && (_reviewDetailBaseData.APBLDGREVIEWKEY != NullDefault.IntDefault)) ||
                    ((value != null) && (_reviewDetailBaseData.APBLDGREVIEWKEY != ((IReviewBase)value).ReviewKey)))
                {
                    _reviewDetailBaseData.SetDirty("APBLDGREVIEWKEY");
                    bChanged = true;
                }
                if ((value == null) || (((IReviewBase)value).ReviewKey == 0))
                {
                    RemoveChild("Welririx.CDR.Building.Review", "Review");
                    _reviewDetailBaseData.APBLDGREVIEWKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Building.Review", "Review", (IComponent)value);
                    _reviewDetailBaseData.APBLDGREVIEWKEY = ((IReviewBase)value).ReviewKey;
                }
                _reviewDetailBaseData.SetNotNull("APBLDGREVIEWKEY");
                if (bChanged)
                    InternalOnPropertyChanged("APBLDGREVIEWKEY", _reviewDetailBaseData.APBLDGREVIEWKEY);
            }
        }

        public virtual IReviewDetailLogCollection ReviewDetail
        {
            get
            {
                IComponent comp;
                Result res = GetChild("Welririx.CDR.Building.ReviewDetailLogCollection", "ReviewDetail", out comp);
                if (res[0].Code == 30)
                {
                    ((IReviewDetailLogCollectionBase)comp).ReviewDetail = _reviewDetailBaseData.APBLDGREVDTLKEY;
                }
                return (IReviewDetailLogCollection)comp;
            }
        }

        public virtual int ReviewDetailKey
        {
            get
            {
                return _reviewDetailBaseData.APBLDGREVDTLKEY;
            }
            set
            {
                bool bChanged = false;
                bool bKeyChanged = false;

                if (_reviewDetailBaseData.APBLDGREVDTLKEY != value)
                {
                    _reviewDetailBaseData.SetDirty("APBLDGREVDTLKEY");
                    bKeyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _reviewDetailBaseData.SetNull("APBLDGREVDTLKEY");
                    _reviewDetailBaseData.APBLDGREVDTLKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewDetailBaseData.SetNotNull("APBLDGREVDTLKEY");
                    _reviewDetailBaseData.APBLDGREVDTLKEY = value;
                }
                if (bChanged)
                    NotifyParent();
                if (bKeyChanged)
                    InternalOnPropertyChanged("APBLDGREVDTLKEY", _reviewDetailBaseData.APBLDGREVDTLKEY);
            }
        }

        public virtual IReviewDetailType ReviewDetailType
        {
            get
            {
                if (CanAutoLoad("APBLDGREVDTLTYPEKEY"))
                    LoadByKey();
                Result res = null;
                IComponent comp = null;
                
                if (_reviewDetailBaseData.APBLDGREVDTLTYPEKEY == NullDefault.IntDefault)
                {
                    _reviewDetailBaseData.APBLDGREVDTLTYPEKEY = 1;
                    _reviewDetailBaseData.SetNotNull("APBLDGREVDTLTYPEKEY");
                }
                    res = GetChild("Welririx.CDR.Building.ReviewDetailType", "ReviewDetailType", ref comp, true);
                if (res[0].Code == 30)
                {
                    ((IReviewDetailTypeBase)comp).ReviewDetailTypeKey = _reviewDetailBaseData.APBLDGREVDTLTYPEKEY;
                }
                else if (comp != null)
                {
                    _reviewDetailBaseData.APBLDGREVDTLTYPEKEY = ((IReviewDetailTypeBase)comp).ReviewDetailTypeKey;
                    InternalOnPropertyChanged("APBLDGREVDTLTYPEKEY", _reviewDetailBaseData.APBLDGREVDTLTYPEKEY);
                }
                return (IReviewDetailType)comp;
            }
            set
            {
                if (CanAutoLoad("APBLDGREVDTLTYPEKEY"))
                    LoadByKey();
                bool bChanged = false;

                if (((value == null) && (_reviewDetailBaseData.APBLDGREVDTLTYPEKEY != NullDefault.IntDefault)) ||
                    ((value != null) && (_reviewDetailBaseData.APBLDGREVDTLTYPEKEY != ((IReviewDetailTypeBase)value).ReviewDetailTypeKey)))
                {
                    _reviewDetailBaseData.SetDirty("APBLDGREVDTLTYPEKEY");
                    bChanged = true;
                }
                if ((value == null) || (((IReviewDetailTypeBase)value).ReviewDetailTypeKey == 0))
                {
                    RemoveChild("Welririx.CDR.Building.ReviewDetailType", "ReviewDetailType");
                    _reviewDetailBaseData.APBLDGREVDTLTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Building.ReviewDetailType", "ReviewDetailType", (IComponent)value);
                    _reviewDetailBaseData.APBLDGREVDTLTYPEKEY = ((IReviewDetailTypeBase)value).ReviewDetailTypeKey;
                }
                _reviewDetailBaseData.SetNotNull("APBLDGREVDTLTYPEKEY");
                if (bChanged)
                    InternalOnPropertyChanged("APBLDGREVDTLTYPEKEY", _reviewDetailBaseData.APBLDGREVDTLTYPEKEY);
            }
        }

        /// <summary>
        /// Gets the system license required to access this component.
        /// </summary>
        /// <value>The system license.</value>
        public override string SystemLicense
        {
            get { return "CDR Building Permits"; }
        }

        /// <summary>
        /// Access to this component's UnderlyingDataStore
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _reviewDetailBaseData; }
        }

        /// <summary>
        /// Checks if All required fields are set. Returns a IResult. 
        /// </summary>
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            Result childResult = Result.Success;

            // Check for Required fields on the base levels
            oResult = base.CheckAllRequired();

            if (Review != null)
                childResult = Review.CheckRequiredIDs();

            if (Review == null || Review.IsNullRec || IsNull("APBLDGREVIEWKEY") || (!childResult.IsSuccess))
            {
                oResult = oResult.Add(childResult);
                oResult = oResult.Add(new Result(3927001, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", new string[] { "Review", "ReviewDetail" })));
            }

            return oResult;
        }

        /// <summary>
        /// This method is used to verify that all child object exist.  If the child references are set to Null
        /// or if they point to records that do not exist, then this function will return a failure.
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result childResult = Result.Success;

            oResult = base.CheckChildrenInDatabase();

            if (Review != null)
            {
                childResult = Review.CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(3927002, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Review" })));
                    oResult = oResult.Add(childResult);
                }
                else if (IsDirty("APBLDGREVIEWKEY") && !Review.IsEffective && ((IReadOnlyComponent)Review).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", new string[] { "Review" })));
                }
                else
                {
                    //cause the child to reload itself from database
                    Review = Review;
                }
            }
            if (ReviewDetailType != null)
            {
                childResult = ReviewDetailType.CheckInDatabase();

                if (!childResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(3927000, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ReviewDetailType" })));
                    oResult = oResult.Add(childResult);
                }
                else if (IsDirty("APBLDGREVDTLTYPEKEY") && !ReviewDetailType.IsEffective && ((IReadOnlyComponent)ReviewDetailType).IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", new string[] { "ReviewDetailType" })));
                }
                else
                {
                    //cause the child to reload itself from database
                    ReviewDetailType = ReviewDetailType;
                }
            }
            return oResult;
        }

        /// <summary>
        /// Gets the named column's value,
        /// an index for name will be built and saved for quicker retrieval if need be.
        /// </summary>
        public override object GetDataValue(string name)
        {
            object o = null;
            switch (name.ToUpper())
            {
                case ("ADDBY"):
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    o = _reviewDetailBaseData.ADDBY;
                    break;
                }
                case ("ADDDTTM"):
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    o = _reviewDetailBaseData.ADDDTTM;
                    break;
                }
                case ("APBLDGREVDTLKEY"):
                {
                    o = _reviewDetailBaseData.APBLDGREVDTLKEY;
                    break;
                }
                case ("APBLDGREVDTLTYPEKEY"):
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    o = _reviewDetailBaseData.APBLDGREVDTLTYPEKEY;
                    break;
                }
                case ("APBLDGREVIEWKEY"):
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    o = _reviewDetailBaseData.APBLDGREVIEWKEY;
                    break;
                }
                case ("COMMENTS"):
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    o = _reviewDetailBaseData.COMMENTS;
                    break;
                }
                case ("COMMENTS_SEARCH"):
                {
                    o = _reviewDetailBaseData.COMMENTS_SEARCH;
                    break;
                }
                case ("MODBY"):
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    o = _reviewDetailBaseData.MODBY;
                    break;
                }
                case ("MODDTTM"):
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    o = _reviewDetailBaseData.MODDTTM;
                    break;
                }
                default:
                {
                    o = base.GetDataValue(name);
                    break;
                }
            }
            return o;
        }

        /// <summary>
        /// Gets the FK Relationships for this table.
        /// </summary>
        /// <param name="oFKRelationships">Relationship Pool</param>
        /// <returns>True if no error occured</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {

            Result oResult = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_BLDGREVIEWDETAIL_REVIEW1"))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BLDGREVIEWDETAIL_REVIEW";
                oRelation.FromProdFamAndTable = "CDR.Building.BLDGREVIEWDETAIL";
                oRelation.FromKey = "APBLDGREVIEWKEY";
                oRelation.ToProdFamAndTable = "CDR.Building.BLDGREVIEW";
                oRelation.ToKey = "APBLDGREVIEWKEY";
                oRelation.CommonID = "ReviewDetails";
                oFKRelationships.Add("FK_BLDGREVIEWDETAIL_REVIEW1", oRelation);
            }

            if (!oFKRelationships.ContainsKey("FK_BLDGREVIEWDETAIL_DETAILTYPE1"))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_BLDGREVIEWDETAIL_DETAILTYPE";
                oRelation.FromProdFamAndTable = "CDR.Building.BLDGREVIEWDETAIL";
                oRelation.FromKey = "APBLDGREVDTLTYPEKEY";
                oRelation.ToProdFamAndTable = "CDR.Building.BLDGREVIEWDETAILTYPE";
                oRelation.ToKey = "APBLDGREVDTLTYPEKEY";
                oRelation.CommonID = "ReviewDetailType";
                oFKRelationships.Add("FK_BLDGREVIEWDETAIL_DETAILTYPE1", oRelation);
            }
            return oResult;
        }

        private static object m_SchemaTableSync = new object();
        protected static SchemaTable m_SchemaTable;

        /// <summary>
        /// This method is used to build the database schema for the ReviewDetail table.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            SchemaColumn oColumn = null;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "BLDGREVIEWDETAIL";
                        oTable.Owner = "CDR_Building";
                        oTable.CommonID = "ReviewDetail";
                        oTable.ProductFamily = "CDR.Building";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Building.ReviewDetail";
                        oTable.TableType = TableType.USR;

                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDBY";
                        oColumn.CommonID = "AddedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (short)30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDDTTM";
                        oColumn.CommonID = "AddedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (short)0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "GETDATE()";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "COMMENTS";
                        oColumn.CommonID = "Comments";
                        oColumn.DataType = "L";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (short)0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "COMMENTS_SEARCH";
                        oColumn.CommonID = "";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (short)2000;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODBY";
                        oColumn.CommonID = "LastModifiedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (short)30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODDTTM";
                        oColumn.CommonID = "LastModifiedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (short)0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "APBLDGREVIEWKEY";
                        oColumn.CommonID = "Review";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (short)0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.Building.BLDGREVIEW";
                        oColumn.FKeyAsCommonID = "CDR.Building.Review";
                        oColumn.FKeyColName = "APBLDGREVIEWKEY";
                        oTable.Columns.Add("APBLDGREVIEWKEY", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "APBLDGREVDTLKEY";
                        oColumn.CommonID = "ReviewDetailKey";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (short)0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = "PRIMARY";
                        oColumn.RefTable = "ZEQ_BLDGREVIEWDETAIL";
                        oTable.PrimaryKeyColl.Add("APBLDGREVDTLKEY");
                        oTable.Columns.Add("APBLDGREVDTLKEY", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = "APBLDGREVDTLTYPEKEY";
                        oColumn.CommonID = "ReviewDetailType";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = (short)0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.Building.BLDGREVIEWDETAILTYPE";
                        oColumn.FKeyAsCommonID = "CDR.Building.ReviewDetailType";
                        oColumn.FKeyColName = "APBLDGREVDTLTYPEKEY";
                        oTable.Columns.Add("APBLDGREVDTLTYPEKEY", oColumn);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }

        /// <summary>
        /// Used to find the table name of the child collection from the FK Common ID.
        /// </summary>
        /// <param name="sFKCommonID">The FK Common ID for this child collection</param>
        /// <returns>The child collection's table Name</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("ReviewDetail") == 0)
                return "CDR.Building.ReviewDetailLog";
            return null;
        }

        /// <summary>
        /// Gets the SchemaTable for this component
        /// </summary>
        /// <param name="oTable">The SchemeTable Reference to Assign</param>
        /// <returns>True if the SchemaTable was extracted and the reference to source code string is set properly</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            return oResult;
        }

        /// <summary>
        /// Attempts to set a value,
        /// a method is used to ensure data type validation. No change event fired here.
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
                case ("ADDBY"):
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _reviewDetailBaseData.ADDBY)
                        {
                            _reviewDetailBaseData.SetDirty("ADDBY");
                            _reviewDetailBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _reviewDetailBaseData.ADDBY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string []{name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                }
                case ("ADDDTTM"):
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _reviewDetailBaseData.ADDDTTM)
                        {
                            _reviewDetailBaseData.SetDirty("ADDDTTM");
                            _reviewDetailBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _reviewDetailBaseData.ADDDTTM);
                        }

                        if (IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string []{name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                }
                case ("APBLDGREVDTLKEY"):
                {
                    if (value is int)
                    {
                        if ((Int32)value != _reviewDetailBaseData.APBLDGREVDTLKEY)
                        {
                            _reviewDetailBaseData.SetDirty("APBLDGREVDTLKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _reviewDetailBaseData.APBLDGREVDTLKEY = (Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APBLDGREVDTLKEY", _reviewDetailBaseData.APBLDGREVDTLKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull("APBLDGREVDTLKEY");
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull("APBLDGREVDTLKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string []{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                }
                case ("APBLDGREVDTLTYPEKEY"):
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is int)
                    {
                        if ((Int32)value != _reviewDetailBaseData.APBLDGREVDTLTYPEKEY)
                        {
                            _reviewDetailBaseData.SetDirty("APBLDGREVDTLTYPEKEY");
                            _reviewDetailBaseData.APBLDGREVDTLTYPEKEY = (Int32)value;
                            InternalOnPropertyChanged("APBLDGREVDTLTYPEKEY", _reviewDetailBaseData.APBLDGREVDTLTYPEKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull("APBLDGREVDTLTYPEKEY");
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull("APBLDGREVDTLTYPEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string []{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                }
                case ("APBLDGREVIEWKEY"):
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is int)
                    {
                        if ((Int32)value != _reviewDetailBaseData.APBLDGREVIEWKEY)
                        {
                            _reviewDetailBaseData.SetDirty("APBLDGREVIEWKEY");
                            _reviewDetailBaseData.APBLDGREVIEWKEY = (Int32)value;
                            InternalOnPropertyChanged("APBLDGREVIEWKEY", _reviewDetailBaseData.APBLDGREVIEWKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull("APBLDGREVIEWKEY");
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull("APBLDGREVIEWKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string []{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                }
                case ("COMMENTS"):
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _reviewDetailBaseData.COMMENTS)
                        {
                            _reviewDetailBaseData.SetDirty("COMMENTS");
                            _reviewDetailBaseData.COMMENTS = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _reviewDetailBaseData.COMMENTS);
                        }

                        if (IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string []{name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                }
                case ("COMMENTS_SEARCH"):
                {
                    if (value is string)
                    {
                        if ((string)value != _reviewDetailBaseData.COMMENTS_SEARCH)
                        {
                            _reviewDetailBaseData.SetDirty("COMMENTS_SEARCH");
                            _reviewDetailBaseData.COMMENTS_SEARCH = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _reviewDetailBaseData.COMMENTS);
                        }

                        if (IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string []{name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                }
                case ("MODBY"):
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _reviewDetailBaseData.MODBY)
                        {
                            _reviewDetailBaseData.SetDirty("MODBY");
                            _reviewDetailBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _reviewDetailBaseData.MODBY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string []{name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                }
                case ("MODDTTM"):
                {
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _reviewDetailBaseData.MODDTTM)
                        {
                            _reviewDetailBaseData.SetDirty("MODDTTM");
                            _reviewDetailBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _reviewDetailBaseData.MODDTTM);
                        }

                        if (IsEmptyValue(value))
                        {
                            _reviewDetailBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _reviewDetailBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string []{name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                }
                default:
                {
                    oResult = base.SetDataValue(name, value);
                    break;
                }
                
            }
            return oResult;
        }

        /// <summary>
        /// Sets the private storage of class member variables to known default values.  In other Languages, we would do this in the 
        /// constructors, but c# does do is correctly.
        /// </summary>
        public override void SetDefaultValues()
        {
            _reviewDetailBaseData.ADDBY = NullDefault.StringDefault;
            _reviewDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _reviewDetailBaseData.APBLDGREVDTLKEY = NullDefault.IntDefault;
            _reviewDetailBaseData.APBLDGREVDTLTYPEKEY = NullDefault.IntDefault;
            _reviewDetailBaseData.APBLDGREVIEWKEY = NullDefault.IntDefault;
            _reviewDetailBaseData.COMMENTS = NullDefault.StringDefault;
            _reviewDetailBaseData.MODBY = NullDefault.StringDefault;
            _reviewDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }

        /// <summary>
        /// Used to actually store data values.
        /// </summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ReviewDetailBaseData : ComponentData<ReviewDetailBaseData>
        {
            public string ADDBY;

            public DateTime ADDDTTM;

            public int APBLDGREVDTLKEY;

            public int APBLDGREVDTLTYPEKEY;

            public int APBLDGREVIEWKEY;

            public string COMMENTS;

            public string COMMENTS_SEARCH;

            public string MODBY;

            public DateTime MODDTTM;

            /// <summary>
            /// Constructor
            /// </summary>
            public ReviewDetailBaseData() : base(9)
            {
            }

            /// <summary>
            /// Gets the column index for the column name provided.
            /// Returns the index of the column, or -1 if not found.
            /// </summary>
            public override Int32 GetColumnIndex(string name)
            {
                Int32 iReturn = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                    {
                        iReturn = 0;
                        break;
                    }
                    case "ADDDTTM":
                    {
                        iReturn = 1;
                        break;
                    }
                    case "APBLDGREVDTLKEY":
                    {
                        iReturn = 2;
                        break;
                    }
                    case "APBLDGREVDTLTYPEKEY":
                    {
                        iReturn = 3;
                        break;
                    }
                    case "APBLDGREVIEWKEY":
                    {
                        iReturn = 4;
                        break;
                    }
                    case "COMMENTS":
                    {
                        iReturn = 5;
                        break;
                    }
                    case "COMMENTS_SEARCH":
                    {
                        iReturn = 6;
                        break;
                    }
                    case "MODBY":
                    {
                        iReturn = 7;
                        break;
                    }
                    case "MODDTTM":
                    {
                        iReturn = 8;
                        break;
                    }
                }
                return iReturn;
            }

            /// <summary>
            /// Copies the data from one instance to another
            /// </summary>
            protected override void Copy(ReviewDetailBaseData from, ReviewDetailBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APBLDGREVDTLKEY = from.APBLDGREVDTLKEY;
                to.APBLDGREVDTLTYPEKEY = from.APBLDGREVDTLTYPEKEY;
                to.APBLDGREVIEWKEY = from.APBLDGREVIEWKEY;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }

        private ReviewDetailBaseData _reviewDetailBaseData = new ReviewDetailBaseData();
    }
}
