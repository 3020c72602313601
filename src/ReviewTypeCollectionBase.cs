using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Building
{
    [GeneratedCode("Example Software - Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewTypeCollectionBase : ComponentCollection, IReviewTypeCollectionBase
    {
        /// <summary>
        /// Constructs an instance of ReviewTypeCollectionBase.
        /// </summary>
        public ReviewTypeCollectionBase() : base()
        {
            m_sTableName = "BLDGREVIEWTYPE";

            KeyColumns.Add(new DBRef(m_sTableName, "APBLDGREVIEWTYPEKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "APBLDGDEFNKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPE"));
            IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));

            ParentLinkages.Add(new DBParentLinkage("APBLDGPROCESSSTATEKEY", "APBLDGPROCESSSTATEKEY", "BLDGPROCESSSTATE"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY", "APBLDGDEFNKEY", "BLDGAPPLTYPE"));

            SetDefaultValues();
        }

        /// <summary>
        /// Constructs an instance of ReviewTypeCollectionBase for serialization
        /// </summary>
        public ReviewTypeCollectionBase( SerializationInfo info, StreamingContext context ) : base( info, context ) 
        {
            m_sTableName = "BLDGREVIEWTYPE";

            KeyColumns.Add(new DBRef(m_sTableName,"APBLDGREVIEWTYPEKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "APBLDGDEFNKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPE"));
            IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));

            ParentLinkages.Add(new DBParentLinkage("APBLDGPROCESSSTATEKEY","APBLDGPROCESSSTATEKEY","BLDGPROCESSSTATE"));
            ParentLinkages.Add(new DBParentLinkage("APBLDGDEFNKEY","APBLDGDEFNKEY","BLDGAPPLTYPE"));

            SetDefaultValues();
        }

        /// <summary>
        /// Gets the child moniker associated with the component.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Building.ReviewType";
            }
        }

        private ReviewTypeBase.ReviewTypeBaseData _reviewTypeBaseData = new ReviewTypeBase.ReviewTypeBaseData();

        

        /// <summary>
        /// Gets/Sets the AddOnConditionFormula.
        /// </summary>
        public virtual int AddOnConditionFormula
        {
            get
            {
                if (CanAutoLoad("ADDCONDFRMLA"))
                {
                    LoadByKey();
                }
                return _reviewTypeBaseData.ADDCONDFRMLA;
            }
            set
            {
                if (CanAutoLoad("ADDCONDFRMLA"))
                {
                    LoadByKey();
                }
                bool bPropertyChanged = false;
                if (_reviewTypeBaseData.ADDCONDFRMLA != value)
                {
                    _reviewTypeBaseData.SetDirty("ADDCONDFRMLA");
                    bPropertyChanged = true;
                }
                
                if ( Component.IsEmptyValue( value ) )
                {
                    _reviewTypeBaseData.SetNull( "ADDCONDFRMLA" );
                    _reviewTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull( "ADDCONDFRMLA" );
                    _reviewTypeBaseData.ADDCONDFRMLA = value;
                }

                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
                }
            }
        }

        /// <summary>
        /// Gets/Sets the AddOnProcessState.
        /// </summary>
        public virtual int AddOnProcessState
        {
            get
            {
                if (CanAutoLoad("APBLDGPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                return _reviewTypeBaseData.APBLDGPROCESSSTATEKEY;
            }
            set
            {
                if (CanAutoLoad("APBLDGPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                bool bPropertyChanged = false;
                if (_reviewTypeBaseData.APBLDGPROCESSSTATEKEY != value)
                {
                    _reviewTypeBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
                    bPropertyChanged = true;
                }
                
                if ( Component.IsEmptyValue( value ) )
                {
                    _reviewTypeBaseData.SetNull( "APBLDGPROCESSSTATEKEY" );
                    _reviewTypeBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull( "APBLDGPROCESSSTATEKEY" );
                    _reviewTypeBaseData.APBLDGPROCESSSTATEKEY = value;
                }

                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _reviewTypeBaseData.APBLDGPROCESSSTATEKEY);
                }
            }
        }

        /// <summary>
        /// Gets/Sets the ApplicationType.
        /// </summary>
        public virtual int ApplicationType
        {
            get
            {
                if (CanAutoLoad("APBLDGDEFNKEY"))
                {
                    LoadByKey();
                }
                return _reviewTypeBaseData.APBLDGDEFNKEY;
            }
            set
            {
                if (CanAutoLoad("APBLDGDEFNKEY"))
                {
                    LoadByKey();
                }
                bool bPropertyChanged = false;
                if (_reviewTypeBaseData.APBLDGDEFNKEY != value)
                {
                    _reviewTypeBaseData.SetDirty("APBLDGDEFNKEY");
                    bPropertyChanged = true;
                    IsValid = false;
                    if ( Component.IsEmptyValue( value ) )
                    {
                        ReviewTypeKey = NullDefault.IntDefault;
                    }
                }

                if ( Component.IsEmptyValue( value ) )
                {
                    _reviewTypeBaseData.SetNull( "APBLDGDEFNKEY" );
                    _reviewTypeBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull( "APBLDGDEFNKEY" );
                    _reviewTypeBaseData.APBLDGDEFNKEY = value;
                }

                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged("APBLDGDEFNKEY", _reviewTypeBaseData.APBLDGDEFNKEY);
                }
            }
        }

        /// <summary>
        /// Gets/Sets the AssignmentGroupFormula.
        /// </summary>
        public virtual int AssignmentGroupFormula
        {
            get
            {
                if (CanAutoLoad("ASSGNGRPFRMLA"))
                {
                    LoadByKey();
                }
                return _reviewTypeBaseData.ASSGNGRPFRMLA;
            }
            set
            {
                if (CanAutoLoad("ASSGNGRPFRMLA"))
                {
                    LoadByKey();
                }
                bool bPropertyChanged = false;
                if (_reviewTypeBaseData.ASSGNGRPFRMLA != value)
                {
                    _reviewTypeBaseData.SetDirty("ASSGNGRPFRMLA");
                    bPropertyChanged = true;
                }
                
                if ( Component.IsEmptyValue( value ) )
                {
                    _reviewTypeBaseData.SetNull( "ASSGNGRPFRMLA" );
                    _reviewTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull( "ASSGNGRPFRMLA" );
                    _reviewTypeBaseData.ASSGNGRPFRMLA = value;
                }

                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
                }
            }
        }

        public virtual string Department
        {
            get
            {
                if (CanAutoLoad("DEPT"))
                {
                    LoadByKey();
                }
                return _reviewTypeBaseData.DEPT;
            }
            set
            {
                if (CanAutoLoad("DEPT"))
                {
                    LoadByKey();
                }
                bool bPropertyChanged = false;
                if (_reviewTypeBaseData.DEPT != value)
                {
                    _reviewTypeBaseData.SetDirty("DEPT");
                    bPropertyChanged = true;
                }
                
                if ( Component.IsEmptyValue( value ) )
                {
                    _reviewTypeBaseData.SetNull( "DEPT" );
                    _reviewTypeBaseData.DEPT = NullDefault.StringDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull( "DEPT" );
                    _reviewTypeBaseData.DEPT = value;
                }

                if (bPropertyChanged)
                {
                    InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
                }
            }
        }

        /// <summary>
        /// Gets/Sets the ReviewTypeKey.
        /// </summary>
        public virtual int ReviewTypeKey
        {
            get
            {
                return _reviewTypeBaseData.APBLDGREVIEWTYPEKEY;
            }
            set
            {
                bool bPropertyChanged = false;
                bool bResetLoadedFlag = false;
                if (_reviewTypeBaseData.APBLDGREVIEWTYPEKEY != value)
                {
                    _reviewTypeBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
                    bResetLoadedFlag = true;
                    IsValid = false;
                    IsLoaded = false;
                    bPropertyChanged = true;
                }
                
                if ( Component.IsEmptyValue( value ) )
                {
                    _reviewTypeBaseData.SetNull( "APBLDGREVIEWTYPEKEY" );
                    _reviewTypeBaseData.APBLDGREVIEWTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull( "APBLDGREVIEWTYPEKEY" );
                    _reviewTypeBaseData.APBLDGREVIEWTYPEKEY = value;
                }

                if (bPropertyChanged)
                {
                    NotifyParent();
                }
                if (bResetLoadedFlag)
                {
                    InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", _reviewTypeBaseData.APBLDGREVIEWTYPEKEY);
                }
            }
        }

        /// <summary>
        /// Gets the system license for this component.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Building Permits";
            }
        }

        /// <summary>
        /// Gets the underlying data store represented as the IComponentData interface type.
        /// </summary>
        [ClientVisibility( ClientVisibility.VisibilityLevel.None )]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _reviewTypeBaseData;
            }
        }

        /// <summary>
        /// Gets the value of the named field
        /// </summary>
        /// <param name="name">The name of the field</param>
        /// <returns>The value of the field</returns>
        public override object GetDataValue(string name)
        {
            object returnValue = null;
            switch (name.ToUpper())
            {
                case "ADDCONDFRMLA":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _reviewTypeBaseData.ADDCONDFRMLA;
                    break;
                case "APBLDGDEFNKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _reviewTypeBaseData.APBLDGDEFNKEY;
                    break;
                case "APBLDGPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _reviewTypeBaseData.APBLDGPROCESSSTATEKEY;
                    break;
                case "APBLDGREVIEWTYPEKEY":
                    returnValue = _reviewTypeBaseData.APBLDGREVIEWTYPEKEY;
                    break;
                case "ASSGNGRPFRMLA":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _reviewTypeBaseData.ASSGNGRPFRMLA;
                    break;
                case "DEPT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    returnValue = _reviewTypeBaseData.DEPT;
                    break;
                default:
                    returnValue = base.GetDataValue(name);
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Gets the SchemaTable for the component hierarchy
        /// </summary>
        /// <param name="oTable">Out. The SchemaTable</param>
        /// <returns>Result object</returns>
        public static new Result GetSchemaTable(out SchemaTable oTable)
        {
            return ReviewTypeBase.GetSchemaTable(out oTable);
        }


        /// <summary>
        /// Gets the SchemaTable for the component hierarchy
        /// </summary>
        /// <param name="oTable">Out. The SchemaTable</param>
        /// <returns>Result object</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ReviewTypeBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the value of the named field
        /// </summary>
        /// <param name="name">The name of the field</param>
        /// <param name="value">The value of the field</param>
        /// <returns>Result object</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result returnValue = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDCONDFRMLA":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _reviewTypeBaseData.ADDCONDFRMLA)
                        {
                            _reviewTypeBaseData.SetDirty("ADDCONDFRMLA");
                            _reviewTypeBaseData.ADDCONDFRMLA = (int)value;
                            InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
                        }
                        if ( Component.IsEmptyValue( value ) )
                        {
                            _reviewTypeBaseData.SetNull( "ADDCONDFRMLA" );
                        }
                        else
                        {
                            _reviewTypeBaseData.SetNotNull( "ADDCONDFRMLA" );
                        }
                    }
                    else
                    {
                        returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "APBLDGDEFNKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _reviewTypeBaseData.APBLDGDEFNKEY)
                        {
                            _reviewTypeBaseData.SetDirty("APBLDGDEFNKEY");
                            IsValid = false;
                            _reviewTypeBaseData.APBLDGDEFNKEY = (int)value;
                            InternalOnPropertyChanged("APBLDGDEFNKEY", _reviewTypeBaseData.APBLDGDEFNKEY);
                            if ( Component.IsEmptyValue( value ) )
                            {
                                SetDataValue("APBLDGREVIEWTYPEKEY", NullDefault.IntDefault);
                            }
                        }
                        if ( Component.IsEmptyValue( value ) )
                        {
                            _reviewTypeBaseData.SetNull( "APBLDGDEFNKEY" );
                        }
                        else
                        {
                            _reviewTypeBaseData.SetNotNull( "APBLDGDEFNKEY" );
                        }
                    }
                    else
                    {
                        returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "APBLDGPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _reviewTypeBaseData.APBLDGPROCESSSTATEKEY)
                        {
                            _reviewTypeBaseData.SetDirty("APBLDGPROCESSSTATEKEY");
                            _reviewTypeBaseData.APBLDGPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("APBLDGPROCESSSTATEKEY", _reviewTypeBaseData.APBLDGPROCESSSTATEKEY);
                        }
                        if ( Component.IsEmptyValue( value ) )
                        {
                            _reviewTypeBaseData.SetNull( "APBLDGPROCESSSTATEKEY" );
                        }
                        else
                        {
                            _reviewTypeBaseData.SetNotNull( "APBLDGPROCESSSTATEKEY" );
                        }
                    }
                    else
                    {
                        returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "APBLDGREVIEWTYPEKEY":
                    if (value is int)
                    {
                        if ((int)value != _reviewTypeBaseData.APBLDGREVIEWTYPEKEY)
                        {
                            _reviewTypeBaseData.SetDirty("APBLDGREVIEWTYPEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _reviewTypeBaseData.APBLDGREVIEWTYPEKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APBLDGREVIEWTYPEKEY", _reviewTypeBaseData.APBLDGREVIEWTYPEKEY);
                        }
                        if ( Component.IsEmptyValue( value ) )
                        {
                            _reviewTypeBaseData.SetNull( "APBLDGREVIEWTYPEKEY" );
                        }
                        else
                        {
                            _reviewTypeBaseData.SetNotNull( "APBLDGREVIEWTYPEKEY" );
                        }
                    }
                    else
                    {
                        returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "ASSGNGRPFRMLA":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _reviewTypeBaseData.ASSGNGRPFRMLA)
                        {
                            _reviewTypeBaseData.SetDirty("ASSGNGRPFRMLA");
                            _reviewTypeBaseData.ASSGNGRPFRMLA = (int)value;
                            InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
                        }
                        if ( Component.IsEmptyValue( value ) )
                        {
                            _reviewTypeBaseData.SetNull( "ASSGNGRPFRMLA" );
                        }
                        else
                        {
                            _reviewTypeBaseData.SetNotNull( "ASSGNGRPFRMLA" );
                        }
                    }
                    else
                    {
                        returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "DEPT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _reviewTypeBaseData.DEPT)
                        {
                            _reviewTypeBaseData.SetDirty("DEPT");
                            _reviewTypeBaseData.DEPT = (string)value;
                            InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
                        }
                        if ( Component.IsEmptyValue( value ) )
                        {
                            _reviewTypeBaseData.SetNull( "DEPT" );
                        }
                        else
                        {
                            _reviewTypeBaseData.SetNotNull( "DEPT" );
                        }
                    }
                    else
                    {
                        returnValue = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                default:
                    returnValue = base.SetDataValue(name, value);
                    break;
            }
            return returnValue;
        }
        
        /// <summary>
        /// Set the current class object to its default state.
        /// </summary>
        public override void SetDefaultValues()
        {
            _reviewTypeBaseData.ADDBY = NullDefault.StringDefault;
            _reviewTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
            _reviewTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _reviewTypeBaseData.APBLDGDEFNKEY = NullDefault.IntDefault;
            _reviewTypeBaseData.APBLDGPROCESSSTATEKEY = NullDefault.IntDefault;
            _reviewTypeBaseData.APBLDGREVIEWTYPEKEY = NullDefault.IntDefault;
            _reviewTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
            _reviewTypeBaseData.COMMENTS = NullDefault.StringDefault;
            _reviewTypeBaseData.DEPT = NullDefault.StringDefault;
            _reviewTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _reviewTypeBaseData.DPDESC = NullDefault.StringDefault;
            _reviewTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _reviewTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _reviewTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            _reviewTypeBaseData.MODBY = NullDefault.StringDefault;
            _reviewTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _reviewTypeBaseData.PLANCOPYNO = NullDefault.IntDefault;
            _reviewTypeBaseData.REVIEWTYPE = NullDefault.StringDefault;
            _reviewTypeBaseData.SUSPDAYS = NullDefault.IntDefault;
            _reviewTypeBaseData.WORKDAY = NullDefault.StringDefault;
            base.SetDefaultValues();
        }


    } // End of Class
}
